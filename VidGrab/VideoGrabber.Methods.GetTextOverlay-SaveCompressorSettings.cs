/*
 * Exposes a flat public API of getters, queries and actions on the control, each forwarding its
 * arguments unchanged to the underscore-prefixed method of the same name, with m_VideoGrabber
 * passed first so every call acts on the instance that field refers to. None of these methods
 * keeps state, checks arguments, catches exceptions or enforces a call order, so any rule about
 * when a call is valid lies with the underscore-prefixed counterpart. Every method whose public
 * result is a string hands the counterpart's raw result to IntPtToStr and returns what that
 * yields, while string parameters go down as ordinary .NET strings. Out and ref parameters are
 * passed straight through, so whatever the counterpart assigns lands in the caller's variables.
 */
using System;
using System.Windows;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Security;


namespace VidGrab
{
	public partial class VideoGrabber : System.Windows.Forms.UserControl
	{

		/// <summary>
		/// None of the text overlay getters that follow takes an overlay index or selector
		/// argument; each returns whatever its counterpart reports for m_VideoGrabber, so a caller
		/// cannot choose which overlay is read through these wrappers.
		/// </summary>
		public TTextOrientation GetTextOverlayOrientation()
		{
			return _GetTextOverlayOrientation(m_VideoGrabber);
		}

		public Int32 GetTextOverlayRight()
		{
			return _GetTextOverlayRight(m_VideoGrabber);
		}

		public bool GetTextOverlayScrolling()
		{
			return _GetTextOverlayScrolling(m_VideoGrabber);
		}

		public Int32 GetTextOverlayScrollingSpeed()
		{
			return _GetTextOverlayScrollingSpeed(m_VideoGrabber);
		}

		public Int32 GetTextOverlaySelector()
		{
			return _GetTextOverlaySelector(m_VideoGrabber);
		}

		public bool GetTextOverlayShadow()
		{
			return _GetTextOverlayShadow(m_VideoGrabber);
		}

		/// <summary>
		/// The shadow colour comes back as a plain Int32 rather than a System.Drawing.Color, and no
		/// conversion happens here, so the channel layout is whatever the counterpart uses and any
		/// conversion to a Color is left to the caller.
		/// </summary>
		public Int32 GetTextOverlayShadowColor()
		{
			return _GetTextOverlayShadowColor(m_VideoGrabber);
		}

		public TCardinalDirection GetTextOverlayShadowDirection()
		{
			return _GetTextOverlayShadowDirection(m_VideoGrabber);
		}

		/// <summary>
		/// The counterpart's result goes through IntPtToStr and is returned as is, with no
		/// trimming, null check or caching here, so two calls give two separate conversions.
		/// </summary>
		public string GetTextOverlayString()
		{
			return IntPtToStr(_GetTextOverlayString(m_VideoGrabber));
		}

		public Int32 GetTextOverlayTargetDisplay()
		{
			return _GetTextOverlayTargetDisplay(m_VideoGrabber);
		}

		public Int32 GetTextOverlayTop()
		{
			return _GetTextOverlayTop(m_VideoGrabber);
		}

		public bool GetTextOverlayTransparent()
		{
			return _GetTextOverlayTransparent(m_VideoGrabber);
		}

		public TVideoAlignment GetTextOverlayVideoAlignment()
		{
			return _GetTextOverlayVideoAlignment(m_VideoGrabber);
		}

		public string GetThirdPartyDeinterlacer()
		{
			return IntPtToStr(_GetThirdPartyDeinterlacer(m_VideoGrabber));
		}

		public bool GetTimeCodeReaderAvailable()
		{
			return _GetTimeCodeReaderAvailable(m_VideoGrabber);
		}

		/// <summary>
		/// TranslatedX and TranslatedY are ref, so C# requires the caller to assign them before the
		/// call, for example both to 0. Because they are passed by reference, any value the
		/// counterpart writes replaces them, and if it writes nothing they keep their starting
		/// values. The bool is the only other result and is returned unchanged.
		/// </summary>
		public bool GetTranslatedCoordinates(Int32 DisplayIndex, Int32 NativeX, Int32 NativeY, ref Int32 TranslatedX, ref Int32 TranslatedY)
		{
			return _GetTranslatedCoordinates(m_VideoGrabber, DisplayIndex, NativeX, NativeY, ref TranslatedX, ref TranslatedY);
		}

		public bool GetTranslateMouseCoordinates()
		{
			return _GetTranslateMouseCoordinates(m_VideoGrabber);
		}

		public Int32 GetTunerFrequency()
		{
			return _GetTunerFrequency(m_VideoGrabber);
		}

		public TTunerMode GetTunerMode()
		{
			return _GetTunerMode(m_VideoGrabber);
		}

		public Int32 GetTVChannel()
		{
			return _GetTVChannel(m_VideoGrabber);
		}

		/// <summary>
		/// One method covers several kinds of channel information: the TTVChannelInfo argument
		/// chooses which, and the answer is always returned as an Int32 whatever the choice.
		/// </summary>
		public Int32 GetTVChannelInfo(TTVChannelInfo Value)
		{
			return _GetTVChannelInfo(m_VideoGrabber, Value);
		}

		public Int32 GetTVCountryCode()
		{
			return _GetTVCountryCode(m_VideoGrabber);
		}

		public TTunerInputType GetTVTunerInputType()
		{
			return _GetTVTunerInputType(m_VideoGrabber);
		}

		public bool GetTVUseFrequencyOverrides()
		{
			return _GetTVUseFrequencyOverrides(m_VideoGrabber);
		}

		/// <summary>
		/// The Int32 returned here has the same type as the SourceUniqueID parameter taken by
		/// Mixer_AddToMixer, Mixer_AddAudioToMixer and Mixer_SetupPIPFromSource; nothing in these
		/// wrappers passes one to the other.
		/// </summary>
		public Int32 GetUniqueID()
		{
			return _GetUniqueID(m_VideoGrabber);
		}

		public bool GetUseClock()
		{
			return _GetUseClock(m_VideoGrabber);
		}

		public bool GetVCRHorizontalLocking()
		{
			return _GetVCRHorizontalLocking(m_VideoGrabber);
		}

		public string GetVersion()
		{
			return IntPtToStr(_GetVersion(m_VideoGrabber));
		}

		public string GetVideoCodec()
		{
			return IntPtToStr(_GetVideoCodec(m_VideoGrabber));
		}

		/// <summary>
		/// Each of the five single-value compression getters makes its own separate call, so
		/// reading all five this way takes five round trips, whereas GetVideoCompressionSettings
		/// returns values under the same names plus capability flags from one call.
		/// </summary>
		public Int32 GetVideoCompression_DataRate()
		{
			return _GetVideoCompression_DataRate(m_VideoGrabber);
		}

		public Int32 GetVideoCompression_KeyFrameRate()
		{
			return _GetVideoCompression_KeyFrameRate(m_VideoGrabber);
		}

		public Int32 GetVideoCompression_PFramesPerKeyFrame()
		{
			return _GetVideoCompression_PFramesPerKeyFrame(m_VideoGrabber);
		}

		/// <summary>
		/// Unlike the other compression getters, which return Int32, quality is returned as a
		/// double.
		/// </summary>
		public double GetVideoCompression_Quality()
		{
			return _GetVideoCompression_Quality(m_VideoGrabber);
		}

		public Int32 GetVideoCompression_WindowSize()
		{
			return _GetVideoCompression_WindowSize(m_VideoGrabber);
		}

		/// <summary>
		/// All ten results are out parameters, so callers need not initialise them, and C#
		/// guarantees they are assigned whenever the call returns normally. Values and Can... flags
		/// arrive from one call, so they reflect a single read instead of the separate reads the
		/// individual getters make.
		/// </summary>
		public bool GetVideoCompressionSettings(out Int32 DataRate, out Int32 KeyFrameRate, out Int32 PFramesPerKeyFrame, out Int32 WindowSize, out double Quality, out bool CanQuality, out bool CanCrunch, out bool CanKeyFrame, out bool CanBFrame, out bool CanWindow)
		{
			return _GetVideoCompressionSettings(m_VideoGrabber, out DataRate, out KeyFrameRate, out PFramesPerKeyFrame, out WindowSize, out Quality, out CanQuality, out CanCrunch, out CanKeyFrame, out CanBFrame, out CanWindow);
		}

		public Int32 GetVideoCompressor()
		{
			return _GetVideoCompressor(m_VideoGrabber);
		}

		public string GetVideoCompressorName()
		{
			return IntPtToStr(_GetVideoCompressorName(m_VideoGrabber));
		}

		/// <summary>
		/// The list string and GetVideoCompressorsCount come from two independent calls, and
		/// nothing here keeps them consistent with each other; the same holds for the device,
		/// format, input, size, source and subtype list and count pairs below.
		/// </summary>
		public string GetVideoCompressors()
		{
			return IntPtToStr(_GetVideoCompressors(m_VideoGrabber));
		}

		public Int32 GetVideoCompressorsCount()
		{
			return _GetVideoCompressorsCount(m_VideoGrabber);
		}

		public bool GetVideoControlMode(TVideoControl Mode)
		{
			return _GetVideoControlMode(m_VideoGrabber, Mode);
		}

		public bool GetVideoControlSettings()
		{
			return _GetVideoControlSettings(m_VideoGrabber);
		}

		public TCursors GetVideoCursor()
		{
			return _GetVideoCursor(m_VideoGrabber);
		}

		/// <summary>
		/// The delay is returned as an Int64, in whatever unit the counterpart uses; no scaling
		/// happens here.
		/// </summary>
		public Int64 GetVideoDelay()
		{
			return _GetVideoDelay(m_VideoGrabber);
		}

		public Int32 GetVideoDevice()
		{
			return _GetVideoDevice(m_VideoGrabber);
		}

		public string GetVideoDeviceName()
		{
			return IntPtToStr(_GetVideoDeviceName(m_VideoGrabber));
		}

		public string GetVideoDevices()
		{
			return IntPtToStr(_GetVideoDevices(m_VideoGrabber));
		}

		public Int32 GetVideoDevicesCount()
		{
			return _GetVideoDevicesCount(m_VideoGrabber);
		}

		public string GetVideoDevicesId()
		{
			return IntPtToStr(_GetVideoDevicesId(m_VideoGrabber));
		}

		public bool GetVideoDoubleBuffered()
		{
			return _GetVideoDoubleBuffered(m_VideoGrabber);
		}

		public Int32 GetVideoFormat()
		{
			return _GetVideoFormat(m_VideoGrabber);
		}

		public string GetVideoFormats()
		{
			return IntPtToStr(_GetVideoFormats(m_VideoGrabber));
		}

		public Int32 GetVideoFormatsCount()
		{
			return _GetVideoFormatsCount(m_VideoGrabber);
		}

		public TFileSort GetVideoFromImages_BitmapsSortedBy()
		{
			return _GetVideoFromImages_BitmapsSortedBy(m_VideoGrabber);
		}

		public bool GetVideoFromImages_RepeatIndefinitely()
		{
			return _GetVideoFromImages_RepeatIndefinitely(m_VideoGrabber);
		}

		public string GetVideoFromImages_SourceDirectory()
		{
			return IntPtToStr(_GetVideoFromImages_SourceDirectory(m_VideoGrabber));
		}

		public string GetVideoFromImages_TemporaryFile()
		{
			return IntPtToStr(_GetVideoFromImages_TemporaryFile(m_VideoGrabber));
		}

		public Int32 GetVideoHeight()
		{
			return _GetVideoHeight(m_VideoGrabber);
		}

		public Int32 GetVideoHeight_PreferredAspectRatio()
		{
			return _GetVideoHeight_PreferredAspectRatio(m_VideoGrabber);
		}

		/// <summary>
		/// Returns one dimension as an Int32 with no separate success flag, whereas
		/// GetVideoSizeFromIndex returns width and height for the same SizeIndex together with a
		/// bool result.
		/// </summary>
		public Int32 GetVideoHeightFromIndex(Int32 SizeIndex)
		{
			return _GetVideoHeightFromIndex(m_VideoGrabber, SizeIndex);
		}

		public Int32 GetVideoInput()
		{
			return _GetVideoInput(m_VideoGrabber);
		}

		public string GetVideoInputs()
		{
			return IntPtToStr(_GetVideoInputs(m_VideoGrabber));
		}

		public Int32 GetVideoInputsCount()
		{
			return _GetVideoInputsCount(m_VideoGrabber);
		}

		public Int32 GetVideoProcessingBrightness()
		{
			return _GetVideoProcessingBrightness(m_VideoGrabber);
		}

		public Int32 GetVideoProcessingContrast()
		{
			return _GetVideoProcessingContrast(m_VideoGrabber);
		}

		public TVideoDeinterlacing GetVideoProcessingDeinterlacing()
		{
			return _GetVideoProcessingDeinterlacing(m_VideoGrabber);
		}

		public bool GetVideoProcessingGrayScale()
		{
			return _GetVideoProcessingGrayScale(m_VideoGrabber);
		}

		public Int32 GetVideoProcessingHue()
		{
			return _GetVideoProcessingHue(m_VideoGrabber);
		}

		public bool GetVideoProcessingInvertColors()
		{
			return _GetVideoProcessingInvertColors(m_VideoGrabber);
		}

		public bool GetVideoProcessingLeftRight()
		{
			return _GetVideoProcessingLeftRight(m_VideoGrabber);
		}

		public Int32 GetVideoProcessingPixellization()
		{
			return _GetVideoProcessingPixellization(m_VideoGrabber);
		}

		public TVideoRotation GetVideoProcessingRotation()
		{
			return _GetVideoProcessingRotation(m_VideoGrabber);
		}

		/// <summary>
		/// The custom angle is a double, separate from the TVideoRotation value returned by
		/// GetVideoProcessingRotation; the two are read by independent calls.
		/// </summary>
		public double GetVideoProcessingRotationCustomAngle()
		{
			return _GetVideoProcessingRotationCustomAngle(m_VideoGrabber);
		}

		public Int32 GetVideoProcessingSaturation()
		{
			return _GetVideoProcessingSaturation(m_VideoGrabber);
		}

		public bool GetVideoProcessingTopDown()
		{
			return _GetVideoProcessingTopDown(m_VideoGrabber);
		}

		public bool GetVideoQualitySettings()
		{
			return _GetVideoQualitySettings(m_VideoGrabber);
		}

		public TVideoRenderer GetVideoRenderer()
		{
			return _GetVideoRenderer(m_VideoGrabber);
		}

		public TVideoRendererExternal GetVideoRendererExternal()
		{
			return _GetVideoRendererExternal(m_VideoGrabber);
		}

		public Int32 GetVideoRendererExternalIndex()
		{
			return _GetVideoRendererExternalIndex(m_VideoGrabber);
		}

		public TVideoRendererPriority GetVideoRendererPriority()
		{
			return _GetVideoRendererPriority(m_VideoGrabber);
		}

		public Int32 GetVideoSize()
		{
			return _GetVideoSize(m_VideoGrabber);
		}

		/// <summary>
		/// _VideoWidth and _VideoHeight are out parameters, so the caller need not initialise them,
		/// and both are assigned on a normal return. The bool is the only value that reports how
		/// the lookup went.
		/// </summary>
		public bool GetVideoSizeFromIndex(Int32 SizeIndex, out Int32 _VideoWidth, out Int32 _VideoHeight)
		{
			return _GetVideoSizeFromIndex(m_VideoGrabber, SizeIndex, out _VideoWidth, out _VideoHeight);
		}

		public string GetVideoSizes()
		{
			return IntPtToStr(_GetVideoSizes(m_VideoGrabber));
		}

		public Int32 GetVideoSizesCount()
		{
			return _GetVideoSizesCount(m_VideoGrabber);
		}

		public TVideoSource GetVideoSource()
		{
			return _GetVideoSource(m_VideoGrabber);
		}

		public string GetVideoSource_FileOrURL()
		{
			return IntPtToStr(_GetVideoSource_FileOrURL(m_VideoGrabber));
		}

		/// <summary>
		/// Start and stop times are Int64 values returned without conversion, so their unit is the
		/// counterpart's.
		/// </summary>
		public Int64 GetVideoSource_FileOrURL_StartTime()
		{
			return _GetVideoSource_FileOrURL_StartTime(m_VideoGrabber);
		}

		public Int64 GetVideoSource_FileOrURL_StopTime()
		{
			return _GetVideoSource_FileOrURL_StopTime(m_VideoGrabber);
		}

		public string GetVideoSources()
		{
			return IntPtToStr(_GetVideoSources(m_VideoGrabber));
		}

		public Int32 GetVideoSourcesCount()
		{
			return _GetVideoSourcesCount(m_VideoGrabber);
		}

		public Int32 GetVideoSubtype()
		{
			return _GetVideoSubtype(m_VideoGrabber);
		}

		public string GetVideoSubtypes()
		{
			return IntPtToStr(_GetVideoSubtypes(m_VideoGrabber));
		}

		public Int32 GetVideoSubtypesCount()
		{
			return _GetVideoSubtypesCount(m_VideoGrabber);
		}

		public bool GetVideoVisibleWhenStopped()
		{
			return _GetVideoVisibleWhenStopped(m_VideoGrabber);
		}

		public Int32 GetVideoWidth()
		{
			return _GetVideoWidth(m_VideoGrabber);
		}

		public Int32 GetVideoWidth_PreferredAspectRatio()
		{
			return _GetVideoWidth_PreferredAspectRatio(m_VideoGrabber);
		}

		public Int32 GetVideoWidthFromIndex(Int32 SizeIndex)
		{
			return _GetVideoWidthFromIndex(m_VideoGrabber, SizeIndex);
		}

		public Int32 GetVirtualAudioStreamControl()
		{
			return _GetVirtualAudioStreamControl(m_VideoGrabber);
		}

		public Int32 GetVirtualVideoStreamControl()
		{
			return _GetVirtualVideoStreamControl(m_VideoGrabber);
		}

		/// <summary>
		/// The five bounds come back through out parameters from a single call, so minimum,
		/// maximum, step, default and current value belong to one read. MainDisplay and
		/// VMR9ControlSetting pick what is queried and are passed unchecked.
		/// </summary>
		public bool GetVMR9ImageAdjustmentBounds(bool MainDisplay, TVMR9ImageAdjustment VMR9ControlSetting, out Int32 MinValue, out Int32 MaxValue, out Int32 StepSize, out Int32 DefaultValue, out Int32 CurrentValue)
		{
			return _GetVMR9ImageAdjustmentBounds(m_VideoGrabber, MainDisplay, VMR9ControlSetting, out MinValue, out MaxValue, out StepSize, out DefaultValue, out CurrentValue);
		}

		public TVuMeter GetVuMeter()
		{
			return _GetVuMeter(m_VideoGrabber);
		}

		public TVuMeter GetVuMeter_Enabled(Int32 Index)
		{
			return _GetVuMeter_Enabled(m_VideoGrabber, Index);
		}

		/// <summary>
		/// ChannelIndex is UInt32, so a negative index can only be passed with an explicit cast;
		/// unchecked, (UInt32)(-1) becomes 4294967295, and that value reaches the counterpart as
		/// is.
		/// </summary>
		public UInt32 GetVUMeterSetting(UInt32 ChannelIndex, TVUMeterSetting VUMeterSetting)
		{
			return _GetVUMeterSetting(m_VideoGrabber, ChannelIndex, VUMeterSetting);
		}

		public TWebcamStillCaptureButton GetWebcamStillCaptureButton()
		{
			return _GetWebcamStillCaptureButton(m_VideoGrabber);
		}

		public Int32 GetZoomCoeff()
		{
			return _GetZoomCoeff(m_VideoGrabber);
		}

		public Int32 GetZoomXCenter()
		{
			return _GetZoomXCenter(m_VideoGrabber);
		}

		public Int32 GetZoomYCenter()
		{
			return _GetZoomYCenter(m_VideoGrabber);
		}

		public TGraphState GraphState()
		{
			return _GraphState(m_VideoGrabber);
		}

		/// <summary>
		/// Returns nothing, so the caller cannot tell through this wrapper whether initialisation
		/// succeeded.
		/// </summary>
		public void InitSyncMgr(bool FromDeb, bool Is_DM)
		{
			_InitSyncMgr(m_VideoGrabber, FromDeb, Is_DM);
		}

		public bool IsAudioDeviceASoundCard(Int32 DeviceIndex)
		{
			return _IsAudioDeviceASoundCard(m_VideoGrabber, DeviceIndex);
		}

		public bool IsAudioDeviceConnected(Int32 DeviceIndex)
		{
			return _IsAudioDeviceConnected(m_VideoGrabber, DeviceIndex);
		}

		public bool IsAudioRendererConnected(Int32 RendererIndex)
		{
			return _IsAudioRendererConnected(m_VideoGrabber, RendererIndex);
		}

		public bool IsCameraControlSettingAvailable(TCameraControl Setting)
		{
			return _IsCameraControlSettingAvailable(m_VideoGrabber, Setting);
		}

		public bool IsDialogAvailable(TDialog Dialog)
		{
			return _IsDialogAvailable(m_VideoGrabber, Dialog);
		}

		public bool IsDirectX8OrHigherInstalled()
		{
			return _IsDirectX8OrHigherInstalled(m_VideoGrabber);
		}

		public bool IsDVDevice(Int32 Index)
		{
			return _IsDVDevice(m_VideoGrabber, Index);
		}

		public bool IsPlaylistActive()
		{
			return _IsPlaylistActive(m_VideoGrabber);
		}

		public bool IsVideoControlModeAvailable(TVideoControl Mode)
		{
			return _IsVideoControlModeAvailable(m_VideoGrabber, Mode);
		}

		public bool IsVideoDeviceConnected(Int32 DeviceIndex)
		{
			return _IsVideoDeviceConnected(m_VideoGrabber, DeviceIndex);
		}

		public bool IsVideoQualitySettingAvailable(TVideoQuality Setting)
		{
			return _IsVideoQualitySettingAvailable(m_VideoGrabber, Setting);
		}

		/// <summary>
		/// CustomR, CustomG and CustomB are Int32 with no range check, so a value such as 300 or -1
		/// reaches the counterpart unchanged. The three colour values are passed even when
		/// DetectCustomRGB is false.
		/// </summary>
		public bool IsVideoSignalDetected(bool DetectConnexantBlueScreen, bool DetectCustomRGB, Int32 CustomR, Int32 CustomG, Int32 CustomB, bool UseAsMaxValues)
		{
			return _IsVideoSignalDetected(m_VideoGrabber, DetectConnexantBlueScreen, DetectCustomRGB, CustomR, CustomG, CustomB, UseAsMaxValues);
		}

		public bool IsVMR9ImageAdjustmentAvailable(bool MainDisplay)
		{
			return _IsVMR9ImageAdjustmentAvailable(m_VideoGrabber, MainDisplay);
		}

		/// <summary>
		/// CompressorIndex is not range checked, and DataString goes down as given, null or empty
		/// included, so a bad argument can be reported only through the bool result.
		/// </summary>
		public bool LoadCompressorSettingsFromDataString(bool IsVideoCompressor, Int32 CompressorIndex, string DataString)
		{
			return _LoadCompressorSettingsFromDataString(m_VideoGrabber, IsVideoCompressor, CompressorIndex, DataString);
		}

		/// <summary>
		/// FileName is passed through without any existence or null check, so a missing or
		/// unreadable file can be reported only through the returned bool.
		/// </summary>
		public bool LoadCompressorSettingsFromTextFile(bool IsVideoCompressor, Int32 CompressorIndex, string FileName)
		{
			return _LoadCompressorSettingsFromTextFile(m_VideoGrabber, IsVideoCompressor, CompressorIndex, FileName);
		}

		/// <summary>
		/// pSampleBuffer and pFormat are raw pointers forwarded untouched; this wrapper neither
		/// allocates, copies, pins nor frees them, so the memory they point to must stay valid for
		/// the whole call. Nothing here checks that SampleDataLength fits within SampleBufferSize,
		/// or that the start time precedes the stop time.
		/// </summary>
		public bool MixAudioSamples(IntPtr pSampleBuffer, Int32 SampleBufferSize, Int32 SampleDataLength, TFormatType SampleFormatType, IntPtr pFormat, Int64 SampleStartTime, Int64 SampleStopTime)
		{
			return _MixAudioSamples(m_VideoGrabber, pSampleBuffer, SampleBufferSize, SampleDataLength, SampleFormatType, pFormat, SampleStartTime, SampleStopTime);
		}

		public bool Mixer_Activation(Int32 Id, bool Activate)
		{
			return _Mixer_Activation(m_VideoGrabber, Id, Activate);
		}

		public Int32 Mixer_AddAudioToMixer(Int32 SourceUniqueID)
		{
			return _Mixer_AddAudioToMixer(m_VideoGrabber, SourceUniqueID);
		}

		/// <summary>
		/// Returns an Int32, while Mixer_Activation, Mixer_SetOverlayAttributes and
		/// Mixer_RemoveFromMixer each take an Int32 Id. Audio entries have their own parallel add,
		/// activate and remove methods. The two bools and the mosaic and alternation numbers are
		/// forwarded without checks.
		/// </summary>
		public Int32 Mixer_AddToMixer(Int32 SourceUniqueID, Int32 SourceVideoInput, Int32 MosaicLine, Int32 MosaicColumn, Int32 AlternatedGroup, Int32 AlternatedTimeIntervalInMs, bool ReplacePreviouslyAdded, bool CanEraseBackground)
		{
			return _Mixer_AddToMixer(m_VideoGrabber, SourceUniqueID, SourceVideoInput, MosaicLine, MosaicColumn, AlternatedGroup, AlternatedTimeIntervalInMs, ReplacePreviouslyAdded, CanEraseBackground);
		}

		public bool Mixer_AudioActivation(Int32 Id, bool Activate)
		{
			return _Mixer_AudioActivation(m_VideoGrabber, Id, Activate);
		}

		public bool Mixer_RemoveAudioFromMixer(Int32 Id)
		{
			return _Mixer_RemoveAudioFromMixer(m_VideoGrabber, Id);
		}

		public bool Mixer_RemoveFromMixer(Int32 Id)
		{
			return _Mixer_RemoveFromMixer(m_VideoGrabber, Id);
		}

		/// <summary>
		/// ChromaKeyLeewayPercent and AlphaBlend_Value are Int32 with no range check, and
		/// RotationAngle is a double, so values such as 150 percent or a negative angle reach the
		/// counterpart unchanged.
		/// </summary>
		public bool Mixer_SetOverlayAttributes(Int32 Id, bool Transparent_Enabled, bool UseTransparentColor, Int32 Transparent_ColorValue, bool AlphaBlend_Enabled, Int32 AlphaBlend_Value, bool ChromaKey_Enabled, Int32 ChromaKeyRGBColor, Int32 ChromaKeyLeewayPercent, double RotationAngle)
		{
			return _Mixer_SetOverlayAttributes(m_VideoGrabber, Id, Transparent_Enabled, UseTransparentColor, Transparent_ColorValue, AlphaBlend_Enabled, AlphaBlend_Value, ChromaKey_Enabled, ChromaKeyRGBColor, ChromaKeyLeewayPercent, RotationAngle);
		}

		/// <summary>
		/// Two rectangles are given, each as left, top, width and height: the Source_ group and the
		/// PIP_ group. Nothing here checks that widths or heights are positive.
		/// </summary>
		public Int32 Mixer_SetupPIPFromSource(Int32 SourceUniqueID, Int32 Source_Left, Int32 Source_Top, Int32 Source_Width, Int32 Source_Height, bool ActivatePIP, Int32 PIP_Left, Int32 PIP_Top, Int32 PIP_Width, Int32 PIP_Height, bool MoveToTop)
		{
			return _Mixer_SetupPIPFromSource(m_VideoGrabber, SourceUniqueID, Source_Left, Source_Top, Source_Width, Source_Height, ActivatePIP, PIP_Left, PIP_Top, PIP_Width, PIP_Height, MoveToTop);
		}

		/// <summary>
		/// The four bounds are out parameters assigned by the counterpart from one call, and
		/// MonitorNumber is not checked against MonitorsCount.
		/// </summary>
		public bool MonitorBounds(Int32 MonitorNumber, out Int32 LeftBound, out Int32 TopBound, out Int32 RightBound, out Int32 BottomBound)
		{
			return _MonitorBounds(m_VideoGrabber, MonitorNumber, out LeftBound, out TopBound, out RightBound, out BottomBound);
		}

		public Int32 MonitorsCount()
		{
			return _MonitorsCount(m_VideoGrabber);
		}

		/// <summary>
		/// x and y are cell coordinates passed without any check against the grid size set through
		/// MotionDetector_SetGridSize.
		/// </summary>
		public Int32 MotionDetector_CellColorIntensity(TRGBSelector RGBSelector, Int32 x, Int32 y)
		{
			return _MotionDetector_CellColorIntensity(m_VideoGrabber, RGBSelector, x, y);
		}

		public double MotionDetector_CellMotionRatio(Int32 x, Int32 y)
		{
			return _MotionDetector_CellMotionRatio(m_VideoGrabber, x, y);
		}

		public string MotionDetector_Get2DTextGrid()
		{
			return IntPtToStr(_MotionDetector_Get2DTextGrid(m_VideoGrabber));
		}

		public string MotionDetector_Get2DTextMotion()
		{
			return IntPtToStr(_MotionDetector_Get2DTextMotion(m_VideoGrabber));
		}

		/// <summary>
		/// XLocation and YLocation are ref, so the caller must assign them first; if the
		/// counterpart does not write them, they keep those starting values and only the bool
		/// reports the outcome.
		/// </summary>
		public bool MotionDetector_GetCellLocation(Int32 x, Int32 y, ref Int32 XLocation, ref Int32 YLocation)
		{
			return _MotionDetector_GetCellLocation(m_VideoGrabber, x, y, ref XLocation, ref YLocation);
		}

		public bool MotionDetector_GetCellSensitivity(Int32 x, Int32 y, ref Int32 Value)
		{
			return _MotionDetector_GetCellSensitivity(m_VideoGrabber, x, y, ref Value);
		}

		/// <summary>
		/// Both sizes are ref, so the caller must initialise them before the call even though only
		/// the counterpart's writes matter afterwards.
		/// </summary>
		public bool MotionDetector_GetCellSize(ref Int32 XSize, ref Int32 YSize)
		{
			return _MotionDetector_GetCellSize(m_VideoGrabber, ref XSize, ref YSize);
		}

		public Int32 MotionDetector_GlobalColorIntensity(TRGBSelector RGBSelector)
		{
			return _MotionDetector_GlobalColorIntensity(m_VideoGrabber, RGBSelector);
		}

		/// <summary>
		/// Returns nothing, so the caller cannot see through this wrapper whether the adjustment
		/// was applied; the same holds for the other void motion detector methods below.
		/// </summary>
		public void MotionDetector_GloballyIncOrDecSensitivity(Int32 Value)
		{
			_MotionDetector_GloballyIncOrDecSensitivity(m_VideoGrabber, Value);
		}

		public void MotionDetector_Reset()
		{
			_MotionDetector_Reset(m_VideoGrabber);
		}

		public void MotionDetector_ResetGlobalSensitivity(Int32 Value)
		{
			_MotionDetector_ResetGlobalSensitivity(m_VideoGrabber, Value);
		}

		public bool MotionDetector_SetCellSensitivity(Int32 x, Int32 y, Int32 Value)
		{
			return _MotionDetector_SetCellSensitivity(m_VideoGrabber, x, y, Value);
		}

		public void MotionDetector_SetGridSize(Int32 x, Int32 y)
		{
			_MotionDetector_SetGridSize(m_VideoGrabber, x, y);
		}

		public void MotionDetector_ShowGridDialog()
		{
			_MotionDetector_ShowGridDialog(m_VideoGrabber);
		}

		public void MotionDetector_TriggerNow()
		{
			_MotionDetector_TriggerNow(m_VideoGrabber);
		}

		/// <summary>
		/// Bitmap_ is a raw pointer forwarded untouched, together with two file names; the wrapper
		/// neither reads nor frees the bitmap.
		/// </summary>
		public bool MotionDetector_UseThisReferenceSample(IntPtr Bitmap_, string BMPFile, string JPEGFile)
		{
			return _MotionDetector_UseThisReferenceSample(m_VideoGrabber, Bitmap_, BMPFile, JPEGFile);
		}

		public Int32 MPEGProgramSetting(TMPEGProgramSetting MPEGProgramSettingValue, Int32 Value)
		{
			return _MPEGProgramSetting(m_VideoGrabber, MPEGProgramSettingValue, Value);
		}

		public Int32 MultiplexerIndex(string Value)
		{
			return _MultiplexerIndex(m_VideoGrabber, Value);
		}

		/// <summary>
		/// Ten results arrive through out parameters from one call, mixing unsigned counts, doubles
		/// and a signed ExitCode; as out parameters they need no initialisation and are all
		/// assigned on a normal return.
		/// </summary>
		public bool MultipurposeEncoder_GetCurrentInfo(TMultipurposeEncoderInstance MultipurposeEncoderType, out UInt32 InputsTotalDurationMs, out UInt32 FrameCount, out double fps, out double quality, out double SizeWrittenKb, out UInt32 TimeMs, out double BitRateKbps, out UInt32 DuplicatedCount, out UInt32 DroppedCount, out Int32 ExitCode)
		{
			return _MultipurposeEncoder_GetCurrentInfo(m_VideoGrabber, MultipurposeEncoderType, out InputsTotalDurationMs, out FrameCount, out fps, out quality, out SizeWrittenKb, out TimeMs, out BitRateKbps, out DuplicatedCount, out DroppedCount, out ExitCode);
		}

		public string MultipurposeEncoder_GetLastLog(TMultipurposeEncoderInstance MultipurposeEncoderType)
		{
			return IntPtToStr(_MultipurposeEncoder_GetLastLog(m_VideoGrabber, MultipurposeEncoderType));
		}

		public bool MultipurposeEncoder_ReindexClip(string CurrentFileName, string NewFileName)
		{
			return _MultipurposeEncoder_ReindexClip(m_VideoGrabber, CurrentFileName, NewFileName);
		}

		public void NotifyPlayerTrackbarAction(TTrackbarAction TrackbarAction)
		{
			_NotifyPlayerTrackbarAction(m_VideoGrabber, TrackbarAction);
		}

		public bool ONVIFSnapShot(bool OnRawVideoSampleCallbackEnabled, bool SaveToFile, string FileName)
		{
			return _ONVIFSnapShot(m_VideoGrabber, OnRawVideoSampleCallbackEnabled, SaveToFile, FileName);
		}

		public bool OpenDVD()
		{
			return _OpenDVD(m_VideoGrabber);
		}

		public bool OpenPlayer()
		{
			return _OpenPlayer(m_VideoGrabber);
		}

		/// <summary>
		/// StartFrame and StopFrame are Int64 and are not checked for order; the two bools pass
		/// straight through alongside them.
		/// </summary>
		public bool OpenPlayerAtFramePositions(Int64 StartFrame, Int64 StopFrame, bool KeepBounds, bool CloseAndReopenIfAlreadyOpened)
		{
			return _OpenPlayerAtFramePositions(m_VideoGrabber, StartFrame, StopFrame, KeepBounds, CloseAndReopenIfAlreadyOpened);
		}

		public bool OpenPlayerAtTimePositions(Int64 StartTime, Int64 StopTime, bool KeepBounds, bool CloseAndReopenIfAlreadyOpened)
		{
			return _OpenPlayerAtTimePositions(m_VideoGrabber, StartTime, StopTime, KeepBounds, CloseAndReopenIfAlreadyOpened);
		}

		public void PausePlayer()
		{
			_PausePlayer(m_VideoGrabber);
		}

		public bool PausePreview()
		{
			return _PausePreview(m_VideoGrabber);
		}

		public bool PauseRecording()
		{
			return _PauseRecording(m_VideoGrabber);
		}

		public bool PlayerFrameStep(Int32 FrameCount)
		{
			return _PlayerFrameStep(m_VideoGrabber, FrameCount);
		}

		public bool Playlist(TPlaylist PlaylistAction, string VideoClip)
		{
			return _Playlist(m_VideoGrabber, PlaylistAction, VideoClip);
		}

		/// <summary>
		/// PGRActionValue is ref, so it carries a value in and may be overwritten with a different
		/// one on return. The unsigned parameters cannot be negative without an explicit cast.
		/// </summary>
		public Int32 PointGreyConfig(TPointGreyConfig ConfigType, ref UInt32 PGRActionValue, UInt32 ulRegister, UInt32 ulMode, UInt32 ulLeft, UInt32 ulTop, UInt32 ulWidth, UInt32 ulHeight, UInt32 ulPercentage, UInt32 ulFormat)
		{
			return _PointGreyConfig(m_VideoGrabber, ConfigType, ref PGRActionValue, ulRegister, ulMode, ulLeft, ulTop, ulWidth, ulHeight, ulPercentage, ulFormat);
		}

		public bool PutMiscDeviceControl(TMiscDeviceControl MiscDeviceControl, Int32 Index, Int32 Value)
		{
			return _PutMiscDeviceControl(m_VideoGrabber, MiscDeviceControl, Index, Value);
		}

		/// <summary>
		/// As a UInt32, the value returned cannot exceed 4294967295, and nothing here widens it to
		/// a larger type.
		/// </summary>
		public UInt32 RecordingKBytesWrittenToDisk()
		{
			return _RecordingKBytesWrittenToDisk(m_VideoGrabber);
		}

		/// <summary>
		/// NewRecordingFileName goes down unchecked; the bool result is the only report of whether
		/// the switch to the new file happened.
		/// </summary>
		public bool RecordToNewFileNow(string NewRecordingFileName, bool ResetStreamTime)
		{
			return _RecordToNewFileNow(m_VideoGrabber, NewRecordingFileName, ResetStreamTime);
		}

		/// <summary>
		/// The two file names and five bools are forwarded in the same order, with no check that
		/// the source and destination differ.
		/// </summary>
		public bool ReencodeVideoClip(string SourceVideoClip, string NewVideoClip, bool IncludeVideoStream, bool IncludeAudioStream, bool UseFrameGrabber, bool UseCurrentVideoCompressor, bool UseCurrentAudioCompressor)
		{
			return _ReencodeVideoClip(m_VideoGrabber, SourceVideoClip, NewVideoClip, IncludeVideoStream, IncludeAudioStream, UseFrameGrabber, UseCurrentVideoCompressor, UseCurrentAudioCompressor);
		}

		public void RefreshDevicesAndCompressorsLists()
		{
			_RefreshDevicesAndCompressorsLists(m_VideoGrabber);
		}

		public void RefreshPlayerOverlays()
		{
			_RefreshPlayerOverlays(m_VideoGrabber);
		}

		public bool ResetPreview()
		{
			return _ResetPreview(m_VideoGrabber);
		}

		public bool ResetVideoDeviceSettings()
		{
			return _ResetVideoDeviceSettings(m_VideoGrabber);
		}

		public bool ResumePreview()
		{
			return _ResumePreview(m_VideoGrabber);
		}

		public bool ResumeRecording()
		{
			return _ResumeRecording(m_VideoGrabber);
		}

		/// <summary>
		/// OriginalX and OriginalY are ref and the method returns nothing, so the caller must
		/// initialise them and cannot tell from the call alone whether they were written.
		/// </summary>
		public void RetrieveInitialXYAfterRotation(Int32 X, Int32 Y, ref Int32 OriginalX, ref Int32 OriginalY)
		{
			_RetrieveInitialXYAfterRotation(m_VideoGrabber, X, Y, ref OriginalX, ref OriginalY);
		}

		public void RewindPlayer()
		{
			_RewindPlayer(m_VideoGrabber);
		}

		public void RunPlayer()
		{
			_RunPlayer(m_VideoGrabber);
		}

		public void RunPlayerBackwards()
		{
			_RunPlayerBackwards(m_VideoGrabber);
		}

		/// <summary>
		/// Takes the same IsVideoCompressor and CompressorIndex pair as
		/// LoadCompressorSettingsFromDataString, and returns the counterpart's result after
		/// converting it through IntPtToStr.
		/// </summary>
		public string SaveCompressorSettingsToDataString(bool IsVideoCompressor, Int32 CompressorIndex)
		{
			return IntPtToStr(_SaveCompressorSettingsToDataString(m_VideoGrabber, IsVideoCompressor, CompressorIndex));
		}

		/// <summary>
		/// Uses the same IsVideoCompressor and CompressorIndex pair as
		/// LoadCompressorSettingsFromTextFile; FileName is passed unchecked, so write failures show
		/// up only in the returned bool.
		/// </summary>
		public bool SaveCompressorSettingsToTextFile(bool IsVideoCompressor, Int32 CompressorIndex, string FileName)
		{
			return _SaveCompressorSettingsToTextFile(m_VideoGrabber, IsVideoCompressor, CompressorIndex, FileName);
		}
	}
}
