/*
 * Forwards Camera2 device state callbacks to an ICameraView, so the view handles the camera
 * opening, disconnecting and reporting errors.
 */
using Android.Hardware.Camera2;
using Android.Runtime;

namespace CyteRel.Droid.Utils.Media
{
    public class CameraCallback : CameraDevice.StateCallback
    {
        ICameraView _cameraView;

        public CameraCallback(ICameraView cameraView)
        {
            this._cameraView = cameraView;
        }

        public override void OnOpened(CameraDevice camera)
        {
            _cameraView.OnOpened(camera);
        }

        public override void OnDisconnected(CameraDevice camera)
        {
            _cameraView.OnDisconnected(camera);
        }

        public override void OnError(CameraDevice camera, [GeneratedEnum] CameraError error)
        {
            // The CameraError code is not passed on, so the view receives only the camera.
            _cameraView.OnError(camera);
        }
    }
}
