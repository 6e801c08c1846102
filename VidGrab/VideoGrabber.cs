using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Reflection;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System.Threading;

namespace VidGrab
{
    public partial class VideoGrabber : System.Windows.Forms.UserControl, IDisposable
    {
        private delegate void TOnAVIDurationUpdatedCb(IntPtr Object, IntPtr Sender, [MarshalAs(UnmanagedType.LPWStr)] string FileName, uint FrameCount, ref double FrameRate, ref long Duration);
        private delegate void TOnAudioDeviceSelectedCb(IntPtr Object, IntPtr Sender);
        private delegate void TOnAudioPeakCb(IntPtr Object, IntPtr Sender, double Left_Percent, double Left_DB, double Right_Percent, double Right_DB);
        private delegate void TOnAuthenticationNeededCb(IntPtr Object, IntPtr Sender, TAuthenticationType AuthenticationType, [MarshalAs(UnmanagedType.LPWStr)] string Realm, [MarshalAs(UnmanagedType.LPWStr)] string Server, [MarshalAs(UnmanagedType.LPWStr)] ref string Username, [MarshalAs(UnmanagedType.LPWStr)] ref string Password);
        private delegate void TOnBacktimedFramesCountReachedCb(IntPtr Object, IntPtr Sender);
        private delegate void TOnBitmapsLoadingProgressCb(IntPtr Object, IntPtr Sender, int Percent, long Position, long Duration, [MarshalAs(UnmanagedType.LPWStr)] string Comment);
        private delegate void TOnClickCb(IntPtr Object, IntPtr Sender);
        private delegate void TOnClientConnectionCb(IntPtr Object, IntPtr Sender, bool Connected, [MarshalAs(UnmanagedType.LPWStr)] string ClientInfo);
        private delegate void TOnColorKeyChangeCb(IntPtr Object, IntPtr Sender, int ColorKey);
        private delegate void TOnCopyPreallocDataCompletedCb(IntPtr Object, IntPtr Sender, [MarshalAs(UnmanagedType.LPWStr)] string SourceFile, [MarshalAs(UnmanagedType.LPWStr)] string DestFile, bool Success);
        private delegate void TOnCopyPreallocDataProgressCb(IntPtr Object, IntPtr Sender, int Percent, long Position, long Duration);
        private delegate void TOnCopyPreallocDataStartedCb(IntPtr Object, IntPtr Sender, [MarshalAs(UnmanagedType.LPWStr)] string SourceFile, [MarshalAs(UnmanagedType.LPWStr)] string DestFile);
        private delegate void TOnCreatePreallocFileCompletedCb(IntPtr Object, IntPtr Sender, [MarshalAs(UnmanagedType.LPWStr)] string FileName, bool Success);
        private delegate void TOnCreatePreallocFileProgressCb(IntPtr Object, IntPtr Sender, int Percent, long Position, long Duration);
        private delegate void TOnCreatePreallocFileStartedCb(IntPtr Object, IntPtr Sender, [MarshalAs(UnmanagedType.LPWStr)] string FileName);
        private delegate void TOnDVCommandCompletedCb(IntPtr Object, IntPtr Sender, int NewStateValue, [MarshalAs(UnmanagedType.LPWStr)] string NewStateLabel);
        private delegate void TOnDVDiscontinuityCb(IntPtr Object, IntPtr Sender, ref bool DeliverNewFrame);
        private delegate void TOnDblClickCb(IntPtr Object, IntPtr Sender);
        private delegate void TOnDeviceArrivalOrRemovalCb(IntPtr Object, IntPtr Sender, bool IsDeviceArrival, bool IsVideoDevice, [MarshalAs(UnmanagedType.LPWStr)] string DeviceName, int DeviceIndex);
        private delegate void TOnDeviceLostCb(IntPtr Object, IntPtr Sender);
        private delegate void TOnDeviceReconnectedCb(IntPtr Object, IntPtr Sender);
        private delegate void TOnDeviceReconnectingCb(IntPtr Object, IntPtr Sender);
        private delegate void TOnDirectNetworkStreamingHostUrlCb(IntPtr Object, IntPtr Sender, [MarshalAs(UnmanagedType.LPWStr)] string HostUrl, [MarshalAs(UnmanagedType.LPWStr)] string HostName, int HostPort);
        private delegate void TOnDiskFullCb(IntPtr Object, IntPtr Sender);
        private delegate void TOnDragDropCb(IntPtr Object, IntPtr Sender, IntPtr Source, int X, int Y);
        private delegate void TOnDragOverCb(IntPtr Object, IntPtr Sender, IntPtr Source, int X, int Y, TDragAction State, ref bool Accept);
        private delegate void TOnEnumerateWindowsCb(IntPtr Object, IntPtr Sender, IntPtr WindowHandle, [MarshalAs(UnmanagedType.LPWStr)] string WindowName, [MarshalAs(UnmanagedType.LPWStr)] string WindowClass);
        public delegate void TOnEventNotificationCb(IntPtr Object, IntPtr Sender);
        private delegate void TOnFilterSelectedCb(IntPtr Object, IntPtr Sender, [MarshalAs(UnmanagedType.LPWStr)] string FilterName, ref bool RejectFilter);
        private delegate void TOnFirstFrameReceivedCb(IntPtr Object, IntPtr Sender);
        private delegate void TOnFrameBitmapCb(IntPtr Object, IntPtr Sender, IntPtr FrameInfo, IntPtr BitmapInfo);
        private delegate void TOnFrameCaptureCompletedCb(IntPtr Object, IntPtr Sender, IntPtr FrameBitmapHandle, int BitmapWidth, int BitmapHeight, uint FrameNumber, long FrameTime, TFrameCaptureDest DestType, [MarshalAs(UnmanagedType.LPWStr)] string FileName, bool Success, int FrameId);
        private delegate void TOnFrameOverlayUsingDCCb(IntPtr Object, IntPtr Sender, IntPtr Dc, uint FrameNumber, long FrameTime, int FrameId);
        private delegate void TOnFrameOverlayUsingDIBCb(IntPtr Object, IntPtr Sender, IntPtr FrameBitmapHandle, uint FrameNumber, long FrameTime, int FrameId);
        private delegate void TOnFrameProgress2Cb(IntPtr Object, IntPtr Sender, IntPtr FrameInfo);
        private delegate void TOnFrameProgressCb(IntPtr Object, IntPtr Sender, uint FrameNumber, long FrameTime, int FrameId);
        private delegate void TOnGraphBuiltCb(IntPtr Object, IntPtr Sender);
        private delegate void TOnInactiveCb(IntPtr Object, IntPtr Sender);
        private delegate void TOnKeyPressCb(IntPtr Object, IntPtr Sender, int VideoWindow, ref char Key, int PhysicalKey, int ShiftState);
        private delegate void TOnLastCommandCompletedCb(IntPtr Object, IntPtr Sender);
        private delegate void TOnLogCb(IntPtr Object, IntPtr Sender, TLogType LogType, [MarshalAs(UnmanagedType.LPWStr)] string Severity, [MarshalAs(UnmanagedType.LPWStr)] string InfoMsg);
        private delegate void TOnMotionDetectedCb(IntPtr Object, IntPtr Sender, double GlobalMotionRatio, int MaxMotionCellX, int MaxMotionCellY, IntPtr FrameBitmap, uint FrameNumber, long FrameTime, int FrameId, ref bool CaptureFrame);
        private delegate void TOnMotionNotDetectedCb(IntPtr Object, IntPtr Sender, IntPtr FrameBitmap, uint FrameNumber, long FrameTime, int FrameId, ref bool CaptureFrame);
        private delegate void TOnMouseDownCb(IntPtr Object, IntPtr Sender, int VideoWindow, TMouseButton Button, TMouseButton Shift, int X, int Y);
        private delegate void TOnMouseEnterCb(IntPtr Object, IntPtr Sender, int VideoWindow);
        private delegate void TOnMouseLeaveCb(IntPtr Object, IntPtr Sender, int VideoWindow);
        private delegate void TOnMouseMoveCb(IntPtr Object, IntPtr Sender, int VideoWindow, int Shift, int X, int Y);
        private delegate void TOnMouseUpCb(IntPtr Object, IntPtr Sender, int VideoWindow, TMouseButton Button, TMouseButton Shift, int X, int Y);
        private delegate void TOnMouseWheelCb(IntPtr Object, IntPtr Sender, int VideoWindow, bool DirectionUp, int X, int Y);
        private delegate void TOnMultipurposeEncoderCompletedCb(IntPtr Object, IntPtr Sender, TMultipurposeEncoderInstance MultipurposeEncoderInstance);
        private delegate void TOnMultipurposeEncoderErrorCb(IntPtr Object, IntPtr Sender, TMultipurposeEncoderInstance MultipurposeEncoderInstance);
        private delegate void TOnMultipurposeEncoderProgressCb(IntPtr Object, IntPtr Sender, TMultipurposeEncoderInstance MultipurposeEncoderInstance);
        private delegate void TOnNoVideoDevicesCb(IntPtr Object, IntPtr Sender);
        private delegate void TOnPlayerBufferingDataCb(IntPtr Object, IntPtr Sender, bool StartingToBuffer);
        private delegate void TOnPlayerEndOfPlaylistCb(IntPtr Object, IntPtr Sender);
        private delegate void TOnPlayerEndOfStreamCb(IntPtr Object, IntPtr Sender);
        private delegate void TOnPlayerOpenedCb(IntPtr Object, IntPtr Sender);
        private delegate void TOnPlayerStateChangedCb(IntPtr Object, IntPtr Sender, TPlayerState OldPlayerState, TPlayerState NewPlayerState);
        private delegate void TOnPlayerUpdateTrackbarPositionCb(IntPtr Object, IntPtr Sender, uint FrameNumber, long FrameTime, int FrameId);
        private delegate void TOnPreviewStartedCb(IntPtr Object, IntPtr Sender);
        private delegate void TOnRawAudioSampleCb(IntPtr Object, IntPtr Sender, IntPtr pSampleBuffer, int SampleBufferSize, int SampleDataLength, TFormatType FormatType, IntPtr pFormat, IntPtr pWaveFormatEx, long SampleStartTime, long SampleStopTime);
        private delegate void TOnRawVideoSampleCb(IntPtr Object, IntPtr Sender, IntPtr pSampleBuffer, int SampleBufferSize, int SampleDataLength, TFormatType FormatType, IntPtr pFormat, IntPtr pBitmapInfoHeader, long SampleStartTime, long SampleStopTime);
        private delegate void TOnRecordingCompletedCb(IntPtr Object, IntPtr Sender, [MarshalAs(UnmanagedType.LPWStr)] string FileName, bool Success);
        private delegate void TOnRecordingPausedCb(IntPtr Object, IntPtr Sender);
        private delegate void TOnRecordingReadyToStartCb(IntPtr Object, IntPtr Sender);
        private delegate void TOnRecordingStartedCb(IntPtr Object, IntPtr Sender, [MarshalAs(UnmanagedType.LPWStr)] string FileName);
        private delegate void TOnReencodingCompletedCb(IntPtr Object, IntPtr Sender, [MarshalAs(UnmanagedType.LPWStr)] string SourceFile, [MarshalAs(UnmanagedType.LPWStr)] string DestFile, bool Success);
        private delegate void TOnReencodingProgressCb(IntPtr Object, IntPtr Sender, int Percent, long Position, long Duration);
        private delegate void TOnReencodingStartedCb(IntPtr Object, IntPtr Sender, [MarshalAs(UnmanagedType.LPWStr)] string SourceFile, [MarshalAs(UnmanagedType.LPWStr)] string DestFile);
        private delegate void TOnReinitializingCb(IntPtr Object, IntPtr Sender);
        private delegate void TOnResizeVideoCb(IntPtr Object, IntPtr Sender, int SourceWidth, int SourceHeight);
        private delegate void TOnStoppingGraphCb(IntPtr Object, IntPtr Sender);
        private delegate void TOnStoppingGraphCompletedCb(IntPtr Object, IntPtr Sender);
        private delegate void TOnTVChannelScanCompletedCb(IntPtr Object, IntPtr Sender);
        private delegate void TOnTVChannelScanStartedCb(IntPtr Object, IntPtr Sender, int MinChannel, int MaxChannel);
        private delegate void TOnTVChannelSelectedCb(IntPtr Object, IntPtr Sender, int Channel, bool Locked, int DefaultVideoFrequency, int OverriddenVideoFrequency, int TunerVideoFrequency, int TunerAudioFrequency);
        private delegate void TOnTextOverlayScrollingCompletedCb(IntPtr Object, IntPtr Sender, int TextOverlayIndex);
        private delegate void TOnThirdPartyFilterConnected2Cb(IntPtr Object, IntPtr Sender, [MarshalAs(UnmanagedType.LPWStr)] string FilterName, IntPtr Intf);
        private delegate void TOnThirdPartyFilterConnectedCb(IntPtr Object, IntPtr Sender, TThirdPartyFilterList Location, IntPtr Intf);
        private delegate void TOnThreadSyncCb(IntPtr Object, IntPtr Sender, TThreadSyncPoint ThreadSyncPoint);
        private delegate void TOnVideoCompressionSettingsCb(IntPtr Object, IntPtr Sender, bool CanKeyFrameRate, bool CanPFramesPerKeyFrame, bool CanQuality, bool CanWindowSize, bool CanSpecifyDataRate, int DefaultFrameRate, int DefaultPFramesPerKey, double DefaultQuality, int DefaultWindowSize, int DefaultDataRate);
        private delegate void TOnVideoDeviceSelectedCb(IntPtr Object, IntPtr Sender);
        private delegate void TOnVideoFromBitmapsNextFrameNeededCb(IntPtr Object, IntPtr Sender, bool FirstSample);

        private IntPtr m_VideoGrabber = IntPtr.Zero;
        private static Mutex m_CreateMutex = new Mutex(false);

        private void FreeGCHs()
        {
            if (m_OnAudioDeviceSelectedCbGC.IsAllocated) { m_OnAudioDeviceSelectedCbGC.Free(); }
            if (m_OnAudioPeakCbGC.IsAllocated) { m_OnAudioPeakCbGC.Free(); }
            if (m_OnAuthenticationNeededCbGC.IsAllocated) { m_OnAuthenticationNeededCbGC.Free(); }
            if (m_OnAVIDurationUpdatedCbGC.IsAllocated) { m_OnAVIDurationUpdatedCbGC.Free(); }
            if (m_OnBacktimedFramesCountReachedCbGC.IsAllocated) { m_OnBacktimedFramesCountReachedCbGC.Free(); }
            if (m_OnBitmapsLoadingProgressCbGC.IsAllocated) { m_OnBitmapsLoadingProgressCbGC.Free(); }
            if (m_OnClickCbGC.IsAllocated) { m_OnClickCbGC.Free(); }
            if (m_OnClientConnectionCbGC.IsAllocated) { m_OnClientConnectionCbGC.Free(); }
            if (m_OnColorKeyChangeCbGC.IsAllocated) { m_OnColorKeyChangeCbGC.Free(); }
            if (m_OnCopyPreallocDataCompletedCbGC.IsAllocated) { m_OnCopyPreallocDataCompletedCbGC.Free(); }
            if (m_OnCopyPreallocDataProgressCbGC.IsAllocated) { m_OnCopyPreallocDataProgressCbGC.Free(); }
            if (m_OnCopyPreallocDataStartedCbGC.IsAllocated) { m_OnCopyPreallocDataStartedCbGC.Free(); }
            if (m_OnCreatePreallocFileCompletedCbGC.IsAllocated) { m_OnCreatePreallocFileCompletedCbGC.Free(); }
            if (m_OnCreatePreallocFileProgressCbGC.IsAllocated) { m_OnCreatePreallocFileProgressCbGC.Free(); }
            if (m_OnCreatePreallocFileStartedCbGC.IsAllocated) { m_OnCreatePreallocFileStartedCbGC.Free(); }
            if (m_OnDblClickCbGC.IsAllocated) { m_OnDblClickCbGC.Free(); }
            if (m_OnDeviceArrivalOrRemovalCbGC.IsAllocated) { m_OnDeviceArrivalOrRemovalCbGC.Free(); }
            if (m_OnDeviceLostCbGC.IsAllocated) { m_OnDeviceLostCbGC.Free(); }
            if (m_OnDeviceReconnectedCbGC.IsAllocated) { m_OnDeviceReconnectedCbGC.Free(); }
            if (m_OnDeviceReconnectingCbGC.IsAllocated) { m_OnDeviceReconnectingCbGC.Free(); }
            if (m_OnDirectNetworkStreamingHostUrlCbGC.IsAllocated) { m_OnDirectNetworkStreamingHostUrlCbGC.Free(); }
            if (m_OnDiskFullCbGC.IsAllocated) { m_OnDiskFullCbGC.Free(); }
            if (m_OnDragDropCbGC.IsAllocated) { m_OnDragDropCbGC.Free(); }
            if (m_OnDragOverCbGC.IsAllocated) { m_OnDragOverCbGC.Free(); }
            if (m_OnDVCommandCompletedCbGC.IsAllocated) { m_OnDVCommandCompletedCbGC.Free(); }
            if (m_OnDVDiscontinuityCbGC.IsAllocated) { m_OnDVDiscontinuityCbGC.Free(); }
            if (m_OnEnumerateWindowsCbGC.IsAllocated) { m_OnEnumerateWindowsCbGC.Free(); }
            if (m_OnFilterSelectedCbGC.IsAllocated) { m_OnFilterSelectedCbGC.Free(); }
            if (m_OnFirstFrameReceivedCbGC.IsAllocated) { m_OnFirstFrameReceivedCbGC.Free(); }
            if (m_OnFrameBitmapCbGC.IsAllocated) { m_OnFrameBitmapCbGC.Free(); }
            if (m_OnFrameCaptureCompletedCbGC.IsAllocated) { m_OnFrameCaptureCompletedCbGC.Free(); }
            if (m_OnFrameOverlayUsingDCCbGC.IsAllocated) { m_OnFrameOverlayUsingDCCbGC.Free(); }
            if (m_OnFrameOverlayUsingDIBCbGC.IsAllocated) { m_OnFrameOverlayUsingDIBCbGC.Free(); }
            if (m_OnFrameProgressCbGC.IsAllocated) { m_OnFrameProgressCbGC.Free(); }
            if (m_OnFrameProgress2CbGC.IsAllocated) { m_OnFrameProgress2CbGC.Free(); }
            if (m_OnGraphBuiltCbGC.IsAllocated) { m_OnGraphBuiltCbGC.Free(); }
            if (m_OnInactiveCbGC.IsAllocated) { m_OnInactiveCbGC.Free(); }
            if (m_OnKeyPressCbGC.IsAllocated) { m_OnKeyPressCbGC.Free(); }
            if (m_OnLastCommandCompletedCbGC.IsAllocated) { m_OnLastCommandCompletedCbGC.Free(); }
            if (m_OnLogCbGC.IsAllocated) { m_OnLogCbGC.Free(); }
            if (m_OnMotionDetectedCbGC.IsAllocated) { m_OnMotionDetectedCbGC.Free(); }
            if (m_OnMotionNotDetectedCbGC.IsAllocated) { m_OnMotionNotDetectedCbGC.Free(); }
            if (m_OnMouseDownCbGC.IsAllocated) { m_OnMouseDownCbGC.Free(); }
            if (m_OnMouseEnterCbGC.IsAllocated) { m_OnMouseEnterCbGC.Free(); }
            if (m_OnMouseLeaveCbGC.IsAllocated) { m_OnMouseLeaveCbGC.Free(); }
            if (m_OnMouseMoveCbGC.IsAllocated) { m_OnMouseMoveCbGC.Free(); }
            if (m_OnMouseUpCbGC.IsAllocated) { m_OnMouseUpCbGC.Free(); }
            if (m_OnMouseWheelCbGC.IsAllocated) { m_OnMouseWheelCbGC.Free(); }
            if (m_OnMultipurposeEncoderCompletedCbGC.IsAllocated) { m_OnMultipurposeEncoderCompletedCbGC.Free(); }
            if (m_OnMultipurposeEncoderErrorCbGC.IsAllocated) { m_OnMultipurposeEncoderErrorCbGC.Free(); }
            if (m_OnMultipurposeEncoderProgressCbGC.IsAllocated) { m_OnMultipurposeEncoderProgressCbGC.Free(); }
            if (m_OnNoVideoDevicesCbGC.IsAllocated) { m_OnNoVideoDevicesCbGC.Free(); }
            if (m_OnPlayerBufferingDataCbGC.IsAllocated) { m_OnPlayerBufferingDataCbGC.Free(); }
            if (m_OnPlayerEndOfPlaylistCbGC.IsAllocated) { m_OnPlayerEndOfPlaylistCbGC.Free(); }
            if (m_OnPlayerEndOfStreamCbGC.IsAllocated) { m_OnPlayerEndOfStreamCbGC.Free(); }
            if (m_OnPlayerOpenedCbGC.IsAllocated) { m_OnPlayerOpenedCbGC.Free(); }
            if (m_OnPlayerStateChangedCbGC.IsAllocated) { m_OnPlayerStateChangedCbGC.Free(); }
            if (m_OnPlayerUpdateTrackbarPositionCbGC.IsAllocated) { m_OnPlayerUpdateTrackbarPositionCbGC.Free(); }
            if (m_OnPreviewStartedCbGC.IsAllocated) { m_OnPreviewStartedCbGC.Free(); }
            if (m_OnRawAudioSampleCbGC.IsAllocated) { m_OnRawAudioSampleCbGC.Free(); }
            if (m_OnRawVideoSampleCbGC.IsAllocated) { m_OnRawVideoSampleCbGC.Free(); }
            if (m_OnRecordingCompletedCbGC.IsAllocated) { m_OnRecordingCompletedCbGC.Free(); }
            if (m_OnRecordingPausedCbGC.IsAllocated) { m_OnRecordingPausedCbGC.Free(); }
            if (m_OnRecordingReadyToStartCbGC.IsAllocated) { m_OnRecordingReadyToStartCbGC.Free(); }
            if (m_OnRecordingStartedCbGC.IsAllocated) { m_OnRecordingStartedCbGC.Free(); }
            if (m_OnReencodingCompletedCbGC.IsAllocated) { m_OnReencodingCompletedCbGC.Free(); }
            if (m_OnReencodingProgressCbGC.IsAllocated) { m_OnReencodingProgressCbGC.Free(); }
            if (m_OnReencodingStartedCbGC.IsAllocated) { m_OnReencodingStartedCbGC.Free(); }
            if (m_OnReinitializingCbGC.IsAllocated) { m_OnReinitializingCbGC.Free(); }
            if (m_OnResizeVideoCbGC.IsAllocated) { m_OnResizeVideoCbGC.Free(); }
            if (m_OnStoppingGraphCbGC.IsAllocated) { m_OnStoppingGraphCbGC.Free(); }
            if (m_OnStoppingGraphCompletedCbGC.IsAllocated) { m_OnStoppingGraphCompletedCbGC.Free(); }
            if (m_OnTextOverlayScrollingCompletedCbGC.IsAllocated) { m_OnTextOverlayScrollingCompletedCbGC.Free(); }
            if (m_OnThirdPartyFilterConnectedCbGC.IsAllocated) { m_OnThirdPartyFilterConnectedCbGC.Free(); }
            if (m_OnThirdPartyFilterConnected2CbGC.IsAllocated) { m_OnThirdPartyFilterConnected2CbGC.Free(); }
            if (m_OnThreadSyncCbGC.IsAllocated) { m_OnThreadSyncCbGC.Free(); }
            if (m_OnTVChannelScanCompletedCbGC.IsAllocated) { m_OnTVChannelScanCompletedCbGC.Free(); }
            if (m_OnTVChannelScanStartedCbGC.IsAllocated) { m_OnTVChannelScanStartedCbGC.Free(); }
            if (m_OnTVChannelSelectedCbGC.IsAllocated) { m_OnTVChannelSelectedCbGC.Free(); }
            if (m_OnVideoCompressionSettingsCbGC.IsAllocated) { m_OnVideoCompressionSettingsCbGC.Free(); }
            if (m_OnVideoDeviceSelectedCbGC.IsAllocated) { m_OnVideoDeviceSelectedCbGC.Free(); }
            if (m_OnVideoFromBitmapsNextFrameNeededCbGC.IsAllocated) { m_OnVideoFromBitmapsNextFrameNeededCbGC.Free(); }
        }

        private static void PopupDLLError(string DLLLib)
        {
            string lsMsg = DLLLib + " failed to load.\n";

            lsMsg += "\nIF YOUR DEVELOPMENT PLATFORM IS WINDOWS 32 BITS:\n";
            lsMsg += " copy the 32 bits " + DLLLib + " (located under x86)\n";
            lsMsg += " to c:\\Windows\\System32\n";

            lsMsg += "\nIF YOUR DEVELOPMENT PLATFORM IS WINDOWS 64 BITS:\n";
            lsMsg += " 1) copy the 32 bits " + DLLLib + " (located under x86)\n";
            lsMsg += "    to c:\\Windows\\SysWOW64\n";
            lsMsg += " 2) copy the 64 bits " + DLLLib + " (located under x64)\n";
            lsMsg += "    to c:\\Windows\\System32\n";

            lsMsg += "\nFOR THE END-USER APPLICATION DISTRIBUTION:\n";
            lsMsg += " copy both the x86 and x64 folders into the application's .EXE folder";

            MessageBox.Show(lsMsg);
            throw new FileNotFoundException(lsMsg, DLLLib);
        }

        public object OwnerObject
        {
            get
            {
                return m_OwnerObject;
            }
            set
            {
                m_OwnerObject = value;
            }
        }

        public VideoGrabber()
        {
            zReserved.zReserved1 l_EngineLoader = new zReserved.zReserved1();
            if (IntPtr.Zero != l_EngineLoader.GetLastH)
            {
                if (false == InitLibrary(l_EngineLoader.GetLastH))
                {
                    PopupDLLError(Assembly.GetExecutingAssembly().GetName().Name);
                }
            }
            else
            {
                PopupDLLError(Assembly.GetExecutingAssembly().GetName().Name);
            }

            m_CreateMutex.WaitOne();
            if (false == m_VideoGrabberAllocated)
            {
                try
                {
                    m_gch = GCHandle.Alloc(this);
                    GC.KeepAlive(m_gch);
                    _InitSyncMgr(IntPtr.Zero, System.Diagnostics.Debugger.IsAttached, (System.ComponentModel.LicenseManager.UsageMode == LicenseUsageMode.Designtime));
                    m_VideoGrabber = _CreateVideoGrabber((IntPtr)m_gch);
                    _SetLicenseString(m_VideoGrabber, "WRAPVER_131230");
                    m_VideoGrabberAllocated = true;
                }
                catch
                {
                    // PopupDLLError throws: the mutex is released first.
                    m_CreateMutex.ReleaseMutex();
                    PopupDLLError(Assembly.GetExecutingAssembly().GetName().Name);
                }
            }
            m_CreateMutex.ReleaseMutex();

            InitializeComponent();

            this.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Layout += new System.Windows.Forms.LayoutEventHandler(this.VideoGrabber_Layout);
            this.SizeChanged += new System.EventHandler(this.VideoGrabber_SizeChanged);
            this.OnResizeVideo += new OnResizeVideoEventHandler(this.VideoGrabber_OnResizeVideo);
            this.HandleCreated += new System.EventHandler(this.VideoGrabber_HandleCreated);
        }

        private void Application_ThreadExit(object sender, EventArgs e)
        {
            this.Stop();
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // VideoGrabber
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DarkGray;
            this.Name = "VideoGrabber";
            this.Size = new System.Drawing.Size(320, 240);
            this.Load += new System.EventHandler(this.VideoGrabber_Load);
            this.ResumeLayout(false);

        }
        #endregion

        ~VideoGrabber()
        {
            Dispose(true);
        }

        [Browsable(true), EditorBrowsable(EditorBrowsableState.Always)]
        public new BorderStyle BorderStyle
        {
            get
            {
                return base.BorderStyle;
            }
            set
            {
                base.BorderStyle = value;
                if (m_VideoGrabberAllocated)
                   _SetLocation(m_VideoGrabber, 0, 0, this.ClientRectangle.Width, this.ClientRectangle.Height);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (false == this.disposed)
            {
                if (disposing) 
                {
                    if (m_VideoGrabberAllocated)
                    {
                        this.Layout -= new System.Windows.Forms.LayoutEventHandler(this.VideoGrabber_Layout);
                        this.SizeChanged -= new System.EventHandler(this.VideoGrabber_SizeChanged);
                        this.OnResizeVideo -= new OnResizeVideoEventHandler(this.VideoGrabber_OnResizeVideo);
                        this.HandleCreated -= new System.EventHandler(this.VideoGrabber_HandleCreated);

                        m_VideoGrabberAllocated = false;
                        _DestroyVideoGrabber(m_VideoGrabber);
                        m_gch.Free();
                        this.FreeGCHs();
                    }
                }
            }
            this.disposed = true;

            base.Dispose(disposing);
        }

        private void VideoGrabber_HandleCreated(object sender, EventArgs e)
        {
            if (m_VideoGrabberAllocated)
            {
                _SetParentWindow(m_VideoGrabber, this.Handle);
            }
        }

        public delegate void DoAction();

        private void VideoGrabber_Layout(object sender, LayoutEventArgs e)
        {
            if (null != e.AffectedProperty)
            {
                if (e.AffectedProperty.Equals("Bounds"))
                {
                    if (m_VideoGrabberAllocated)
                    {
                        _SetLocation(m_VideoGrabber, 0, 0, this.ClientRectangle.Width, this.ClientRectangle.Height);
                    }
                }
            }
        }
        private void VideoGrabber_SizeChanged(object sender, EventArgs e)
        {
            if (m_VideoGrabberAllocated)
            {
                _SetLocation(m_VideoGrabber, 0, 0, this.ClientRectangle.Width, this.ClientRectangle.Height);
            }
        }

        private void VideoGrabber_OnResizeVideo(object sender, TOnResizeVideoEventArgs e)
        {
            if (m_VideoGrabberAllocated)
            {
                if ((this.Display_Embedded) && (this.Display_AutoSize))
                {
                    this.Width = this.Display_Width;
                    this.Height = this.Display_Height;
                }
                else
                {
                    if ((this.DualDisplay_Embedded) && (this.DualDisplay_AutoSize))
                    {
                        this.Width = this.DualDisplay_Width;
                        this.Height = this.DualDisplay_Height;
                    }
                }
            }
        }

        private void VideoGrabber_Load(object sender, EventArgs e)
        {
            if (m_VideoGrabberAllocated)
            {
                if (this.DesignMode)
                {
                    _SetVersion(m_VideoGrabber, "DesignMode");
                }
                else
                {
                    _SetVersion(m_VideoGrabber, "UserMode");
                }
            }
        }
    }
}
