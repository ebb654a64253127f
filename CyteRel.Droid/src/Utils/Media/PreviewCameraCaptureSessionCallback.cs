/*
 * Forwards the result of configuring a preview capture session to the ICameraView. Success calls
 * its configured handler and failure calls its configure-failed handler, each with the session.
 */
using Android.Hardware.Camera2;

namespace CyteRel.Droid.Utils.Media
{
    public class PreviewCameraCaptureSessionCallback : CameraCaptureSession.StateCallback
    {
        ICameraView _cameraView;

        public PreviewCameraCaptureSessionCallback(ICameraView cameraView)
        {
            this._cameraView = cameraView;
        }

        public override void OnConfigured(CameraCaptureSession session)
        {
            _cameraView.OnPreviewCameraCaptureSessionConfigured(session);
        }

        public override void OnConfigureFailed(CameraCaptureSession session)
        {
            _cameraView.OnPreviewCameraCaptureSessionConfigureFailed(session);
        }
    }
}
