/*
 * Callbacks a camera screen receives from Camera2: the device opened, disconnected or failed, and
 * whether the preview or recording capture session was configured.
 */
using Android.Hardware.Camera2;

namespace CyteRel.Droid.Utils.Media
{
    public interface ICameraView
    {

        void OnOpened(CameraDevice camera);
        void OnDisconnected(CameraDevice camera);
        void OnError(CameraDevice camera);

        void OnPreviewCameraCaptureSessionConfigured(CameraCaptureSession session);
        void OnPreviewCameraCaptureSessionConfigureFailed(CameraCaptureSession session);

        void OnRecordingCameraCaptureSessionConfigured(CameraCaptureSession session);
        void OnRecordingCameraCaptureSessionConfigureFailed(CameraCaptureSession session);
    }
}
