using System;
using System.IO.Ports;
using System.Security;
using System.Runtime.InteropServices;

namespace VidGrab
{
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct TFrameBitmapInfo // Order cannot be changed!
    {
        public Int32 bitmapWidth;           // Width
        public Int32 bitmapHeight;          // Height
        public Int32 bitmapBitsPerPixel;    // Bit Per Pixel
        public Int32 bitmapLineSize;        // Byte per Scanline
        public Int32 bitmapSize;            // Byte Size
        public Int32 bitmapPlanes;          // Number of planes
        public IntPtr bitmapHandle;          // Bitmap handle
        public IntPtr bitmapDataPtr;         // Pointer to bitmap
        public IntPtr bitmapDC;              // DC
        public Int32 CurrentXMouseLocation;  // Current mouse position [0->Width-1]
        public Int32 CurrentYMouseLocation;  // Current mouse position [0->Height-1]
        public Int32 LastXMouseDownLocation; // Last mouse down location [0->Width-1]
        public Int32 LastYMouseDownLocation; // Last mouse down location [0->Height-1]
        /// <summary>
        /// Inside a struct, Boolean marshals by default as a 4-byte Win32 BOOL, not as one byte.
        /// </summary>
        public Boolean IsMouseDown;          // Current state of the mouse
        public TMouseButton LastMouseButtonClicked; // The last mouse button that was pressed
        public Int32 reserved0;              // Unused (so far)
    }



    #region Delegates



    /// <summary>
    /// Every handler takes (sender, args). Several handlers share one args type, so changing that
    /// type affects all of them.
    /// </summary>
    public delegate void OnAVIDurationUpdatedEventHandler(Object sender, TOnAVIDurationUpdatedEventArgs e);
    public delegate void OnAudioPeakEventHandler(Object sender, TOnAudioPeakEventArgs e);
    public delegate void OnAuthenticationNeededEventHandler(Object sender, TOnAuthenticationNeededEventArgs e);
    public delegate void OnBitmapsLoadingProgressEventHandler(Object sender, TOnProgressCommentedEventArgs e);
    public delegate void OnClientConnectionEventHandler(Object sender, TOnClientConnectionEventArgs e);
    public delegate void OnColorKeyChangeEventHandler(Object sender, TOnColorKeyChangeEventArgs e);
    /// <summary>
    /// This uses the same args type as OnReencodingCompletedEventHandler.
    /// </summary>
    public delegate void OnCopyPreallocDataCompletedEventHandler(Object sender, TOnSourceFileToDestFileCompletedEventArgs e);
    public delegate void OnCopyPreallocDataProgressEventHandler(Object sender, TOnProgressEventArgs e);
    public delegate void OnCopyPreallocDataStartedEventHandler(Object sender, TOnSourceFileToDestFileStartedEventArgs e);
    public delegate void OnCreatePreallocFileCompletedEventHandler(Object sender, TOnCreatePreallocatedFileCompletedEventArgs e);
    public delegate void OnCreatePreallocFileProgressEventHandler(Object sender, TOnProgressEventArgs e);
    public delegate void OnCreatePreallocFileStartedEventHandler(Object sender, TOnFileNotificationEventArgs e);
    public delegate void OnDVCommandCompletedEventHandler(Object sender, TOnDVCommandCompletedEventArgs e);
    public delegate void OnDVDiscontinuityEventHandler(Object sender, TOnDVDiscontinuityEventArgs e);
    public delegate void OnDeviceArrivalOrRemovalEventHandler(Object sender, TOnDeviceArrivalOrRemovalEventArgs e);
    public delegate void OnDirectNetworkStreamingHostUrlEventHandler(Object sender, TOnDirectNetworkStreamingHostUrlEventArgs e);
    public delegate void OnDragDropEventHandler(Object sender, TOnDragDropNotificationEventArgs e);
    public delegate void OnDragOverEventHandler(Object sender, TOnDragOverNotificationEventArgs e);
    public delegate void OnEnumerateWindowsEventHandler(Object sender, TOnEnumerateWindowsEventArgs e);
    public delegate void OnFilterSelectedEventHandler(Object sender, TOnFilterSelectedEventArgs e);
    public delegate void OnFrameBitmapEventHandler(Object sender, TOnFrameBitmapEventArgs e);
    public delegate void OnFrameCaptureCompletedEventHandler(Object sender, TOnFrameCaptureCompletedEventArgs e);
    public delegate void OnFrameOverlayUsingDCEventHandler(Object sender, TOnFrameOverlayUsingDCEventArgs e);
    public delegate void OnFrameOverlayUsingDIBEventHandler(Object sender, TOnFrameOverlayUsingDIBEventArgs e);
    public delegate void OnFrameProgress2EventHandler(Object sender, TOnFrameProgress2EventArgs e);
    public delegate void OnFrameProgressEventHandler(Object sender, TOnFrameProgressEventArgs e);
    public delegate void OnKeyPressEventHandler(Object sender, TOnVideoKeyPressEventArgs e);
    public delegate void OnLogEventHandler(Object sender, TOnLogEventArgs e);
    public delegate void OnMotionDetectedEventHandler(Object sender, TOnMotionDetectedEventArgs e);
    public delegate void OnMotionNotDetectedEventHandler(Object sender, TOnMotionNotDetectedEventArgs e);
    /// <summary>
    /// Down and up share TOnVideoMouseUpDownEventArgs, and enter and leave share
    /// TOnVideoMouseEventEventArgs.
    /// </summary>
    public delegate void OnMouseDownEventHandler(Object sender, TOnVideoMouseUpDownEventArgs e);
    public delegate void OnMouseEnterEventHandler(Object sender, TOnVideoMouseEventEventArgs e);
    public delegate void OnMouseLeaveEventHandler(Object sender, TOnVideoMouseEventEventArgs e);
    public delegate void OnMouseMoveEventHandler(Object sender, TOnVideoMouseMoveEventArgs e);
    public delegate void OnMouseUpEventHandler(Object sender, TOnVideoMouseUpDownEventArgs e);
    public delegate void OnMouseWheelEventHandler(Object sender, TOnMouseWheelEventArgs e);
    public delegate void OnMultipurposeEncoderCompletedEventHandler(Object sender, TOnMultipurposeEncoderNotificationEventArgs e);
    public delegate void OnMultipurposeEncoderErrorEventHandler(object sender, TOnMultipurposeEncoderNotificationEventArgs e);
    public delegate void OnMultipurposeEncoderProgressEventHandler(Object sender, TOnMultipurposeEncoderNotificationEventArgs e);
    public delegate void OnPlayerBufferingDataEventHandler(Object sender, TOnPlayerBufferingDataEventArgs e);
    public delegate void OnPlayerStateChangedEventHandler(Object sender, TOnPlayerStateChangedEventArgs e);
    /// <summary>
    /// This takes the same TOnFrameProgressEventArgs as OnFrameProgressEventHandler.
    /// </summary>
    public delegate void OnPlayerUpdateTrackbarPositionEventHandler(Object sender, TOnFrameProgressEventArgs e);
    public delegate void OnRawAudioSampleEventHandler(Object sender, TOnRawAudioSampleEventArgs e);
    public delegate void OnRawVideoSampleEventHandler(Object sender, TOnRawVideoSampleEventArgs e);
    public delegate void OnRecordingCompletedEventHandler(Object sender, TOnRecordingCompletedEventArgs e);
    public delegate void OnRecordingStartedEventHandler(Object sender, TOnFileNotificationEventArgs e);
    public delegate void OnReencodingCompletedEventHandler(Object sender, TOnSourceFileToDestFileCompletedEventArgs e);
    public delegate void OnReencodingProgressEventHandler(Object sender, TOnProgressEventArgs e);
    public delegate void OnReencodingStartedEventHandler(Object sender, TOnSourceFileToDestFileStartedEventArgs e);
    public delegate void OnResizeVideoEventHandler(Object sender, TOnResizeVideoEventArgs e);
    public delegate void OnTVChannelScanStartedEventHandler(object sender, TOnTVChannelScanStartedEventArgs e);
    public delegate void OnTVChannelSelectedEventHandler(Object sender, TOnTVChannelSelectedEventArgs e);
    public delegate void OnTextOverlayScrollingCompletedEventHandler(Object sender, TOnTextOverlayScrollingCompletedEventArgs e);
    public delegate void OnThirdPartyFilterConnected2EventHandler(Object sender, TOnThirdPartyFilterConnected2EventArgs e);
    public delegate void OnThirdPartyFilterConnectedEventHandler(Object sender, TOnThirdPartyFilterConnectedEventArgs e);
    public delegate void OnThreadSyncEventHandler(Object sender, TOnThreadSyncEventArgs e);
    public delegate void OnVideoCompressionSettingsEventHandler(Object sender, TOnVideoCompressionSettingsEventArgs e);
    public delegate void OnVideoFromBitmapsNextFrameNeededEventHandler(Object sender, TOnVideoFromBitmapsNextFrameNeededEventArgs e);

    #endregion

    #region Enum types

    /// <summary>
    /// Members without explicit values are numbered from 0 in declaration order, so inserting one
    /// shifts every later value. New members go at the end.
    /// </summary>
    public enum TASFDeinterlaceMode
    {
        adm_NotInterlaced, adm_DeinterlaceNormal, adm_DeinterlaceHalfSize
        , adm_DeinterlaceHalfSizeDoubleRate, adm_DeinterlaceInverseTelecine
        , adm_DeinterlaceVerticalHalfSizeDoubleRate
    }

    public enum TASFProfileVersion
    {
        apv_ProfileVersion_8, apv_ProfileVersion_9
    }

    /// <summary>
    /// av_AudioStreams is the last member (12).
    /// </summary>
    public enum TAVIInfoType
    {
        av_Duration, av_FrameCount, av_VideoWidth, av_VideoHeight, av_VideoFrameRateFps
        , av_VideoCodec, av_AudioCodec, av_AvgBitRate, av_AudioChannels, av_AudioSamplesPerSec
        , av_AudioBitsPerSample, av_FileSizeInKB, av_AudioStreams
    }

    public enum TAVIMuxConfig
    {
        avmx_SetInterleavingMode, avmx_SetInterleave, avmx_SetPreroll
    }

    /// <summary>
    /// Every value here is explicit, so each member keeps its number even if the list is reordered.
    /// </summary>
    public enum TAero
    {
        ae_Default = 0,
        ae_AutoBestRenderingQuality = 1,
        ae_ForceOnWhenStartingVideo = 2,
        ae_ForceOffWhenStartingVideo = 3,
        ae_ForceOnImmediately = 4,
        ae_ForceOffImmediately = 5,
    }

    /// <summary>
    /// ap_default (0) is a separate value from ap_normal (2).
    /// </summary>
    public enum TApplicationPriority
    {
        ap_default, ap_idle, ap_normal, ap_high, ap_realtime
    }

    public enum TAspectRatio
    {
        ar_Box, ar_NoResize, ar_Stretch, ar_PanScan
    }

    public enum TAudioChannelRenderMode
    {
        acrm_Normal, acrm_RenderLeft, acrm_RenderRight, acrm_MuteLeft, acrm_MuteRight
        , acrm_Mute_All, acrm_MixLeftAndRight, acrm_PassThru
    }

    /// <summary>
    /// The value is 1 + 4 × rate index, plus 2 for 16-bit and 1 for two channels. Rates are indexed
    /// in the listed order, from 8000 (0) to 48000 (6). For example, af_44100_16b_2ch = 1 + 20 + 2
    /// + 1 = 24, and af_default is 0.
    /// </summary>
    public enum TAudioFormat
    {
        af_default
        , af_8000_8b_1ch, af_8000_8b_2ch, af_8000_16b_1ch, af_8000_16b_2ch
        , af_11025_8b_1ch, af_11025_8b_2ch, af_11025_16b_1ch, af_11025_16b_2ch
        , af_16000_8b_1ch, af_16000_8b_2ch, af_16000_16b_1ch, af_16000_16b_2ch
        , af_22050_8b_1ch, af_22050_8b_2ch, af_22050_16b_1ch, af_22050_16b_2ch
        , af_32000_8b_1ch, af_32000_8b_2ch, af_32000_16b_1ch, af_32000_16b_2ch
        , af_44100_8b_1ch, af_44100_8b_2ch, af_44100_16b_1ch, af_44100_16b_2ch
        , af_48000_8b_1ch, af_48000_8b_2ch, af_48000_16b_1ch, af_48000_16b_2ch
    }

    public enum TAudioSource
    {
        as_Default, as_UseExternalAudio
    }

    public enum TAuthenticationType
    {
        at_PublishingPoint, at_IPCamera, at_StreamingUrl
    }

    public enum TAutoFileName
    {
        fn_Sequential, fn_DateTime, fn_Counter, fn_Modulo
    }

    public enum TBorderStyle
    {
        bsNone, bsSingle
    }

    public enum TCameraControl
    {
        cc_Pan, cc_Tilt, cc_Roll, cc_Zoom, cc_Exposure, cc_Iris, cc_Focus
    }

    /// <summary>
    /// cd_Center is 8. It follows the eight directions, numbered 0 to 7 clockwise from cd_North.
    /// </summary>
    public enum TCardinalDirection
    {
        cd_North, cd_NorthEast, cd_East, cd_SouthEast, cd_South, cd_SouthWest
        , cd_West, cd_NorthWest, cd_Center
    }

    public enum TCompressionMode
    {
        cm_NoCompression, cm_CompressOnTheFly, cm_CompressAfterRecording
    }

    public enum TCompressionType
    {
        ct_Video, ct_Audio, ct_AudioVideo
    }

    /// <summary>
    /// cs_Down is 0, so a default-initialized TCurrentState reads as cs_Down.
    /// </summary>
    public enum TCurrentState
    {
        cs_Down, cs_Preview, cs_Recording, cs_Playback, cs_Reencoding
    }

    public enum TCursors
    {
        cr_Default, cr_None, cr_Arrow, cr_cross, cr_IBeam, cr_Size, cr_SizeNESW, cr_SizeNS
        , cr_SizeNWSE, cr_SizeWE, cr_UpArrow, cr_HourGlass, cr_Drag, cr_NoDrop, cr_HSplit
        , cr_VSplit, cr_MultiDrag, cr_SQLWait, cr_No, cr_AppStart, cr_Help, cr_HandPoint
        , cr_SizeAll
    }

    public enum TDVCommand
    {
        dv_Play, dv_Stop, dv_Freeze, dv_Thaw, dv_Ff, dv_Rew, dv_Record, dv_RecordFreeze
        , dv_RecordStrobe, dv_StepFwd, dv_StepRev, dv_ModeShuttle, dv_PlayFastestFwd
        , dv_PlaySlowestFwd, dv_PlayFastestRev, dv_PlaySlowestRev
    }

    public enum TDVDInfoType
    {
        dvd_NumberOfVolumes, dvd_TotalDuration, dvd_NumberOfTitles, dvd_TitleDuration
        , dvd_TitleFrameRate, dvd_SourceResolutionX, dvd_SourceResolutionY, dvd_TitleFrameCount
    }

    public enum TDVSize
    {
        dv_Full, dv_Half, dv_Quarter, dv_DC
    }

    public enum TDVVideoFormat
    {
        dvf_Default, dvf_DVSD, dvf_DVHD, dvf_DVSL
    }

    public enum TDVVideoStandard
    {
        dvs_Default, dvs_PAL, dvs_NTSC
    }

    /// <summary>
    /// dlg_None is the last member (17), not 0, so default(TDialog) is dlg_VideoDevice.
    /// </summary>
    public enum TDialog
    {
        dlg_VideoDevice, dlg_VideoCompressor, dlg_AudioCompressor, dlg_StreamConfig
        , dlg_VfwFormat, dlg_VfwSource, dlg_vfwDisplay, dlg_VideoCrossbar, dlg_AudioCrossbar
        , dlg_TVTuner, dlg_TVAudio, dlg_AudioDevice, dlg_NetShowConfig, dlg_DScaler
        , dlg_FFDShowVideo, dlg_FFDShowAudio, dlg_Multiplexer, dlg_None
    }

    public enum TDragAction
    {
        dsDragEnter, dsDragLeave, dsDragMove
    }

    public enum TFileSort
    {
        fs_TimeAsc, fs_TimeDesc, fs_NameAsc, fs_NameDesc
    }

    public enum TFiltersSet
    {
        ec_Version1, mc_Version4, mc_Version8
    }

    /// <summary>
    /// ft_Unknown is the last member (15), so default(TFormatType) is ft_VideoInfo.
    /// </summary>
    public enum TFormatType
    {
        ft_VideoInfo, ft_VideoInfo2, ft_DvInfo, ft_Mpeg1Video, ft_Mpeg2Video, ft_Mpeg1Stream
        , ft_Mpeg2Stream, ft_MpegStreamType, ft_MpegCustom, ft_WaveFormatEx, ft_Mpeg1Audio
        , ft_Mpeg2Audio, ft_Mpeg3Audio, ft_OGG, ft_GSM, ft_Unknown
    }

    public enum TFrameBitmapInfoType
    {
        fb_VideoWidth, fb_VideoHeight, fb_BitmapSize, fb_BitmapStride, fb_BitsPerPixel
    }

    public enum TFrameCaptureDest
    {
        fc_TBitmap, fc_BmpFile, fc_JpegFile, fc_Clipboard
    }

    /// <summary>
    /// fg_Disabled is 3, and the zero value is fg_BothStreams.
    /// </summary>
    public enum TFrameGrabber
    {
        fg_BothStreams, fg_PreviewStream, fg_CaptureStream, fg_Disabled
    }

    public enum TFrameGrabberRGBFormat
    {
        fgf_Default, fgf_RGB32, fgf_RGB24, fgf_RGB565, fgf_RGB555, fgf_RGB8
    }

    /// <summary>
    /// //enum fi (Frame Info Id)
    /// </summary>
    public enum TFrameInfoId
    {
        /// <summary>
        /// Values run from 0 to 19. fi_DVTimeCode_IsAvailable is 7 and fi_DVDateTime_IsAvailable is
        /// 13.
        /// </summary>
        fi_FrameNumber, fi_DroppedFrameCount, fi_SampleTime_Hour, fi_SampleTime_Min
        , fi_SampleTime_Sec, fi_SampleTime_Hs, fi_SampleTime_TotalMin
        , fi_DVTimeCode_IsAvailable, fi_DVTimeCode_Hour, fi_DVTimeCode_Min
        , fi_DVTimeCode_Sec, fi_DVTimeCode_Ff, fi_DVTimeCode_TrackNumber
        , fi_DVDateTime_IsAvailable, fi_DVDateTime_Year, fi_DVDateTime_Month
        , fi_DVDateTime_Day, fi_DVDateTime_Hour, fi_DVDateTime_Min, fi_DVDateTime_Sec
    }
    /// <summary>
    /// //enum fis (Frame Info String Id)
    /// </summary>
    public enum TFrameInfoStringId
    {
        fis_DVTimeCode, fis_DVDateTime, fis_TimeCode, fis_FrameTime, fis_FrameNumber
        , fis_FullInfo
    }

    /// <summary>
    /// gs_Stopped is 0, so a default-initialized TGraphState reads as stopped.
    /// </summary>
    public enum TGraphState
    {
        gs_Stopped, gs_Paused, gs_Running
    }

    /// <summary>
    /// ha_Writer is 17. The four-letter members follow it, from ha_IARL = 18 to ha_ITCH = 36.
    /// </summary>
    public enum THeaderAttribute
    {
        ha_Title, ha_Description, ha_Author, ha_Copyright, ha_AlbumArtist, ha_AlbumTitle
        , ha_Composer, ha_ContentDistributor, ha_Director, ha_EncodingTime, ha_Genre
        , ha_Language, ha_ParentalRating, ha_Producer, ha_Provider, ha_ToolName
        , ha_ToolVersion, ha_Writer, ha_IARL, ha_ICMS, ha_ICMT, ha_ICRD, ha_ICRP, ha_IDIM
        , ha_IDPI, ha_IENG, ha_IGNR, ha_IKEY, ha_ILGT, ha_IMED, ha_IPLT, ha_IPRD, ha_ISFT
        , ha_ISHP, ha_ISRC, ha_ISRF, ha_ITCH
    }

    public enum TIPCameraSetting
    {
        ips_ConnectionTimeout, ips_ReceiveTimeout
    }

    public enum TJPEGPerformance
    {
        jpBestQuality, jpBestSpeed
    }
    #endregion

    #region Structured Types

    #endregion
}
