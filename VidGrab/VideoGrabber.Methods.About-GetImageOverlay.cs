/*
 * Exposes the VideoGrabber control's operations, from About through the image-overlay getters, as
 * public methods. Each one forwards its arguments unchanged to an underscore-prefixed counterpart
 * and adds the handle held in m_VideoGrabber as the first argument. That field is the only shared
 * state: every public method reads it and none assigns it, so whatever value it holds at call time
 * is the one passed on. Methods with a string result receive a pointer and route it through
 * IntPtToStr, which turns a zero pointer into an empty string and otherwise copies the text before
 * handing the pointer to SysFreeString. All other results pass straight back to the caller,
 * including enums, doubles, 64-bit counts and out or ref parameters.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Design;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Windows.Forms;

//			 VideoGrabber

namespace VidGrab {
	public partial class VideoGrabber : UserControl, IDisposable {

		/// <summary>
		/// Turns a returned string pointer into a managed string. Zero short-circuits to an empty
		/// string, so callers never get null and SysFreeString is never called with zero. Every
		/// public method in this file with a string return type goes through here, and the pointer
		/// itself never reaches the caller.
		/// </summary>
		private string IntPtToStr(IntPtr ptStr) {
			// Zero is the only pointer value checked; any other value is read as a null-terminated
			// UTF-16 string.
			if (ptStr == IntPtr.Zero) {
				return "";
			}
			// PtrToStringUni reads UTF-16 characters up to the first null and builds a new managed
			// string, so the result holds its own copy before the pointer is handed on. For
			// example, a buffer holding A, B and a terminating zero yields the two-character
			// string "AB".
			string b = Marshal.PtrToStringUni(ptStr);
			// The release comes only after the copy; swapping these two lines would read from the
			// pointer after it had gone to SysFreeString. This runs once per call, so passing the
			// same pointer here twice would hand it to SysFreeString twice.
			SysFreeString(ptStr);
			return b;
		}
		/// <summary>
		/// About takes no arguments and returns nothing. Like every public method below, it passes
		/// m_VideoGrabber first, so all calls act on the same handle.
		/// </summary>
		public void About() {
			_About(m_VideoGrabber);
		}
		/// <summary>
		/// The name string is passed as given, with no null or empty check, and the int result
		/// comes back unchanged. The same holds for the other name-to-index lookups such as
		/// AudioCompressorIndex and AudioDeviceIndex.
		/// </summary>
		public int AnalogVideoStandardIndex(string Value) {
			return _AnalogVideoStandardIndex(m_VideoGrabber, Value);
		}
		/// <summary>
		/// The list arrives as a pointer and goes through IntPtToStr, so a zero pointer shows up as
		/// an empty string rather than null. This wrapper does not split or parse the text.
		/// </summary>
		public string ASFStreaming_GetAuthorizationList() {
			return IntPtToStr(_ASFStreaming_GetAuthorizationList(m_VideoGrabber));
		}
		public string ASFStreaming_GetConnectedClients() {
			return IntPtToStr(_ASFStreaming_GetConnectedClients(m_VideoGrabber));
		}
		/// <summary>
		/// The count is a separate call from ASFStreaming_GetConnectedClients and nothing is cached
		/// here. A list and a count read one after the other therefore each query the handle
		/// afresh.
		/// </summary>
		public int ASFStreaming_GetConnectedClientsCount() {
			return _ASFStreaming_GetConnectedClientsCount(m_VideoGrabber);
		}
		public bool ASFStreaming_ResetAuthorizations() {
			return _ASFStreaming_ResetAuthorizations(m_VideoGrabber);
		}
		/// <summary>
		/// IP and Mask are forwarded as strings without any format check, and the bool result is
		/// whatever _ASFStreaming_SetAuthorization returns. ASFStreaming_ResetAuthorizations above
		/// is a separate call, and this code imposes no order between the two.
		/// </summary>
		public bool ASFStreaming_SetAuthorization(bool Allowed, string IP, string Mask) {
			return _ASFStreaming_SetAuthorization(m_VideoGrabber, Allowed, IP, Mask);
		}
		/// <summary>
		/// InputNumber and SlaveUniqueID pass through untouched. This wrapper checks no range, so
		/// any value reaches the callee as given.
		/// </summary>
		public bool AssociateMultiplexedSlave(int InputNumber, int SlaveUniqueID) {
			return _AssociateMultiplexedSlave(m_VideoGrabber, InputNumber, SlaveUniqueID);
		}
		public int AudioCompressorIndex(string Value) {
			return _AudioCompressorIndex(m_VideoGrabber, Value);
		}
		public int AudioDeviceIndex(string Value) {
			return _AudioDeviceIndex(m_VideoGrabber, Value);
		}
		public int AudioInputIndex(string Value) {
			return _AudioInputIndex(m_VideoGrabber, Value);
		}
		public int AudioRendererIndex(string Value) {
			return _AudioRendererIndex(m_VideoGrabber, Value);
		}
		/// <summary>
		/// Duration and FrameCount are 64-bit out parameters filled by the callee. The wrapper
		/// neither initialises nor checks them, so what they hold after a false return rests with
		/// _AVIDuration.
		/// </summary>
		public bool AVIDuration(string AVIFile, out Int64 Duration, out Int64 FrameCount) {
			return _AVIDuration(m_VideoGrabber, AVIFile, out Duration, out FrameCount);
		}
		/// <summary>
		/// HeaderAttribute selects which text is read. The text comes back as a pointer, and
		/// IntPtToStr turns a zero pointer into an empty string.
		/// </summary>
		public string AVIHeaderInfo(string AVIFile, THeaderAttribute HeaderAttribute) {
			return IntPtToStr(_AVIHeaderInfo(m_VideoGrabber, AVIFile, HeaderAttribute));
		}
		/// <summary>
		/// All eleven out parameters are forwarded in the same order. VideoCodec and AudioCodec
		/// arrive directly as out strings and do not pass through IntPtToStr, so the zero-to-empty
		/// rule of the string-returning methods does not apply to them.
		/// </summary>
		public bool AVIInfo(string AVIFile, out Int64 Duration, out Int64 FrameCount, out int _VideoWidth, out int _VideoHeight, out double VideoFrameRateFps, out int AvgBitRate, out int AudioChannels, out int AudioSamplesPerSec, out int AudioBitsPerSample, out string VideoCodec, out string AudioCodec) {
			return _AVIInfo(m_VideoGrabber, AVIFile, out Duration, out FrameCount, out _VideoWidth, out _VideoHeight, out VideoFrameRateFps, out AvgBitRate, out AudioChannels, out AudioSamplesPerSec, out AudioBitsPerSample, out VideoCodec, out AudioCodec);
		}
		/// <summary>
		/// AVIInfo fills many values in one call, whereas this variant returns a single item per
		/// call, chosen by AVIInfoType, as text converted by IntPtToStr.
		/// </summary>
		public string AVIInfo2(string AVIFile, TAVIInfoType AVIInfoType) {
			return IntPtToStr(_AVIInfo2(m_VideoGrabber, AVIFile, AVIInfoType));
		}
		/// <summary>
		/// This is the first of six CameraControl methods that each take the same TCameraControl
		/// setting. Auto, Default, Max, Min, Step and Value are separate calls, so nothing here
		/// keeps them consistent or checks Value against the Min to Max range.
		/// </summary>
		public bool CameraControlAuto(TCameraControl Setting) {
			return _CameraControlAuto(m_VideoGrabber, Setting);
		}
		public int CameraControlDefault(TCameraControl Setting) {
			return _CameraControlDefault(m_VideoGrabber, Setting);
		}
		public int CameraControlMax(TCameraControl Setting) {
			return _CameraControlMax(m_VideoGrabber, Setting);
		}
		public int CameraControlMin(TCameraControl Setting) {
			return _CameraControlMin(m_VideoGrabber, Setting);
		}
		public int CameraControlStep(TCameraControl Setting) {
			return _CameraControlStep(m_VideoGrabber, Setting);
		}
		public int CameraControlValue(TCameraControl Setting) {
			return _CameraControlValue(m_VideoGrabber, Setting);
		}
		/// <summary>
		/// Cancel and CanProcessMessages return the callee's bool unchanged; the wrapper keeps no
		/// flag of its own.
		/// </summary>
		public bool Cancel() {
			return _Cancel(m_VideoGrabber);
		}
		public bool CanProcessMessages() {
			return _CanProcessMessages(m_VideoGrabber);
		}
		/// <summary>
		/// CaptureFrameSyncTo and CaptureFrameTo have identical signatures and forward the same
		/// Dest and FileName. In this file they differ only in which underscore call they reach.
		/// </summary>
		public bool CaptureFrameSyncTo(TFrameCaptureDest Dest, string FileName) {
			return _CaptureFrameSyncTo(m_VideoGrabber, Dest, FileName);
		}
		public bool CaptureFrameTo(TFrameCaptureDest Dest, string FileName) {
			return _CaptureFrameTo(m_VideoGrabber, Dest, FileName);
		}
		public void ClearHeaderAttributes() {
			_ClearHeaderAttributes(m_VideoGrabber);
		}
		public void ClosePlayer() {
			_ClosePlayer(m_VideoGrabber);
		}
		public void ContinueProcessing() {
			_ContinueProcessing(m_VideoGrabber);
		}
		public bool CreatePreallocCapFile() {
			return _CreatePreallocCapFile(m_VideoGrabber);
		}
		/// <summary>
		/// The IntPtr result is returned without being stored, so this call does not update
		/// m_VideoGrabber. DestroyVideoGrabber below likewise leaves the field as it was.
		/// </summary>
		public IntPtr CreateVideoGrabber() {
			return _CreateVideoGrabber(m_VideoGrabber);
		}
		public void DestroyVideoGrabber() {
			_DestroyVideoGrabber(m_VideoGrabber);
		}
		/// <summary>
		/// The four ints go through in the order left, top, width, height, and
		/// DualDisplay_SetLocation uses the same order. No bounds or sign checks happen here.
		/// </summary>
		public void Display_SetLocation(int WindowLeft, int WindowTop, int WindowWidth, int WindowHeight) {
			_Display_SetLocation(m_VideoGrabber, WindowLeft, WindowTop, WindowWidth, WindowHeight);
		}
		/// <summary>
		/// All fourteen overlay arguments go through in declaration order, and each value sits next
		/// to its switch: Transparent_ColorValue after UseTransparentColor, AlphaBlend_Value after
		/// AlphaBlend_Enabled, and the two ChromaKey values after ChromaKey. BitmapHandle is
		/// neither created nor released here, so the bitmap stays with the caller.
		/// </summary>
		public bool DrawBitmapOverFrame(IntPtr BitmapHandle, bool Stretched, int LeftLocation, int TopLocation, int bmWidth, int bmHeight, bool Transparent_Enabled, bool UseTransparentColor, int Transparent_ColorValue, bool AlphaBlend_Enabled, int AlphaBlend_Value, bool ChromaKey, int ChromaKeyRGBColor, int ChromaKeyLeewayPercent) {
			return _DrawBitmapOverFrame(m_VideoGrabber, BitmapHandle, Stretched, LeftLocation, TopLocation, bmWidth, bmHeight, Transparent_Enabled, UseTransparentColor, Transparent_ColorValue, AlphaBlend_Enabled, AlphaBlend_Value, ChromaKey, ChromaKeyRGBColor, ChromaKeyLeewayPercent);
		}
		public void DualDisplay_SetLocation(int WindowLeft, int WindowTop, int WindowWidth, int WindowHeight) {
			_DualDisplay_SetLocation(m_VideoGrabber, WindowLeft, WindowTop, WindowWidth, WindowHeight);
		}
		/// <summary>
		/// The result is a double for every DVDInfoType, and nothing is rounded here. A caller that
		/// expects a whole number must convert it. TitleNumber is forwarded as given.
		/// </summary>
		public double DVDInfo(string DVDRootDirectory, TDVDInfoType DVDInfoType, int TitleNumber) {
			return _DVDInfo(m_VideoGrabber, DVDRootDirectory, DVDInfoType, TitleNumber);
		}
		public bool EnableMultiplexedInput(int InputNumber, bool Enable) {
			return _EnableMultiplexedInput(m_VideoGrabber, InputNumber, Enable);
		}
		public bool EnableMultipurposeEncoder(TMultipurposeEncoderInstance MultipurposeEncoderType, bool Enable) {
			return _EnableMultipurposeEncoder(m_VideoGrabber, MultipurposeEncoderType, Enable);
		}
		/// <summary>
		/// EnableThreadMode takes no arguments, and its bool comes straight from _EnableThreadMode.
		/// Nothing in this file checks whether it has already been called.
		/// </summary>
		public bool EnableThreadMode() {
			return _EnableThreadMode(m_VideoGrabber);
		}
		public bool EnumerateWindows() {
			return _EnumerateWindows(m_VideoGrabber);
		}
		public void FastForwardPlayer() {
			_FastForwardPlayer(m_VideoGrabber);
		}
		/// <summary>
		/// List, SearchedString and the two flags are forwarded unchanged. The search, including
		/// the effect of IsSubString and IgnoreCase, is done by _FindIndexInListByName, not in this
		/// wrapper.
		/// </summary>
		public int FindIndexInListByName(string List, string SearchedString, bool IsSubString, bool IgnoreCase) {
			return _FindIndexInListByName(m_VideoGrabber, List, SearchedString, IsSubString, IgnoreCase);
		}
		public bool GetAdjustOverlayAspectRatio() {
			return _GetAdjustOverlayAspectRatio(m_VideoGrabber);
		}
		public bool GetAdjustPixelAspectRatio() {
			return _GetAdjustPixelAspectRatio(m_VideoGrabber);
		}
		public TAero GetAero() {
			return _GetAero(m_VideoGrabber);
		}
		public int GetAnalogVideoStandard() {
			return _GetAnalogVideoStandard(m_VideoGrabber);
		}
		/// <summary>
		/// The list comes back as one string through IntPtToStr, while GetAnalogVideoStandardsCount
		/// below is its own call. The same list-and-count pairing repeats for ASF profiles, audio
		/// compressors, audio devices, audio inputs, audio renderers and DirectShow filters.
		/// </summary>
		public string GetAnalogVideoStandards() {
			return IntPtToStr(_GetAnalogVideoStandards(m_VideoGrabber));
		}
		public int GetAnalogVideoStandardsCount() {
			return _GetAnalogVideoStandardsCount(m_VideoGrabber);
		}
		public TApplicationPriority GetApplicationPriority() {
			return _GetApplicationPriority(m_VideoGrabber);
		}
		public int GetASFAudioBitRate() {
			return _GetASFAudioBitRate(m_VideoGrabber);
		}
		public int GetASFAudioChannels() {
			return _GetASFAudioChannels(m_VideoGrabber);
		}
		public int GetASFBufferWindow() {
			return _GetASFBufferWindow(m_VideoGrabber);
		}
		public TASFDeinterlaceMode GetASFDeinterlaceMode() {
			return _GetASFDeinterlaceMode(m_VideoGrabber);
		}
		public bool GetASFDirectStreamingKeepClientsConnected() {
			return _GetASFDirectStreamingKeepClientsConnected(m_VideoGrabber);
		}
		public bool GetASFFixedFrameRate() {
			return _GetASFFixedFrameRate(m_VideoGrabber);
		}
		/// <summary>
		/// Both publishing-point names, this one and the template one below, come back through
		/// IntPtToStr, so a zero pointer reads as an empty string.
		/// </summary>
		public string GetASFMediaServerPublishingPoint() {
			return IntPtToStr(_GetASFMediaServerPublishingPoint(m_VideoGrabber));
		}
		public bool GetASFMediaServerRemovePublishingPointAfterDisconnect() {
			return _GetASFMediaServerRemovePublishingPointAfterDisconnect(m_VideoGrabber);
		}
		public string GetASFMediaServerTemplatePublishingPoint() {
			return IntPtToStr(_GetASFMediaServerTemplatePublishingPoint(m_VideoGrabber));
		}
		public int GetASFNetworkMaxUsers() {
			return _GetASFNetworkMaxUsers(m_VideoGrabber);
		}
		public int GetASFNetworkPort() {
			return _GetASFNetworkPort(m_VideoGrabber);
		}
		public int GetASFProfile() {
			return _GetASFProfile(m_VideoGrabber);
		}
		public string GetASFProfileFromCustomFile() {
			return IntPtToStr(_GetASFProfileFromCustomFile(m_VideoGrabber));
		}
		public string GetASFProfiles() {
			return IntPtToStr(_GetASFProfiles(m_VideoGrabber));
		}
		public int GetASFProfilesCount() {
			return _GetASFProfilesCount(m_VideoGrabber);
		}
		public TASFProfileVersion GetASFProfileVersion() {
			return _GetASFProfileVersion(m_VideoGrabber);
		}
		public int GetASFVideoBitRate() {
			return _GetASFVideoBitRate(m_VideoGrabber);
		}
		/// <summary>
		/// This frame rate, like those of GetCurrentFrameRate and GetFrameRate, is a double, so
		/// fractional rates pass through without rounding.
		/// </summary>
		public double GetASFVideoFrameRate() {
			return _GetASFVideoFrameRate(m_VideoGrabber);
		}
		public int GetASFVideoHeight() {
			return _GetASFVideoHeight(m_VideoGrabber);
		}
		public int GetASFVideoMaxKeyFrameSpacing() {
			return _GetASFVideoMaxKeyFrameSpacing(m_VideoGrabber);
		}
		public int GetASFVideoQuality() {
			return _GetASFVideoQuality(m_VideoGrabber);
		}
		public int GetASFVideoWidth() {
			return _GetASFVideoWidth(m_VideoGrabber);
		}
		public double GetAspectRatioToUse() {
			return _GetAspectRatioToUse(m_VideoGrabber);
		}
		public bool GetAssociateAudioAndVideoDevices() {
			return _GetAssociateAudioAndVideoDevices(m_VideoGrabber);
		}
		public int GetAudioBalance() {
			return _GetAudioBalance(m_VideoGrabber);
		}
		public TAudioChannelRenderMode GetAudioChannelRenderMode() {
			return _GetAudioChannelRenderMode(m_VideoGrabber);
		}
		public string GetAudioCodec() {
			return IntPtToStr(_GetAudioCodec(m_VideoGrabber));
		}
		public int GetAudioCompressor() {
			return _GetAudioCompressor(m_VideoGrabber);
		}
		public string GetAudioCompressorName() {
			return IntPtToStr(_GetAudioCompressorName(m_VideoGrabber));
		}
		public string GetAudioCompressors() {
			return IntPtToStr(_GetAudioCompressors(m_VideoGrabber));
		}
		public int GetAudioCompressorsCount() {
			return _GetAudioCompressorsCount(m_VideoGrabber);
		}
		public int GetAudioDevice() {
			return _GetAudioDevice(m_VideoGrabber);
		}
		public string GetAudioDeviceName() {
			return IntPtToStr(_GetAudioDeviceName(m_VideoGrabber));
		}
		public bool GetAudioDeviceRendering() {
			return _GetAudioDeviceRendering(m_VideoGrabber);
		}
		public string GetAudioDevices() {
			return IntPtToStr(_GetAudioDevices(m_VideoGrabber));
		}
		public int GetAudioDevicesCount() {
			return _GetAudioDevicesCount(m_VideoGrabber);
		}
		public TAudioFormat GetAudioFormat() {
			return _GetAudioFormat(m_VideoGrabber);
		}
		public string GetAudioFormats() {
			return IntPtToStr(_GetAudioFormats(m_VideoGrabber));
		}
		public int GetAudioInput() {
			return _GetAudioInput(m_VideoGrabber);
		}
		public int GetAudioInputBalance() {
			return _GetAudioInputBalance(m_VideoGrabber);
		}
		public int GetAudioInputLevel() {
			return _GetAudioInputLevel(m_VideoGrabber);
		}
		public bool GetAudioInputMono() {
			return _GetAudioInputMono(m_VideoGrabber);
		}
		public string GetAudioInputs() {
			return IntPtToStr(_GetAudioInputs(m_VideoGrabber));
		}
		public int GetAudioInputsCount() {
			return _GetAudioInputsCount(m_VideoGrabber);
		}
		public bool GetAudioPeakEvent() {
			return _GetAudioPeakEvent(m_VideoGrabber);
		}
		public bool GetAudioRecording() {
			return _GetAudioRecording(m_VideoGrabber);
		}
		public int GetAudioRenderer() {
			return _GetAudioRenderer(m_VideoGrabber);
		}
		public string GetAudioRendererName() {
			return IntPtToStr(_GetAudioRendererName(m_VideoGrabber));
		}
		public string GetAudioRenderers() {
			return IntPtToStr(_GetAudioRenderers(m_VideoGrabber));
		}
		public int GetAudioRenderersCount() {
			return _GetAudioRenderersCount(m_VideoGrabber);
		}
		public TAudioSource GetAudioSource() {
			return _GetAudioSource(m_VideoGrabber);
		}
		public int GetAudioStreamNumber() {
			return _GetAudioStreamNumber(m_VideoGrabber);
		}
		public int GetAudioSyncAdjustment() {
			return _GetAudioSyncAdjustment(m_VideoGrabber);
		}
		public bool GetAudioSyncAdjustmentEnabled() {
			return _GetAudioSyncAdjustmentEnabled(m_VideoGrabber);
		}
		public int GetAudioVolume() {
			return _GetAudioVolume(m_VideoGrabber);
		}
		public bool GetAutoConnectRelatedPins() {
			return _GetAutoConnectRelatedPins(m_VideoGrabber);
		}
		public TAutoFileName GetAutoFileName() {
			return _GetAutoFileName(m_VideoGrabber);
		}
		/// <summary>
		/// GetAutoFileNameDateTimeFormat, GetAutoFilePrefix and GetAutoFileSuffix each go through
		/// IntPtToStr, while GetAutoFileNameMinDigits returns a plain int. Nothing here assembles a
		/// file name from them.
		/// </summary>
		public string GetAutoFileNameDateTimeFormat() {
			return IntPtToStr(_GetAutoFileNameDateTimeFormat(m_VideoGrabber));
		}
		public int GetAutoFileNameMinDigits() {
			return _GetAutoFileNameMinDigits(m_VideoGrabber);
		}
		public string GetAutoFilePrefix() {
			return IntPtToStr(_GetAutoFilePrefix(m_VideoGrabber));
		}
		public string GetAutoFileSuffix() {
			return IntPtToStr(_GetAutoFileSuffix(m_VideoGrabber));
		}
		public bool GetAutoRefreshPreview() {
			return _GetAutoRefreshPreview(m_VideoGrabber);
		}
		public bool GetAutoStartPlayer() {
			return _GetAutoStartPlayer(m_VideoGrabber);
		}
		public bool GetAVIDurationUpdated() {
			return _GetAVIDurationUpdated(m_VideoGrabber);
		}
		public bool GetAVIFormatOpenDML() {
			return _GetAVIFormatOpenDML(m_VideoGrabber);
		}
		public bool GetAVIFormatOpenDMLCompatibilityIndex() {
			return _GetAVIFormatOpenDMLCompatibilityIndex(m_VideoGrabber);
		}
		/// <summary>
		/// GetBackgroundColor and GetColorKey return plain ints; no conversion to a Color type
		/// happens in this file.
		/// </summary>
		public int GetBackgroundColor() {
			return _GetBackgroundColor(m_VideoGrabber);
		}
		/// <summary>
		/// The buffer and burst values are each read on their own, and the wrapper keeps no
		/// snapshot. A caller reading several of them sees each value at the moment of its own
		/// call.
		/// </summary>
		public int GetBufferCount() {
			return _GetBufferCount(m_VideoGrabber);
		}
		public int GetBurstCount() {
			return _GetBurstCount(m_VideoGrabber);
		}
		public int GetBurstInterval() {
			return _GetBurstInterval(m_VideoGrabber);
		}
		public bool GetBurstMode() {
			return _GetBurstMode(m_VideoGrabber);
		}
		public TFrameCaptureDest GetBurstType() {
			return _GetBurstType(m_VideoGrabber);
		}
		public bool GetBusy() {
			return _GetBusy(m_VideoGrabber);
		}
		public TCursors GetBusyCursor() {
			return _GetBusyCursor(m_VideoGrabber);
		}
		public bool GetCameraControlSettings() {
			return _GetCameraControlSettings(m_VideoGrabber);
		}
		/// <summary>
		/// GetCameraExposure returns a double and GetCameraExposureAsString returns text through
		/// IntPtToStr. They are two separate queries, so nothing here ties the text to the same
		/// double.
		/// </summary>
		public double GetCameraExposure() {
			return _GetCameraExposure(m_VideoGrabber);
		}
		public string GetCameraExposureAsString() {
			return IntPtToStr(_GetCameraExposureAsString(m_VideoGrabber));
		}
		public string GetCaptureFileExt() {
			return IntPtToStr(_GetCaptureFileExt(m_VideoGrabber));
		}
		public int GetColorKey() {
			return _GetColorKey(m_VideoGrabber);
		}
		public bool GetColorKeyEnabled() {
			return _GetColorKeyEnabled(m_VideoGrabber);
		}
		public TCompressionMode GetCompressionMode() {
			return _GetCompressionMode(m_VideoGrabber);
		}
		public TCompressionType GetCompressionType() {
			return _GetCompressionType(m_VideoGrabber);
		}
		/// <summary>
		/// The cropping getters return the enabled flag, position, size, upper limits and zoom as
		/// separate values. X and Y are not compared with XMax and YMax here.
		/// </summary>
		public bool GetCropping_Enabled() {
			return _GetCropping_Enabled(m_VideoGrabber);
		}
		public int GetCropping_Height() {
			return _GetCropping_Height(m_VideoGrabber);
		}
		public bool GetCropping_Outbounds() {
			return _GetCropping_Outbounds(m_VideoGrabber);
		}
		public int GetCropping_Width() {
			return _GetCropping_Width(m_VideoGrabber);
		}
		public int GetCropping_X() {
			return _GetCropping_X(m_VideoGrabber);
		}
		public int GetCropping_XMax() {
			return _GetCropping_XMax(m_VideoGrabber);
		}
		public int GetCropping_Y() {
			return _GetCropping_Y(m_VideoGrabber);
		}
		public int GetCropping_YMax() {
			return _GetCropping_YMax(m_VideoGrabber);
		}
		public double GetCropping_Zoom() {
			return _GetCropping_Zoom(m_VideoGrabber);
		}
		public double GetCurrentFrameRate() {
			return _GetCurrentFrameRate(m_VideoGrabber);
		}
		public TCurrentState GetCurrentState() {
			return _GetCurrentState(m_VideoGrabber);
		}
		/// <summary>
		/// The delivered count is Int64 while GetDroppedFrameCount returns int. In C# arithmetic
		/// that mixes them, the int widens to Int64.
		/// </summary>
		public Int64 GetDeliveredFrames() {
			return _GetDeliveredFrames(m_VideoGrabber);
		}
		public string GetDirectShowFilters() {
			return IntPtToStr(_GetDirectShowFilters(m_VideoGrabber));
		}
		public int GetDirectShowFiltersCount() {
			return _GetDirectShowFiltersCount(m_VideoGrabber);
		}
		/// <summary>
		/// Each display getter takes DisplayIndex and forwards it unchanged. This wrapper does no
		/// range check, so which indexes are accepted is up to the callee.
		/// </summary>
		public bool GetDisplayActive(int DisplayIndex) {
			return _GetDisplayActive(m_VideoGrabber, DisplayIndex);
		}
		public bool GetDisplayAlphaBlendEnabled(int DisplayIndex) {
			return _GetDisplayAlphaBlendEnabled(m_VideoGrabber, DisplayIndex);
		}
		public int GetDisplayAlphaBlendValue(int DisplayIndex) {
			return _GetDisplayAlphaBlendValue(m_VideoGrabber, DisplayIndex);
		}
		public TAspectRatio GetDisplayAspectRatio(int DisplayIndex) {
			return _GetDisplayAspectRatio(m_VideoGrabber, DisplayIndex);
		}
		public bool GetDisplayAutoSize(int DisplayIndex) {
			return _GetDisplayAutoSize(m_VideoGrabber, DisplayIndex);
		}
		public bool GetDisplayEmbedded(int DisplayIndex) {
			return _GetDisplayEmbedded(m_VideoGrabber, DisplayIndex);
		}
		public bool GetDisplayFullScreen(int DisplayIndex) {
			return _GetDisplayFullScreen(m_VideoGrabber, DisplayIndex);
		}
		public int GetDisplayHeight(int DisplayIndex) {
			return _GetDisplayHeight(m_VideoGrabber, DisplayIndex);
		}
		public int GetDisplayLeft(int DisplayIndex) {
			return _GetDisplayLeft(m_VideoGrabber, DisplayIndex);
		}
		public int GetDisplayMonitor(int DisplayIndex) {
			return _GetDisplayMonitor(m_VideoGrabber, DisplayIndex);
		}
		public bool GetDisplayMouseMovesWindow(int DisplayIndex) {
			return _GetDisplayMouseMovesWindow(m_VideoGrabber, DisplayIndex);
		}
		public int GetDisplayPanScanRatio(int DisplayIndex) {
			return _GetDisplayPanScanRatio(m_VideoGrabber, DisplayIndex);
		}
		public bool GetDisplayStayOnTop(int DisplayIndex) {
			return _GetDisplayStayOnTop(m_VideoGrabber, DisplayIndex);
		}
		public int GetDisplayTop(int DisplayIndex) {
			return _GetDisplayTop(m_VideoGrabber, DisplayIndex);
		}
		public bool GetDisplayTransparentColorEnabled(int DisplayIndex) {
			return _GetDisplayTransparentColorEnabled(m_VideoGrabber, DisplayIndex);
		}
		public int GetDisplayTransparentColorValue(int DisplayIndex) {
			return _GetDisplayTransparentColorValue(m_VideoGrabber, DisplayIndex);
		}
		public int GetDisplayVideoHeight(int DisplayIndex) {
			return _GetDisplayVideoHeight(m_VideoGrabber, DisplayIndex);
		}
		public bool GetDisplayVideoPortEnabled(int DisplayIndex) {
			return _GetDisplayVideoPortEnabled(m_VideoGrabber, DisplayIndex);
		}
		public int GetDisplayVideoWidth(int DisplayIndex) {
			return _GetDisplayVideoWidth(m_VideoGrabber, DisplayIndex);
		}
		/// <summary>
		/// The window handle comes back as a raw IntPtr, neither wrapped nor released. This wrapper
		/// takes no ownership of it.
		/// </summary>
		public IntPtr GetDisplayVideoWindowHandle(int DisplayIndex) {
			return _GetDisplayVideoWindowHandle(m_VideoGrabber, DisplayIndex);
		}
		public bool GetDisplayVisible(int DisplayIndex) {
			return _GetDisplayVisible(m_VideoGrabber, DisplayIndex);
		}
		public int GetDisplayWidth(int DisplayIndex) {
			return _GetDisplayWidth(m_VideoGrabber, DisplayIndex);
		}
		public int GetDroppedFrameCount() {
			return _GetDroppedFrameCount(m_VideoGrabber);
		}
		public int GetDroppedFramesPollingInterval() {
			return _GetDroppedFramesPollingInterval(m_VideoGrabber);
		}
		public bool GetDVDateTimeEnabled() {
			return _GetDVDateTimeEnabled(m_VideoGrabber);
		}
		public int GetDVDiscontinuityMinimumInterval() {
			return _GetDVDiscontinuityMinimumInterval(m_VideoGrabber);
		}
		public int GetDVDTitle() {
			return _GetDVDTitle(m_VideoGrabber);
		}
		public TDVVideoFormat GetDVEncoder_VideoFormat() {
			return _GetDVEncoder_VideoFormat(m_VideoGrabber);
		}
		public TDVSize GetDVEncoder_VideoResolution() {
			return _GetDVEncoder_VideoResolution(m_VideoGrabber);
		}
		public TDVVideoStandard GetDVEncoder_VideoStandard() {
			return _GetDVEncoder_VideoStandard(m_VideoGrabber);
		}
		public bool GetDVRecordingInNativeFormatSeparatesStreams() {
			return _GetDVRecordingInNativeFormatSeparatesStreams(m_VideoGrabber);
		}
		public bool GetDVReduceFrameRate() {
			return _GetDVReduceFrameRate(m_VideoGrabber);
		}
		public bool GetDVRgb219() {
			return _GetDVRgb219(m_VideoGrabber);
		}
		public bool GetDVTimeCodeEnabled() {
			return _GetDVTimeCodeEnabled(m_VideoGrabber);
		}
		public bool GetEventNotificationSynchrone() {
			return _GetEventNotificationSynchrone(m_VideoGrabber);
		}
		/// <summary>
		/// FilterIntf is passed by ref, so the caller's value goes in and may come back replaced.
		/// The wrapper neither reads it first nor releases any pointer, so its lifetime stays with
		/// the caller.
		/// </summary>
		public bool GetFilterInterfaceByName(string FilterName, ref IntPtr FilterIntf) {
			return _GetFilterInterfaceByName(m_VideoGrabber, FilterName, ref FilterIntf);
		}
		public bool GetFixFlickerOrBlackCapture() {
			return _GetFixFlickerOrBlackCapture(m_VideoGrabber);
		}
		public int GetFrameBitmapInfo(TFrameBitmapInfoType FrameBitmapInfoType) {
			return _GetFrameBitmapInfo(m_VideoGrabber, FrameBitmapInfoType);
		}
		public int GetFrameCaptureHeight() {
			return _GetFrameCaptureHeight(m_VideoGrabber);
		}
		public int GetFrameCaptureWidth() {
			return _GetFrameCaptureWidth(m_VideoGrabber);
		}
		public bool GetFrameCaptureWithoutOverlay() {
			return _GetFrameCaptureWithoutOverlay(m_VideoGrabber);
		}
		public int GetFrameCaptureZoomSize() {
			return _GetFrameCaptureZoomSize(m_VideoGrabber);
		}
		public TFrameGrabber GetFrameGrabber() {
			return _GetFrameGrabber(m_VideoGrabber);
		}
		public TFrameGrabberRGBFormat GetFrameGrabberCurrentRGBFormat() {
			return _GetFrameGrabberCurrentRGBFormat(m_VideoGrabber);
		}
		public TFrameGrabberRGBFormat GetFrameGrabberRGBFormat() {
			return _GetFrameGrabberRGBFormat(m_VideoGrabber);
		}
		/// <summary>
		/// FrameId and FrameInfoId are forwarded as given, and the int result carries whichever
		/// item FrameInfoId selects.
		/// </summary>
		public int GetFrameInfo(int FrameId, TFrameInfoId FrameInfoId) {
			return _GetFrameInfo(m_VideoGrabber, FrameId, FrameInfoId);
		}
		/// <summary>
		/// Unlike GetFrameInfo, this string form takes no frame id, only the selector, and its text
		/// passes through IntPtToStr.
		/// </summary>
		public string GetFrameInfoString(TFrameInfoStringId FrameInfoStringId) {
			return IntPtToStr(_GetFrameInfoString(m_VideoGrabber, FrameInfoStringId));
		}
		public bool GetFrameNumberStartsFromZero() {
			return _GetFrameNumberStartsFromZero(m_VideoGrabber);
		}
		public double GetFrameRate() {
			return _GetFrameRate(m_VideoGrabber);
		}
		public int GetFrameRateDivider() {
			return _GetFrameRateDivider(m_VideoGrabber);
		}
		public bool GetHoldRecording() {
			return _GetHoldRecording(m_VideoGrabber);
		}
		/// <summary>
		/// Each image-overlay getter takes Index and forwards it unchanged, with no range check.
		/// The setting names match the DrawBitmapOverFrame arguments, but these getters read stored
		/// per-index values rather than taking them as arguments.
		/// </summary>
		public bool GetImageOverlay_AlphaBlend(int Index) {
			return _GetImageOverlay_AlphaBlend(m_VideoGrabber, Index);
		}
		public int GetImageOverlay_AlphaBlendValue(int Index) {
			return _GetImageOverlay_AlphaBlendValue(m_VideoGrabber, Index);
		}
		public bool GetImageOverlay_ChromaKey(int Index) {
			return _GetImageOverlay_ChromaKey(m_VideoGrabber, Index);
		}
		public int GetImageOverlay_ChromaKeyLeewayPercent(int Index) {
			return _GetImageOverlay_ChromaKeyLeewayPercent(m_VideoGrabber, Index);
		}
		public int GetImageOverlay_ChromaKeyRGBColor(int Index) {
			return _GetImageOverlay_ChromaKeyRGBColor(m_VideoGrabber, Index);
		}
		public bool GetImageOverlay_Enabled(int Index) {
			return _GetImageOverlay_Enabled(m_VideoGrabber, Index);
		}
		public int GetImageOverlay_Height(int Index) {
			return _GetImageOverlay_Height(m_VideoGrabber, Index);
		}
		public int GetImageOverlay_LeftLocation(int Index) {
			return _GetImageOverlay_LeftLocation(m_VideoGrabber, Index);
		}
		/// <summary>
		/// RotationAngle is the only image-overlay getter here that returns a double; the others
		/// return bool or int.
		/// </summary>
		public double GetImageOverlay_RotationAngle(int Index) {
			return _GetImageOverlay_RotationAngle(m_VideoGrabber, Index);
		}
		public bool GetImageOverlay_StretchToVideoSize(int Index) {
			return _GetImageOverlay_StretchToVideoSize(m_VideoGrabber, Index);
		}
		public int GetImageOverlay_TargetDisplay(int Index) {
			return _GetImageOverlay_TargetDisplay(m_VideoGrabber, Index);
		}
		public int GetImageOverlay_TopLocation(int Index) {
			return _GetImageOverlay_TopLocation(m_VideoGrabber, Index);
		}
		public bool GetImageOverlay_Transparent(int Index) {
			return _GetImageOverlay_Transparent(m_VideoGrabber, Index);
		}
		public int GetImageOverlay_TransparentColorValue(int Index) {
			return _GetImageOverlay_TransparentColorValue(m_VideoGrabber, Index);
		}
		public bool GetImageOverlay_UseTransparentColor(int Index) {
			// The last getter follows the same pattern: Index goes in and the callee's bool comes
			// out, with m_VideoGrabber supplied as the handle.
			return _GetImageOverlay_UseTransparentColor(m_VideoGrabber, Index);
		}
	}
}
