/*
 * An internal class that declares no members beyond a parameterless constructor.
 */
using Android.Hardware.Camera2;

namespace CyteRel.Droid.Utils.Media
{
    class CameraCaptureListener
    {
        public CameraCaptureListener()
        {
        }
    }
}
