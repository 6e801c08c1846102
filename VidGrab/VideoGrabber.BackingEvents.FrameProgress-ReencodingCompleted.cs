/*
 * Declares a run of private event fields on the partial VideoGrabber user control, one for each
 * notification from frame progress through reencoding completion. Nothing here raises or
 * subscribes to them; they only hold the handler lists for the rest of the class.
 */
using System;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows;

namespace VidGrab
{
    public partial class VideoGrabber : UserControl, IDisposable
    {
        #region Variables
        /// <summary>
        /// These are field-like events, so each starts as null until a handler is added, and
        /// invoking it directly while it has no subscribers would throw a NullReferenceException.
        /// Being private, only code inside VideoGrabber can add to them or raise them.
        /// </summary>
        private event OnFrameProgressEventHandler OnFrameProgress_;
        private event OnFrameProgress2EventHandler OnFrameProgress2_;
        /// <summary>
        /// Events typed as plain EventHandler pass only a sender and an EventArgs, with no
        /// event-specific data.
        /// </summary>
        private event EventHandler OnGraphBuilt_;
        private event EventHandler OnInactive_;
        private event OnKeyPressEventHandler OnKeyPress_;
        private event EventHandler OnLastCommandCompleted_;
        private event OnLogEventHandler OnLog_;
        private event OnMotionDetectedEventHandler OnMotionDetected_;
        private event OnMotionNotDetectedEventHandler OnMotionNotDetected_;
        private event OnMouseDownEventHandler OnMouseDown_;
        private event OnMouseEnterEventHandler OnMouseEnter_;
        private event OnMouseLeaveEventHandler OnMouseLeave_;
        private event OnMouseMoveEventHandler OnMouseMove_;
        private event OnMouseUpEventHandler OnMouseUp_;
        private event OnMouseWheelEventHandler OnMouseWheel_;
        private event OnMultipurposeEncoderCompletedEventHandler OnMultipurposeEncoderCompleted_;
        private event OnMultipurposeEncoderErrorEventHandler OnMultipurposeEncoderError_;
        private event OnMultipurposeEncoderProgressEventHandler OnMultipurposeEncoderProgress_;
        private event EventHandler OnNoVideoDevices_;
        private event OnPlayerBufferingDataEventHandler OnPlayerBufferingData_;
        private event EventHandler OnPlayerEndOfPlaylist_;
        private event EventHandler OnPlayerEndOfStream_;
        private event EventHandler OnPlayerOpened_;
        private event OnPlayerStateChangedEventHandler OnPlayerStateChanged_;
        private event OnPlayerUpdateTrackbarPositionEventHandler OnPlayerUpdateTrackbarPosition_;
        private event EventHandler OnPreviewStarted_;
        private event OnRawAudioSampleEventHandler OnRawAudioSample_;
        private event OnRawVideoSampleEventHandler OnRawVideoSample_;
        private event OnRecordingCompletedEventHandler OnRecordingCompleted_;
        private event EventHandler OnRecordingPaused_;
        private event EventHandler OnRecordingReadyToStart_;
        private event OnRecordingStartedEventHandler OnRecordingStarted_;
        /// <summary>
        /// The delegate types for these events are declared outside this part of the class.
        /// </summary>
        private event OnReencodingCompletedEventHandler OnReencodingCompleted_;
        #endregion
    }
}
