/*
 * Declares calls to start and stop recording, an IsRecording flag, and a CameraInfoChanged event
 * for listeners.
 */
using System;

namespace CyteRel.Core.ViewModels.Tabs
{
    public interface ICameraInfo
    {
        void StartRecordingVideo();
        void StopRecordingVideo();

        event EventHandler CameraInfoChanged;
        bool IsRecording { get; }
    }
}
