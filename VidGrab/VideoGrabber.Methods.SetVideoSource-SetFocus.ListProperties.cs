/*
 * Exposes capture, playback, overlay, TV-tuner and device-listing features of the VideoGrabber
 * control by forwarding each public method and property accessor to a matching underscore-prefixed
 * call, with the m_VideoGrabber field always passed as the first argument. Method results come
 * straight from those calls. Properties with both accessors map onto a _Get/_Set pair, and this
 * class stores no copy, so every read calls through again. String properties pass the call's
 * result through IntPtToStr. Display_ members ask for display 0 and DualDisplay_ members for
 * display 1. Only SetFocus and the ForeColor setter do more than make a single forwarding call.
 */
using System;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Drawing;
using System.ComponentModel;
using VidGrab;

namespace VidGrab
{
	public partial class VideoGrabber : UserControl, IDisposable
	{

        /// <summary>
        /// Any TVideoSource value reaches the call unchanged, because this wrapper does no checking
        /// of its own.
        /// </summary>
        public void SetVideoSource(TVideoSource Value)
        {
            _SetVideoSource(m_VideoGrabber, Value);
        }


        /// <summary>
        /// The string goes through as given, including null or empty, and the void return means the
        /// caller gets no success flag from this wrapper.
        /// </summary>
        public void SetVideoSource_FileOrURL(string Value)
        {
            _SetVideoSource_FileOrURL(m_VideoGrabber, Value);
        }


        /// <summary>
        /// StartTime and StopTime are set by separate calls, and this class never compares them, so
        /// their order and relation are left to the called functions.
        /// </summary>
        public void SetVideoSource_FileOrURL_StartTime(long Value)
        {
            _SetVideoSource_FileOrURL_StartTime(m_VideoGrabber, Value);
        }


        public void SetVideoSource_FileOrURL_StopTime(long Value)
        {
            _SetVideoSource_FileOrURL_StopTime(m_VideoGrabber, Value);
        }


        /// <summary>
        /// This is one of the many void setters here, so the outcome has to be observed some other
        /// way.
        /// </summary>
        public void SetVideoSubtype(int Value)
        {
            _SetVideoSubtype(m_VideoGrabber, Value);
        }


        public void SetVideoVisibleWhenStopped(bool Value)
        {
            _SetVideoVisibleWhenStopped(m_VideoGrabber, Value);
        }


        public void SetVirtualAudioStreamControl(int Value)
        {
            _SetVirtualAudioStreamControl(m_VideoGrabber, Value);
        }


        public void SetVirtualVideoStreamControl(int Value)
        {
            _SetVirtualVideoStreamControl(m_VideoGrabber, Value);
        }


        /// <summary>
        /// Value is not range-checked here, and FixRange goes on with the other arguments
        /// unchanged. The bool result of the call is returned directly.
        /// </summary>
        public bool SetVMR9ImageAdjustmentValue(bool MainDisplay, TVMR9ImageAdjustment VMR9ControlSetting, int Value, bool FixRange)
        {
            return _SetVMR9ImageAdjustmentValue(m_VideoGrabber, MainDisplay, VMR9ControlSetting, Value, FixRange);
        }


        public void SetVuMeter(TVuMeter Value)
        {
            _SetVuMeter(m_VideoGrabber, Value);
        }


        /// <summary>
        /// Index is forwarded as is, alongside the same TVuMeter type that SetVuMeter takes without
        /// an index.
        /// </summary>
        public void SetVuMeter_Enabled(int Index, TVuMeter Value)
        {
            _SetVuMeter_Enabled(m_VideoGrabber, Index, Value);
        }


        /// <summary>
        /// ChannelIndex is unsigned, so a negative int needs an explicit cast before it can be
        /// passed. Value is pointer-sized and is handed on untouched.
        /// </summary>
        public void SetVUMeterSetting(UInt32 ChannelIndex, TVUMeterSetting VUMeterSetting, IntPtr Value)
        {
            _SetVUMeterSetting(m_VideoGrabber, ChannelIndex, VUMeterSetting, Value);
        }


        public void SetWebcamStillCaptureButton(TWebcamStillCaptureButton Value)
        {
            _SetWebcamStillCaptureButton(m_VideoGrabber, Value);
        }


        /// <summary>
        /// The window to record can be chosen by handle here or by title in
        /// SetWindowRecordingByName, and both report success as a bool.
        /// </summary>
        public bool SetWindowRecordingByHandle(IntPtr Window_Handle)
        {
            return _SetWindowRecordingByHandle(m_VideoGrabber, Window_Handle);
        }


        /// <summary>
        /// WindowName and ExactMatch are passed on without any trimming or null check.
        /// </summary>
        public bool SetWindowRecordingByName(string WindowName, bool ExactMatch)
        {
            return _SetWindowRecordingByName(m_VideoGrabber, WindowName, ExactMatch);
        }


        /// <summary>
        /// WndHandle is a separate argument from the control, so any window can be named, for
        /// example Display_VideoWindowHandle for the main display. AlphaValue is not clamped here.
        /// </summary>
        public bool SetWindowTransparency(IntPtr WndHandle, bool UseColorKey, bool UseAlpha, int AlphaValue)
        {
            return _SetWindowTransparency(m_VideoGrabber, WndHandle, UseColorKey, UseAlpha, AlphaValue);
        }


        /// <summary>
        /// The zoom factor and the two centre coordinates are three independent setters. This class
        /// keeps no zoom state and does not check how they combine.
        /// </summary>
        public void SetZoomCoeff(int Value)
        {
            _SetZoomCoeff(m_VideoGrabber, Value);
        }


        public void SetZoomXCenter(int Value)
        {
            _SetZoomXCenter(m_VideoGrabber, Value);
        }


        public void SetZoomYCenter(int Value)
        {
            _SetZoomYCenter(m_VideoGrabber, Value);
        }


        /// <summary>
        /// This call takes nothing but m_VideoGrabber and returns nothing.
        /// </summary>
        public void ShowDebugWindow()
        {
            _ShowDebugWindow(m_VideoGrabber);
        }


        /// <summary>
        /// The TDialog choice selects what to show, and the call's bool is returned unchanged.
        /// </summary>
        public bool ShowDialog(TDialog Dialog)
        {
            return _ShowDialog(m_VideoGrabber, Dialog);
        }


        /// <summary>
        /// Each Start* method below returns the call's bool directly. None of them checks
        /// CurrentState or Busy first.
        /// </summary>
        public bool StartAudioRecording()
        {
            return _StartAudioRecording(m_VideoGrabber);
        }


        public bool StartAudioRendering()
        {
            return _StartAudioRendering(m_VideoGrabber);
        }


        /// <summary>
        /// This wrapper does not stop any other activity before starting the preview.
        /// </summary>
        public bool StartPreview()
        {
            return _StartPreview(m_VideoGrabber);
        }


        public bool StartRecording()
        {
            return _StartRecording(m_VideoGrabber);
        }


        public bool StartReencoding()
        {
            return _StartReencoding(m_VideoGrabber);
        }


        public bool StartSynchronized()
        {
            return _StartSynchronized(m_VideoGrabber);
        }


        /// <summary>
        /// Stop and StopReencoding return a bool. StopPlayer, StopPreview and StopRecording are
        /// void, so they report nothing to the caller.
        /// </summary>
        public bool Stop()
        {
            return _Stop(m_VideoGrabber);
        }


        public void StopPlayer()
        {
            _StopPlayer(m_VideoGrabber);
        }


        public void StopPreview()
        {
            _StopPreview(m_VideoGrabber);
        }


        public void StopRecording()
        {
            _StopRecording(m_VideoGrabber);
        }


        public bool StopReencoding()
        {
            return _StopReencoding(m_VideoGrabber);
        }


        /// <summary>
        /// After Index, the font parameters appear in the same order as the fields of the Win32
        /// LOGFONT structure, ending with the face name. All of them are forwarded without
        /// conversion.
        /// </summary>
        public bool TextOverlay_CreateCustomFont(int Index, int fHeight, int fWidth, int fEscapement, int fOrientation, int fWeight, bool fItalic, bool fUnderline, bool fStrikeOut, uint fCharSet, uint fOutputPrecision, uint fClipPrecision, uint fQuality, uint fPitchAndFamily, string FontFacename)
        {
            return _TextOverlay_CreateCustomFont(m_VideoGrabber, Index, fHeight, fWidth, fEscapement, fOrientation, fWeight, fItalic, fUnderline, fStrikeOut, fCharSet, fOutputPrecision, fClipPrecision, fQuality, fPitchAndFamily, FontFacename);
        }


        /// <summary>
        /// GUIDString stays text and is not parsed into a Guid here, so any string reaches the
        /// call. Location together with GUIDString identifies the entry for the Enable,
        /// RemoveFromList and ShowDialog methods that follow.
        /// </summary>
        public bool ThirdPartyFilter_AddToList(TThirdPartyFilterList Location, string GUIDString, string OptionalDLLFilePath, string FilterName, bool Enable, bool CanSaveFilterState)
        {
            return _ThirdPartyFilter_AddToList(m_VideoGrabber, Location, GUIDString, OptionalDLLFilePath, FilterName, Enable, CanSaveFilterState);
        }


        /// <summary>
        /// ClearList takes no location, unlike the per-entry methods around it.
        /// </summary>
        public bool ThirdPartyFilter_ClearList()
        {
            return _ThirdPartyFilter_ClearList(m_VideoGrabber);
        }


        public bool ThirdPartyFilter_Enable(TThirdPartyFilterList Location, string GUIDString, bool Enable)
        {
            return _ThirdPartyFilter_Enable(m_VideoGrabber, Location, GUIDString, Enable);
        }


        public bool ThirdPartyFilter_RemoveFromList(TThirdPartyFilterList Location, string GUIDString)
        {
            return _ThirdPartyFilter_RemoveFromList(m_VideoGrabber, Location, GUIDString);
        }


        public bool ThirdPartyFilter_ShowDialog(TThirdPartyFilterList Location, string GUIDString)
        {
            return _ThirdPartyFilter_ShowDialog(m_VideoGrabber, Location, GUIDString);
        }


        public bool TVClearFrequencyOverrides()
        {
            return _TVClearFrequencyOverrides(m_VideoGrabber);
        }


		/// <summary>
		/// Because both arguments are ref, C# requires the caller to assign them before the call.
		/// Their values are passed in and may be overwritten.
		/// </summary>
		public bool TVGetMinMaxChannels(ref int MinChannel, ref int MaxChannel)
        {
            return _TVGetMinMaxChannels(m_VideoGrabber, ref MinChannel, ref MaxChannel);
        }


        /// <summary>
        /// Unlike most methods here, this returns the call's int rather than a bool.
        /// </summary>
        public int TVSetChannelFrequencyOverride(int TVChannel, int FrequencyInHz)
        {
            return _TVSetChannelFrequencyOverride(m_VideoGrabber, TVChannel, FrequencyInHz);
        }


        public bool TVStartAutoScan()
        {
            return _TVStartAutoScan(m_VideoGrabber);
        }


        /// <summary>
        /// MinChannel and MaxChannel are plain ints here, for example the pair filled in by
        /// TVGetMinMaxChannels. Interval_ms is forwarded unchecked.
        /// </summary>
        public bool TVStartAutoScanChannels(int MinChannel, int MaxChannel, int Interval_ms)
        {
            return _TVStartAutoScanChannels(m_VideoGrabber, MinChannel, MaxChannel, Interval_ms);
        }


        public bool TVStopAutoScan()
        {
            return _TVStopAutoScan(m_VideoGrabber);
        }


        /// <summary>
        /// The preferred size and the Stretch flag are passed unchanged, and nothing is returned.
        /// </summary>
        public void UseNearestVideoSize(int PreferredWidth, int PreferredHeight, bool Stretch)
        {
            _UseNearestVideoSize(m_VideoGrabber, PreferredWidth, PreferredHeight, Stretch);
        }


        /// <summary>
        /// plLocked is an out parameter, so C# treats the caller's variable as assigned after the
        /// call whatever the bool result. The three VDECGet methods that follow work the same way.
        /// </summary>
        public bool VDECGetHorizontalLocked(out int plLocked)
        {
            return _VDECGetHorizontalLocked(m_VideoGrabber, out plLocked);
        }


        public bool VDECGetNumberOfLines(out int plNumberOfLines)
        {
            return _VDECGetNumberOfLines(m_VideoGrabber, out plNumberOfLines);
        }


        public bool VDECGetOutputEnable(out int plOutputEnable)
        {
            return _VDECGetOutputEnable(m_VideoGrabber, out plOutputEnable);
        }


        public bool VDECGetVCRHorizontalLocking(out int plVCRHorizontalLocking)
        {
            return _VDECGetVCRHorizontalLocking(m_VideoGrabber, out plVCRHorizontalLocking);
        }


        /// <summary>
        /// The VDECPut methods take plain int inputs and return only the call's bool.
        /// </summary>
        public bool VDECPutOutputEnable(int lOutputEnable)
        {
            return _VDECPutOutputEnable(m_VideoGrabber, lOutputEnable);
        }


        public bool VDECPutTVFormat(int lAnalogVideoStandard)
        {
            return _VDECPutTVFormat(m_VideoGrabber, lAnalogVideoStandard);
        }


        public bool VDECPutVCRHorizontalLocking(int lVCRHorizontalLocking)
        {
            return _VDECPutVCRHorizontalLocking(m_VideoGrabber, lVCRHorizontalLocking);
        }


        /// <summary>
        /// Each *Index method maps a name string to the int that the call returns. This wrapper
        /// does not search the matching list property itself.
        /// </summary>
        public int VideoCompressorIndex(string Value)
        {
            return _VideoCompressorIndex(m_VideoGrabber, Value);
        }


        public int VideoDeviceIndex(string Value)
        {
            return _VideoDeviceIndex(m_VideoGrabber, Value);
        }


        public int VideoFormatIndex(string Value)
        {
            return _VideoFormatIndex(m_VideoGrabber, Value);
        }


        public bool VideoFromImages_CreateSetOfBitmaps()
        {
            return _VideoFromImages_CreateSetOfBitmaps(m_VideoGrabber);
        }


        public int VideoInputIndex(string Value)
        {
            return _VideoInputIndex(m_VideoGrabber, Value);
        }


        /// <summary>
        /// The TVideoQuality group queries one Setting at a time. Auto returns a bool, while
        /// Default, Max, Min, Step and Value each return an int from their own call.
        /// </summary>
        public bool VideoQualityAuto(TVideoQuality Setting)
        {
            return _VideoQualityAuto(m_VideoGrabber, Setting);
        }


        public int VideoQualityDefault(TVideoQuality Setting)
        {
            return _VideoQualityDefault(m_VideoGrabber, Setting);
        }


        public int VideoQualityMax(TVideoQuality Setting)
        {
            return _VideoQualityMax(m_VideoGrabber, Setting);
        }


        public int VideoQualityMin(TVideoQuality Setting)
        {
            return _VideoQualityMin(m_VideoGrabber, Setting);
        }


        public int VideoQualityStep(TVideoQuality Setting)
        {
            return _VideoQualityStep(m_VideoGrabber, Setting);
        }


        public int VideoQualityValue(TVideoQuality Setting)
        {
            return _VideoQualityValue(m_VideoGrabber, Setting);
        }


        public int VideoSizeIndex(string Value)
        {
            return _VideoSizeIndex(m_VideoGrabber, Value);
        }


        public int VideoSubtypeIndex(string Value)
        {
            return _VideoSubtypeIndex(m_VideoGrabber, Value);
        }


        /// <summary>
        /// Both script strings are forwarded as given.
        /// </summary>
        public bool WriteScriptCommand(string ScriptType, string ScriptArgument)
        {
            return _WriteScriptCommand(m_VideoGrabber, ScriptType, ScriptArgument);
        }


        /// <summary>
        /// Both parameters are forwarded unchanged along with m_VideoGrabber.
        /// </summary>
        public bool zReservedInternal1(IntPtr Param1, IntPtr Param2)
        {
            return _zReservedInternal1(m_VideoGrabber, Param1, Param2);
        }


        public bool zReservedInternal2(bool Param1)
        {
            return _zReservedInternal2(m_VideoGrabber, Param1);
        }


        public bool SetFocus()
        {
            // Reading Display_VideoWindowHandle calls _GetDisplayVideoWindowHandle for display 0.
            // The next line reads it again, so the handle is fetched twice.
            if (Display_VideoWindowHandle != IntPtr.Zero)
            {
                // This calls the SetFocus overload that takes a window handle, not this
                // parameterless method.
                SetFocus(Display_VideoWindowHandle);
                return true;
            }
            // A zero handle returns false without touching focus.
            return false;
        }


		/// <summary>
		/// Browsable(false) hides BackColor from the designer's property grid. Reading and writing
		/// still go straight to the base control.
		/// </summary>
		[Browsable(false)]
		public override Color BackColor
		{
			get { return base.BackColor; }
			set { base.BackColor = value; }
		}


		/// <summary>
		/// Unlike BackColor, ForeColor stays visible in the designer because its setter has an
		/// extra effect.
		/// </summary>
		[Browsable(true)]
		public override Color ForeColor
		{
			get { return base.ForeColor; }
			set
			{
				// The base value is stored first, so the getter returns the new colour even though
				// it never reads anything back from _SetBackgroundColor.
				base.ForeColor = value;
				// ToArgb packs alpha, red, green and blue into one int. For example, Color.Red
				// becomes 0xFFFF0000, which is -65536 as a signed int.
				_SetBackgroundColor(m_VideoGrabber, value.ToArgb());
			}
		}


		/// <summary>
		/// Each list property in this file returns one string through IntPtToStr, and a companion
		/// *Count property returns its size from a separate call.
		/// </summary>
		public string AnalogVideoStandards
		{
			get { return IntPtToStr(_GetAnalogVideoStandards(m_VideoGrabber)); }
		}


		public int AnalogVideoStandardsCount
		{
			get { return _GetAnalogVideoStandardsCount(m_VideoGrabber); }
		}


		public string ASFProfiles
		{
			get { return IntPtToStr(_GetASFProfiles(m_VideoGrabber)); }
		}


		public int ASFProfilesCount
		{
			get { return _GetASFProfilesCount(m_VideoGrabber); }
		}


		/// <summary>
		/// With get and set, each access is a separate call to _GetAudioBalance or
		/// _SetAudioBalance. Nothing is cached, so a read right after a write reflects whatever the
		/// call reports.
		/// </summary>
		public int AudioBalance
		{
			get { return _GetAudioBalance(m_VideoGrabber); }
			set { _SetAudioBalance(m_VideoGrabber, value); }
		}


		public string AudioCompressorName
		{
			get { return IntPtToStr(_GetAudioCompressorName(m_VideoGrabber)); }
		}


		public string AudioCompressors
		{
			get { return IntPtToStr(_GetAudioCompressors(m_VideoGrabber)); }
		}


		public int AudioCompressorsCount
		{
			get { return _GetAudioCompressorsCount(m_VideoGrabber); }
		}


		public int AudioInputBalance
		{
			get { return _GetAudioInputBalance(m_VideoGrabber); }
			set { _SetAudioInputBalance(m_VideoGrabber, value); }
		}


		public int AudioInputLevel
		{
			get { return _GetAudioInputLevel(m_VideoGrabber); }
			set { _SetAudioInputLevel(m_VideoGrabber, value); }
		}


		public bool AudioInputMono
		{
			get { return _GetAudioInputMono(m_VideoGrabber); }
			set { _SetAudioInputMono(m_VideoGrabber, value); }
		}


		public string AudioInputs
		{
			get { return IntPtToStr(_GetAudioInputs(m_VideoGrabber)); }
		}


		public int AudioInputsCount
		{
			get { return _GetAudioInputsCount(m_VideoGrabber); }
		}


		public string AudioDeviceName
		{
			get { return IntPtToStr(_GetAudioDeviceName(m_VideoGrabber)); }
		}


		public string AudioDevices
		{
			get { return IntPtToStr(_GetAudioDevices(m_VideoGrabber)); }
		}


		public int AudioDevicesCount
		{
			get { return _GetAudioDevicesCount(m_VideoGrabber); }
		}


		public string AudioFormats
		{
			get { return IntPtToStr(_GetAudioFormats(m_VideoGrabber)); }
		}


		public string AudioRendererName
		{
			get { return IntPtToStr(_GetAudioRendererName(m_VideoGrabber)); }
		}


		public string AudioRenderers
		{
			get { return IntPtToStr(_GetAudioRenderers(m_VideoGrabber)); }
		}


		public int AudioRenderersCount
		{
			get { return _GetAudioRenderersCount(m_VideoGrabber); }
		}


		public int AudioVolume
		{
			get { return _GetAudioVolume(m_VideoGrabber); }
			set { _SetAudioVolume(m_VideoGrabber, value); }
		}


		public int BufferCount
		{
			get { return _GetBufferCount(m_VideoGrabber); }
			set { _SetBufferCount(m_VideoGrabber, value); }
		}


		/// <summary>
		/// Read-only properties like Busy have no setter, so assigning them does not compile.
		/// </summary>
		public bool Busy
		{
			get { return _GetBusy(m_VideoGrabber); }
		}


		public double RecordingDuration
		{
			get { return _GetRecordingDuration(m_VideoGrabber); }
		}


		public string RecordingFourCC
		{
			get { return IntPtToStr(_GetRecordingFourCC(m_VideoGrabber)); }
		}


        /// <summary>
        /// Only the maximum crop values are exposed in this file, and both are read-only.
        /// </summary>
        public int Cropping_YMax
        {
            get { return _GetCropping_YMax(m_VideoGrabber); }
        }


        public int Cropping_XMax
        {
            get { return _GetCropping_XMax(m_VideoGrabber); }
        }


		public double CurrentFrameRate
		{
			get { return _GetCurrentFrameRate(m_VideoGrabber); }
		}


        public TCurrentState CurrentState
        {
            get { return _GetCurrentState(m_VideoGrabber); }
        }


		public long DeliveredFrames
		{
			get { return _GetDeliveredFrames(m_VideoGrabber); }
		}


		public string DirectShowFilters
		{
			get { return IntPtToStr(_GetDirectShowFilters(m_VideoGrabber)); }
		}


		public int DirectShowFiltersCount
		{
			get { return _GetDirectShowFiltersCount(m_VideoGrabber); }
		}


		/// <summary>
		/// Index 0 picks the main display. The DualDisplay_ properties call the same functions with
		/// 1.
		/// </summary>
		public int Display_VideoHeight
		{
			get { return _GetDisplayVideoHeight(m_VideoGrabber, 0); }
		}


		public int Display_VideoWidth
		{
            get { return _GetDisplayVideoWidth(m_VideoGrabber, 0); }
        }


        public IntPtr Display_VideoWindowHandle
        {
            get { return _GetDisplayVideoWindowHandle(m_VideoGrabber, 0); }
        }


        /// <summary>
        /// This uses the same getter as Display_VideoWindowHandle with index 1. SetFocus only uses
        /// the index 0 handle.
        /// </summary>
        public IntPtr DualDisplay_VideoWindowHandle
        {
            get { return _GetDisplayVideoWindowHandle(m_VideoGrabber, 1); }
        }


        public int DroppedFrames
		{
			get { return _GetDroppedFrameCount(m_VideoGrabber); }
		}


		public int DualDisplay_VideoHeight
		{
			get { return _GetDisplayVideoHeight(m_VideoGrabber, 1); }
		}


		public int DualDisplay_VideoWidth
		{
            get { return _GetDisplayVideoWidth(m_VideoGrabber, 1); }
        }


        public TFrameGrabberRGBFormat FrameGrabberCurrentRGBFormat
        {
            get { return _GetFrameGrabberCurrentRGBFormat(m_VideoGrabber); }
        }


		/// <summary>
		/// HoldRecording can be written as well as read, whereas IsRecordingPaused below is
		/// read-only.
		/// </summary>
		public bool HoldRecording
		{
			get { return _GetHoldRecording(m_VideoGrabber); }
			set { _SetHoldRecording(m_VideoGrabber, value); }
		}


		public int ImageOverlaySelector
		{
			get { return _GetImageOverlaySelector(m_VideoGrabber); }
			set { _SetImageOverlaySelector(m_VideoGrabber, value); }
		}


		public double ImageRatio
		{
			get { return _GetImageRatio(m_VideoGrabber); }
		}


		public bool InFrameProgressEvent
		{
			get { return _GetInFrameProgressEvent(m_VideoGrabber); }
		}


		public bool IsAnalogVideoDecoderAvailable
		{
			get { return _GetIsAnalogVideoDecoderAvailable(m_VideoGrabber); }
		}


		public bool IsAudioCrossbarAvailable
		{
			get { return _GetIsAudioCrossbarAvailable(m_VideoGrabber); }
		}


        /// <summary>
        /// This returns a TTriState rather than a bool, as do the two IsPlayer*StreamAvailable
        /// properties.
        /// </summary>
        public TTriState IsAudioInputBalanceAvailable
        {
            get { return _GetIsAudioInputBalanceAvailable(m_VideoGrabber); }
        }


		public bool IsCameraControlAvailable
		{
			get { return _GetIsCameraControlAvailable(m_VideoGrabber); }
		}


		public bool IsDigitalVideoIn
		{
			get { return _GetIsDigitalVideoIn(m_VideoGrabber); }
		}


		public bool IsDVCommandAvailable
		{
			get { return _GetIsDVCommandAvailable(m_VideoGrabber); }
		}


		public bool IsHorizontalSyncLocked
		{
			get { return _GetIsHorizontalSyncLocked(m_VideoGrabber); }
		}


		public bool IsMpegStream
		{
			get { return _GetIsMpegStream(m_VideoGrabber); }
		}


        public TTriState IsPlayerAudioStreamAvailable
        {
            get { return _GetIsPlayerAudioStreamAvailable(m_VideoGrabber); }
        }


        public TTriState IsPlayerVideoStreamAvailable
        {
            get { return _GetIsPlayerVideoStreamAvailable(m_VideoGrabber); }
        }


        public bool IsRecordingPaused
        {
            get { return _GetIsRecordingPaused(m_VideoGrabber); }
        }


        public bool IsTimeCodeReaderAvailable
        {
            get { return _GetTimeCodeReaderAvailable(m_VideoGrabber); }
        }


        public bool IsTVTunerAvailable
        {
            get { return _GetIsTVTunerAvailable(m_VideoGrabber); }
        }


		public bool IsTVAutoTuneRunning
		{
			get { return _GetIsTVAutoTuneRunning(m_VideoGrabber); }
		}


		public bool IsTVAudioAvailable
		{
			get { return _GetIsTVAudioAvailable(m_VideoGrabber); }
		}


		public bool IsVideoControlAvailable
		{
			get { return _GetIsVideoControlAvailable(m_VideoGrabber); }
		}


		public bool IsVideoCrossbarAvailable
		{
			get { return _GetIsVideoCrossbarAvailable(m_VideoGrabber); }
		}


		public bool IsVideoInterlaced
		{
			get { return _GetIsVideoInterlaced(m_VideoGrabber); }
		}


		public bool IsVideoQualityAvailable
		{
			get { return _GetIsVideoQualityAvailable(m_VideoGrabber); }
		}


		public bool IsVideoPortAvailable
		{
			get { return _GetIsVideoPortAvailable(m_VideoGrabber); }
		}


		public bool IsWDMVideoDriver
		{
			get { return _GetIsWDMVideoDriver(m_VideoGrabber); }
		}


        /// <summary>
        /// These Last_* file names each convert their call's result with IntPtToStr and are
        /// read-only.
        /// </summary>
        public string Last_BurstFrameCapture_FileName
        {
            get { return IntPtToStr(_GetLast_BurstFrameCapture_FileName(m_VideoGrabber)); }
        }


        public string Last_CaptureFrameTo_FileName
		{
			get { return IntPtToStr(_GetLast_CaptureFrameTo_FileName(m_VideoGrabber)); }
		}


		public string Last_Recording_FileName
		{
			get { return IntPtToStr(_GetLast_Recording_FileName(m_VideoGrabber)); }
		}


        public string Last_Clip_Played
        {
            get { return IntPtToStr(_GetLast_Clip_Played(m_VideoGrabber)); }
        }


        /// <summary>
        /// The global ratio and the grid dimensions come from separate calls, so they are not read
        /// as one snapshot.
        /// </summary>
        public double MotionDetector_GlobalMotionRatio
        {
            get { return _GetMotionDetector_GlobalMotionRatio(m_VideoGrabber); }
        }


        public int MotionDetector_GridXCount
        {
            get { return _GetMotionDetector_GridXCount(m_VideoGrabber); }
        }


        public int MotionDetector_GridYCount
        {
            get { return _GetMotionDetector_GridYCount(m_VideoGrabber); }
        }


        public bool MotionDetector_IsGridValid
        {
            get { return _GetMotionDetector_IsGridValid(m_VideoGrabber); }
        }


        public TMpegStreamType MpegStreamType
		{
			get { return _GetMpegStreamType(m_VideoGrabber); }
			set { _SetMpegStreamType(m_VideoGrabber, value); }
		}


		public string MultiplexerName
		{
			get { return IntPtToStr(_GetMultiplexerName(m_VideoGrabber)); }
		}


		public string Multiplexers
		{
			get { return IntPtToStr(_GetMultiplexers(m_VideoGrabber)); }
		}


		public int MultiplexersCount
		{
			get { return _GetMultiplexersCount(m_VideoGrabber); }
		}


		public int PlaylistIndex
		{
			get { return _GetPlaylistIndex(m_VideoGrabber); }
			set { _SetPlaylistIndex(m_VideoGrabber, value); }
		}


		public string PlayerAudioCodec
		{
			get { return IntPtToStr(_GetAudioCodec(m_VideoGrabber)); }
		}


		/// <summary>
		/// PlayerDuration, PlayerFramePosition and PlayerTimePosition can be set, but
		/// PlayerFrameCount and PlayerFrameRate are read-only.
		/// </summary>
		public long PlayerDuration
		{
			get { return _GetPlayerDuration(m_VideoGrabber); }
			set { _SetPlayerDuration(m_VideoGrabber, value); }
		}


		public long PlayerFrameCount
		{
			get { return _GetPlayerFrameCount(m_VideoGrabber); }
		}


		/// <summary>
		/// Frame position and time position are separate properties with separate calls, and this
		/// class does not convert between them.
		/// </summary>
		public long PlayerFramePosition
		{
			get { return _GetPlayerFramePosition(m_VideoGrabber); }
			set { _SetPlayerFramePosition(m_VideoGrabber, value); }
		}


		public int PlayerOpenProgressPercent
		{
			get { return _GetPlayerOpenProgressPercent(m_VideoGrabber); }
		}


        public TPlayerState PlayerState
        {
            get { return _GetPlayerState(m_VideoGrabber); }
        }


		public long PlayerTimePosition
		{
			get { return _GetPlayerTimePosition(m_VideoGrabber); }
			set { _SetPlayerTimePosition(m_VideoGrabber, value); }
		}


		public double PlayerFrameRate
		{
            get { return _GetPlayerFrameRate(m_VideoGrabber); }
        }


        public string PlayerVideoCodec
		{
			get { return IntPtToStr(_GetVideoCodec(m_VideoGrabber)); }
		}


		/// <summary>
		/// The backtimed frame count is an int that is forwarded without a range check.
		/// </summary>
		public int RecordingBacktimedFramesCount
		{
			get { return _GetRecordingBacktimedFramesCount(m_VideoGrabber); }
			set { _SetRecordingBacktimedFramesCount(m_VideoGrabber, value); }
		}


		public bool RecordingCanPause
		{
			get { return _GetRecordingCanPause(m_VideoGrabber); }
			set { _SetRecordingCanPause(m_VideoGrabber, value); }
		}


		public int RecordingHeight
		{
			get { return _GetRecordingHeight(m_VideoGrabber); }
		}


		public int RecordingWidth
		{
			get { return _GetRecordingWidth(m_VideoGrabber); }
		}


		public int SendToDV_DeviceIndex
		{
			get { return _GetSendToDV_DeviceIndex(m_VideoGrabber); }
			set { _SetSendToDV_DeviceIndex(m_VideoGrabber, value); }
		}


		public int SpeakerBalance
		{
			get { return _GetSpeakerBalance(m_VideoGrabber); }
			set { _SetSpeakerBalance(m_VideoGrabber, value); }
		}


		public int SpeakerVolume
		{
			get { return _GetSpeakerVolume(m_VideoGrabber); }
			set { _SetSpeakerVolume(m_VideoGrabber, value); }
		}


		public string StreamingURL
		{
			get { return IntPtToStr(_GetStreamingURL(m_VideoGrabber)); }
		}


		public string SystemTempPath
		{
			get { return IntPtToStr(_GetSystemTempPath(m_VideoGrabber)); }
		}


		public int TextOverlay_Selector
		{
			get { return _GetTextOverlaySelector(m_VideoGrabber); }
			set { _SetTextOverlaySelector(m_VideoGrabber, value); }
		}


		/// <summary>
		/// The channel and the country code are set by separate calls, so the order of assignments
		/// is left to the caller.
		/// </summary>
		public int TVChannel
		{
			get { return _GetTVChannel(m_VideoGrabber); }
			set { _SetTVChannel(m_VideoGrabber, value); }
		}


		public int TVCountryCode
		{
			get { return _GetTVCountryCode(m_VideoGrabber); }
			set { _SetTVCountryCode(m_VideoGrabber, value); }
		}


        public TTunerInputType TVTunerInputType
        {
            get { return _GetTVTunerInputType(m_VideoGrabber); }
            set { _SetTVTunerInputType(m_VideoGrabber, value); }
        }


        public TTunerMode TunerMode
        {
            get { return _GetTunerMode(m_VideoGrabber); }
            set { _SetTunerMode(m_VideoGrabber, value); }
        }


		/// <summary>
		/// Each read calls _GetUniqueID again, because no value is stored in this class.
		/// </summary>
		public int UniqueID
		{
			get { return _GetUniqueID(m_VideoGrabber); }
		}


		public bool VCRHorizontalLocking
		{
			get { return _GetVCRHorizontalLocking(m_VideoGrabber); }
			set { _SetVCRHorizontalLocking(m_VideoGrabber, value); }
		}


		public string VideoCompressorName
		{
			get { return IntPtToStr(_GetVideoCompressorName(m_VideoGrabber)); }
		}


		public string VideoCompressors
		{
			get { return IntPtToStr(_GetVideoCompressors(m_VideoGrabber)); }
		}


		public int VideoCompressorsCount
		{
			get { return _GetVideoCompressorsCount(m_VideoGrabber); }
		}


		public string VideoFormats
		{
			get { return IntPtToStr(_GetVideoFormats(m_VideoGrabber)); }
		}


		public int VideoFormatsCount
		{
			get { return _GetVideoFormatsCount(m_VideoGrabber); }
		}


		public string VideoInputs
		{
			get { return IntPtToStr(_GetVideoInputs(m_VideoGrabber)); }
		}


		public int VideoInputsCount
		{
			get { return _GetVideoInputsCount(m_VideoGrabber); }
		}


		public string VideoDeviceName
		{
			get { return IntPtToStr(_GetVideoDeviceName(m_VideoGrabber)); }
		}


		public string VideoDevices
		{
			get { return IntPtToStr(_GetVideoDevices(m_VideoGrabber)); }
		}


		/// <summary>
		/// VideoDevicesId is a separate string from VideoDevices and comes from its own call.
		/// </summary>
		public string VideoDevicesId
		{
			get { return IntPtToStr(_GetVideoDevicesId(m_VideoGrabber)); }
		}


		public int VideoDevicesCount
		{
			get { return _GetVideoDevicesCount(m_VideoGrabber); }
		}


		public int VideoHeight
		{
			get { return _GetVideoHeight(m_VideoGrabber); }
		}


		/// <summary>
		/// The _PreferredAspectRatio height and width come from their own calls, separate from
		/// VideoHeight and VideoWidth.
		/// </summary>
		public int VideoHeight_PreferredAspectRatio
		{
            get { return _GetVideoHeight_PreferredAspectRatio(m_VideoGrabber); }
        }


        public int VideoWidth
		{
			get { return _GetVideoWidth(m_VideoGrabber); }
		}


		public int VideoWidth_PreferredAspectRatio
		{
            get { return _GetVideoWidth_PreferredAspectRatio(m_VideoGrabber); }
        }


        public string VideoSizes
		{
			get { return IntPtToStr(_GetVideoSizes(m_VideoGrabber)); }
		}


		public int VideoSizesCount
		{
			get { return _GetVideoSizesCount(m_VideoGrabber); }
		}


		public string VideoSources
		{
			get { return IntPtToStr(_GetVideoSources(m_VideoGrabber)); }
		}


		public int VideoSourcesCount
		{
			get { return _GetVideoSourcesCount(m_VideoGrabber); }
		}


		public string VideoSubtypes
		{
			get { return IntPtToStr(_GetVideoSubtypes(m_VideoGrabber)); }
		}


		/// <summary>
		/// As with the other lists, the subtype count and the subtype string come from two calls
		/// and may be read at different moments.
		/// </summary>
		public int VideoSubtypesCount
		{
			get { return _GetVideoSubtypesCount(m_VideoGrabber); }
		}

    } // End public unsealed class VideoGrabber : UserControl 
} // End namespace VidGrab
