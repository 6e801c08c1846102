using System;
using System.Windows.Forms;

namespace VidGrab
{
    public partial class VideoGrabber : UserControl, IDisposable
    {
        /// <summary>A delegate function for authentication</summary>
        private event OnAuthenticationNeededEventHandler OnAuthenticationNeeded_;
        /// <summary>A delegate function for setting AVI duration</summary>
        private event OnAVIDurationUpdatedEventHandler OnAVIDurationUpdated_;
        /// <summary>A delegate function for reaching the backtimed frames count</summary>
        private event EventHandler OnBacktimedFramesCountReached_;
        /// <summary>A delegate function for bitmap loading progress</summary>
        private event OnBitmapsLoadingProgressEventHandler OnBitmapsLoadingProgress_;
        /// <summary>A delegate function for single click</summary>
        private event EventHandler OnClick_;
        /// <summary>A delegate function for client connection</summary>
        private event OnClientConnectionEventHandler OnClientConnection_;
        /// <summary>A delegate function for color key change</summary>
        private event OnColorKeyChangeEventHandler OnColorKeyChange_;
        /// <summary>A delegate function for copy prealloc completion</summary>
        private event OnCopyPreallocDataCompletedEventHandler OnCopyPreallocDataCompleted_;
        /// <summary>A delegate function for copying prealloc progress</summary>
        private event OnCopyPreallocDataProgressEventHandler OnCopyPreallocDataProgress_;
        /// <summary>A delegate function for copy prealloc start</summary>
        private event OnCopyPreallocDataStartedEventHandler OnCopyPreallocDataStarted_;
        /// <summary>A delegate function for prealloc creation completion</summary>
        private event OnCreatePreallocFileCompletedEventHandler OnCreatePreallocFileCompleted_;
        /// <summary>A delegate function for prealloc creation progress</summary>
        private event OnCreatePreallocFileProgressEventHandler OnCreatePreallocFileProgress_;
        /// <summary>A delegate function for prealloc creation start</summary>
        private event OnCreatePreallocFileStartedEventHandler OnCreatePreallocFileStarted_;
        /// <summary>A delegate function for double click</summary>
        private event EventHandler OnDblClick_;
        /// <summary>Event for hardware change</summary>
        private event OnDeviceArrivalOrRemovalEventHandler OnDeviceArrivalOrRemoval_;
        /// <summary>A delegate function for device loss</summary>
        private event EventHandler OnDeviceLost_;
        /// <summary>A delegate function for device reconnection</summary>
        private event EventHandler OnDeviceReconnected_;
        /// <summary>A delegate function for device reconnection-in-process</summary>
        private event EventHandler OnDeviceReconnecting_;
        /// <summary>A delegate function for the direct network streaming host URL</summary>
        private event OnDirectNetworkStreamingHostUrlEventHandler OnDirectNetworkStreamingHostUrl_;
        /// <summary>A delegate function for Disk File Full</summary>
        private event EventHandler OnDiskFull_;
        /// <summary>A delegate function for drag-drop action</summary>
        private event OnDragDropEventHandler OnDragDrop_;
        /// <summary>A delegate function for drag-drop action</summary>
        private event OnDragOverEventHandler OnDragOver_;
        /// <summary>A delegate function for device command complete</summary>
        private event OnDVCommandCompletedEventHandler OnDVCommandCompleted_;
        /// <summary>A delegate function for DV discontinuity</summary>
        private event OnDVDiscontinuityEventHandler OnDVDiscontinuity_;
        /// <summary>A delegate function for enumerated windows</summary>
        private event OnEnumerateWindowsEventHandler OnEnumerateWindows_;
        /// <summary>A delegate function for filter selection</summary>
        private event OnFilterSelectedEventHandler OnFilterSelected_;
        /// <summary>A delegate function for first frame</summary>
        private event EventHandler OnFirstFrameReceived_;
        /// <summary>A delegate function for frame bitmap</summary>
        private event OnFrameBitmapEventHandler OnFrameBitmap_;
        /// <summary>A delegate function for frame capture completion</summary>
        private event OnFrameCaptureCompletedEventHandler OnFrameCaptureCompleted_;
        /// <summary>A delegate function for frame overlay using DC</summary>
        private event OnFrameOverlayUsingDCEventHandler OnFrameOverlayUsingDC_;
        /// <summary>A delegate function for frame overlay using DIB</summary>
        private event OnFrameOverlayUsingDIBEventHandler OnFrameOverlayUsingDIB_;
    }
}
