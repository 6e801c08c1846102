using System;
using System.Runtime.InteropServices;
using System.Windows;

namespace VidGrabNoForm
{
    public partial class VideoGrabberBase : DependencyObject, IDisposable
    {

        #region Function prototypes (callbacks)
        /// <summary>
        /// Each delegate here fixes the signature native code calls back through, so its calling
        /// convention and parameter types must match the engine exactly, or the stack is corrupted.
        /// Any instance handed to native code must stay referenced from managed code while the
        /// engine may still call it, or the garbage collector can reclaim it and the next callback
        /// crashes.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate void OnDeviceReconnectingEventHandler();

        /// <summary>
        /// Some callbacks use nativeCallingConvention instead of StdCall. Keep each one as it is
        /// rather than unifying them, since each must match its own native export.
        /// </summary>
        [UnmanagedFunctionPointer(nativeCallingConvention, CharSet = CharSet.Unicode)]
        public delegate void OnDirectNetworkStreamingHostUrlEventHandler([MarshalAs(UnmanagedType.BStr)]string url);

        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate void OnDiskFullEventHandler();

        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate void OnDVCommandCompletedEventHandler(int resultCode, int commandIndex, int commandsCount);

        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate void OnDVDiscontinuityEventHandler();

        /// <summary>
        /// The bool return crosses to native code as a 4-byte Win32 BOOL by default. The window
        /// handle is declared as long, which is 64 bits on every platform.
        /// </summary>
        [UnmanagedFunctionPointer(nativeCallingConvention, CharSet = CharSet.Unicode)]
        public delegate bool OnEnumerateWindowsEventHandler(long hwnd, [MarshalAs(UnmanagedType.LPWStr)] string windowText, [MarshalAs(UnmanagedType.LPWStr)] string className);

        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate void OnFilterSelectedEventHandler(int filterType, int choice);

        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate void OnFirstFrameReceivedEventHandler();

        /// <summary>
        /// The pixel buffer arrives as a raw pointer. Use strideWidth, not width, to step between
        /// rows.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate void OnFrameBitmapEventHandler([MarshalAs(UnmanagedType.SysInt, SizeParamIndex = 2)] IntPtr ptr, int width, int height, int strideWidth);

        /// <summary>
        /// BStr strings are allocated by the native side. The marshaler copies them into managed
        /// strings before the handler runs.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate void OnFrameCaptureCompletedEventHandler(
            [MarshalAs(UnmanagedType.BStr)]string filePath,
            [MarshalAs(UnmanagedType.BStr)]string filename,
            int frameNumber
            );

        [UnmanagedFunctionPointer(nativeCallingConvention)]
        public delegate void OnFrameOverlayUsingDCEventHandler(int deviceContext);

        [UnmanagedFunctionPointer(nativeCallingConvention)]
        public delegate void OnFrameOverlayUsingDIBEventHandler(int deviceIndependentBitmap);

        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate void OnFrameProgressEventHandler(
            double sampleTime
            );

        /// <summary>
        /// long and ulong are both 64 bits in C#, so these parameters must stay 64-bit on the
        /// native side too.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate void OnFrameProgress2EventHandler(
            IntPtr pSmallSample,
            long lSmallSampleByteLength,
            ulong dSampleStartTime,
            ulong dSampleEndTime
            );

        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate void OnGraphBuiltEventHandler();

        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate void OnInactiveEventHandler();

        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate void OnLastCommandCompletedEventHandler();

        [UnmanagedFunctionPointer(nativeCallingConvention, CharSet = CharSet.Unicode)]
        public delegate void OnLogEventHandler([MarshalAs(UnmanagedType.LPWStr)] string message);

        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate void OnMotionDetectedEventHandler();

        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate void OnMotionNotDetectedEventHandler();

        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate void OnMouseEnterEventHandler();

        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate void OnMouseLeaveEventHandler();

        /// <summary>
        /// As with other bool parameters, this is marshaled as a 4-byte BOOL.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate void OnMouseWheelEventHandler(bool up);

        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate void OnMultipurposeEncoderCompletedEventHandler(int taskId);

        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate void OnMultipurposeEncoderErrorEventHandler(int hr, int profileSubtype, int streamSubtype);

        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate void OnMultipurposeEncoderProgressEventHandler(double sampleTime, int taskId);

        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate void OnNoVideoDevicesEventHandler();

        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate void OnPlayerBufferingDataEventHandler(
            int percent,
            bool startOrEnd
            );

        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate void OnPlayerEndOfPlaylistEventHandler();

        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate void OnPlayerEndOfStreamEventHandler();

        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate void OnPlayerOpenedEventHandler();

        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate void OnPlayerStateChangedEventHandler(
            int state
            );
        #endregion

        #region Events

        /// <summary>
        /// These are the private backing events for subscribers. Those typed EventHandler
        /// correspond to argument-less native callbacks, so the raising code has to supply the
        /// sender and EventArgs itself. The others reuse the native delegate type, so handlers get
        /// the marshaled arguments directly.
        /// </summary>
        private event EventHandler OnDeviceReconnecting_;
        private event OnDirectNetworkStreamingHostUrlEventHandler OnDirectNetworkStreamingHostUrl_;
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
        private event OnPlayerStateChangedEventHandler OnPlayerStateChanged_;

        #endregion

    }
}
