/*
 * A MediaRecorder preset for camera video: microphone audio, surface video input, and MPEG-4
 * output with H.264 video and AAC audio at 30 frames per second. It also maps the camera sensor
 * orientation and the display rotation to the orientation hint written into the output file.
 */
using Android.Media;
using Android.Util;
using Android.Views;
using Java.Lang;

namespace CyteRel.Droid.Utils.Media
{
    public class VideoMediaRecorder: MediaRecorder
    {
        const int Sensor_orientation_default_degress = 90;
        const int Sensor_orientation_inverse_degress = 270;

        readonly SparseIntArray _default_orientations = new SparseIntArray();
        readonly SparseIntArray _inverse_orientations = new SparseIntArray();

        public VideoMediaRecorder()
        {
            // MediaRecorder needs its sources set before SetOutputFormat and its encoder settings
            // after it. Calling these out of this order throws IllegalStateException.
            SetAudioSource(AudioSource.Mic);
            SetVideoSource(VideoSource.Surface);
            SetOutputFormat(OutputFormat.Mpeg4);
            SetVideoEncodingBitRate(690000);
            SetVideoFrameRate(30);
            SetVideoEncoder(VideoEncoder.H264);
            SetAudioEncoder(AudioEncoder.Aac);
            SetDefaultOrientations();
        }

        public void SetOrientationHint(Integer sensorOrientation, int rotation)
        {
            // Only sensor orientations of 90 and 270 set a hint; any other value leaves the hint
            // unset. For example, a 90 sensor with Rotation90 gives a hint of 0.
            switch (sensorOrientation.IntValue())
            {
                case Sensor_orientation_default_degress:
                    SetOrientationHint(_default_orientations.Get(rotation));
                    break;
                case Sensor_orientation_inverse_degress:
                    SetOrientationHint(_inverse_orientations.Get(rotation));
                    break;
            }
        }

        void SetDefaultOrientations()
        {
            // Keys are SurfaceOrientation values from 0 to 3, and SparseIntArray.Get returns 0 for
            // a key that was not added. Each inverse entry is the default entry plus 180 degrees,
            // modulo 360.
            _default_orientations.Append((int)SurfaceOrientation.Rotation0, 90);
            _default_orientations.Append((int)SurfaceOrientation.Rotation90, 0);
            _default_orientations.Append((int)SurfaceOrientation.Rotation180, 270);
            _default_orientations.Append((int)SurfaceOrientation.Rotation270, 180);

            _inverse_orientations.Append((int)SurfaceOrientation.Rotation0, 270);
            _inverse_orientations.Append((int)SurfaceOrientation.Rotation90, 180);
            _inverse_orientations.Append((int)SurfaceOrientation.Rotation180, 90);
            _inverse_orientations.Append((int)SurfaceOrientation.Rotation270, 0);
        }
    }
}
