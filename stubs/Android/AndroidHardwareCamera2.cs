// Stand-in for Mono.Android (Android.Hardware.Camera2): the callback bases that the app's own Camera2 classes derive from; the device has no Camera2 camera behind them.
using Android.Runtime;

namespace Android.Hardware.Camera2
{
    public enum CameraError
    {
        CameraInUse = 1,
        MaxCamerasInUse = 2,
        CameraDisabled = 3,
        CameraDevice = 4,
        CameraService = 5
    }

    [Register("android/hardware/camera2/CameraDevice", DoNotGenerateAcw = true)]
    public abstract class CameraDevice : Java.Lang.Object
    {
        /// <summary>
        /// The StateCallback here lacks OnClosed, which Android declares as an overridable no-op,
        /// and CameraDevice itself has no members, unlike Android's.
        /// </summary>
        [Register("android/hardware/camera2/CameraDevice$StateCallback", DoNotGenerateAcw = true)]
        public abstract class StateCallback : Java.Lang.Object
        {
            public abstract void OnOpened(CameraDevice camera);

            public abstract void OnDisconnected(CameraDevice camera);

            public abstract void OnError(CameraDevice camera, [GeneratedEnum] CameraError error);
        }
    }

    [Register("android/hardware/camera2/CameraCaptureSession", DoNotGenerateAcw = true)]
    public abstract class CameraCaptureSession : Java.Lang.Object
    {
        [Register("android/hardware/camera2/CameraCaptureSession$StateCallback", DoNotGenerateAcw = true)]
        public abstract class StateCallback : Java.Lang.Object
        {
            public abstract void OnConfigured(CameraCaptureSession session);

            public abstract void OnConfigureFailed(CameraCaptureSession session);
        }
    }

    [Register("android/hardware/camera2/CaptureRequest", DoNotGenerateAcw = true)]
    public sealed class CaptureRequest : Java.Lang.Object
    {
    }
}
