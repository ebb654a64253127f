/*
 * Forwards the result of configuring a recording capture session to the ICameraView, in the same
 * way as the preview callback but through the recording handlers. The CaptureRequest is supplied
 * through the constructor.
 */
using Android.Hardware.Camera2;

namespace CyteRel.Droid.Utils.Media
{
    public class RecordingCameraCaptureSessionCallback : CameraCaptureSession.StateCallback
    {
        ICameraView _cameraView;
        CaptureRequest _captureRequest;

        public RecordingCameraCaptureSessionCallback(ICameraView cameraView, CaptureRequest captureRequest)
        {
            this._cameraView = cameraView;
            this._captureRequest = captureRequest;
        }

        public override void OnConfigured(CameraCaptureSession session)
        {
            _cameraView.OnRecordingCameraCaptureSessionConfigured(session);
        }

        public override void OnConfigureFailed(CameraCaptureSession session)
        {
            _cameraView.OnRecordingCameraCaptureSessionConfigureFailed(session);
        }
    }
}
