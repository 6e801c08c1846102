/*
 * Exposes the control's scheduling, send and setter calls, each of which forwards to the field
 * named like it with a leading underscore. Each method calls that field's Invoke with
 * m_VideoGrabber first, followed by its own parameters in the order they are declared. The methods
 * keep no state of their own. The only shared state is m_VideoGrabber, which every call reads as
 * it stands at call time. Bool-returning methods hand back exactly what Invoke returns, and void
 * ones give the caller no result. No value checks, conversions or required call order are enforced
 * here, so any limits belong to the invoked targets.
 */
using Application = System.Windows.Forms.Application;
using System.Windows.Forms;
using System.Drawing;
using System;

namespace VidGrab
{
    public partial class VideoGrabber:UserControl, IDisposable
    {
        /// <summary>
        /// The date and time come in as seven separate ints, not a DateTime, and nothing here
        /// validates them. Month 13 or Day 0 reaches the target unchanged, and the caller learns of
        /// any rejection only through the returned bool.
        /// </summary>
        public bool ScheduleNextActionAtAbsoluteDateTime(int Year, int Month, int Day, int Hour, int Min, int Sec, int MSec)
        {
            // All seven ints share one type, so swapping two of them, say Hour and Min, still
            // compiles and is forwarded silently in the wrong slots.
            return _ScheduleNextActionAtAbsoluteDateTime.Invoke(m_VideoGrabber, Year, Month, Day, Hour, Min, Sec, MSec);
        }
        
        /// <summary>
        /// This takes a time of day only. It supplies no year, month or day, so this wrapper has no
        /// say in which day the time applies to.
        /// </summary>
        public bool ScheduleNextActionAtAbsoluteTime(int Hour, int Min, int Sec, int MSec)
        {
            return _ScheduleNextActionAtAbsoluteTime.Invoke(m_VideoGrabber, Hour, Min, Sec, MSec);
        }
        /// <summary>
        /// The offset stays split into parts and is never summed here. For example, (0, 1, 30, 0,
        /// 0) is forwarded as the handle followed by 0, 1, 30, 0, 0, and Min = 90 is not normalised
        /// into hours and minutes.
        /// </summary>
        public bool ScheduleNextActionFromNow(int Day, int Hour, int Min, int Sec, int MSec)
        {
            return _ScheduleNextActionFromNow.Invoke(m_VideoGrabber, Day, Hour, Min, Sec, MSec);
        }

        /// <summary>
        /// The rectangle is given as left, top, width and height. It is forwarded even when
        /// FunctionEnabled is false, so callers disabling the feature still pass some coordinates.
        /// </summary>
        public bool ScreenRecordingUsingCoordinates(bool FunctionEnabled, int scLeft, int scTop, int scWidth, int scHeight)
        {
            return _ScreenRecordingUsingCoordinates.Invoke(m_VideoGrabber, FunctionEnabled, scLeft, scTop, scWidth, scHeight);
        }
        /// <summary>
        /// Relative is not read here. Pan and Tilt reach the target unchanged whichever way the
        /// flag is set.
        /// </summary>
        public bool SendCameraCommand(int Pan, int Tilt, bool Relative)
        {
            return _SendCameraCommand.Invoke(m_VideoGrabber, Pan, Tilt, Relative);
        }
        /// <summary>
        /// The enum is forwarded without a range check, so a cast value such as (TDVCommand)999
        /// reaches the target as is.
        /// </summary>
        public bool SendDVCommand(TDVCommand DVCommand)
        {
            return _SendDVCommand.Invoke(m_VideoGrabber, DVCommand);
        }
        /// <summary>
        /// The wrapper neither frees nor stores BitmapHandle, whatever CanFreeBitmapHandle says;
        /// that flag only travels on to the target. A null path or IntPtr.Zero is forwarded without
        /// a check.
        /// </summary>
        public bool SendImageToVideoFromBitmaps(string ImageFilePath, IntPtr BitmapHandle, bool CanFreeBitmapHandle, bool EndOfData)
        {
            return _SendImageToVideoFromBitmaps.Invoke(m_VideoGrabber, ImageFilePath, BitmapHandle, CanFreeBitmapHandle, EndOfData);
        }
        /// <summary>
        /// Both pointers are passed raw. This method neither copies nor pins the memory behind
        /// them, so keeping it valid for as long as the target needs it is the caller's job.
        /// </summary>
        public bool SendImageToVideoFromBitmaps2(IntPtr pBtmapInfo, IntPtr pBitmapBits, bool EndOfData)
        {
            return _SendImageToVideoFromBitmaps2.Invoke(m_VideoGrabber, pBtmapInfo, pBitmapBits, EndOfData);
        }
        /// <summary>
        /// The command text is forwarded verbatim, with no encoding, escaping or null check applied
        /// here.
        /// </summary>
        public bool SendIPCameraCommand(string IPCameraCommand)
        {
            return _SendIPCameraCommand.Invoke(m_VideoGrabber, IPCameraCommand);
        }

        /// <summary>
        /// Nothing here keeps alive whatever Value points to. If it comes from a managed delegate,
        /// the caller must hold that delegate so the garbage collector cannot collect it while the
        /// pointer is still in use.
        /// </summary>
        public void Set_OnDeviceArrivalOrRemoval(IntPtr Value)
        {
            _Set_OnDeviceArrivalOrRemoval.Invoke(m_VideoGrabber, Value);
        }
        /// <summary>
        /// This and SetAdjustPixelAspectRatio forward to separate fields, so setting one flag
        /// leaves the other untouched on this side.
        /// </summary>
        public void SetAdjustOverlayAspectRatio(bool Value)
        {
            _SetAdjustOverlayAspectRatio.Invoke(m_VideoGrabber, Value);
        }
        public void SetAdjustPixelAspectRatio(bool Value)
        {
            _SetAdjustPixelAspectRatio.Invoke(m_VideoGrabber, Value);
        }

        public void SetAero(TAero Value)
        {
            _SetAero.Invoke(m_VideoGrabber, Value);
        }
        /// <summary>
        /// The standard travels as a plain int, not an enum, so the compiler gives no help in
        /// choosing a meaningful value.
        /// </summary>
        public void SetAnalogVideoStandard(int Value)
        {
            _SetAnalogVideoStandard.Invoke(m_VideoGrabber, Value);
        }
        public void SetApplicationPriority(TApplicationPriority Value)
        {
            _SetApplicationPriority.Invoke(m_VideoGrabber, Value);
        }
        /// <summary>
        /// Each ASF setter from here through SetASFVideoWidth forwards a single value. None checks
        /// ranges, so a zero or negative bit rate, channel count or buffer window reaches the
        /// target unchanged.
        /// </summary>
        public void SetASFAudioBitRate(int Value)
        {
            _SetASFAudioBitRate.Invoke(m_VideoGrabber, Value);
        }
        public void SetASFAudioChannels(int Value)
        {
            _SetASFAudioChannels.Invoke(m_VideoGrabber, Value);
        }
        public void SetASFBufferWindow(int Value)
        {
            _SetASFBufferWindow.Invoke(m_VideoGrabber, Value);
        }
        public void SetASFDeinterlaceMode(TASFDeinterlaceMode Value)
        {
            _SetASFDeinterlaceMode.Invoke(m_VideoGrabber, Value);
        }
        public void SetASFDirectStreamingKeepClientsConnected(bool Value)
        {
            _SetASFDirectStreamingKeepClientsConnected.Invoke(m_VideoGrabber, Value);
        }
        public void SetASFFixedFrameRate(bool Value)
        {
            _SetASFFixedFrameRate.Invoke(m_VideoGrabber, Value);
        }
        /// <summary>
        /// The publishing point name is forwarded as is. Null or empty strings are not caught here.
        /// </summary>
        public void SetASFMediaServerPublishingPoint(string Value)
        {
            _SetASFMediaServerPublishingPoint.Invoke(m_VideoGrabber, Value);
        }
        public void SetASFMediaServerRemovePublishingPointAfterDisconnect(bool Value)
        {
            _SetASFMediaServerRemovePublishingPointAfterDisconnect.Invoke(m_VideoGrabber, Value);
        }
        public void SetASFMediaServerTemplatePublishingPoint(string Value)
        {
            _SetASFMediaServerTemplatePublishingPoint.Invoke(m_VideoGrabber, Value);
        }
        public void SetASFNetworkMaxUsers(int Value)
        {
            _SetASFNetworkMaxUsers.Invoke(m_VideoGrabber, Value);
        }
        /// <summary>
        /// The port is an int that is not checked against 0–65535 here, so 70000 or -1 would be
        /// forwarded.
        /// </summary>
        public void SetASFNetworkPort(int Value)
        {
            _SetASFNetworkPort.Invoke(m_VideoGrabber, Value);
        }
        /// <summary>
        /// The profile can be set by index here, by custom file path in
        /// SetASFProfileFromCustomFile, or by version in SetASFProfileVersion. These wrappers do
        /// not relate the three calls to each other.
        /// </summary>
        public void SetASFProfile(int Value)
        {
            _SetASFProfile.Invoke(m_VideoGrabber, Value);
        }
        public void SetASFProfileFromCustomFile(string Value)
        {
            _SetASFProfileFromCustomFile.Invoke(m_VideoGrabber, Value);
        }
        public void SetASFProfileVersion(TASFProfileVersion Value)
        {
            _SetASFProfileVersion.Invoke(m_VideoGrabber, Value);
        }

        public void SetASFVideoBitRate(int Value)
        {
            _SetASFVideoBitRate.Invoke(m_VideoGrabber, Value);
        }
        /// <summary>
        /// Fractional rates such as 29.97 pass through as a double with no rounding, unlike the
        /// int-based ASF setters around it.
        /// </summary>
        public void SetASFVideoFrameRate(double Value)
        {
            _SetASFVideoFrameRate.Invoke(m_VideoGrabber, Value);
        }
        /// <summary>
        /// Height and width are set by separate calls. Nothing here keeps the pair consistent or
        /// applies them together.
        /// </summary>
        public void SetASFVideoHeight(int Value)
        {
            _SetASFVideoHeight.Invoke(m_VideoGrabber, Value);
        }
        public void SetASFVideoMaxKeyFrameSpacing(int Value)
        {
            _SetASFVideoMaxKeyFrameSpacing.Invoke(m_VideoGrabber, Value);
        }
        public void SetASFVideoQuality(int Value)
        {
            _SetASFVideoQuality.Invoke(m_VideoGrabber, Value);
        }
        public void SetASFVideoWidth(int Value)
        {
            _SetASFVideoWidth.Invoke(m_VideoGrabber, Value);
        }
        /// <summary>
        /// Take care with integer literals here: SetAspectRatioToUse(16/9) passes 1.0, because C#
        /// divides 16 by 9 as ints before converting the result to double. Write 16.0/9, which is
        /// about 1.778, instead.
        /// </summary>
        public void SetAspectRatioToUse(double Value)
        {
            _SetAspectRatioToUse.Invoke(m_VideoGrabber, Value);
        }
        public void SetAssociateAudioAndVideoDevices(bool Value)
        {
            _SetAssociateAudioAndVideoDevices.Invoke(m_VideoGrabber, Value);
        }
        /// <summary>
        /// Balance is forwarded without clamping, so any int reaches the target.
        /// </summary>
        public void SetAudioBalance(int Value)
        {
            _SetAudioBalance.Invoke(m_VideoGrabber, Value);
        }
        public void SetAudioChannelRenderMode(TAudioChannelRenderMode Value)
        {
            _SetAudioChannelRenderMode.Invoke(m_VideoGrabber, Value);
        }
        /// <summary>
        /// The compressor, device, input and renderer setters below pick items by int index. No
        /// bounds check is made on this side.
        /// </summary>
        public void SetAudioCompressor(int Value)
        {
            _SetAudioCompressor.Invoke(m_VideoGrabber, Value);
        }
        public void SetAudioDevice(int Value)
        {
            _SetAudioDevice.Invoke(m_VideoGrabber, Value);
        }
        public void SetAudioDeviceRendering(bool Value)
        {
            _SetAudioDeviceRendering.Invoke(m_VideoGrabber, Value);
        }
        /// <summary>
        /// The enum is forwarded without a range check.
        /// </summary>
        public void SetAudioFormat(TAudioFormat Value)
        {
            _SetAudioFormat.Invoke(m_VideoGrabber, Value);
        }

        public void SetAudioInput(int Value)
        {
            _SetAudioInput.Invoke(m_VideoGrabber, Value);
        }
        /// <summary>
        /// The input balance and level are separate calls, neither clamped here.
        /// </summary>
        public void SetAudioInputBalance(int Value)
        {
            _SetAudioInputBalance.Invoke(m_VideoGrabber, Value);
        }
        public void SetAudioInputLevel(int Value)
        {
            _SetAudioInputLevel.Invoke(m_VideoGrabber, Value);
        }
        public void SetAudioInputMono(bool Value)
        {
            _SetAudioInputMono.Invoke(m_VideoGrabber, Value);
        }
        public void SetAudioPeakEvent(bool Value)
        {
            _SetAudioPeakEvent.Invoke(m_VideoGrabber, Value);
        }
        public void SetAudioRecording(bool Value)
        {
            _SetAudioRecording.Invoke(m_VideoGrabber, Value);
        }
        /// <summary>
        /// The main renderer and the additional renderer are set through two distinct fields, so
        /// one call never changes the other.
        /// </summary>
        public void SetAudioRenderer(int Value)
        {
            _SetAudioRenderer.Invoke(m_VideoGrabber, Value);
        }
        public void SetAudioRendererAdditional(int Value)
        {
            _SetAudioRendererAdditional.Invoke(m_VideoGrabber, Value);
        }
        public void SetAudioSource(TAudioSource Value)
        {
            _SetAudioSource.Invoke(m_VideoGrabber, Value);
        }
        public void SetAudioStreamNumber(int Value)
        {
            _SetAudioStreamNumber.Invoke(m_VideoGrabber, Value);
        }
        /// <summary>
        /// Setting the adjustment amount does not switch on SetAudioSyncAdjustmentEnabled. The two
        /// are separate calls.
        /// </summary>
        public void SetAudioSyncAdjustment(int Value)
        {
            _SetAudioSyncAdjustment.Invoke(m_VideoGrabber, Value);
        }
        public void SetAudioSyncAdjustmentEnabled(bool Value)
        {
            _SetAudioSyncAdjustmentEnabled.Invoke(m_VideoGrabber, Value);
        }
        /// <summary>
        /// Volume is forwarded as a raw int, with no clamping or scaling here.
        /// </summary>
        public void SetAudioVolume(int Value)
        {
            _SetAudioVolume.Invoke(m_VideoGrabber, Value);
        }
        /// <summary>
        /// The user name and password pass through as plain strings in one call. The wrapper keeps
        /// no copy of either beyond the call.
        /// </summary>
        public void SetAuthentication(TAuthenticationType AuthenticationType, string UserName, string Password)
        {
            _SetAuthentication.Invoke(m_VideoGrabber, AuthenticationType, UserName, Password);
        }
        public void SetAutoConnectRelatedPins(bool Value)
        {
            _SetAutoConnectRelatedPins.Invoke(m_VideoGrabber, Value);
        }
        /// <summary>
        /// The auto file name pieces (mode, date-time format, minimum digits, prefix and suffix)
        /// each go through their own setter. The combined name is never built here.
        /// </summary>
        public void SetAutoFileName(TAutoFileName Value)
        {
            _SetAutoFileName.Invoke(m_VideoGrabber, Value);
        }
        /// <summary>
        /// The format string is not checked against .NET date-time formatting here. Whatever syntax
        /// the target expects must be supplied as is.
        /// </summary>
        public void SetAutoFileNameDateTimeFormat(string Value)
        {
            _SetAutoFileNameDateTimeFormat.Invoke(m_VideoGrabber, Value);
        }
        /// <summary>
        /// The digit count is forwarded without a check, so zero or negative counts reach the
        /// target.
        /// </summary>
        public void SetAutoFileNameMinDigits(int Value)
        {
            _SetAutoFileNameMinDigits.Invoke(m_VideoGrabber, Value);
        }
        public void SetAutoFilePrefix(string Value)
        {
            _SetAutoFilePrefix.Invoke(m_VideoGrabber, Value);
        }
        public void SetAutoFileSuffix(string Value)
        {
            _SetAutoFileSuffix.Invoke(m_VideoGrabber, Value);
        }
        public void SetAutoRefreshPreview(bool Value)
        {
            _SetAutoRefreshPreview.Invoke(m_VideoGrabber, Value);
        }
        public void SetAutoStartPlayer(bool Value)
        {
            _SetAutoStartPlayer.Invoke(m_VideoGrabber, Value);
        }
        public void SetAVIDurationUpdated(bool Value)
        {
            _SetAVIDurationUpdated.Invoke(m_VideoGrabber, Value);
        }
        /// <summary>
        /// The OpenDML flag and its compatibility-index flag are set independently. Enabling the
        /// index here does not set the format flag.
        /// </summary>
        public void SetAVIFormatOpenDML(bool Value)
        {
            _SetAVIFormatOpenDML.Invoke(m_VideoGrabber, Value);
        }
        public void SetAVIFormatOpenDMLCompatibilityIndex(bool Value)
        {
            _SetAVIFormatOpenDMLCompatibilityIndex.Invoke(m_VideoGrabber, Value);
        }

        /// <summary>
        /// One method serves several mux settings. AVIMuxSetting picks which one, and Value is
        /// forwarded unchecked whatever its meaning is for that setting.
        /// </summary>
        public void SetAVIMuxConfig(TAVIMuxConfig AVIMuxSetting, int Value)
        {
            _SetAVIMuxConfig.Invoke(m_VideoGrabber, AVIMuxSetting, Value);
        }

        /// <summary>
        /// The color arrives already packed as an int, and no conversion happens here. Color.ToArgb
        /// and ColorTranslator.ToWin32 pack differently: red is 0xFFFF0000 from ToArgb but
        /// 0x000000FF from ToWin32. The caller must pack the color the way the target reads it.
        /// </summary>
        public void SetBackgroundColor(int Value)
        {
            _SetBackgroundColor.Invoke(m_VideoGrabber, Value);
        }
        /// <summary>
        /// The buffer count is forwarded unchecked, so zero or a negative value reaches the target.
        /// </summary>
        public void SetBufferCount(int Value)
        {
            _SetBufferCount.Invoke(m_VideoGrabber, Value);
        }
        /// <summary>
        /// The burst count, interval, mode and type are each set alone. Nothing here applies them
        /// as a group.
        /// </summary>
        public void SetBurstCount(int Value)
        {
            _SetBurstCount.Invoke(m_VideoGrabber, Value);
        }
        public void SetBurstInterval(int Value)
        {
            _SetBurstInterval.Invoke(m_VideoGrabber, Value);
        }
        public void SetBurstMode(bool Value)
        {
            _SetBurstMode.Invoke(m_VideoGrabber, Value);
        }
        /// <summary>
        /// The burst type is expressed as a TFrameCaptureDest value.
        /// </summary>
        public void SetBurstType(TFrameCaptureDest Value)
        {
            _SetBurstType.Invoke(m_VideoGrabber, Value);
        }
        public void SetBusyCursor(TCursors Value)
        {
            _SetBusyCursor.Invoke(m_VideoGrabber, Value);
        }

        /// <summary>
        /// The sender pointer is forwarded and not retained here, so the caller controls its
        /// lifetime.
        /// </summary>
        public void SetCallbackSender(IntPtr Sender)
        {
            _SetCallbackSender.Invoke(m_VideoGrabber, Sender);
        }
        /// <summary>
        /// Setting picks the control, and SetAuto, SetDefault and SetValue are always all
        /// forwarded. SetValue is passed even when a flag is true, and the returned bool is the
        /// target's result unchanged.
        /// </summary>
        public bool SetCameraControl(TCameraControl Setting, bool SetAuto, bool SetDefault, int SetValue)
        {
            return _SetCameraControl.Invoke(m_VideoGrabber, Setting, SetAuto, SetDefault, SetValue);
        }
        public void SetCameraControlSettings(bool Value)
        {
            _SetCameraControlSettings.Invoke(m_VideoGrabber, Value);
        }
        /// <summary>
        /// Exposure is passed as a double with no rounding or unit conversion.
        /// </summary>
        public void SetCameraExposure(double Value)
        {
            _SetCameraExposure.Invoke(m_VideoGrabber, Value);
        }
        /// <summary>
        /// The extension is not normalised here. Adding or omitting a leading dot is left to the
        /// caller and the target.
        /// </summary>
        public void SetCaptureFileExt(string Value)
        {
            _SetCaptureFileExt.Invoke(m_VideoGrabber, Value);
        }

        /// <summary>
        /// The key color and its enable flag are separate calls. Setting the color does not enable
        /// keying.
        /// </summary>
        public void SetColorKey(int Value)
        {
            _SetColorKey.Invoke(m_VideoGrabber, Value);
        }
        public void SetColorKeyEnabled(bool Value)
        {
            _SetColorKeyEnabled.Invoke(m_VideoGrabber, Value);
        }
        /// <summary>
        /// The compression mode and compression type are two independent enum setters.
        /// </summary>
        public void SetCompressionMode(TCompressionMode Value)
        {
            _SetCompressionMode.Invoke(m_VideoGrabber, Value);
        }

        public void SetCompressionType(TCompressionType Value)
        {
            _SetCompressionType.Invoke(m_VideoGrabber, Value);
        }

        /// <summary>
        /// The cropping setters for Enabled, Outbounds, X, Y, Width, Height and Zoom each forward
        /// one value. None cross-checks the others, so, for example, X = 600 with Width = 200 is
        /// forwarded as is.
        /// </summary>
        public void SetCropping_Enabled(bool Value)
        {
            _SetCropping_Enabled.Invoke(m_VideoGrabber, Value);
        }
        public void SetCropping_Height(int Value)
        {
            _SetCropping_Height.Invoke(m_VideoGrabber, Value);
        }
        public void SetCropping_Outbounds(bool Value)
        {
            _SetCropping_Outbounds.Invoke(m_VideoGrabber, Value);
        }
        public void SetCropping_Width(int Value)
        {
            _SetCropping_Width.Invoke(m_VideoGrabber, Value);
        }
        public void SetCropping_X(int Value)
        {
            _SetCropping_X.Invoke(m_VideoGrabber, Value);
        }
        public void SetCropping_Y(int Value)
        {
            _SetCropping_Y.Invoke(m_VideoGrabber, Value);
        }
        /// <summary>
        /// Cropping zoom is a double, while SetFrameCaptureZoomSize takes an int.
        /// </summary>
        public void SetCropping_Zoom(double Value)
        {
            _SetCropping_Zoom.Invoke(m_VideoGrabber, Value);
        }

        /// <summary>
        /// Every display setter puts DisplayIndex right after the handle. The index is not
        /// bounds-checked here.
        /// </summary>
        public void SetDisplayActive(int DisplayIndex, bool Value)
        {
            _SetDisplayActive.Invoke(m_VideoGrabber, DisplayIndex, Value);
        }

        public void SetDisplayAlphaBlendEnabled(int DisplayIndex, bool Value)
        {
            _SetDisplayAlphaBlendEnabled.Invoke(m_VideoGrabber, DisplayIndex, Value);
        }
        /// <summary>
        /// The alpha value is not clamped here.
        /// </summary>
        public void SetDisplayAlphaBlendValue(int DisplayIndex, int Value)
        {
            _SetDisplayAlphaBlendValue.Invoke(m_VideoGrabber, DisplayIndex, Value);
        }
        public void SetDisplayAspectRatio(int DisplayIndex, TAspectRatio Value)
        {
            _SetDisplayAspectRatio.Invoke(m_VideoGrabber, DisplayIndex, Value);
        }
        /// <summary>
        /// The renderer is named by a string, and the bool result comes straight from the target.
        /// </summary>
        public bool SetDisplayAssociatedRenderer(int DisplayIndex, string Value)
        {
            return _SetDisplayAssociatedRenderer.Invoke(m_VideoGrabber, DisplayIndex, Value);
        }
        public void SetDisplayAutoSize(int DisplayIndex, bool Value)
        {
            _SetDisplayAutoSize.Invoke(m_VideoGrabber, DisplayIndex, Value);
        }
        public void SetDisplayEmbedded(int DisplayIndex, bool Value)
        {
            _SetDisplayEmbedded.Invoke(m_VideoGrabber, DisplayIndex, Value);
        }
        public void SetDisplayFullScreen(int DisplayIndex, bool Value)
        {
            _SetDisplayFullScreen.Invoke(m_VideoGrabber, DisplayIndex, Value);
        }
        /// <summary>
        /// Left, top, width and height can be set one at a time with void results.
        /// SetDisplayLocation sends all four in one call and returns a bool.
        /// </summary>
        public void SetDisplayHeight(int DisplayIndex, int Value)
        {
            _SetDisplayHeight.Invoke(m_VideoGrabber, DisplayIndex, Value);
        }
        public void SetDisplayLeft(int DisplayIndex, int Value)
        {
            _SetDisplayLeft.Invoke(m_VideoGrabber, DisplayIndex, Value);
        }
        /// <summary>
        /// The window rectangle is in left, top, width and height form, forwarded unchanged.
        /// </summary>
        public bool SetDisplayLocation(int DisplayIndex, int WindowLeft, int WindowTop, int WindowWidth, int WindowHeight)
        {
            return _SetDisplayLocation.Invoke(m_VideoGrabber, DisplayIndex, WindowLeft, WindowTop, WindowWidth, WindowHeight);
        }
        public void SetDisplayMonitor(int DisplayIndex, int Value)
        {
            _SetDisplayMonitor.Invoke(m_VideoGrabber, DisplayIndex, Value);
        }
        public void SetDisplayMouseMovesWindow(int DisplayIndex, bool Value)
        {
            _SetDisplayMouseMovesWindow.Invoke(m_VideoGrabber, DisplayIndex, Value);
        }
        /// <summary>
        /// The ratio is an int here, not the double used by SetAspectRatioToUse.
        /// </summary>
        public void SetDisplayPanScanRatio(int DisplayIndex, int Value)
        {
            _SetDisplayPanScanRatio.Invoke(m_VideoGrabber, DisplayIndex, Value);
        }
        /// <summary>
        /// The parent is a raw window handle, such as a Control's Handle. IntPtr.Zero is forwarded
        /// unchanged, and success comes back as the target's bool.
        /// </summary>
        public bool SetDisplayParent(int DisplayIndex, IntPtr DisplayParent)
        {
            return _SetDisplayParent.Invoke(m_VideoGrabber, DisplayIndex, DisplayParent);
        }
        public void SetDisplayStayOnTop(int DisplayIndex, bool Value)
        {
            _SetDisplayStayOnTop.Invoke(m_VideoGrabber, DisplayIndex, Value);
        }
        public void SetDisplayTop(int DisplayIndex, int Value)
        {
            _SetDisplayTop.Invoke(m_VideoGrabber, DisplayIndex, Value);
        }

        /// <summary>
        /// The transparent color flag and its value are two separate calls.
        /// </summary>
        public void SetDisplayTransparentColorEnabled(int DisplayIndex, bool Value)
        {
            _SetDisplayTransparentColorEnabled.Invoke(m_VideoGrabber, DisplayIndex, Value);
        }
        public void SetDisplayTransparentColorValue(int DisplayIndex, int Value)
        {
            _SetDisplayTransparentColorValue.Invoke(m_VideoGrabber, DisplayIndex, Value);
        }
        public void SetDisplayVideoPortEnabled(int DisplayIndex, bool Value)
        {
            _SetDisplayVideoPortEnabled.Invoke(m_VideoGrabber, DisplayIndex, Value);
        }
        public void SetDisplayVisible(int DisplayIndex, bool Value)
        {
            _SetDisplayVisible.Invoke(m_VideoGrabber, DisplayIndex, Value);
        }
        public void SetDisplayWidth(int DisplayIndex, int Value)
        {
            _SetDisplayWidth.Invoke(m_VideoGrabber, DisplayIndex, Value);
        }
        /// <summary>
        /// The interval is forwarded unchecked, so zero or a negative value reaches the target.
        /// </summary>
        public void SetDroppedFramesPollingInterval(int Value)
        {
            _SetDroppedFramesPollingInterval.Invoke(m_VideoGrabber, Value);
        }
        public void SetDVDateTimeEnabled(bool Value)
        {
            _SetDVDateTimeEnabled.Invoke(m_VideoGrabber, Value);
        }
        public void SetDVDiscontinuityMinimumInterval(int Value)
        {
            _SetDVDiscontinuityMinimumInterval.Invoke(m_VideoGrabber, Value);
        }
        /// <summary>
        /// The title number is forwarded unchecked.
        /// </summary>
        public void SetDVDTitle(int Value)
        {
            _SetDVDTitle.Invoke(m_VideoGrabber, Value);
        }
        /// <summary>
        /// The three DV encoder setters for format, resolution and standard each forward one enum,
        /// and none is checked against the others.
        /// </summary>
        public void SetDVEncoder_VideoFormat(TDVVideoFormat Value)
        {
            _SetDVEncoder_VideoFormat.Invoke(m_VideoGrabber, Value);
        }
        public void SetDVEncoder_VideoResolution(TDVSize Value)
        {
            _SetDVEncoder_VideoResolution.Invoke(m_VideoGrabber, Value);
        }
        public void SetDVEncoder_VideoStandard(TDVVideoStandard Value)
        {
            _SetDVEncoder_VideoStandard.Invoke(m_VideoGrabber, Value);
        }
        public void SetDVRecordingInNativeFormatSeparatesStreams(bool Value)
        {
            _SetDVRecordingInNativeFormatSeparatesStreams.Invoke(m_VideoGrabber, Value);
        }
        public void SetDVReduceFrameRate(bool Value)
        {
            _SetDVReduceFrameRate.Invoke(m_VideoGrabber, Value);
        }
        public void SetDVRgb219(bool Value)
        {
            _SetDVRgb219.Invoke(m_VideoGrabber, Value);
        }
        public void SetDVTimeCodeEnabled(bool Value)
        {
            _SetDVTimeCodeEnabled.Invoke(m_VideoGrabber, Value);
        }

        public void SetEventNotificationSynchrone(bool Value)
        {
            _SetEventNotificationSynchrone.Invoke(m_VideoGrabber, Value);
        }
        public void SetFixFlickerOrBlackCapture(bool Value)
        {
            _SetFixFlickerOrBlackCapture.Invoke(m_VideoGrabber, Value);
        }
        /// <summary>
        /// Unlike SetLocation and SetDisplayLocation, this takes right and bottom edges rather than
        /// width and height. (10, 20, 330, 260) is forwarded as those four numbers, with no
        /// conversion to a 320 by 240 size.
        /// </summary>
        public void SetFrameCaptureBounds(int LeftPosition, int TopPosition, int RightPosition, int BottomPosition)
        {
            _SetFrameCaptureBounds.Invoke(m_VideoGrabber, LeftPosition, TopPosition, RightPosition, BottomPosition);
        }
        /// <summary>
        /// The capture height and width are separate calls, not applied together here.
        /// </summary>
        public void SetFrameCaptureHeight(int Value)
        {
            _SetFrameCaptureHeight.Invoke(m_VideoGrabber, Value);
        }
        public void SetFrameCaptureWidth(int Value)
        {
            _SetFrameCaptureWidth.Invoke(m_VideoGrabber, Value);
        }
        public void SetFrameCaptureWithoutOverlay(bool Value)
        {
            _SetFrameCaptureWithoutOverlay.Invoke(m_VideoGrabber, Value);
        }
        /// <summary>
        /// The zoom size is an int, unlike the double cropping zoom.
        /// </summary>
        public void SetFrameCaptureZoomSize(int Value)
        {
            _SetFrameCaptureZoomSize.Invoke(m_VideoGrabber, Value);
        }
        public void SetFrameGrabber(TFrameGrabber Value)
        {
            _SetFrameGrabber.Invoke(m_VideoGrabber, Value);
        }

        /// <summary>
        /// The enum is forwarded without a range check.
        /// </summary>
        public void SetFrameGrabberRGBFormat(TFrameGrabberRGBFormat Value)
        {
            _SetFrameGrabberRGBFormat.Invoke(m_VideoGrabber, Value);
        }

        public void SetFrameNumberStartsFromZero(bool Value)
        {
            _SetFrameNumberStartsFromZero.Invoke(m_VideoGrabber, Value);
        }
        /// <summary>
        /// The rate passes as a double with no rounding.
        /// </summary>
        public void SetFrameRate(double Value)
        {
            _SetFrameRate.Invoke(m_VideoGrabber, Value);
        }
        /// <summary>
        /// The divider is forwarded unchecked, so zero reaches the target as is.
        /// </summary>
        public void SetFrameRateDivider(int Value)
        {
            _SetFrameRateDivider.Invoke(m_VideoGrabber, Value);
        }

        /// <summary>
        /// HeaderAttribute picks the field and Value is its text. Neither is checked here.
        /// </summary>
        public void SetHeaderAttribute(THeaderAttribute HeaderAttribute, string Value)
        {
            _SetHeaderAttribute.Invoke(m_VideoGrabber, HeaderAttribute, Value);
        }
        public void SetHoldRecording(bool Value)
        {
            _SetHoldRecording.Invoke(m_VideoGrabber, Value);
        }

        /// <summary>
        /// The indexed overlay setters from here to SetImageOverlay_Width put Index right after the
        /// handle. The index is never bounds-checked on this side.
        /// </summary>
        public void SetImageOverlay_AlphaBlend(int Index, bool Value)
        {
            _SetImageOverlay_AlphaBlend.Invoke(m_VideoGrabber, Index, Value);
        }
        public void SetImageOverlay_AlphaBlendValue(int Index, int Value)
        {
            _SetImageOverlay_AlphaBlendValue.Invoke(m_VideoGrabber, Index, Value);
        }
        /// <summary>
        /// All nine overlay attributes go in one call. Several neighbouring parameters share a
        /// type, so swapped ints or bools compile and are forwarded silently.
        /// </summary>
        public void SetImageOverlay_Attributes(int LeftLocation, int TopLocation, int StretchedWidth, int StretchedHeight, bool Transparent_Enabled, bool UseTransparentColor, int Transparent_ColorValue, bool AlphaBlend_Enabled, int AlphaBlend_Value)
        {
            _SetImageOverlay_Attributes.Invoke(m_VideoGrabber, LeftLocation, TopLocation, StretchedWidth, StretchedHeight, Transparent_Enabled, UseTransparentColor, Transparent_ColorValue, AlphaBlend_Enabled, AlphaBlend_Value);
        }
        /// <summary>
        /// This carries the same nine attributes in the same order as SetImageOverlay_Attributes,
        /// preceded by Index.
        /// </summary>
        public void SetImageOverlay_Attributes2(int Index, int LeftLocation, int TopLocation, int StretchedWidth, int StretchedHeight, bool Transparent_Enabled, bool UseTransparentColor, int Transparent_ColorValue, bool AlphaBlend_Enabled, int AlphaBlend_Value)
        {
            _SetImageOverlay_Attributes2.Invoke(m_VideoGrabber, Index, LeftLocation, TopLocation, StretchedWidth, StretchedHeight, Transparent_Enabled, UseTransparentColor, Transparent_ColorValue, AlphaBlend_Enabled, AlphaBlend_Value);
        }
        public void SetImageOverlay_ChromaKey(int Index, bool Value)
        {
            _SetImageOverlay_ChromaKey.Invoke(m_VideoGrabber, Index, Value);
        }
        /// <summary>
        /// The percentage is not clamped to 0–100 here.
        /// </summary>
        public void SetImageOverlay_ChromaKeyLeewayPercent(int Index, int Value)
        {
            _SetImageOverlay_ChromaKeyLeewayPercent.Invoke(m_VideoGrabber, Index, Value);
        }
        /// <summary>
        /// The RGB color is a packed int. No Color conversion happens in this method.
        /// </summary>
        public void SetImageOverlay_ChromaKeyRGBColor(int Index, int Value)
        {
            _SetImageOverlay_ChromaKeyRGBColor.Invoke(m_VideoGrabber, Index, Value);
        }
        public void SetImageOverlay_Enabled(int Index, bool Value)
        {
            _SetImageOverlay_Enabled.Invoke(m_VideoGrabber, Index, Value);
        }
        public void SetImageOverlay_Height(int Index, int Value)
        {
            _SetImageOverlay_Height.Invoke(m_VideoGrabber, Index, Value);
        }
        public void SetImageOverlay_LeftLocation(int Index, int Value)
        {
            _SetImageOverlay_LeftLocation.Invoke(m_VideoGrabber, Index, Value);
        }
        /// <summary>
        /// The angle is a double, forwarded with no unit conversion or wrapping to a range.
        /// </summary>
        public void SetImageOverlay_RotationAngle(int Index, double Value)
        {
            _SetImageOverlay_RotationAngle.Invoke(m_VideoGrabber, Index, Value);
        }
        public void SetImageOverlay_StretchToVideoSize(int Index, bool Value)
        {
            _SetImageOverlay_StretchToVideoSize.Invoke(m_VideoGrabber, Index, Value);
        }

        public void SetImageOverlay_TargetDisplay(int Index, int Value)
        {
            _SetImageOverlay_TargetDisplay.Invoke(m_VideoGrabber, Index, Value);
        }
        public void SetImageOverlay_TopLocation(int Index, int Value)
        {
            _SetImageOverlay_TopLocation.Invoke(m_VideoGrabber, Index, Value);
        }
        public void SetImageOverlay_Transparent(int Index, bool Value)
        {
            _SetImageOverlay_Transparent.Invoke(m_VideoGrabber, Index, Value);
        }
        public void SetImageOverlay_TransparentColorValue(int Index, int Value)
        {
            _SetImageOverlay_TransparentColorValue.Invoke(m_VideoGrabber, Index, Value);
        }
        public void SetImageOverlay_UseTransparentColor(int Index, bool Value)
        {
            _SetImageOverlay_UseTransparentColor.Invoke(m_VideoGrabber, Index, Value);
        }
        public void SetImageOverlay_VideoAlignment(int Index, TVideoAlignment Value)
        {
            _SetImageOverlay_VideoAlignment.Invoke(m_VideoGrabber, Index, Value);
        }
        public void SetImageOverlay_Width(int Index, int Value)
        {
            _SetImageOverlay_Width.Invoke(m_VideoGrabber, Index, Value);
        }

        /// <summary>
        /// The non-indexed overlay setters from here on mirror the indexed ones but take no Index
        /// parameter.
        /// </summary>
        public void SetImageOverlayAlphaBlend(bool Value)
        {
            _SetImageOverlayAlphaBlend.Invoke(m_VideoGrabber, Value);
        }
        public void SetImageOverlayAlphaBlendValue(int Value)
        {
            _SetImageOverlayAlphaBlendValue.Invoke(m_VideoGrabber, Value);
        }
        public void SetImageOverlayChromaKey(bool Value)
        {
            _SetImageOverlayChromaKey.Invoke(m_VideoGrabber, Value);
        }
        public void SetImageOverlayChromaKeyLeewayPercent(int Value)
        {
            _SetImageOverlayChromaKeyLeewayPercent.Invoke(m_VideoGrabber, Value);
        }
        public void SetImageOverlayChromaKeyRGBColor(int Value)
        {
            _SetImageOverlayChromaKeyRGBColor.Invoke(m_VideoGrabber, Value);
        }
        public void SetImageOverlayEnabled(bool Value)
        {
            _SetImageOverlayEnabled.Invoke(m_VideoGrabber, Value);
        }
        /// <summary>
        /// Each overlay loader (BMP, HBitmap, general image file, JPEG) comes in a plain form and a
        /// "2" form that adds Index. The path is not checked for existence here, and the bool
        /// result is the target's.
        /// </summary>
        public bool SetImageOverlayFromBMPFile(string FileName)
        {
            return _SetImageOverlayFromBMPFile.Invoke(m_VideoGrabber, FileName);
        }
        public bool SetImageOverlayFromBMPFile2(int Index, string FileName)
        {
            return _SetImageOverlayFromBMPFile2.Invoke(m_VideoGrabber, Index, FileName);
        }
        /// <summary>
        /// The HBITMAP handle is passed through. This method neither deletes it nor takes
        /// ownership.
        /// </summary>
        public bool SetImageOverlayFromHBitmap(IntPtr Bitmap)
        {
            return _SetImageOverlayFromHBitmap.Invoke(m_VideoGrabber, Bitmap);
        }
        public bool SetImageOverlayFromHBitmap2(int Index, IntPtr Bitmap)
        {
            return _SetImageOverlayFromHBitmap2.Invoke(m_VideoGrabber, Index, Bitmap);
        }

        

        public bool SetImageOverlayFromImageFile(string FileName)
        {
            return _SetImageOverlayFromImageFile.Invoke(m_VideoGrabber, FileName);
        }

        public bool SetImageOverlayFromImageFile2(int Index, string FileName)
        {
            return _SetImageOverlayFromImageFile2.Invoke(m_VideoGrabber, Index, FileName);
        }

        public bool SetImageOverlayFromJPEGFile(string FileName)
        {
            return _SetImageOverlayFromJPEGFile.Invoke(m_VideoGrabber, FileName);
        }
        public bool SetImageOverlayFromJPEGFile2(int Index, string FileName)
        {
            return _SetImageOverlayFromJPEGFile2.Invoke(m_VideoGrabber, Index, FileName);
        }
        public void SetImageOverlayHeight(int Value)
        {
            _SetImageOverlayHeight.Invoke(m_VideoGrabber, Value);
        }
        public void SetImageOverlayLeftLocation(int Value)
        {
            _SetImageOverlayLeftLocation.Invoke(m_VideoGrabber, Value);
        }
        public void SetImageOverlayRotationAngle(double Value)
        {
            _SetImageOverlayRotationAngle.Invoke(m_VideoGrabber, Value);
        }
        /// <summary>
        /// The selector value is forwarded unchecked.
        /// </summary>
        public void SetImageOverlaySelector(int Value)
        {
            _SetImageOverlaySelector.Invoke(m_VideoGrabber, Value);
        }
        public void SetImageOverlayStretchToVideoSize(bool Value)
        {
            _SetImageOverlayStretchToVideoSize.Invoke(m_VideoGrabber, Value);
        }
        public void SetImageOverlayTargetDisplay(int Value)
        {
            _SetImageOverlayTargetDisplay.Invoke(m_VideoGrabber, Value);
        }
        public void SetImageOverlayTopLocation(int Value)
        {
            _SetImageOverlayTopLocation.Invoke(m_VideoGrabber, Value);
        }
        public void SetImageOverlayTransparent(bool Value)
        {
            _SetImageOverlayTransparent.Invoke(m_VideoGrabber, Value);
        }
        public void SetImageOverlayTransparentColorValue(int Value)
        {
            _SetImageOverlayTransparentColorValue.Invoke(m_VideoGrabber, Value);
        }
        public void SetImageOverlayUseTransparentColor(bool Value)
        {
            _SetImageOverlayUseTransparentColor.Invoke(m_VideoGrabber, Value);
        }
        public void SetImageOverlayVideoAlignment(TVideoAlignment Value)
        {
            _SetImageOverlayVideoAlignment.Invoke(m_VideoGrabber, Value);
        }
        public void SetImageOverlayWidth(int Value)
        {
            _SetImageOverlayWidth.Invoke(m_VideoGrabber, Value);
        }
        /// <summary>
        /// Setting picks the IP camera parameter and Value is forwarded unchecked. The bool result
        /// reports the target's outcome.
        /// </summary>
        public bool SetIPCameraSetting(TIPCameraSetting Setting, int Value)
        {
            return _SetIPCameraSetting.Invoke(m_VideoGrabber, Setting, Value);
        }
        /// <summary>
        /// The URL string is forwarded verbatim, with no parsing or escaping.
        /// </summary>
        public void SetIPCameraURL(string Value)
        {
            _SetIPCameraURL.Invoke(m_VideoGrabber, Value);
        }
        public void SetJPEGPerformance(TJPEGPerformance Value)
        {
            _SetJPEGPerformance.Invoke(m_VideoGrabber, Value);
        }
        public void SetJPEGProgressiveDisplay(bool Value)
        {
            _SetJPEGProgressiveDisplay.Invoke(m_VideoGrabber, Value);
        }
        /// <summary>
        /// Quality is forwarded without clamping to any range.
        /// </summary>
        public void SetJPEGQuality(int Value)
        {
            _SetJPEGQuality.Invoke(m_VideoGrabber, Value);
        }

        /// <summary>
        /// The license text is forwarded as is and not stored here.
        /// </summary>
        public void SetLicenseString(string Value)
        {
            _SetLicenseString.Invoke(m_VideoGrabber, Value);
        }

        /// <summary>
        /// This does not call the base UserControl's SetBounds or set its Location. The left, top,
        /// width and height values go only to the invoked target.
        /// </summary>
        public void SetLocation(int lLeft, int lTop, int lWidth, int lHeight)
        {
            _SetLocation.Invoke(m_VideoGrabber, lLeft, lTop, lWidth, lHeight);
        }
    }
}
