namespace VidGrabNoForm {
    using System;
    using System.IO;

    using System.Runtime.InteropServices;
    using System.Reflection;
    using System.Threading;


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

    /// <summary>
    /// Cursors
    /// </summary>
    public enum TCursors {
        /// <summary>
        /// Every member carries an explicit value because the engine receives the number. Inserting
        /// or reordering members without keeping these values would change what the engine is asked
        /// for. cr_Default is 0, which is also what an unset field holds.
        /// </summary>
        cr_Default = 0,
        cr_None = 1,
        cr_Arrow = 2,
        cr_cross = 3,
        cr_IBeam = 4,
        cr_Size = 5,
        cr_SizeNESW = 6,
        cr_SizeNS = 7,
        cr_SizeNWSE = 8,
        cr_SizeWE = 9,
        cr_UpArrow = 10,
        cr_HourGlass = 11,
        cr_Drag = 12,
        cr_NoDrop = 13,
        cr_HSplit = 14,
        cr_VSplit = 15,
        cr_MultiDrag = 16,
        cr_SQLWait = 17,
        cr_No = 18,
        cr_AppStart = 19,
        cr_Help = 20,
        cr_HandPoint = 21,
        cr_SizeAll = 22,
    }

    /// <summary>
    /// Available commands for digital video cameras
    /// </summary>
    public enum TDVCommand {
        dv_Play = 0,
        dv_Stop = 1,
        dv_Freeze = 2,
        dv_Thaw = 3,
        dv_Ff = 4,
        dv_Rew = 5,
        dv_Record = 6,
        dv_RecordFreeze = 7,
        dv_RecordStrobe = 8,
        dv_StepFwd = 9,
        dv_StepRev = 10,
        dv_ModeShuttle = 11,
        /// <summary>
        /// Play forward at fastest speed
        /// </summary>
        dv_PlayFastestFwd = 12,
        /// <summary>
        /// Play forward at slowest speed
        /// </summary>
        dv_PlaySlowestFwd = 13,
        /// <summary>
        /// Play backwards at fastest speed
        /// </summary>
        dv_PlayFastestRev = 14,
        /// <summary>
        /// Play backwards at slowest speed
        /// </summary>
        dv_PlaySlowestRev = 15,
    }

    /// <summary>
    /// Parameter to be passed to DVDInfo (DVD properties)
    /// </summary>
    public enum TDVDInfoType {
        /// <summary>
        /// Number of volumes of current DVD-Video playback.
        /// </summary>
        dvd_NumberOfVolumes = 0,
        /// <summary>
        /// Total playback time of current DVD-Video playback.
        /// </summary>
        dvd_TotalDuration = 1,
        /// <summary>
        /// Number of titles on DVD.
        /// </summary>
        dvd_NumberOfTitles = 2,
        /// <summary>
        /// Playback time of current title.
        /// </summary>
        dvd_TitleDuration = 3,
        /// <summary>
        /// Title frame rate.
        /// </summary>
        dvd_TitleFrameRate = 4,
        /// <summary>
        /// Video width of title.
        /// </summary>
        dvd_SourceResolutionX = 5,
        /// <summary>
        /// Video height of title.
        /// </summary>
        dvd_SourceResolutionY = 6,
        /// <summary>
        /// Number of frames comprising title.
        /// </summary>
        dvd_TitleFrameCount = 7,
    }

    /// <summary>
    /// Video size supported for DV cameras
    /// </summary>
    public enum TDVSize {
        /// <summary>
        /// dv_Full is 0, so a default TDVSize asks for full size. dv_DC, the value whose use
        /// depends on the IEEE 1394 camera enumeration, is 3.
        /// </summary>
        dv_Full = 0,
        dv_Half = 1,
        dv_Quarter = 2,
        /// <summary>
        /// DC will produced onyl after IEEE 1394 has loaded and enumerated just 1 camera
        /// </summary>
        dv_DC = 3,
    }

    /// <summary>
    /// Video formats
    /// </summary>
    public enum TDVVideoFormat {
        /// <summary>
        /// VideoInfo format
        /// </summary>
        dvf_Default = 0,
        /// <summary>
        /// DVSD means DVCAM (29.97fps NTSC, 25fps PAL) or DVPRO25 (29.97fps NTSC, 25fps PAL)
        /// </summary>
        dvf_DVSD = 1,
        /// <summary>
        /// DVHD means DVCAM_HD (29.97fps NTSC, 25fps PAL) or DVPRO50 (29.97fps NTSC, 25fps PAL)
        /// </summary>
        dvf_DVHD = 2,
        /// <summary>
        /// DVSL means DVCAM_SL (15fps NTSC, 12.5fps PAL) or DVPRO25 (15fps NTSC, 12.5fps PAL).
        /// </summary>
        dvf_DVSL = 3,
    }

    /// <summary>
    /// Video standards supported for DV cameras
    /// </summary>
    public enum TDVVideoStandard {
        /// <summary>
        /// Standard according to Windows settings
        /// </summary>
        dvs_Default = 0,
        /// <summary>
        /// Add PAL to graph
        /// </summary>
        dvs_PAL = 1,
        dvs_NTSC = 2,
    }

    /// <summary>
    /// Dialog to be presented to the user
    /// </summary>
    public enum TDialog {
        dlg_VideoDevice = 0,
        dlg_VideoCompressor = 1,
        dlg_AudioCompressor = 2,
        dlg_StreamConfig = 3,
        dlg_VfwFormat = 4,
        dlg_VfwSource = 5,
        dlg_vfwDisplay = 6,
        dlg_VideoCrossbar = 7,
        dlg_AudioCrossbar = 8,
        dlg_TVTuner = 9,
        dlg_TVAudio = 10,
        dlg_AudioDevice = 11,
        dlg_NetShowConfig = 12,
        dlg_DScaler = 13,
        dlg_FFDShowVideo = 14,
        dlg_FFDShowAudio = 15,
        dlg_Multiplexer = 16,
        /// <summary>
        /// dlg_None is the last value, not zero, so default(TDialog) and an unassigned field mean
        /// dlg_VideoDevice. Assign dlg_None explicitly when no dialog is wanted.
        /// </summary>
        dlg_None = 17,
    }

    /// <summary>
    /// Action on Drag & Drop operation
    /// </summary>
    public enum TDragAction {
        dsDragEnter = 0,
        dsDragLeave = 1,
        dsDragMove = 2,
    }

    /// <summary>
    /// File sorting order
    /// </summary>
    public enum TFileSort {
        fs_TimeAsc = 0,
        fs_TimeDesc = 1,
        fs_NameAsc = 2,
        fs_NameDesc = 3,
    }

    /// <summary>
    /// This enumeration defines which built-in filters should be created.
    /// </summary>
    public enum TFiltersSet {
        ec_Version1 = 0,
        mc_Version4 = 1,
        mc_Version8 = 2,
    }

    /// <summary>
    /// Format types
    /// </summary>
    public enum TFormatType {
        // Microsoft-defined formats
        ft_VideoInfo = 0,
        ft_VideoInfo2 = 1,
        ft_DvInfo = 2,
        ft_Mpeg1Video = 3,
        ft_Mpeg2Video = 4,
        ft_Mpeg1Stream = 5,
        ft_Mpeg2Stream = 6,
        ft_MpegStreamType = 7,
        ft_MpegCustom = 8,
        ft_WaveFormatEx = 9,
        ft_Mpeg1Audio = 10,
        ft_Mpeg2Audio = 11,
        ft_Mpeg3Audio = 12,
        // DirectX Plus-defined formats
        ft_OGG = 13,
        ft_GSM = 14,
        /// <summary>
        /// ft_Unknown is 15, not 0. A default TFormatType reads as ft_VideoInfo, so a zero value
        /// cannot be taken to mean the format is unknown.
        /// </summary>
        ft_Unknown = 15,
    }

	
	/// <summary>
	/// Specifies the properties of the current frame grabbed via GetCurrentFrame, GetFrameBitmap or GetFrameString functions
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 4)]
	public struct TFrameBitmapInfo
	{
		/// <summary>
		/// Bitmap width
		/// </summary>
		public int bitmapWidth;
		/// <summary>
		/// Bitmap height
		/// </summary>
		public int bitmapHeight;
		/// <summary>
		/// Bits per pixel
		/// </summary>
		public int bitmapBitsPerPixel;
		/// <summary>
		/// Line size in bytes
		/// </summary>
		public int bitmapLineSize;
		/// <summary>
		/// Size of bitmap buffer
		/// </summary>
		public int bitmapSize;
		/// <summary>
		/// Number of planes
		/// </summary>
		public int bitmapPlanes;
		/// <summary>
		/// Handle of buffer containing bitmap data
		/// </summary>
		public IntPtr bitmapHandle;
		/// <summary>
		/// Pointer to buffer containing bitmap data
		/// </summary>
		public IntPtr bitmapDataPtr;
		/// <summary>
		/// 32-bit HDC containing bitmap
		/// </summary>
		public IntPtr bitmapDC;
		/// <summary>
		/// Mouse X coordinate with respct to the rendering window
		/// </summary>
		public int CurrentXMouseLocation;
		/// <summary>
		/// Mouse Y coordinate with respect to the rendering window
		/// </summary>
		public int CurrentYMouseLocation;
		/// <summary>
		/// Last time the mouse was pressed, X coordinate with respect to the rendering window
		/// </summary>
		public int LastXMouseDownLocation;
		/// <summary>
		/// Last time the mouse was pressed, Y coordinate with respect to the rendering window
		/// </summary>
		public int LastYMouseDownLocation;
		/// <summary>
		/// True if the mouse button is being pressed
		/// </summary>
		public bool IsMouseDown;
		/// <summary>
		/// Last mouse button clicked
		/// </summary>
		public TMouseButton LastMouseButtonClicked;
		/// <summary>
		/// Dummy variable 
		/// </summary>
		public int Dummy1;
		/// <summary>
		/// Handle of shared memory block containing the grabbed frame
		/// </summary>
		public IntPtr hMapping;
		/// <summary>
		/// 	Set this value to zero
		/// </summary>
		public int reserved0;
	}	

    /// <summary>
    /// Type of info passed to GetCurrentFrameInfo
    /// </summary>
	public enum TFrameBitmapInfoType {
		/// <summary>
		/// Video width
		/// </summary>
		fb_VideoWidth = 0,
		/// <summary>
		/// Video height
		/// </summary>
		fb_VideoHeight = 1,
		/// <summary>
		/// Size of grabbed frame in bytes
		/// </summary>
		fb_BitmapSize = 2,
		/// <summary>
		/// Bytes per frame line
		/// </summary>
		fb_BitmapStride = 3,
		/// <summary>
		/// Bits per pixel
		/// </summary>
		fb_BitsPerPixel = 4,
	}

    /// <summary>
    /// Frame capture destination
    /// </summary>
    public enum TFrameCaptureDest {
        /// <summary>
        /// fc_TBitmap is 0, so it is the default destination. It is also the destination wb_Enabled
        /// in TWebcamStillCaptureButton requires for the first WM_CAP_GRAB_FRAME message.
        /// </summary>
        fc_TBitmap = 0,
        fc_BmpFile = 1,
        fc_JpegFile = 2,
        fc_Clipboard = 3,
    }

    /// <summary>
    /// Determine which stream should be used for frame grabbing
    /// </summary>
    public enum TFrameGrabber {
        fg_BothStreams = 0,
        fg_PreviewStream = 1,
        fg_CaptureStream = 2,
        /// <summary>
        /// fg_Disabled is 3 while zero is fg_BothStreams, so a default TFrameGrabber selects both
        /// streams rather than disabling grabbing.
        /// </summary>
        fg_Disabled = 3,
    }
	
	/// <summary>
	/// Type of of RGB data delivered to call-back function OnNewBitmap
	/// </summary>
	public enum TFrameGrabberRGBFormat {
		/// <summary>
		/// Type selected by TVideoGrabber
		/// </summary>
		fgf_Default = 0,
		/// <summary>
		/// Each pixel is specified by 4 bytes (using a 32-bit video format)
		/// </summary>
		fgf_RGB32 = 1,
		/// <summary>
		/// Each pixel is specified by 3 bytes (using a 24-bit video format)
		/// </summary>
		fgf_RGB24 = 2,
		/// <summary>
		/// Each pixel is specified by 16 bits (5 for R, 6 for G and 5 for B)
		/// </summary>
		fgf_RGB565 = 3,
		/// <summary>
		/// Each pixel is specified by 15 bits (5 for R, 5 for G and 5 for B)
		/// </summary>
		fgf_RGB555 = 4,
		/// <summary>
		/// Each pixel is specified by an 8-bit palettized color
		/// </summary>
		fgf_RGB8 = 5,
	}

    /// <summary>
    /// Information to be grabbed on the output frame
    /// </summary>
    public enum TFrameInfoId {
        fi_FrameNumber = 0,
        fi_DroppedFrameCount = 1,
        fi_SampleTime_Hour = 2,
        fi_SampleTime_Min = 3,
        fi_SampleTime_Sec = 4,
        fi_SampleTime_Hs = 5,
        fi_SampleTime_TotalMin = 6,
        fi_DVTimeCode_IsAvailable = 7,
        fi_DVTimeCode_Hour = 8,
        fi_DVTimeCode_Min = 9,
        fi_DVTimeCode_Sec = 10,
        fi_DVTimeCode_Ff = 11,
        fi_DVTimeCode_TrackNumber = 12,
        fi_DVDateTime_IsAvailable = 13,
        fi_DVDateTime_Year = 14,
        fi_DVDateTime_Month = 15,
        fi_DVDateTime_Day = 16,
        fi_DVDateTime_Hour = 17,
        fi_DVDateTime_Min = 18,
        fi_DVDateTime_Sec = 19,
    }

    /// <summary>
    /// Information to be grabbed on the output frame
    /// </summary>
    public enum TFrameInfoStringId {
        fis_DVTimeCode = 0,
        fis_DVDateTime = 1,
        fis_TimeCode = 2,
        fis_FrameTime = 3,
        fis_FrameNumber = 4,
        fis_FullInfo = 5,
    }

    /// <summary>
    /// Graph state
    /// </summary>
    public enum TGraphState {
        /// <summary>
        /// gs_Stopped is 0, so a zeroed state reads as stopped. The values rise from stopped
        /// through paused to running.
        /// </summary>
        gs_Stopped = 0,
        gs_Paused = 1,
        gs_Running = 2,
    }

    /// <summary>
    /// Header attribute
    /// </summary>
    public enum THeaderAttribute {
        ha_Title = 0,
        ha_Description = 1,
        ha_Author = 2,
        ha_Copyright = 3,
        ha_AlbumArtist = 4,
        ha_AlbumTitle = 5,
        ha_Composer = 6,
        ha_ContentDistributor = 7,
        ha_Director = 8,
        ha_EncodingTime = 9,
        ha_Genre = 10,
        ha_Language = 11,
        ha_ParentalRating = 12,
        ha_Producer = 13,
        ha_Provider = 14,
        ha_ToolName = 15,
        ha_ToolVersion = 16,
        ha_Writer = 17,
        ha_IARL = 18,
        ha_ICMS = 19,
        ha_ICMT = 20,
        ha_ICRD = 21,
        ha_ICRP = 22,
        ha_IDIM = 23,
        ha_IDPI = 24,
        ha_IENG = 25,
        ha_IGNR = 26,
        ha_IKEY = 27,
        ha_ILGT = 28,
        ha_IMED = 29,
        ha_IPLT = 30,
        ha_IPRD = 31,
        ha_ISFT = 32,
        ha_ISHP = 33,
        ha_ISRC = 34,
        ha_ISRF = 35,
        ha_ITCH = 36,
    }
	
	/// <summary>
	/// Settings of IP camera
	/// </summary>
	public enum TIPCameraSetting {
		/// <summary>
		/// Timeout in seconds to serve connection request
		/// </summary>
		ips_ConnectionTimeout = 0,
		/// <summary>
		/// Maximum time interval in seconds before receiving a receiving a video frame
		/// </summary>
		ips_ReceiveTimeout = 1,
	}

	/// <summary>
	/// Performance of JPEG encoder
	/// </summary>
	public enum TJPEGPerformance {
		/// <summary>
		/// jpBestQuality is 0, so an unset JPEG performance favours quality over speed.
		/// </summary>
		jpBestQuality = 0,
		jpBestSpeed = 1,
	}
	
	/// <summary>
	/// Type of log entries received in the callback procedure
	/// </summary>
	public enum TLogType {
		/// <summary>
		/// The engine receives the number, not the name, so each member must keep its value. New
		/// kinds can only be appended after the highest value in use, 186. A zeroed or default
		/// TLogType reads as e_add_filter, not as an empty entry.
		/// </summary>
		e_add_filter = 0,
		e_add_source_filter = 1,
		e_audio_compressor_not_suitable = 2,
		e_bind_moniker_to_filter = 3,
		e_compressor_possibly_not_suitable = 4,
		e_create_instance = 5,
		e_ddraw_caps_not_suitable = 6,
		e_device_in_use_in_another_graph = 7,
		e_disk_full = 8,
		e_failed = 9,
		e_failed_to_allocate_recording_file = 10,
		e_failed_to_bind_codec = 11,
		e_failed_to_connect_crossbar_pin = 12,
		e_failed_to_connect_to_server = 13,
		e_failed_to_create_directory = 14,
		e_failed_to_create_file = 15,
		e_failed_to_create_temp = 16,
		e_failed_to_bind_frame_grabber = 17,
		e_failed_to_load_ASF_profile = 18,
		e_failed_to_load_ASF_profile_custom_file = 19,
		e_failed_to_load_set_of_bitmaps = 20,
		e_failed_to_set_image_overlay = 21,
		e_failed_to_set_logo = 22,
		e_failed_to_play_backwards = 23,
		e_failed_to_render_file = 24,
		e_failed_to_renew_recording_file = 25,
		e_failed_to_set_player_speed_ratio_with_audio = 26,
		e_failed_to_setup_network_streaming = 27,
		e_failed_to_start_preview = 28,
		e_failed_to_start_recording = 29,
		e_file_in_use = 30,
		e_file_name_not_specified = 31,
		e_file_not_found = 32,
		e_get_audio_format = 33,
		e_get_interface = 34,
		e_get_video_format = 35,
		e_graph_error = 36,
		e_graph_cant_run = 37,
		e_graph_must_be_restarted = 38,
		e_hw_deinterlace_not_supported = 39,
		e_incompatible_options = 40,
		e_index_out_of_range = 41,
		e_invalid_directory = 42,
		e_library_not_found = 43,
		e_load_filter = 44,
		e_no_audio_In_device = 45,
		e_no_device_available = 46,
		e_no_dialog = 47,
		e_no_stream_control = 48,
		e_no_tv_tuner = 49,
		e_no_device_selected = 50,
		e_no_video_input_device = 51,
		e_not_allowed_during_network_streaming = 52,
		e_not_allowed_with_streaming_URL = 53,
		e_not_assigned = 54,
		e_not_multiplexed_master = 55,
		e_not_previewing = 56,
		e_not_recording = 57,
		e_not_reencoding = 58,
		e_not_streaming = 59,
		e_out_of_memory = 60,
		e_pause_resume_disabled = 61,
		e_pin_not_found = 62,
		e_interface_not_assigned = 63,
		e_query_config_avi_mux = 64,
		e_reencoding = 65,
		e_recording_cannot_pause = 66,
		e_render_audio_stream = 67,
		e_render_video_stream = 68,
		e_must_restart_master = 69,
		e_recording_on_motion_failed = 70,
		e_sendtodv_device_index_out_of_bound = 71,
		e_sendtodv_deviceindex_and_videodevice_have_same_value = 72,
		e_sendtodv_failed_to_bind_dv_device = 73,
		e_set_filter_graph = 74,
		e_set_interleaving_mode = 75,
		e_set_master_stream = 76,
		e_set_output_compatibility_index = 77,
		e_set_output_file_name = 78,
		e_set_format = 79,
		e_start_preview_first = 80,
		e_stop_player_first = 81,
		e_stop_preview_first = 82,
		e_stop_recording_first = 83,
		e_stop_reencoding_first = 84,
		e_storage_path_read_only = 85,
		e_streaming_type_not_specified = 86,
		e_third_party_filter_already_inserted = 87,
		e_third_party_filter_error = 88,
		e_trace_log = 89,
		e_tv_command_not_allowed_during_tv_tuning = 90,
		e_tuner_input_not_selected = 91,
		e_TVideoGrabber_Filter_obsolete = 92,
		e_value_out_of_range = 93,
		e_video_compressor_not_suitable = 94,
		e_window_transparency_failed = 95,
		e_invalid_size = 96,
		e_invalid_window_handle = 97,
		e_tuner_mode_not_supported = 98,
		e_publishing_point_connection_failed = 99,
		e_speaker_control_disabled = 100,
		i_audio_device_associated_to_video_device = 101,
		i_begin_discovering_device = 102,
		i_binding_device_or_compressor = 103,
		i_discovering_device = 104,
		i_end_discovering_device = 105,
		i_preallocated_file_size_large_enough = 106,
		i_preallocated_file_size_changed = 107,
		i_preallocated_file_not_suitable = 108,
		i_streaming_to_publishing_point = 109,
		i_third_party_filter_inserted = 110,
		i_using_ASF_Profile = 111,
		i_recording_videosubtype = 112,
		i_ismpegstream = 113,
		i_new_recording_filename = 114,
		i_using_property_group = 115,
		i_streaming_client_connected = 116,
		i_streaming_client_disconnected = 117,
		i_refreshing_preview = 118,
		i_recording_on_motion = 119,
		i_window_found = 120,
		i_limiting_preview = 121,
		i_codec_recommended = 122,
		i_tuner_mode = 123,
		i_DV_date_time_discontinuity = 124,
		w_cannot_connect_thirdparty_filter = 125,
		w_cannot_connect_thirdparty_renderer = 126,
		w_cannot_instantiate_thirdparty_filter = 127,
		w_cannot_route_crossbar = 128,
		w_cannot_use_color_key = 129,
		w_command_delayed = 130,
		w_does_not_apply_to_dv = 131,
		w_find_audio_device = 132,
		w_filter_does_not_save_properties = 133,
		w_frame_grabber_requires_CPU = 134,
		w_hold_recording = 135,
		w_information = 136,
		w_not_playing = 137,
		w_player_audio_should_be_disabled = 138,
		w_recording_cancelled_by_user = 139,
		w_can_pause_and_ASF_incompatible = 140,
		w_set_audio_format = 141,
		w_storage_path_on_network = 142,
		w_tv_tuner = 143,
		w_using_nearest_video_size = 144,
		w_divx_codec_not_installed = 145,
		w_codec_does_not_support_debugger = 146,
		w_divx_codec_profile = 147,
		w_device_partially_supported = 148,
		w_excessive_grid_size = 149,
		w_grid_too_large_for_dialog = 150,
		w_operation_may_lock = 151,
		w_audio_streaming_needs_audiorecording_property_enabled = 152,
		w_network_streaming_disabled = 153,
		w_server_lost_next_retry = 154,
		w_overlay_mixer_not_available = 155,
		w_network_streaming_change_requires_application_to_be_restarted = 156,
		w_standard_renderer_recommended = 157,
		w_window_transparency_and_recording_not_recommended = 158,
		w_clip_not_seekable = 159,
		w_only_WMV_recording_during_network_streaming = 160,
		w_check_analog_video_standard = 161,
		w_recording_timer_set = 162,
		w_stream_time_beyong_script_time = 163,
		w_generate_new_file = 164,
		w_hires_timer_not_available = 165,
		w_applies_to_the_current_recording_method = 166,
		/// <summary>
		/// From here on the e_, i_ and w_ prefixes are mixed: i_ at 167 to 170, e_ at 171, i_ at
		/// 172 to 180, e_ at 181 to 183. A log kind therefore cannot be classified by numeric
		/// range. For example, testing value &lt;= 100 to find e_ entries misses e_obsolete at 171
		/// and e_recording_failed at 182.
		/// </summary>
		i_leaving_full_screen_mode = 167,
		i_stream_info = 168,
		i_async_url_connection_in_progress = 169,
		i_async_url_connection_cancelled = 170,
		e_obsolete = 171,
		i_codec_info = 172,
		i_preview_started = 173,
		i_recording_started = 174,
		i_reencoding_started = 175,
		i_recording_completed = 176,
		i_reencoding_completed = 177,
		i_player_opened = 178,
		i_inactive = 179,
		i_using_stream_index = 180,
		e_failed_to_start_reencoding = 181,
		e_recording_failed = 182,
		e_failed_to_open_player = 183,
		i_mpe_terminatedsuccess = 184,
		e_mpe_terminatederror = 185,
		i_mpe_logcallback = 186,
	}

    /// <summary>
    /// Logo displaying layout options
    /// </summary>
    public enum TLogoLayout {
        lg_Centered = 0,
        lg_Stretched = 1,
        lg_Repeated = 2,
        lg_TopLeft = 3,
        lg_TopRight = 4,
        lg_BottomLeft = 5,
        lg_BottomRight = 6,
        lg_Boxed = 7, 
    }

    /// <summary>
    /// Specifies settings to be used along with TVideoGrabber = MPEG2Program
    /// </summary>
    public enum TMPEGProgramSetting {
        mps_Program_Number = 0,
        mps_Program_PCR_PID = 1,
        mps_VideoStream_PID = 2,
        mps_AudioStream_PID = 3,
        mps_VideoStream_Type = 4,
        mps_AudioStream_Type = 5,
        mps_VideoFormat_Width = 6,
        mps_VideoFormat_Height = 7,
        mps_VideoAspectRatio_X = 8,
        mps_VideoAspectRatio_Y = 9,
        mps_ReceiveTimeoutInSeconds = 10,
    }

    /// <summary>
    /// Miscellaneous device control
    /// </summary>
    public enum TMiscDeviceControl {
        mdc_GPIO = 0,
        mdc_VPD = 1,
        mdc_VPD_Data = 2,
    }

    /// <summary>
    /// Mouse button
    /// </summary>
    public enum TMouseButton {
        /// <summary>
        /// Every enum here keeps the default int base, so a field of this type in TFrameBitmapInfo
        /// takes four bytes. Narrowing the base type would move hMapping and reserved0 and break
        /// the layout shared with the native engine. A zero-filled record reads as mbLeft, so
        /// LastMouseButtonClicked alone does not show that a click happened.
        /// </summary>
        mbLeft = 0,
        mbRight = 1,
        mbMiddle = 2,
    }

    /// <summary>
    /// Type of MPEG stream
    /// </summary>
    public enum TMpegStreamType {
        mpst_Default = 0,
        mpst_Program = 1,
        mpst_Program_DVD = 2,
        mpst_Program_DVD_MC = 3,
        mpst_Program_SVCD = 4,
        mpst_MPEG1 = 5,
        mpst_MPEG1_VCD = 6,
    }

    /// <summary>
    /// Used for the ISource::MultiplexedRole property
    /// </summary>
    public enum TMultiplexedRole {
        mr_NotMultiplexed = 0,
        mr_MultiplexedMosaic4 = 1,
        mr_MultiplexedMosaic16 = 2,
        mr_MultiplexedMaster = 3,
        mr_MultiplexedSlave = 4,
    }

    /// <summary>
    /// TMultipurposeEncoder recording, streaming, re-encoding and edition mode
    /// </summary>
    public enum TMultipurposeEncoderInstance {
        /// <summary>
        /// mpe_Recording is 0, so a default TMultipurposeEncoderInstance refers to the recording
        /// instance.
        /// </summary>
        mpe_Recording = 0,
        mpe_Streaming = 1,
        mpe_Reencoding = 2,
        mpe_Edit = 3,
    }

    /// <summary>
    /// Network streaming methods
    /// </summary>
    public enum TNetworkStreaming {
        /// <summary>
        /// ns_Disabled is 0, so network streaming stays off unless a value is assigned. The same
        /// zero default holds for rt_Disabled, di_Disabled, gm_Disabled, vu_Disabled and
        /// mr_NotMultiplexed in their own types.
        /// </summary>
        ns_Disabled = 0,
        ns_ASFDirectNetworkStreaming = 1,
        ns_ASFStreamingToPublishingPoint = 2,
    }

    /// <summary>
    /// Network streaming type
    /// </summary>
    public enum TNetworkStreamingType {
        nst_AudioVideoStreaming = 0,
        nst_VideoStreaming = 1,
        nst_AudioStreaming = 2,
    }

    /// <summary>
    /// OnMainLoopCycle notification method
    /// </summary>
    public enum TNotificationMethod {
        nm_Timer = 0,
        nm_Thread = 1,
    }

    /// <summary>
    /// Player state
    /// </summary>
    public enum TPlayerState {
        /// <summary>
        /// The values are not in lifecycle order: ps_Opened is 10, after the three download states.
        /// A range test such as state &gt;= ps_Stopped or state &lt;= ps_Playing does not tell
        /// whether a clip is open or playing.
        /// </summary>
        ps_Closed = 0,
        ps_Stopped = 1,
        ps_Paused = 2,
        ps_Playing = 3,
        ps_PlayingBackward = 4,
        ps_FastForwarding = 5,
        ps_FastRewinding = 6,
        ps_Downloading = 7,
        ps_DownloadCompleted = 8,
        ps_DownloadCancelled = 9,
        ps_Opened = 10,
    }

    /// <summary>
    /// Player playlist
    /// </summary>
    public enum TPlaylist {
        pl_Add = 0,
        pl_Remove = 1,
        pl_Clear = 2,
        pl_Loop = 3,
        pl_NoLoop = 4,
        pl_Play = 5,
        pl_Stop = 6,
        pl_Next = 7,
        pl_Previous = 8,
        pl_SortAlpha = 9,
        pl_SortRevAlpha = 10,
        pl_Random = 11,
        pl_Sequential = 12,
        pl_SpecifyPositions = 13,
        pl_Transition = 14,
    }

    /// <summary>
    /// PointGrey Fire-I and FL2-08S2 control panel
    /// </summary>
    public enum TPointGreyConfig {
        /// <summary>
        /// Each Set command has an even value and its Get counterpart is the next odd value. For
        /// example, pgr_SetRegister is 0 and pgr_GetRegister is 1; pgr_SetFormat is 4 and
        /// pgr_GetFormat is 5.
        /// </summary>
        pgr_SetRegister = 0,
        pgr_GetRegister = 1,
        pgr_SetBufferSize = 2,
        pgr_GetBufferSize = 3,
        pgr_SetFormat = 4,
        pgr_GetFormat = 5,
    }

    /// <summary>
    /// Color component of a color
    /// </summary>
    public enum TRGBSelector {
        /// <summary>
        /// The rs_ prefix is shared with TRecordingSize, so rs_Red and rs_Default are both 0 in
        /// unrelated types.
        /// </summary>
        rs_Red = 0,
        rs_Green = 1,
        rs_Blue = 2,
    }

    /// <summary>
    /// Sample capturing: raw sample while recording raw
    /// </summary>
    public enum TRawSampleCaptureLocation {
        rl_SourceFormat = 0,
        rl_AfterCompression = 1,
    }

    /// <summary>
    /// Recording file format or method
    /// </summary>
    public enum TRecordingMethod {
        /// <summary>
        /// rm_AVI is 0 and is therefore the recording method an unassigned field selects.
        /// </summary>
        rm_AVI = 0,
        rm_ASF = 1,
        rm_SendToDV = 2,
        rm_MKV = 3,
        rm_FLV = 4,
        rm_MP4 = 5,
        rm_WebM = 6,
        rm_MPG = 7,
        rm_Multiplexer = 8,
        rm_MOV = 9,
        rm_TS = 10,
    }

    /// <summary>
    /// Recording size
    /// </summary>
    public enum TRecordingSize {
        rs_Default = 0,
        rs_HalfSize = 1,
        rs_QuarterSize = 2,
    }

    /// <summary>
    /// Recording timer
    /// </summary>
    public enum TRecordingTimer {
        /// <summary>
        /// The rt_ prefix is shared with TVideoRotation. rt_Disabled and rt_0_deg are both 0 but
        /// belong to unrelated settings.
        /// </summary>
        rt_Disabled = 0,
        rt_RecordToNewFile = 1,
        rt_StopRecording = 2,
        rt_StartRecording = 3,
    }

    /// <summary>
    /// Type of stream contained in a file
    /// </summary>
    public enum TStreamType {
        st_Video = 0,
        st_Audio = 1,
    }

    /// <summary>
    /// Preview synchronization
    /// </summary>
    public enum TSyncPreview {
        sp_Auto = 0,
        sp_Disabled = 1,
        sp_Enabled = 2,
    }

    /// <summary>
    /// Synchronization between two video devices
    /// </summary>
    public enum TSynchronizationRole {
        /// <summary>
        /// A default TSynchronizationRole is sr_Master, not sr_Slave.
        /// </summary>
        sr_Master = 0,
        sr_Slave = 1,
        sr_Mixer = 2,
    }

    /// <summary>
    /// TV tuner channel
    /// </summary>
    public enum TTVChannelInfo {
        tci_Channel = 0,
        tci_DefaultVideoFrequency = 1,
        tci_OverriddenVideoFrequency = 2,
        tci_TunerVideoFrequency = 3,
        tci_TunerAudioFrequency = 4,
        tci_Locked = 5,
    }
	
    /// <summary>
    /// If you specify the TextAngle property to be 0, the text is drawn horizontally (the way most horizontal scripts such as Latin and standard Arabic are displayed). If TextAngle = 90 the text is rotated 90 degrees counterclockwise (the way an east Asian horizontal script is displayed), etc.
    /// </summary>
    public enum TTextOrientation {
        /// <summary>
        /// The numbers are indexes 0 to 2, not angles in degrees. to_Vertical is 1, and a value of
        /// 90 names no member of this enum.
        /// </summary>
        to_Horizontal = 0,
        to_Vertical = 1,
        to_VerticalInverted = 2,
    }
    
    /// <summary>
    /// Horizontal text alignment
    /// </summary>
    public enum TTextOverlayAlign {
        tf_Left = 0,
        tf_Center = 1,
        tf_Right = 2,
    }

    /// <summary>
    /// Gradient mode of text label
    /// </summary>
    public enum TTextOverlayGradientMode {
        gm_Disabled = 0,
        gm_Horizontal = 1,
        gm_Vertical = 2,
        gm_ForwardDiagonal = 3,
        gm_BackwardDiagonal = 4,
    }

    /// <summary>
    /// Third party filter list
    /// </summary>
    public enum TThirdPartyFilterList {
        tpf_VideoSource = 0,
        tpf_VideoPreview = 1,
        tpf_VideoRecording = 2,
        tpf_AudioSource = 3,
        tpf_AudioRendering = 4,
        tpf_AudioRecording = 5,
        tpf_VideoRendering = 6,
        tpf_VideoRenderer = 7,
        tpf_AudioRenderer = 8,
        tpf_ThirdPartyVideoSource = 9,
        tpf_ThirdPartyAudioSource = 10,
        /// <summary>
        /// tpf_AddToGraph is the highest value, 11. Further lists can only be appended after it
        /// without changing the numbers the engine already receives.
        /// </summary>
        tpf_AddToGraph = 11,
    }

    /// <summary>
    /// Thread priority
    /// </summary>
    public enum TThreadPriority {
        /// <summary>
        /// These numbers do not match System.Threading.ThreadPriority, where Lowest is 0 and Normal
        /// is 2. Here tpIdle is 0 and tpNormal is 3, so convert by name, not by casting. Casting
        /// tpNormal gives ThreadPriority.AboveNormal.
        /// </summary>
        tpIdle = 0,
        tpLowest = 1,
        tpLower = 2,
        tpNormal = 3,
        tpHigher = 4,
        tpHighest = 5,
        tpTimeCritical = 6,
    }

    public enum TThreadSyncPoint {
        tsp_SyncPoint1 = 0,
        tsp_SyncPoint2 = 1,
        tsp_SetParent = 2,
        tsp_UnSetParent = 3,
    }

    /// <summary>
    /// Types of event that may activate the OnTracking event
    /// </summary>
	public enum TTrackbarAction {
        /// <summary>
        /// OnTrackBar event may be activated as a response to the OnMouseDown event
        /// </summary>
		tba_MouseDown = 0,
        /// <summary>
        /// OnTrackBar event may be activated as a response to the OnMouseUp event
        /// </summary>
		tba_MouseUp = 1,
        /// <summary>
        /// OnTrackBar event may be activated as a response to the OnKeyDown event
        /// </summary>
		tba_KeyDown = 2,
        /// <summary>
        /// OnTrackBar event may be activated as a response to the OnKeyUp event
        /// </summary>
		tba_KeyUp = 3,
	}
	
	/// <summary>
	/// Three state variable
	/// </summary>
	public enum TTriState {
		/// <summary>
		/// ts_Undefined is 0 and ts_False is 1, so a default TTriState is undefined, not false. A
		/// 0/1 flag converted to this type gives ts_Undefined for false and ts_False for true.
		/// </summary>
		ts_Undefined = 0,
		ts_False = 1,
		ts_True = 2,
	}

    /// <summary>
    /// NTSC and ATSC antenna inputs supported by the VideoTuner interface
    /// </summary>
    public enum TTunerInputType {
        /// <summary>
        /// TunerInputCable is 0, so a default tuner input is cable, not antenna.
        /// </summary>
        TunerInputCable = 0,
        TunerInputAntenna = 1,
    }

    /// <summary>
    /// Type of tuner devices
    /// </summary>
    public enum TTunerMode {
        /// <summary>
        /// tm_TVTuner is 0, so a default TTunerMode selects the TV tuner rather than a radio or
        /// satellite mode.
        /// </summary>
        tm_TVTuner = 0,
        tm_FMRadioTuner = 1,
        tm_AMRadioTuner = 2,
        tm_DigitalSatelliteTuner = 3,
    }

    /// <summary>
    /// Video mixing renderer 9-specific adjustment
    /// </summary>
    public enum TVMR9ImageAdjustment {
        vmr9_Brightness = 0, // Brightness, contrast, hue, and saturation (exposure)
        vmr9_Contrast = 1,
        vmr9_Hue = 2,
        vmr9_Saturation = 3,
        vmr9_Alpha = 4, // Translucency. Video mixing renderer 9 uses alpha-blending for image compositing.
    }

    /// <summary>
    /// VU Meter settings 
    /// </summary>
    public enum TVUMeterSetting {
        vu_Handle = 0,
        vu_WarningPercent = 1,
        vu_PeakPercent = 2,
        vu_BkgndColor = 3,
        vu_NormalColor = 4,
        vu_WarningColor = 5,
        vu_PeakColor = 6,
        vu_TickSize = 7,
        vu_TickInterval = 8,
        vu_NeedleThickness = 9,
        vu_OverlayLeft = 10,
        vu_OverlayTop = 11,
        vu_OverlayWidth = 12,
        vu_OverlayHeight = 13,
        vu_Transparent = 14,
        vu_FlipVert = 15,
        vu_FlipHorz = 16,
        vu_CustomPercentValue = 17,
    }

    /// <summary>
    /// Overlay alignment
    /// </summary>
    public enum TVideoAlignment {
        /// <summary>
        /// The nine values form a 3 by 3 grid read row by row: value = row * 3 + column. Rows run 0
        /// top, 1 center, 2 bottom, and columns run 0 left, 1 center, 2 right. For example,
        /// oa_RightCenter is 1 * 3 + 2 = 5 and oa_CenterBottom is 2 * 3 + 1 = 7.
        /// </summary>
        oa_LeftTop = 0,
        oa_CenterTop = 1,
        oa_RightTop = 2,
        oa_LeftCenter = 3,
        oa_Center = 4,
        oa_RightCenter = 5,
        oa_LeftBottom = 6,
        oa_CenterBottom = 7,
        oa_RightBottom = 8,
    }

    /// <summary>
    /// To be used with the SetControl property
    /// </summary>
    public enum TVideoControl {
        vc_FlipHorizontal = 0,
        vc_FlipVertical = 1,
        vc_ExternalTriggerEnable = 2,
        vc_Trigger = 3,
    }

    /// <summary>
    /// Hardware or software deinterlacing
    /// </summary>
    public enum TVideoDeinterlacing {
        di_Disabled = 0,
        di_HalfSize = 1,
        di_FullSize = 2,
        di_DScaler = 3,
        di_AVISynth = 4,
        di_FFDShow = 5,
        di_ThirdPartyDeinterlacer = 6,
    }

    /// <summary>
    /// Parameter to be used with the VideoQuality overridden procedures
    /// </summary>
    public enum TVideoQuality {
        vq_Brightness = 0,
        vq_Contrast = 1,
        vq_Hue = 2,
        vq_Saturation = 3,
        vq_Sharpness = 4,
        vq_Gamma = 5,
        vq_ColorEnable = 6,
        vq_WhiteBalance = 7,
        vq_BacklightCompensation = 8,
        vq_Gain = 9,
    }

    /// <summary>
    /// Enhanced video renderer operating mode
    /// </summary>
    public enum TVideoRenderer {
        /// <summary>
        /// Optimal rendering tecnique selected automatically
        /// </summary>
        vr_AutoSelect = 0,
        /// <summary>
        /// Windows Vista and XP only
        /// </summary>
        vr_EVR = 1,
        /// <summary>
        /// Windows XP only
        /// </summary>
        vr_VMR9 = 2,
        vr_VMR7 = 3,
        vr_StandardRenderer = 4,
        vr_OverlayRenderer = 5,
        vr_RecordingPriority = 6,
        /// <summary>
        /// vr_None is 7 and zero is vr_AutoSelect, so a default TVideoRenderer means automatic
        /// selection, not no renderer.
        /// </summary>
        vr_None = 7,
    }

    /// <summary>
    /// External video rendering board or card type
    /// </summary>
    public enum TVideoRendererExternal {
        vre_None = 0,
        vre_Matrox_PRO = 1,
        vre_Decklink_SD = 2,
        vre_Decklink_Extreme = 3,
        vre_Pinnacle_MovieBoard = 4,
        vre_BlackMagic_Decklink = 5,
        vre_AJA = 6,
    }

    /// <summary>
    /// Processing priority during playback
    /// </summary>
    public enum TVideoRendererPriority {
        /// <summary>
        /// vrp_Auto is 2 and zero is vrp_Speed, so a default priority is speed rather than
        /// automatic. TSyncPreview works the other way, with sp_Auto at 0.
        /// </summary>
        vrp_Speed = 0,
        vrp_Quality = 1,
        vrp_Auto = 2,
    }

    /// <summary>
    /// Image rotation angle in 90-degree increments
    /// </summary>
    public enum TVideoRotation {
        /// <summary>
        /// Don't rotate
        /// </summary>
        rt_0_deg = 0,
        /// <summary>
        /// Rotate 90 degrees clockwise
        /// </summary>
        rt_90_deg = 1,
        /// <summary>
        /// Rotate 180 degrees clockwise
        /// </summary>
        rt_180_deg = 2,
        /// <summary>
        /// Rotate 270 degrees clockwise
        /// </summary>
        rt_270_deg = 3,
        /// <summary>
        /// Rotate 0 degrees and mirror
        /// </summary>
        rt_0_deg_mirror = 4,
        /// <summary>
        /// Rotate 90 degrees  clockwise and mirror
        /// </summary>
        rt_90_deg_mirror = 5,
        /// <summary>
        /// Rotate 180 degrees  clockwise and mirror
        /// </summary>
        rt_180_deg_mirror = 6,
        /// <summary>
        /// Rotate 270 degrees  clockwise and mirror
        /// </summary>
        rt_270_deg_mirror = 7,
        /// <summary>
        /// Rotate by a custom angle
        /// </summary>
        rt_custom_angle = 8,
        /// <summary>
        /// Rotate by a custom angle and mirror
        /// </summary>
        rt_custom_angle_mirror = 9,
    }

    /// <summary>
    /// The video source to be used by TVideoPlayer
    /// </summary>
    public enum TVideoSource {
        /// <summary>
        /// vs_VideoCaptureDevice is 0, so an unset source means a capture device, not a file, URL
        /// or IP camera.
        /// </summary>
        vs_VideoCaptureDevice = 0,
        vs_ScreenRecording = 1,
        vs_VideoFileOrURL = 2,
        vs_JPEGsOrBitmaps = 3,
        vs_IPCamera = 4,
        vs_Mixer = 5,
        vs_VideoFromImages = 6,
        vs_ThirdPartyFilter = 7,
    }

    /// <summary>
    /// Video preview window state 
    /// </summary>
    public enum TVideoWindowNotify {
        vwActive = 0,
        vwVisible = 1,
        vwAutoSize = 2,
        vwEmbedded = 3,
        vwColorKeyEnabled = 4,
        vwAlphaBlendEnabled = 5,
        vwFullScreen = 6,
        vwStayOnTop = 7,
        vwMouseMovesWindow = 8,
        vwVideoPortEnabled = 9,
        vwMonitor = 10,
        vwAspectRatio = 11,
        vwVideoWidth = 12,
        vwVideoHeight = 13,
        vwPanScanRatio = 14,
        vwColorKeyValue = 15,
        vwAlphaBlendValue = 16,
        vwLeft = 17,
        vwTop = 18,
        vwLocation = 19,
    }

    /// <summary>
    /// Type of VU Meter
    /// </summary>
    public enum TVuMeter {
        /// <summary>
        /// TVuMeter and TVUMeterSetting share the vu_ prefix and both start at 0, so vu_Disabled
        /// and vu_Handle are the same number. Qualify members with the type name, since the two
        /// cannot be told apart once cast to int.
        /// </summary>
        vu_Disabled = 0,
        vu_Analog = 1,
        vu_Bargraph = 2,
        vu_AnalogOverlay = 3,
        vu_BargraphOverlay = 4,
    }

    /// <summary>
    /// Webcam still capture button
    /// </summary>
    public enum TWebcamStillCaptureButton {
        /// <summary>
        /// The still capture button will be disabled. 
        /// </summary>
        wb_Disabled = 0,
        /// <summary>
        /// The still capture button will be enabled. The hook procedure must handle the first WM_CAP_GRAB_FRAME message (TVideoGrabber sends two WM_CAP_GRAB_FRAME messages, so you must ignore the second one), using the fc_TBitmap destination type.
        /// </summary>
        wb_Enabled = 1,
    }

}
