/*
 * Declares one delegate type for each notification the video grabber can raise, plus private
 * field-like events that hold the subscriber lists for those notifications. Each delegate takes
 * the raising object as sender and an event-data object. Several notifications share one
 * event-data type, so a single handler method can serve related events. A backing event is null
 * until its first subscriber is added, and it goes back to null when the last one is removed. Any
 * raising code therefore has to check for null, or use ?.Invoke, before calling it.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows;

namespace VidGrabNoForm
{
    public partial class VideoGrabberBase : DependencyObject, IDisposable
    {

        #region Event handler types
        /// <summary>
        /// Every event is raised as (sender, e), e carrying the engine's values; the engine itself
        /// calls the TOnXxxCb delegates, whose callbacks build e.
        /// </summary>
        public delegate void OnAVIDurationUpdatedEventHandler(object sender, TOnAVIDurationUpdatedEventArgs e);
        public delegate void OnAudioPeakEventHandler(object sender, TOnAudioPeakEventArgs e);
        public delegate void OnAuthenticationNeededEventHandler(object sender, TOnAuthenticationNeededEventArgs e);
        /// <summary>
        /// Bitmap-loading progress uses the commented progress arguments. The copy,
        /// preallocated-file and reencoding progress handlers below use the plain
        /// TOnProgressEventArgs instead.
        /// </summary>
        public delegate void OnBitmapsLoadingProgressEventHandler(object sender, TOnProgressCommentedEventArgs e);
        public delegate void OnClientConnectionEventHandler(object sender, TOnClientConnectionEventArgs e);
        public delegate void OnColorKeyChangeEventHandler(object sender, TOnColorKeyChangeEventArgs e);
        /// <summary>
        /// Copy completion and reencoding completion share
        /// TOnSourceFileToDestFileCompletedEventArgs, and their started handlers share
        /// TOnSourceFileToDestFileStartedEventArgs. Both source-to-destination operations therefore
        /// report through the same argument shapes.
        /// </summary>
        public delegate void OnCopyPreallocDataCompletedEventHandler(object sender, TOnSourceFileToDestFileCompletedEventArgs e);
        /// <summary>
        /// TOnProgressEventArgs is shared by this handler, OnCreatePreallocFileProgress and
        /// OnReencodingProgress. A method written for one of them can be attached to the others,
        /// because a method group converts to any delegate type with a matching signature.
        /// </summary>
        public delegate void OnCopyPreallocDataProgressEventHandler(object sender, TOnProgressEventArgs e);
        public delegate void OnCopyPreallocDataStartedEventHandler(object sender, TOnSourceFileToDestFileStartedEventArgs e);
        public delegate void OnCreatePreallocFileCompletedEventHandler(object sender, TOnCreatePreallocatedFileCompletedEventArgs e);
        public delegate void OnCreatePreallocFileProgressEventHandler(object sender, TOnProgressEventArgs e);
        /// <summary>
        /// The start of preallocated-file creation and the start of recording both receive
        /// TOnFileNotificationEventArgs.
        /// </summary>
        public delegate void OnCreatePreallocFileStartedEventHandler(object sender, TOnFileNotificationEventArgs e);
        public delegate void OnDVCommandCompletedEventHandler(object sender, TOnDVCommandCompletedEventArgs e);
        public delegate void OnDVDiscontinuityEventHandler(object sender, TOnDVDiscontinuityEventArgs e);
        public delegate void OnDeviceArrivalOrRemovalEventHandler(object sender, TOnDeviceArrivalOrRemovalEventArgs e);
        /// <summary>
        /// The handlers that take plain EventArgs have the same shape as System.EventHandler but
        /// are distinct delegate types. These are this one, OnDiskFull, OnFirstFrameReceived,
        /// OnGraphBuilt, OnInactive, OnLastCommandCompleted, OnNoVideoDevices and the three player
        /// open and end handlers. An existing instance of one cannot be assigned to a variable of
        /// the other without wrapping it, although a method group converts to either.
        /// </summary>
        public delegate void OnDeviceReconnectingEventHandler(object sender, EventArgs e);
        public delegate void OnDirectNetworkStreamingHostUrlEventHandler(object sender, TOnDirectNetworkStreamingHostUrlEventArgs e);
        public delegate void OnDiskFullEventHandler(object sender, EventArgs e);
        public delegate void OnEnumerateWindowsEventHandler(object sender, TOnEnumerateWindowsEventArgs e);
        public delegate void OnFilterSelectedEventHandler(object sender, TOnFilterSelectedEventArgs e);
        public delegate void OnFirstFrameReceivedEventHandler(object sender, EventArgs e);
        public delegate void OnFrameBitmapEventHandler(object sender, TOnFrameBitmapEventArgs e);
        public delegate void OnFrameCaptureCompletedEventHandler(object sender, TOnFrameCaptureCompletedEventArgs e);
        public delegate void OnFrameOverlayUsingDCEventHandler(object sender, TOnFrameOverlayUsingDCEventArgs e);
        public delegate void OnFrameOverlayUsingDIBEventHandler(object sender, TOnFrameOverlayUsingDIBEventArgs e);
        public delegate void OnFrameProgress2EventHandler(object sender, TOnFrameProgress2EventArgs e);
        public delegate void OnFrameProgressEventHandler(object sender, TOnFrameProgressEventArgs e);
        public delegate void OnGraphBuiltEventHandler(object sender, EventArgs e);
        public delegate void OnInactiveEventHandler(object sender, EventArgs e);
        public delegate void OnLastCommandCompletedEventHandler(object sender, EventArgs e);
        public delegate void OnLogEventHandler(object sender, TOnLogEventArgs e);
        public delegate void OnMotionDetectedEventHandler(object sender, TOnMotionDetectedEventArgs e);
        public delegate void OnMotionNotDetectedEventHandler(object sender, TOnMotionNotDetectedEventArgs e);
        /// <summary>
        /// Mouse enter and mouse leave share TOnVideoMouseEventEventArgs, while mouse wheel input
        /// has its own argument type.
        /// </summary>
        public delegate void OnMouseEnterEventHandler(object sender, TOnVideoMouseEventEventArgs e);
        public delegate void OnMouseLeaveEventHandler(object sender, TOnVideoMouseEventEventArgs e);
        public delegate void OnMouseWheelEventHandler(object sender, TOnMouseWheelEventArgs e);
        /// <summary>
        /// The completed, error and progress handlers of the multipurpose encoder share
        /// TOnMultipurposeEncoderNotificationEventArgs. The argument type alone therefore does not
        /// show which stage raised the event, so a shared method has to be attached to each event
        /// separately to tell them apart.
        /// </summary>
        public delegate void OnMultipurposeEncoderCompletedEventHandler(object sender, TOnMultipurposeEncoderNotificationEventArgs e);
        public delegate void OnMultipurposeEncoderErrorEventHandler(object sender, TOnMultipurposeEncoderNotificationEventArgs e);
        public delegate void OnMultipurposeEncoderProgressEventHandler(object sender, TOnMultipurposeEncoderNotificationEventArgs e);
        public delegate void OnNoVideoDevicesEventHandler(object sender, EventArgs e);
        public delegate void OnPlayerBufferingDataEventHandler(object sender, TOnPlayerBufferingDataEventArgs e);
        public delegate void OnPlayerEndOfPlaylistEventHandler(object sender, EventArgs e);
        public delegate void OnPlayerEndOfStreamEventHandler(object sender, EventArgs e);
        public delegate void OnPlayerOpenedEventHandler(object sender, EventArgs e);
        public delegate void OnPlayerStateChangedEventHandler(object sender, TOnPlayerStateChangedEventArgs e);
        /// <summary>
        /// Trackbar position updates reuse TOnFrameProgressEventArgs, the same argument type as
        /// OnFrameProgress.
        /// </summary>
        public delegate void OnPlayerUpdateTrackbarPositionEventHandler(object sender, TOnFrameProgressEventArgs e);
        public delegate void OnRawAudioSampleEventHandler(object sender, TOnRawAudioSampleEventArgs e);
        public delegate void OnRawVideoSampleEventHandler(object sender, TOnRawVideoSampleEventArgs e);
        public delegate void OnRecordingCompletedEventHandler(object sender, TOnRecordingCompletedEventArgs e);
        public delegate void OnRecordingStartedEventHandler(object sender, TOnFileNotificationEventArgs e);
        public delegate void OnReencodingCompletedEventHandler(object sender, TOnSourceFileToDestFileCompletedEventArgs e);
        public delegate void OnReencodingProgressEventHandler(object sender, TOnProgressEventArgs e);
        public delegate void OnReencodingStartedEventHandler(object sender, TOnSourceFileToDestFileStartedEventArgs e);
        public delegate void OnResizeVideoEventHandler(object sender, TOnResizeVideoEventArgs e);
        public delegate void OnTVChannelScanStartedEventHandler(object sender, TOnTVChannelScanStartedEventArgs e);
        public delegate void OnTVChannelSelectedEventHandler(object sender, TOnTVChannelSelectedEventArgs e);
        public delegate void OnTextOverlayScrollingCompletedEventHandler(object sender, TOnTextOverlayScrollingCompletedEventArgs e);
        public delegate void OnThirdPartyFilterConnected2EventHandler(object sender, TOnThirdPartyFilterConnected2EventArgs e);
        public delegate void OnThirdPartyFilterConnectedEventHandler(object sender, TOnThirdPartyFilterConnectedEventArgs e);
        public delegate void OnThreadSyncEventHandler(object sender, TOnThreadSyncEventArgs e);
        public delegate void OnVideoCompressionSettingsEventHandler(object sender, TOnVideoCompressionSettingsEventArgs e);
        public delegate void OnVideoFromBitmapsNextFrameNeededEventHandler(object sender, TOnVideoFromBitmapsNextFrameNeededEventArgs e);
        #endregion

        #region Events

        /// <summary>
        /// These are the private backing events for subscribers. Those typed EventHandler
        /// correspond to argument-less native callbacks, so the raising code has to supply the
        /// sender and EventArgs itself. The others get the engine's values in their event data.
        /// </summary>
        private event EventHandler OnDeviceReconnecting_;
        /// <summary>
        /// A backing event typed with one of the custom delegates accepts only handlers of that
        /// delegate type. The ones typed EventHandler accept the standard handler type, not the
        /// matching custom delegates declared above.
        /// </summary>
        private event OnDirectNetworkStreamingHostUrlEventHandler OnDirectNetworkStreamingHostUrl_;
        /// <summary>
        /// These private field-like events get compiler-generated add and remove accessors that
        /// update the delegate list atomically. Invoking one runs its handlers in subscription
        /// order on the raising thread, and an exception thrown by one handler stops the handlers
        /// after it from running.
        /// </summary>
        private event EventHandler OnDiskFull_;
        private event OnDVCommandCompletedEventHandler OnDVCommandCompleted_;
        private event OnDVDiscontinuityEventHandler OnDVDiscontinuity_;
        private event OnEnumerateWindowsEventHandler OnEnumerateWindows_;
        private event OnFilterSelectedEventHandler OnFilterSelected_;
        private event EventHandler OnFirstFrameReceived_;
        private event OnFrameBitmapEventHandler OnFrameBitmap_;
        private event OnFrameCaptureCompletedEventHandler OnFrameCaptureCompleted_;
        private event OnFrameOverlayUsingDCEventHandler OnFrameOverlayUsingDC_;
        private event OnFrameOverlayUsingDIBEventHandler OnFrameOverlayUsingDIB_;
        /// <summary>
        /// OnFrameProgress_ and OnFrameProgress2_ are separate subscriber lists, so a handler added
        /// to one is never called when the other is raised.
        /// </summary>
        private event OnFrameProgressEventHandler OnFrameProgress_;
        private event OnFrameProgress2EventHandler OnFrameProgress2_;
        private event EventHandler OnGraphBuilt_;
        private event EventHandler OnInactive_;
        private event EventHandler OnLastCommandCompleted_;
        private event OnLogEventHandler OnLog_;
        private event OnMotionDetectedEventHandler OnMotionDetected_;
        private event OnMotionNotDetectedEventHandler OnMotionNotDetected_;
        private event OnMouseEnterEventHandler OnMouseEnter_;
        private event OnMouseLeaveEventHandler OnMouseLeave_;
        private event OnMouseWheelEventHandler OnMouseWheel_;
        private event OnMultipurposeEncoderCompletedEventHandler OnMultipurposeEncoderCompleted_;
        private event OnMultipurposeEncoderErrorEventHandler OnMultipurposeEncoderError_;
        private event OnMultipurposeEncoderProgressEventHandler OnMultipurposeEncoderProgress_;
        private event EventHandler OnNoVideoDevices_;
        private event OnPlayerBufferingDataEventHandler OnPlayerBufferingData_;
        private event EventHandler OnPlayerEndOfPlaylist_;
        private event EventHandler OnPlayerEndOfStream_;
        private event EventHandler OnPlayerOpened_;
        /// <summary>
        /// Adding the same handler twice makes it run twice per raise. Removing it takes out only
        /// the last matching occurrence, and removing a handler that was never added leaves the
        /// list unchanged.
        /// </summary>
        private event OnPlayerStateChangedEventHandler OnPlayerStateChanged_;

        #endregion

    }
}
