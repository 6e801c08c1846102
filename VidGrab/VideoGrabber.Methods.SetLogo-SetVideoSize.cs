/*
 * Forwards each public setter of VideoGrabber to a member of the same name prefixed with an
 * underscore, always passing the instance's m_VideoGrabber first and then the caller's arguments
 * unchanged and in the same order. None of these methods keep state of their own, check ranges,
 * test strings or handles for null or zero, or catch exceptions, so whatever the callee does with
 * a value, including rejecting it, is what the caller sees. Methods declared bool hand back the
 * callee's result directly, and the void ones report no outcome. This code imposes no order among
 * the setters, and each call is independent of the others here.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace VidGrab
{
    public partial class VideoGrabber
    {
        /// <summary>
        /// The flag is forwarded as given. Because the wrapper returns nothing, a caller cannot
        /// learn from this call whether the change took effect.
        /// </summary>
        public void SetLogoDisplayed(bool Value)
        {
            _SetLogoDisplayed(m_VideoGrabber, Value);
        }

        /// <summary>
        /// Returns the callee's bool unchanged. FileName goes through exactly as passed, with no
        /// check here for null, an empty string or a missing file and no exception handling, so a
        /// failure shows up only as the returned value or as whatever the callee throws.
        /// </summary>
        public bool SetLogoFromBMPFile(string FileName)
        {
            return _SetLogoFromBMPFile(m_VideoGrabber, FileName);
        }

        /// <summary>
        /// Bitmap is a raw handle passed as an IntPtr. This wrapper does not validate, duplicate or
        /// free it, and IntPtr.Zero is forwarded like any other value, so what happens to the
        /// handle after the call is up to the callee.
        /// </summary>
        public bool SetLogoFromHBitmap(System.IntPtr Bitmap)
        {
            return _SetLogoFromHBitmap(m_VideoGrabber, Bitmap);
        }

        /// <summary>
        /// Has the same shape as SetLogoFromBMPFile: the string goes through untouched and the
        /// result is the callee's bool. Nothing here falls back from one logo source to another
        /// when a load fails.
        /// </summary>
        public bool SetLogoFromJPEGFile(string FileName)
        {
            return _SetLogoFromJPEGFile(m_VideoGrabber, FileName);
        }

        /// <summary>
        /// The TLogoLayout value is forwarded as its enum value. A C# enum can hold any value of
        /// its underlying type, so a value cast to TLogoLayout that names no member also passes
        /// through this wrapper.
        /// </summary>
        public void SetLogoLayout(TLogoLayout Value)
        {
            _SetLogoLayout(m_VideoGrabber, Value);
        }

        /// <summary>
        /// Index comes before Value both in the public signature and in the forwarded call. Both
        /// are int, so swapping them at a call site still compiles and sends the wrong numbers
        /// without any warning.
        /// </summary>
        public void SetMixAudioSamplesLevel(int Index, int Value)
        {
            _SetMixAudioSamplesLevel(m_VideoGrabber, Index, Value);
        }

        /// <summary>
        /// Columns and lines are sent by two separate calls, and setting one here leaves the other
        /// untouched. For example, SetMixer_MosaicColumns(3) followed by SetMixer_MosaicLines(2)
        /// forwards 3 and then 2.
        /// </summary>
        public void SetMixer_MosaicColumns(int Value)
        {
            _SetMixer_MosaicColumns(m_VideoGrabber, Value);
        }

        public void SetMixer_MosaicLines(int Value)
        {
            _SetMixer_MosaicLines(m_VideoGrabber, Value);
        }

        /// <summary>
        /// The blue, green and red compare flags are three independent bool setters. Turning one
        /// off here sends nothing for the other two.
        /// </summary>
        public void SetMotionDetector_CompareBlue(bool Value)
        {
            _SetMotionDetector_CompareBlue(m_VideoGrabber, Value);
        }

        public void SetMotionDetector_CompareGreen(bool Value)
        {
            _SetMotionDetector_CompareGreen(m_VideoGrabber, Value);
        }

        public void SetMotionDetector_CompareRed(bool Value)
        {
            _SetMotionDetector_CompareRed(m_VideoGrabber, Value);
        }

        /// <summary>
        /// Carries only this one flag. Every other motion-detector value has to be sent through its
        /// own setter, because this call holds none of them.
        /// </summary>
        public void SetMotionDetector_Enabled(bool Value)
        {
            _SetMotionDetector_Enabled(m_VideoGrabber, Value);
        }

        public void SetMotionDetector_GreyScale(bool Value)
        {
            _SetMotionDetector_GreyScale(m_VideoGrabber, Value);
        }

        /// <summary>
        /// The grid string is forwarded as written. Its format is not parsed or checked in this
        /// wrapper, and a null reference goes through as null.
        /// </summary>
        public void SetMotionDetector_Grid(string Value)
        {
            _SetMotionDetector_Grid(m_VideoGrabber, Value);
        }

        /// <summary>
        /// Takes a double, unlike the int-typed settings around it, so a fractional rate such as
        /// 0.5 reaches the callee without rounding.
        /// </summary>
        public void SetMotionDetector_MaxDetectionsPerSecond(double Value)
        {
            _SetMotionDetector_MaxDetectionsPerSecond(m_VideoGrabber, Value);
        }

        /// <summary>
        /// Takes an int rather than a bool, so callers pass a number. No range is enforced here.
        /// </summary>
        public void SetMotionDetector_ReduceCPULoad(int Value)
        {
            _SetMotionDetector_ReduceCPULoad(m_VideoGrabber, Value);
        }

        public void SetMotionDetector_ReduceVideoNoise(bool Value)
        {
            _SetMotionDetector_ReduceVideoNoise(m_VideoGrabber, Value);
        }

        /// <summary>
        /// Sends the triggered flag like any other setter. Nothing in this wrapper raises an event
        /// or reads motion state.
        /// </summary>
        public void SetMotionDetector_Triggered(bool Value)
        {
            _SetMotionDetector_Triggered(m_VideoGrabber, Value);
        }

        public void SetMouseWheelEventEnabled(bool Value)
        {
            _SetMouseWheelEventEnabled(m_VideoGrabber, Value);
        }

        /// <summary>
        /// The TMpegStreamType value is forwarded without mapping or validation.
        /// </summary>
        public void SetMpegStreamType(TMpegStreamType Value)
        {
            _SetMpegStreamType(m_VideoGrabber, Value);
        }

        public void SetMultiplexedInputEmulation(bool Value)
        {
            _SetMultiplexedInputEmulation(m_VideoGrabber, Value);
        }

        /// <summary>
        /// The role, the stabilization delay and the switch delay are set by three separate calls,
        /// and this code places no order on them.
        /// </summary>
        public void SetMultiplexedRole(TMultiplexedRole Value)
        {
            _SetMultiplexedRole(m_VideoGrabber, Value);
        }

        /// <summary>
        /// The int goes through with no unit conversion, so 500 given here is 500 at the callee.
        /// </summary>
        public void SetMultiplexedStabilizationDelay(int Value)
        {
            _SetMultiplexedStabilizationDelay(m_VideoGrabber, Value);
        }

        public void SetMultiplexedSwitchDelay(int Value)
        {
            _SetMultiplexedSwitchDelay(m_VideoGrabber, Value);
        }

        /// <summary>
        /// Chooses by int, while SetMultiplexerFilterByName chooses by string. The two are
        /// forwarded independently, and if both are called this code does not reconcile them.
        /// </summary>
        public void SetMultiplexer(int Value)
        {
            _SetMultiplexer(m_VideoGrabber, Value);
        }

        public void SetMultiplexerFilterByName(string Value)
        {
            _SetMultiplexerFilterByName(m_VideoGrabber, Value);
        }

        /// <summary>
        /// The instance enum selects which encoder the Settings string is meant for. Both are
        /// forwarded in that order, the string is not parsed here, and the callee's bool is
        /// returned without interpretation.
        /// </summary>
        public bool SetMultipurposeEncoderSettings(TMultipurposeEncoderInstance MultipurposeEncoderType, string Settings) 
        {
            return _SetMultipurposeEncoderSettings(m_VideoGrabber, MultipurposeEncoderType, Settings);
        }

        public void SetMuteAudioRendering(bool Value)
        {
            _SetMuteAudioRendering(m_VideoGrabber, Value);
        }

        /// <summary>
        /// The name string is forwarded verbatim, with no trimming or null check.
        /// </summary>
        public void SetName(string Value)
        {
            _SetName(m_VideoGrabber, Value);
        }

        /// <summary>
        /// SetNetworkStreaming and SetNetworkStreamingType take different enum types and are
        /// separate calls. Setting one sends nothing for the other.
        /// </summary>
        public void SetNetworkStreaming(TNetworkStreaming Value)
        {
            _SetNetworkStreaming(m_VideoGrabber, Value);
        }

        public void SetNetworkStreamingType(TNetworkStreamingType Value)
        {
            _SetNetworkStreamingType(m_VideoGrabber, Value);
        }

        /// <summary>
        /// Uses TCursors, the same enum type that SetVideoCursor takes. The two cursor settings are
        /// still sent by separate calls.
        /// </summary>
        public void SetNormalCursor(TCursors Value)
        {
            _SetNormalCursor(m_VideoGrabber, Value);
        }

        public void SetNotificationMethod(TNotificationMethod Value)
        {
            _SetNotificationMethod(m_VideoGrabber, Value);
        }

        /// <summary>
        /// The priority uses a TThreadPriority value, which is forwarded unchanged.
        /// </summary>
        public void SetNotificationPriority(TThreadPriority Value)
        {
            _SetNotificationPriority(m_VideoGrabber, Value);
        }

        /// <summary>
        /// The sleep time is a plain int with no clamp, so zero or a negative number reaches the
        /// callee as given.
        /// </summary>
        public void SetNotificationSleepTime(int Value)
        {
            _SetNotificationSleepTime(m_VideoGrabber, Value);
        }

        /// <summary>
        /// Value is a TOnEventNotificationCb delegate passed straight to the callee. This wrapper
        /// keeps no reference to it beyond the parameter for the length of the call.
        /// </summary>
        public void SetOnDoEvents(TOnEventNotificationCb Value)
        {
            _SetOnDoEvents(m_VideoGrabber, Value);
        }

        public void SetOnFrameBitmapEventSynchrone(bool Value)
        {
            _SetOnFrameBitmapEventSynchrone(m_VideoGrabber, Value);
        }

        public void SetOpenURLAsync(bool Value)
        {
            _SetOpenURLAsync(m_VideoGrabber, Value);
        }

        public void SetOverlayAfterTransform(bool Value)
        {
            _SetOverlayAfterTransform(m_VideoGrabber, Value);
        }

        /// <summary>
        /// The parent window is given as an IntPtr handle with no validation. IntPtr.Zero is passed
        /// through like any other handle.
        /// </summary>
        public void SetParentWindow(System.IntPtr Value)
        {
            _SetParentWindow(m_VideoGrabber, Value);
        }

        public void SetPlayerAudioRendering(bool Value)
        {
            _SetPlayerAudioRendering(m_VideoGrabber, Value);
        }

        /// <summary>
        /// The duration is a long, so a value beyond the int range, such as 5000000000, reaches the
        /// callee intact.
        /// </summary>
        public void SetPlayerDuration(long Value)
        {
            _SetPlayerDuration(m_VideoGrabber, Value);
        }

        public void SetPlayerDVSize(TDVSize Value)
        {
            _SetPlayerDVSize(m_VideoGrabber, Value);
        }

        /// <summary>
        /// Takes an int, while SetPlayerSpeedRatio takes a double. A fractional ratio is therefore
        /// possible only for the plain speed ratio.
        /// </summary>
        public void SetPlayerFastSeekSpeedRatio(int Value)
        {
            _SetPlayerFastSeekSpeedRatio(m_VideoGrabber, Value);
        }

        /// <summary>
        /// The file name is forwarded verbatim. Nothing here checks that the file exists or that
        /// the path is well formed.
        /// </summary>
        public void SetPlayerFileName(string Value)
        {
            _SetPlayerFileName(m_VideoGrabber, Value);
        }

        public void SetPlayerForcedCodec(string Value)
        {
            _SetPlayerForcedCodec(m_VideoGrabber, Value);
        }

        /// <summary>
        /// The frame position and SetPlayerTimePosition are both long but are sent by separate
        /// calls. This code does not convert one into the other.
        /// </summary>
        public void SetPlayerFramePosition(long Value)
        {
            _SetPlayerFramePosition(m_VideoGrabber, Value);
        }

        public void SetPlayerRefreshPausedDisplay(bool Value)
        {
            _SetPlayerRefreshPausedDisplay(m_VideoGrabber, Value);
        }

        /// <summary>
        /// Takes a double rate, so a value such as 12.5 is kept exactly as given.
        /// </summary>
        public void SetPlayerRefreshPausedDisplayFrameRate(double Value)
        {
            _SetPlayerRefreshPausedDisplayFrameRate(m_VideoGrabber, Value);
        }

        public void SetPlayerSpeedRatio(double Value)
        {
            _SetPlayerSpeedRatio(m_VideoGrabber, Value);
        }

        public void SetPlayerTimePosition(long Value)
        {
            _SetPlayerTimePosition(m_VideoGrabber, Value);
        }

        public void SetPlayerTrackBarSynchrone(bool Value)
        {
            _SetPlayerTrackBarSynchrone(m_VideoGrabber, Value);
        }

        /// <summary>
        /// The playlist index is forwarded with no bounds check, so a negative or too large index
        /// is left to the callee.
        /// </summary>
        public void SetPlaylistIndex(int Value)
        {
            _SetPlaylistIndex(m_VideoGrabber, Value);
        }

        public void SetPreallocCapFileCopiedAfterRecording(bool Value)
        {
            _SetPreallocCapFileCopiedAfterRecording(m_VideoGrabber, Value);
        }

        public void SetPreallocCapFileEnabled(bool Value)
        {
            _SetPreallocCapFileEnabled(m_VideoGrabber, Value);
        }

        /// <summary>
        /// The name of the preallocated file and its size, enabled flag and copy flag are four
        /// separate setters. No call here sends them together or checks that they agree.
        /// </summary>
        public void SetPreallocCapFileName(string Value)
        {
            _SetPreallocCapFileName(m_VideoGrabber, Value);
        }

        /// <summary>
        /// The size is sent as the int given, in the unit the name states. Nothing here converts it
        /// to bytes, so 100 goes out as 100.
        /// </summary>
        public void SetPreallocCapFileSizeInMB(int Value)
        {
            _SetPreallocCapFileSizeInMB(m_VideoGrabber, Value);
        }

        /// <summary>
        /// The zoom size is an int forwarded with no range check.
        /// </summary>
        public void SetPreviewZoomSize(int Value)
        {
            _SetPreviewZoomSize(m_VideoGrabber, Value);
        }

        public void SetQuickDeviceInitialization(bool Value)
        {
            _SetQuickDeviceInitialization(m_VideoGrabber, Value);
        }

        public void SetRawAudioSampleCapture(bool Value)
        {
            _SetRawAudioSampleCapture(m_VideoGrabber, Value);
        }

        public void SetRawCaptureAsyncEvent(bool Value)
        {
            _SetRawCaptureAsyncEvent(m_VideoGrabber, Value);
        }

        /// <summary>
        /// The TRawSampleCaptureLocation value is forwarded alone. The audio and video raw-capture
        /// flags are separate setters.
        /// </summary>
        public void SetRawSampleCaptureLocation(TRawSampleCaptureLocation Value)
        {
            _SetRawSampleCaptureLocation(m_VideoGrabber, Value);
        }

        public void SetRawVideoSampleCapture(bool Value)
        {
            _SetRawVideoSampleCapture(m_VideoGrabber, Value);
        }

        /// <summary>
        /// The bit rate goes through as the caller's int, with no scaling between units.
        /// SetRecordingVideoBitRate behaves the same way.
        /// </summary>
        public void SetRecordingAudioBitRate(int Value)
        {
            _SetRecordingAudioBitRate(m_VideoGrabber, Value);
        }

        /// <summary>
        /// The count is an int with no lower bound enforced here, so zero or a negative number is
        /// forwarded.
        /// </summary>
        public void SetRecordingBacktimedFramesCount(int Value)
        {
            _SetRecordingBacktimedFramesCount(m_VideoGrabber, Value);
        }

        public void SetRecordingCanPause(bool Value)
        {
            _SetRecordingCanPause(m_VideoGrabber, Value);
        }

        /// <summary>
        /// The output file name is forwarded verbatim. Nothing here creates directories, checks for
        /// an existing file or adds an extension.
        /// </summary>
        public void SetRecordingFileName(string Value)
        {
            _SetRecordingFileName(m_VideoGrabber, Value);
        }

        public void SetRecordingInNativeFormat(bool Value)
        {
            _SetRecordingInNativeFormat(m_VideoGrabber, Value);
        }

        /// <summary>
        /// Takes the same TRecordingMethod enum type that SetReencodingMethod takes, but the two
        /// are separate calls and setting one sends nothing for the other.
        /// </summary>
        public void SetRecordingMethod(TRecordingMethod Value)
        {
            _SetRecordingMethod(m_VideoGrabber, Value);
        }

        public void SetRecordingOnMotion_Enabled(bool Value)
        {
            _SetRecordingOnMotion_Enabled(m_VideoGrabber, Value);
        }

        /// <summary>
        /// The motion threshold is a double, while the pause delay in
        /// SetRecordingOnMotion_NoMotionPauseDelayMs is an int. Each is forwarded without
        /// conversion.
        /// </summary>
        public void SetRecordingOnMotion_MotionThreshold(double Value)
        {
            _SetRecordingOnMotion_MotionThreshold(m_VideoGrabber, Value);
        }

        public void SetRecordingOnMotion_NoMotionPauseDelayMs(int Value)
        {
            _SetRecordingOnMotion_NoMotionPauseDelayMs(m_VideoGrabber, Value);
        }

        public void SetRecordingPauseCreatesNewFile(bool Value)
        {
            _SetRecordingPauseCreatesNewFile(m_VideoGrabber, Value);
        }

        /// <summary>
        /// The TRecordingSize value is forwarded unchanged.
        /// </summary>
        public void SetRecordingSize(TRecordingSize Value)
        {
            _SetRecordingSize(m_VideoGrabber, Value);
        }

        public void SetRecordingTimer(TRecordingTimer Value)
        {
            _SetRecordingTimer(m_VideoGrabber, Value);
        }

        /// <summary>
        /// The interval is a plain int, forwarded together with no other setting. SetRecordingTimer
        /// chooses the timer kind in a separate call.
        /// </summary>
        public void SetRecordingTimerInterval(int Value)
        {
            _SetRecordingTimerInterval(m_VideoGrabber, Value);
        }

        public void SetRecordingVideoBitRate(int Value)
        {
            _SetRecordingVideoBitRate(m_VideoGrabber, Value);
        }

        public void SetReencodingIncludeAudioStream(bool Value)
        {
            _SetReencodingIncludeAudioStream(m_VideoGrabber, Value);
        }

        public void SetReencodingIncludeVideoStream(bool Value)
        {
            _SetReencodingIncludeVideoStream(m_VideoGrabber, Value);
        }

        /// <summary>
        /// Reuses TRecordingMethod, the same enum type as SetRecordingMethod, for the reencoding
        /// path.
        /// </summary>
        public void SetReencodingMethod(TRecordingMethod Value)
        {
            _SetReencodingMethod(m_VideoGrabber, Value);
        }

        /// <summary>
        /// The target clip name is forwarded as given. Nothing here checks that it differs from the
        /// name passed to SetReencodingSourceVideoClip.
        /// </summary>
        public void SetReencodingNewVideoClip(string Value)
        {
            _SetReencodingNewVideoClip(m_VideoGrabber, Value);
        }

        public void SetReencodingSourceVideoClip(string Value)
        {
            _SetReencodingSourceVideoClip(m_VideoGrabber, Value);
        }

        /// <summary>
        /// The start and stop frames and times are four independent long setters. This code does
        /// not check that a start comes before its stop, so SetReencodingStartFrame(200) with
        /// SetReencodingStopFrame(100) is forwarded as is.
        /// </summary>
        public void SetReencodingStartFrame(long Value)
        {
            _SetReencodingStartFrame(m_VideoGrabber, Value);
        }

        public void SetReencodingStartTime(long Value)
        {
            _SetReencodingStartTime(m_VideoGrabber, Value);
        }

        public void SetReencodingStopFrame(long Value)
        {
            _SetReencodingStopFrame(m_VideoGrabber, Value);
        }

        public void SetReencodingStopTime(long Value)
        {
            _SetReencodingStopTime(m_VideoGrabber, Value);
        }

        public void SetReencodingUseAudioCompressor(bool Value)
        {
            _SetReencodingUseAudioCompressor(m_VideoGrabber, Value);
        }

        public void SetReencodingUseFrameGrabber(bool Value)
        {
            _SetReencodingUseFrameGrabber(m_VideoGrabber, Value);
        }

        public void SetReencodingUseVideoCompressor(bool Value)
        {
            _SetReencodingUseVideoCompressor(m_VideoGrabber, Value);
        }

        /// <summary>
        /// The bool is forwarded alone. It is not tied here to the audio or video compressor flags.
        /// </summary>
        public void SetReencodingWMVOutput(bool Value)
        {
            _SetReencodingWMVOutput(m_VideoGrabber, Value);
        }

        public void SetScreenRecordingLayeredWindows(bool Value)
        {
            _SetScreenRecordingLayeredWindows(m_VideoGrabber, Value);
        }

        /// <summary>
        /// The monitor is chosen by an int forwarded without a bounds check.
        /// </summary>
        public void SetScreenRecordingMonitor(int Value)
        {
            _SetScreenRecordingMonitor(m_VideoGrabber, Value);
        }

        public void SetScreenRecordingNonVisibleWindows(bool Value)
        {
            _SetScreenRecordingNonVisibleWindows(m_VideoGrabber, Value);
        }

        public void SetScreenRecordingThroughClipboard(bool Value)
        {
            _SetScreenRecordingThroughClipboard(m_VideoGrabber, Value);
        }

        public void SetScreenRecordingWithCursor(bool Value)
        {
            _SetScreenRecordingWithCursor(m_VideoGrabber, Value);
        }

        /// <summary>
        /// The device index is an int forwarded with no validation against any list.
        /// </summary>
        public void SetSendToDV_DeviceIndex(int Value)
        {
            _SetSendToDV_DeviceIndex(m_VideoGrabber, Value);
        }

        /// <summary>
        /// Balance and volume are plain ints with no clamp here, so negative or very large numbers
        /// reach the callee unchanged.
        /// </summary>
        public void SetSpeakerBalance(int Value)
        {
            _SetSpeakerBalance(m_VideoGrabber, Value);
        }

        public void SetSpeakerControl(bool Value)
        {
            _SetSpeakerControl(m_VideoGrabber, Value);
        }

        public void SetSpeakerVolume(int Value)
        {
            _SetSpeakerVolume(m_VideoGrabber, Value);
        }

        /// <summary>
        /// The storage path string is forwarded verbatim, with no normalisation or trailing
        /// separator added.
        /// </summary>
        public void SetStoragePath(string Value)
        {
            _SetStoragePath(m_VideoGrabber, Value);
        }

        public void SetStoreDeviceSettingsInRegistry(bool Value)
        {
            _SetStoreDeviceSettingsInRegistry(m_VideoGrabber, Value);
        }

        public void SetSyncCommands(bool Value)
        {
            _SetSyncCommands(m_VideoGrabber, Value);
        }

        /// <summary>
        /// The synchronization role, the synchronized flag and the preview mode are three separate
        /// calls in no order set by this code.
        /// </summary>
        public void SetSynchronizationRole(TSynchronizationRole Value)
        {
            _SetSynchronizationRole(m_VideoGrabber, Value);
        }

        public void SetSynchronized(bool Value)
        {
            _SetSynchronized(m_VideoGrabber, Value);
        }

        public void SetSyncPreview(TSyncPreview Value)
        {
            _SetSyncPreview(m_VideoGrabber, Value);
        }

        /// <summary>
        /// Indexed text-overlay setters take Index first and forward it before the value. There is
        /// no bounds check on Index here, so an unsupported slot is left for the callee to handle.
        /// </summary>
        public void SetTextOverlay_Align(int Index, TTextOverlayAlign Value)
        {
            _SetTextOverlay_Align(m_VideoGrabber, Index, Value);
        }

        public void SetTextOverlay_AlphaBlend(int Index, bool Value)
        {
            _SetTextOverlay_AlphaBlend(m_VideoGrabber, Index, Value);
        }

        public void SetTextOverlay_AlphaBlendValue(int Index, int Value)
        {
            _SetTextOverlay_AlphaBlendValue(m_VideoGrabber, Index, Value);
        }

        /// <summary>
        /// The colour travels as a plain int, not as a System.Drawing.Color. A caller holding a
        /// Color must turn it into an int before calling.
        /// </summary>
        public void SetTextOverlay_BkColor(int Index, int Value)
        {
            _SetTextOverlay_BkColor(m_VideoGrabber, Index, Value);
        }

        /// <summary>
        /// Sends two ints and then a string. SetTextOverlay_CustomVar(1, 3, "x") forwards
        /// (m_VideoGrabber, 1, 3, "x"), and because Index and VarIndex are both int, swapping them
        /// still compiles.
        /// </summary>
        public void SetTextOverlay_CustomVar(int Index, int VarIndex, string VarText)
        {
            _SetTextOverlay_CustomVar(m_VideoGrabber, Index, VarIndex, VarText);
        }

        public void SetTextOverlay_Enabled(int Index, bool Value)
        {
            _SetTextOverlay_Enabled(m_VideoGrabber, Index, Value);
        }

        /// <summary>
        /// The font comes in as an IntPtr handle. The wrapper neither creates nor frees it, and a
        /// zero handle is forwarded.
        /// </summary>
        public void SetTextOverlay_Font(int Index, System.IntPtr Value)
        {
            _SetTextOverlay_Font(m_VideoGrabber, Index, Value);
        }

        public void SetTextOverlay_FontColor(int Index, int Value)
        {
            _SetTextOverlay_FontColor(m_VideoGrabber, Index, Value);
        }

        public void SetTextOverlay_FontSize(int Index, int Value)
        {
            _SetTextOverlay_FontSize(m_VideoGrabber, Index, Value);
        }

        public void SetTextOverlay_GradientColor(int Index, int Value)
        {
            _SetTextOverlay_GradientColor(m_VideoGrabber, Index, Value);
        }

        /// <summary>
        /// Takes a TTextOverlayGradientMode value, while the gradient colour goes through
        /// SetTextOverlay_GradientColor as an int. They are separate calls.
        /// </summary>
        public void SetTextOverlay_GradientMode(int Index, TTextOverlayGradientMode Value)
        {
            _SetTextOverlay_GradientMode(m_VideoGrabber, Index, Value);
        }

        public void SetTextOverlay_HighResFont(int Index, bool Value)
        {
            _SetTextOverlay_HighResFont(m_VideoGrabber, Index, Value);
        }

        /// <summary>
        /// Left, right and top are each sent by their own call. This code does not check that left
        /// is less than right.
        /// </summary>
        public void SetTextOverlay_Left(int Index, int Value)
        {
            _SetTextOverlay_Left(m_VideoGrabber, Index, Value);
        }

        public void SetTextOverlay_Orientation(int Index, TTextOrientation Value)
        {
            _SetTextOverlay_Orientation(m_VideoGrabber, Index, Value);
        }

        public void SetTextOverlay_Right(int Index, int Value)
        {
            _SetTextOverlay_Right(m_VideoGrabber, Index, Value);
        }

        public void SetTextOverlay_Scrolling(int Index, bool Value)
        {
            _SetTextOverlay_Scrolling(m_VideoGrabber, Index, Value);
        }

        /// <summary>
        /// The scrolling speed is an int with no range check. Turning scrolling itself on or off is
        /// a separate bool setter.
        /// </summary>
        public void SetTextOverlay_ScrollingSpeed(int Index, int Value)
        {
            _SetTextOverlay_ScrollingSpeed(m_VideoGrabber, Index, Value);
        }

        public void SetTextOverlay_Shadow(int Index, bool Value)
        {
            _SetTextOverlay_Shadow(m_VideoGrabber, Index, Value);
        }

        public void SetTextOverlay_ShadowColor(int Index, int Value)
        {
            _SetTextOverlay_ShadowColor(m_VideoGrabber, Index, Value);
        }

        /// <summary>
        /// The direction is a TCardinalDirection value forwarded unchanged.
        /// </summary>
        public void SetTextOverlay_ShadowDirection(int Index, TCardinalDirection Value)
        {
            _SetTextOverlay_ShadowDirection(m_VideoGrabber, Index, Value);
        }

        /// <summary>
        /// The text is forwarded verbatim. A null or empty string goes through without special
        /// handling here.
        /// </summary>
        public void SetTextOverlay_String(int Index, string Value)
        {
            _SetTextOverlay_String(m_VideoGrabber, Index, Value);
        }

        public void SetTextOverlay_TargetDisplay(int Index, int Value)
        {
            _SetTextOverlay_TargetDisplay(m_VideoGrabber, Index, Value);
        }

        public void SetTextOverlay_Top(int Index, int Value)
        {
            _SetTextOverlay_Top(m_VideoGrabber, Index, Value);
        }

        public void SetTextOverlay_Transparent(int Index, bool Value)
        {
            _SetTextOverlay_Transparent(m_VideoGrabber, Index, Value);
        }

        public void SetTextOverlay_VideoAlignment(int Index, TVideoAlignment Value)
        {
            _SetTextOverlay_VideoAlignment(m_VideoGrabber, Index, Value);
        }

        /// <summary>
        /// The unindexed text-overlay family mirrors the indexed one but takes no Index argument,
        /// so these calls carry only the value.
        /// </summary>
        public void SetTextOverlayAlign(TTextOverlayAlign Value)
        {
            _SetTextOverlayAlign(m_VideoGrabber, Value);
        }

        public void SetTextOverlayAlphaBlend(bool Value)
        {
            _SetTextOverlayAlphaBlend(m_VideoGrabber, Value);
        }

        public void SetTextOverlayAlphaBlendValue(int Value)
        {
            _SetTextOverlayAlphaBlendValue(m_VideoGrabber, Value);
        }

        public void SetTextOverlayBkColor(int Value)
        {
            _SetTextOverlayBkColor(m_VideoGrabber, Value);
        }

        public void SetTextOverlayEnabled(bool Value)
        {
            _SetTextOverlayEnabled(m_VideoGrabber, Value);
        }

        public void SetTextOverlayFont(System.IntPtr Value)
        {
            _SetTextOverlayFont(m_VideoGrabber, Value);
        }

        public void SetTextOverlayFontColor(int Value)
        {
            _SetTextOverlayFontColor(m_VideoGrabber, Value);
        }

        public void SetTextOverlayFontSize(int Value)
        {
            _SetTextOverlayFontSize(m_VideoGrabber, Value);
        }

        public void SetTextOverlayGradientColor(int Value)
        {
            _SetTextOverlayGradientColor(m_VideoGrabber, Value);
        }

        public void SetTextOverlayGradientMode(TTextOverlayGradientMode Value)
        {
            _SetTextOverlayGradientMode(m_VideoGrabber, Value);
        }

        public void SetTextOverlayHighResFont(bool Value)
        {
            _SetTextOverlayHighResFont(m_VideoGrabber, Value);
        }

        public void SetTextOverlayLeft(int Value)
        {
            _SetTextOverlayLeft(m_VideoGrabber, Value);
        }

        public void SetTextOverlayOrientation(TTextOrientation Value)
        {
            _SetTextOverlayOrientation(m_VideoGrabber, Value);
        }

        public void SetTextOverlayRight(int Value)
        {
            _SetTextOverlayRight(m_VideoGrabber, Value);
        }

        public void SetTextOverlayScrolling(bool Value)
        {
            _SetTextOverlayScrolling(m_VideoGrabber, Value);
        }

        public void SetTextOverlayScrollingSpeed(int Value)
        {
            _SetTextOverlayScrollingSpeed(m_VideoGrabber, Value);
        }

        /// <summary>
        /// The selector is an int forwarded like any other setting. Nothing here changes how the
        /// unindexed setters forward their values.
        /// </summary>
        public void SetTextOverlaySelector(int Value)
        {
            _SetTextOverlaySelector(m_VideoGrabber, Value);
        }

        public void SetTextOverlayShadow(bool Value)
        {
            _SetTextOverlayShadow(m_VideoGrabber, Value);
        }

        public void SetTextOverlayShadowColor(int Value)
        {
            _SetTextOverlayShadowColor(m_VideoGrabber, Value);
        }

        public void SetTextOverlayShadowDirection(TCardinalDirection Value)
        {
            _SetTextOverlayShadowDirection(m_VideoGrabber, Value);
        }

        public void SetTextOverlayString(string Value)
        {
            _SetTextOverlayString(m_VideoGrabber, Value);
        }

        public void SetTextOverlayTargetDisplay(int Value)
        {
            _SetTextOverlayTargetDisplay(m_VideoGrabber, Value);
        }

        public void SetTextOverlayTop(int Value)
        {
            _SetTextOverlayTop(m_VideoGrabber, Value);
        }

        public void SetTextOverlayTransparent(bool Value)
        {
            _SetTextOverlayTransparent(m_VideoGrabber, Value);
        }

        public void SetTextOverlayVideoAlignment(TVideoAlignment Value)
        {
            _SetTextOverlayVideoAlignment(m_VideoGrabber, Value);
        }

        /// <summary>
        /// The deinterlacer is named by a string forwarded as given, with no lookup or validation
        /// here.
        /// </summary>
        public void SetThirdPartyDeinterlacer(string Value)
        {
            _SetThirdPartyDeinterlacer(m_VideoGrabber, Value);
        }

        public void SetTranslateMouseCoordinates(bool Value)
        {
            _SetTranslateMouseCoordinates(m_VideoGrabber, Value);
        }

        /// <summary>
        /// The frequency is an int, and the channel, country code, tuner mode and input type are
        /// all separate setters. This code does not recompute one from another.
        /// </summary>
        public void SetTunerFrequency(int Value)
        {
            _SetTunerFrequency(m_VideoGrabber, Value);
        }

        public void SetTunerMode(TTunerMode Value)
        {
            _SetTunerMode(m_VideoGrabber, Value);
        }

        public void SetTVChannel(int Value)
        {
            _SetTVChannel(m_VideoGrabber, Value);
        }

        public void SetTVCountryCode(int Value)
        {
            _SetTVCountryCode(m_VideoGrabber, Value);
        }

        public void SetTVTunerInputType(TTunerInputType Value)
        {
            _SetTVTunerInputType(m_VideoGrabber, Value);
        }

        public void SetTVUseFrequencyOverrides(bool Value)
        {
            _SetTVUseFrequencyOverrides(m_VideoGrabber, Value);
        }

        public void SetUseClock(bool Value)
        {
            _SetUseClock(m_VideoGrabber, Value);
        }

        public void SetVCRHorizontalLocking(bool Value)
        {
            _SetVCRHorizontalLocking(m_VideoGrabber, Value);
        }

        /// <summary>
        /// The version string is forwarded like any other string setter. No format check happens
        /// here.
        /// </summary>
        public void SetVersion(string Value)
        {
            _SetVersion(m_VideoGrabber, Value);
        }

        /// <summary>
        /// The five single compression setters return nothing. SetVideoCompressionSettings sends
        /// the same five values in one call and returns a bool.
        /// </summary>
        public void SetVideoCompression_DataRate(int Value)
        {
            _SetVideoCompression_DataRate(m_VideoGrabber, Value);
        }

        public void SetVideoCompression_KeyFrameRate(int Value)
        {
            _SetVideoCompression_KeyFrameRate(m_VideoGrabber, Value);
        }

        public void SetVideoCompression_PFramesPerKeyFrame(int Value)
        {
            _SetVideoCompression_PFramesPerKeyFrame(m_VideoGrabber, Value);
        }

        /// <summary>
        /// Quality is the only double among the compression values, so fractional values are kept.
        /// </summary>
        public void SetVideoCompression_Quality(double Value)
        {
            _SetVideoCompression_Quality(m_VideoGrabber, Value);
        }

        public void SetVideoCompression_WindowSize(int Value)
        {
            _SetVideoCompression_WindowSize(m_VideoGrabber, Value);
        }

        /// <summary>
        /// Sends no arguments besides m_VideoGrabber and returns the callee's bool unchanged.
        /// </summary>
        public bool SetVideoCompressionDefaults() 
        {
            return _SetVideoCompressionDefaults(m_VideoGrabber);
        }

        /// <summary>
        /// The arguments go out in the order DataRate, KeyFrameRate, PFramesPerKeyFrame,
        /// WindowSize, Quality. The first four are int, so a transposed pair still compiles.
        /// </summary>
        public bool SetVideoCompressionSettings(int DataRate, int KeyFrameRate, int PFramesPerKeyFrame, int WindowSize, double Quality) 
        {
            return _SetVideoCompressionSettings(m_VideoGrabber, DataRate, KeyFrameRate, PFramesPerKeyFrame, WindowSize, Quality);
        }

        public void SetVideoCompressor(int Value)
        {
            _SetVideoCompressor(m_VideoGrabber, Value);
        }

        /// <summary>
        /// Sends four bools positionally in one call and returns the callee's bool. The order of
        /// the two flip flags and the two trigger flags must match the signature, because the
        /// compiler cannot tell them apart.
        /// </summary>
        public bool SetVideoControlMode(bool FlipHorizontal, bool FlipVertical, bool ExternalTriggerEnable, bool Trigger) 
        {
            return _SetVideoControlMode(m_VideoGrabber, FlipHorizontal, FlipVertical, ExternalTriggerEnable, Trigger);
        }

        /// <summary>
        /// Sends a single TVideoControl mode and one bool, where SetVideoControlMode sends four
        /// flags at once. Both return the callee's bool.
        /// </summary>
        public bool SetVideoControlMode2(TVideoControl Mode, bool Value) 
        {
            return _SetVideoControlMode2(m_VideoGrabber, Mode, Value);
        }


        public void SetVideoControlSettings(bool Value)
        {
            _SetVideoControlSettings(m_VideoGrabber, Value);
        }

        public void SetVideoCursor(TCursors Value)
        {
            _SetVideoCursor(m_VideoGrabber, Value);
        }

        /// <summary>
        /// The delay is a long, forwarded with no unit conversion.
        /// </summary>
        public void SetVideoDelay(long Value)
        {
            _SetVideoDelay(m_VideoGrabber, Value);
        }

        /// <summary>
        /// Device, format and input are each an int index, forwarded without a bounds check.
        /// </summary>
        public void SetVideoDevice(int Value)
        {
            _SetVideoDevice(m_VideoGrabber, Value);
        }

        public void SetVideoDoubleBuffered(bool Value)
        {
            _SetVideoDoubleBuffered(m_VideoGrabber, Value);
        }

        public void SetVideoFormat(int Value)
        {
            _SetVideoFormat(m_VideoGrabber, Value);
        }

        /// <summary>
        /// The four image-source settings are separate calls: sort order, repeat flag, source
        /// directory and temporary file. No path is checked here.
        /// </summary>
        public void SetVideoFromImages_BitmapsSortedBy(TFileSort Value)
        {
            _SetVideoFromImages_BitmapsSortedBy(m_VideoGrabber, Value);
        }

        public void SetVideoFromImages_RepeatIndefinitely(bool Value)
        {
            _SetVideoFromImages_RepeatIndefinitely(m_VideoGrabber, Value);
        }

        public void SetVideoFromImages_SourceDirectory(string Value)
        {
            _SetVideoFromImages_SourceDirectory(m_VideoGrabber, Value);
        }

        public void SetVideoFromImages_TemporaryFile(string Value)
        {
            _SetVideoFromImages_TemporaryFile(m_VideoGrabber, Value);
        }

        public void SetVideoInput(int Value)
        {
            _SetVideoInput(m_VideoGrabber, Value);
        }

        /// <summary>
        /// Brightness, contrast, hue, saturation and pixellization are plain ints, forwarded with
        /// no clamp.
        /// </summary>
        public void SetVideoProcessingBrightness(int Value)
        {
            _SetVideoProcessingBrightness(m_VideoGrabber, Value);
        }

        public void SetVideoProcessingContrast(int Value)
        {
            _SetVideoProcessingContrast(m_VideoGrabber, Value);
        }

        public void SetVideoProcessingDeinterlacing(TVideoDeinterlacing Value)
        {
            _SetVideoProcessingDeinterlacing(m_VideoGrabber, Value);
        }

        public void SetVideoProcessingGrayScale(bool Value)
        {
            _SetVideoProcessingGrayScale(m_VideoGrabber, Value);
        }

        public void SetVideoProcessingHue(int Value)
        {
            _SetVideoProcessingHue(m_VideoGrabber, Value);
        }

        public void SetVideoProcessingInvertColors(bool Value)
        {
            _SetVideoProcessingInvertColors(m_VideoGrabber, Value);
        }

        public void SetVideoProcessingLeftRight(bool Value)
        {
            _SetVideoProcessingLeftRight(m_VideoGrabber, Value);
        }

        public void SetVideoProcessingPixellization(int Value)
        {
            _SetVideoProcessingPixellization(m_VideoGrabber, Value);
        }

        /// <summary>
        /// The rotation is chosen by enum. The custom angle is a separate double setter, and
        /// nothing here links the two.
        /// </summary>
        public void SetVideoProcessingRotation(TVideoRotation Value)
        {
            _SetVideoProcessingRotation(m_VideoGrabber, Value);
        }

        public void SetVideoProcessingRotationCustomAngle(double Value)
        {
            _SetVideoProcessingRotationCustomAngle(m_VideoGrabber, Value);
        }

        public void SetVideoProcessingSaturation(int Value)
        {
            _SetVideoProcessingSaturation(m_VideoGrabber, Value);
        }

        public void SetVideoProcessingTopDown(bool Value)
        {
            _SetVideoProcessingTopDown(m_VideoGrabber, Value);
        }

        /// <summary>
        /// Setting picks the property. SetAuto, SetDefault and SetValue are forwarded together, and
        /// this wrapper does not decide which of them applies when several are given. It returns
        /// the callee's bool.
        /// </summary>
        public bool SetVideoQuality(TVideoQuality Setting, bool SetAuto, bool SetDefault, int SetValue) 
        {
            return _SetVideoQuality(m_VideoGrabber, Setting, SetAuto, SetDefault, SetValue);
        }

        public void SetVideoQualitySettings(bool Value)
        {
            _SetVideoQualitySettings(m_VideoGrabber, Value);
        }

        /// <summary>
        /// The renderer, the external renderer, its index and the priority are four separate
        /// setters with no order enforced here.
        /// </summary>
        public void SetVideoRenderer(TVideoRenderer Value)
        {
            _SetVideoRenderer(m_VideoGrabber, Value);
        }

        public void SetVideoRendererExternal(TVideoRendererExternal Value)
        {
            _SetVideoRendererExternal(m_VideoGrabber, Value);
        }

        public void SetVideoRendererExternalIndex(int Value)
        {
            _SetVideoRendererExternalIndex(m_VideoGrabber, Value);
        }

        public void SetVideoRendererPriority(TVideoRendererPriority Value)
        {
            _SetVideoRendererPriority(m_VideoGrabber, Value);
        }

        /// <summary>
        /// The size is an int forwarded unchanged, with no check against the device's supported
        /// sizes.
        /// </summary>
        public void SetVideoSize(int Value)
        {
            _SetVideoSize(m_VideoGrabber, Value);
        }
    }
}
