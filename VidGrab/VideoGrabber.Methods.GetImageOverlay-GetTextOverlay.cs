/*
 * Gives read-only access to the state of the VideoGrabber control, covering image and text
 * overlays, device capability checks, motion detection, playback, recording, re-encoding, screen
 * recording and speaker settings. Every method passes the control's m_VideoGrabber field as the
 * first argument to an underscore-prefixed counterpart. It then hands back that call's result or
 * out values unchanged, except that pointer results meant as text go through IntPtToStr to become
 * managed strings. Methods taking an Index read one entry of an indexed set, while their unindexed
 * twins take no selector. No wrapper keeps state or checks its arguments, so out-of-range input is
 * handled, or not, entirely by the callee.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace VidGrab
{
    public partial class VideoGrabber : UserControl, IDisposable
    {
        /// <summary>
        /// Indexed form: Index is forwarded without any range check, so the valid range and the
        /// result for a bad index are set by _GetImageOverlay_VideoAlignment.
        /// GetImageOverlayVideoAlignment further down is the unindexed form and is a separate call
        /// that takes no Index.
        /// </summary>
        public TVideoAlignment GetImageOverlay_VideoAlignment(int Index)
        {
            return _GetImageOverlay_VideoAlignment(m_VideoGrabber, Index);
        }

        /// <summary>
        /// Reads the width for one Index. GetImageOverlayWidth near the end of the image getters
        /// takes no Index, and nothing here says which entry it reports.
        /// </summary>
        public int GetImageOverlay_Width(int Index)
        {
            return _GetImageOverlay_Width(m_VideoGrabber, Index);
        }

        /// <summary>
        /// The on/off flag and the amount come from separate calls. This one returns only the bool,
        /// and GetImageOverlayAlphaBlendValue returns the int, so a non-zero value alone does not
        /// show that blending is switched on.
        /// </summary>
        public bool GetImageOverlayAlphaBlend()
        {
            return _GetImageOverlayAlphaBlend(m_VideoGrabber);
        }

        /// <summary>
        /// The int is returned exactly as the callee gives it. No clamping or scaling happens here,
        /// so any range such as 0 to 255 is the callee's rule and is not enforced by this wrapper.
        /// </summary>
        public int GetImageOverlayAlphaBlendValue()
        {
            return _GetImageOverlayAlphaBlendValue(m_VideoGrabber);
        }

        /// <summary>
        /// Chroma keying comes as three separate reads: this enable flag, a leeway percentage and a
        /// key colour. Reading one does not refresh the others, so read all three when you need a
        /// consistent picture.
        /// </summary>
        public bool GetImageOverlayChromaKey()
        {
            return _GetImageOverlayChromaKey(m_VideoGrabber);
        }

        /// <summary>
        /// Returns the leeway as a plain int. The wrapper adds no bounds, so a percentage range is
        /// only what the callee guarantees.
        /// </summary>
        public int GetImageOverlayChromaKeyLeewayPercent()
        {
            return _GetImageOverlayChromaKeyLeewayPercent(m_VideoGrabber);
        }

        /// <summary>
        /// The key colour comes back as a packed int and is not split into channels here. Callers
        /// that need red, green and blue must unpack it themselves.
        /// </summary>
        public int GetImageOverlayChromaKeyRGBColor()
        {
            return _GetImageOverlayChromaKeyRGBColor(m_VideoGrabber);
        }

        public bool GetImageOverlayEnabled()
        {
            return _GetImageOverlayEnabled(m_VideoGrabber);
        }

        public int GetImageOverlayHeight()
        {
            return _GetImageOverlayHeight(m_VideoGrabber);
        }

        public int GetImageOverlayLeftLocation()
        {
            return _GetImageOverlayLeftLocation(m_VideoGrabber);
        }

        /// <summary>
        /// The angle is a double. Storing it in an int would drop the fractional part, for example
        /// 12.5 would become 12.
        /// </summary>
        public double GetImageOverlayRotationAngle()
        {
            return _GetImageOverlayRotationAngle(m_VideoGrabber);
        }

        /// <summary>
        /// Returns the selector as a raw int. The wrapper does not check it against any count of
        /// overlays.
        /// </summary>
        public int GetImageOverlaySelector()
        {
            return _GetImageOverlaySelector(m_VideoGrabber);
        }

        public bool GetImageOverlayStretchToVideoSize()
        {
            return _GetImageOverlayStretchToVideoSize(m_VideoGrabber);
        }

        public int GetImageOverlayTargetDisplay()
        {
            return _GetImageOverlayTargetDisplay(m_VideoGrabber);
        }

        public int GetImageOverlayTopLocation()
        {
            return _GetImageOverlayTopLocation(m_VideoGrabber);
        }

        /// <summary>
        /// Transparency also uses separate reads: this flag, the colour value returned by
        /// GetImageOverlayTransparentColorValue, and the use-colour flag returned by
        /// GetImageOverlayUseTransparentColor.
        /// </summary>
        public bool GetImageOverlayTransparent()
        {
            return _GetImageOverlayTransparent(m_VideoGrabber);
        }

        /// <summary>
        /// The colour is returned as a packed int with no conversion, in the same way as the
        /// chroma-key colour.
        /// </summary>
        public int GetImageOverlayTransparentColorValue()
        {
            return _GetImageOverlayTransparentColorValue(m_VideoGrabber);
        }

        public bool GetImageOverlayUseTransparentColor()
        {
            return _GetImageOverlayUseTransparentColor(m_VideoGrabber);
        }

        public TVideoAlignment GetImageOverlayVideoAlignment()
        {
            return _GetImageOverlayVideoAlignment(m_VideoGrabber);
        }

        public int GetImageOverlayWidth()
        {
            return _GetImageOverlayWidth(m_VideoGrabber);
        }

        /// <summary>
        /// The ratio is returned as a double straight from the callee. Nothing here computes it
        /// from GetImageOverlayWidth or GetImageOverlayHeight.
        /// </summary>
        public double GetImageRatio()
        {
            return _GetImageRatio(m_VideoGrabber);
        }

        public bool GetInFrameProgressEvent()
        {
            return _GetInFrameProgressEvent(m_VideoGrabber);
        }

        /// <summary>
        /// The callee returns an IntPtr, and IntPtToStr converts it into a managed string. Every
        /// string getter in this file follows this pattern, so the treatment of a null or empty
        /// pointer is decided in IntPtToStr and not in each wrapper.
        /// </summary>
        public string GetIPCameraURL()
        {
            return IntPtToStr(_GetIPCameraURL(m_VideoGrabber));
        }

        public bool GetIsAnalogVideoDecoderAvailable()
        {
            return _GetIsAnalogVideoDecoderAvailable(m_VideoGrabber);
        }

        public bool GetIsAudioCrossbarAvailable()
        {
            return _GetIsAudioCrossbarAvailable(m_VideoGrabber);
        }

        /// <summary>
        /// The result is a TTriState enum, not a bool. Compare it against the enum's members
        /// instead of treating it as a plain yes or no.
        /// </summary>
        public TTriState GetIsAudioInputBalanceAvailable()
        {
            return _GetIsAudioInputBalanceAvailable(m_VideoGrabber);
        }

        public bool GetIsCameraControlAvailable()
        {
            return _GetIsCameraControlAvailable(m_VideoGrabber);
        }

        public bool GetIsDigitalVideoIn()
        {
            return _GetIsDigitalVideoIn(m_VideoGrabber);
        }

        public bool GetIsDVCommandAvailable()
        {
            return _GetIsDVCommandAvailable(m_VideoGrabber);
        }

        public bool GetIsHorizontalSyncLocked()
        {
            return _GetIsHorizontalSyncLocked(m_VideoGrabber);
        }

        public bool GetIsMpegStream()
        {
            return _GetIsMpegStream(m_VideoGrabber);
        }

        /// <summary>
        /// Like the audio balance check, this player stream check returns TTriState. The video
        /// stream check just below does the same, so none of these three can be used directly in a
        /// boolean test.
        /// </summary>
        public TTriState GetIsPlayerAudioStreamAvailable()
        {
            return _GetIsPlayerAudioStreamAvailable(m_VideoGrabber);
        }

        public TTriState GetIsPlayerVideoStreamAvailable()
        {
            return _GetIsPlayerVideoStreamAvailable(m_VideoGrabber);
        }

        public bool GetIsRecordingPaused()
        {
            return _GetIsRecordingPaused(m_VideoGrabber);
        }

        public bool GetIsTVAudioAvailable()
        {
            return _GetIsTVAudioAvailable(m_VideoGrabber);
        }

        public bool GetIsTVAutoTuneRunning()
        {
            return _GetIsTVAutoTuneRunning(m_VideoGrabber);
        }

        public bool GetIsTVTunerAvailable()
        {
            return _GetIsTVTunerAvailable(m_VideoGrabber);
        }

        public bool GetIsVideoControlAvailable()
        {
            return _GetIsVideoControlAvailable(m_VideoGrabber);
        }

        public bool GetIsVideoCrossbarAvailable()
        {
            return _GetIsVideoCrossbarAvailable(m_VideoGrabber);
        }

        public bool GetIsVideoInterlaced()
        {
            return _GetIsVideoInterlaced(m_VideoGrabber);
        }

        public bool GetIsVideoPortAvailable()
        {
            return _GetIsVideoPortAvailable(m_VideoGrabber);
        }

        public bool GetIsVideoQualityAvailable()
        {
            return _GetIsVideoQualityAvailable(m_VideoGrabber);
        }

        public bool GetIsWDMVideoDriver()
        {
            return _GetIsWDMVideoDriver(m_VideoGrabber);
        }

        /// <summary>
        /// List is passed through as a managed string, and the name comes back as a pointer
        /// converted by IntPtToStr. ItemIndex is not checked against any list length here.
        /// </summary>
        public string GetItemNameFromList(string List, int ItemIndex)
        {
            return IntPtToStr(_GetItemNameFromList(m_VideoGrabber, List, ItemIndex));
        }

        /// <summary>
        /// Returns a TJPEGPerformance enum value. Quality is read separately by GetJPEGQuality as a
        /// plain int.
        /// </summary>
        public TJPEGPerformance GetJPEGPerformance()
        {
            return _GetJPEGPerformance(m_VideoGrabber);
        }

        public bool GetJPEGProgressiveDisplay()
        {
            return _GetJPEGProgressiveDisplay(m_VideoGrabber);
        }

        public int GetJPEGQuality()
        {
            return _GetJPEGQuality(m_VideoGrabber);
        }

        /// <summary>
        /// The four GetLast_* getters each read a separate string through IntPtToStr. One call does
        /// not update or reset the others.
        /// </summary>
        public string GetLast_BurstFrameCapture_FileName()
        {
            return IntPtToStr(_GetLast_BurstFrameCapture_FileName(m_VideoGrabber));
        }

        public string GetLast_CaptureFrameTo_FileName()
        {
            return IntPtToStr(_GetLast_CaptureFrameTo_FileName(m_VideoGrabber));
        }

        public string GetLast_Clip_Played()
        {
            return IntPtToStr(_GetLast_Clip_Played(m_VideoGrabber));
        }

        public string GetLast_Recording_FileName()
        {
            return IntPtToStr(_GetLast_Recording_FileName(m_VideoGrabber));
        }

        /// <summary>
        /// StreamType picks which stream's average is read. The int result is returned unscaled.
        /// </summary>
        public int GetLastAverageStreamValue(TStreamType StreamType)
        {
            return _GetLastAverageStreamValue(m_VideoGrabber, StreamType);
        }

        /// <summary>
        /// All nine arguments are forwarded in declaration order, after the control field. The
        /// returned handle comes back as a bare IntPtr: this wrapper neither wraps it in a managed
        /// object nor frees it.
        /// </summary>
        public IntPtr GetLastFrameAsHBITMAP(int BufferIndex, bool WithOverlays, int SrcLeftLocation, int SrcTopLocation, int SrcWidth, int SrcHeight, int DestWidth, int DestHeight, int BitmapColorBitCount)
        {
            return _GetLastFrameAsHBITMAP(m_VideoGrabber, BufferIndex, WithOverlays, SrcLeftLocation, SrcTopLocation, SrcWidth, SrcHeight, DestWidth, DestHeight, BitmapColorBitCount);
        }

        /// <summary>
        /// Returns only a pointer, with no dimensions or stride. Use GetLastFrameBitmapBits2 when
        /// the caller must also know the layout of the bits. ReleaseFrame is forwarded exactly as
        /// given.
        /// </summary>
        public IntPtr GetLastFrameBitmapBits(int BufferIndex, bool WithOverlays, bool ReleaseFrame)
        {
            return _GetLastFrameBitmapBits(m_VideoGrabber, BufferIndex, WithOverlays, ReleaseFrame);
        }

        /// <summary>
        /// Width, height, line size, total size and bits per pixel come back as out values from the
        /// same call that yields the pointer. Read them together with that pointer instead of
        /// fetching the layout in another call.
        /// </summary>
        public IntPtr GetLastFrameBitmapBits2(int BufferIndex, bool WithOverlays, bool ReleaseFrame, out int BitmapWidth, out int BitmapHeight, out int BitmapLineSize, out int BitmapSize, out int BitmapBitsPerPixel)
        {
            return _GetLastFrameBitmapBits2(m_VideoGrabber, BufferIndex, WithOverlays, ReleaseFrame, out BitmapWidth, out BitmapHeight, out BitmapLineSize, out BitmapSize, out BitmapBitsPerPixel);
        }

        /// <summary>
        /// The license text is converted from a pointer by IntPtToStr, like every other string
        /// result here.
        /// </summary>
        public string GetLicenseString()
        {
            return IntPtToStr(_GetLicenseString(m_VideoGrabber));
        }

        public bool GetLogoDisplayed()
        {
            return _GetLogoDisplayed(m_VideoGrabber);
        }

        public TLogoLayout GetLogoLayout()
        {
            return _GetLogoLayout(m_VideoGrabber);
        }

        /// <summary>
        /// Value selects which log's text to read. The result comes back through IntPtToStr.
        /// </summary>
        public string GetLogString(TLogType Value)
        {
            return IntPtToStr(_GetLogString(m_VideoGrabber, Value));
        }

        /// <summary>
        /// Both the control selector and Index are forwarded unchecked. The int result is whatever
        /// the callee reports for that pair.
        /// </summary>
        public int GetMiscDeviceControl(TMiscDeviceControl MiscDeviceControl, int Index)
        {
            return _GetMiscDeviceControl(m_VideoGrabber, MiscDeviceControl, Index);
        }

        /// <summary>
        /// Index picks which entry's level is read. No bounds are checked here.
        /// </summary>
        public int GetMixAudioSamplesLevel(int Index)
        {
            return _GetMixAudioSamplesLevel(m_VideoGrabber, Index);
        }

        /// <summary>
        /// Mosaic columns and lines come from two separate calls. Multiplying them, for example 3
        /// columns by 2 lines gives 6, has to be done by the caller.
        /// </summary>
        public int GetMixer_MosaicColumns()
        {
            return _GetMixer_MosaicColumns(m_VideoGrabber);
        }

        public int GetMixer_MosaicLines()
        {
            return _GetMixer_MosaicLines(m_VideoGrabber);
        }

        public bool GetMotionDetector_CompareBlue()
        {
            return _GetMotionDetector_CompareBlue(m_VideoGrabber);
        }

        public bool GetMotionDetector_CompareGreen()
        {
            return _GetMotionDetector_CompareGreen(m_VideoGrabber);
        }

        public bool GetMotionDetector_CompareRed()
        {
            return _GetMotionDetector_CompareRed(m_VideoGrabber);
        }

        public bool GetMotionDetector_Enabled()
        {
            return _GetMotionDetector_Enabled(m_VideoGrabber);
        }

        /// <summary>
        /// The global ratio is a double and is not rounded.
        /// </summary>
        public double GetMotionDetector_GlobalMotionRatio()
        {
            return _GetMotionDetector_GlobalMotionRatio(m_VideoGrabber);
        }

        public bool GetMotionDetector_GreyScale()
        {
            return _GetMotionDetector_GreyScale(m_VideoGrabber);
        }

        /// <summary>
        /// The grid comes back as a string via IntPtToStr. The X and Y counts and the validity flag
        /// are separate reads and are not derived from this string here.
        /// </summary>
        public string GetMotionDetector_Grid()
        {
            return IntPtToStr(_GetMotionDetector_Grid(m_VideoGrabber));
        }

        public int GetMotionDetector_GridXCount()
        {
            return _GetMotionDetector_GridXCount(m_VideoGrabber);
        }

        public int GetMotionDetector_GridYCount()
        {
            return _GetMotionDetector_GridYCount(m_VideoGrabber);
        }

        public bool GetMotionDetector_IsGridValid()
        {
            return _GetMotionDetector_IsGridValid(m_VideoGrabber);
        }

        /// <summary>
        /// Returns a double rate exactly as the callee gives it.
        /// </summary>
        public double GetMotionDetector_MaxDetectionsPerSecond()
        {
            return _GetMotionDetector_MaxDetectionsPerSecond(m_VideoGrabber);
        }

        /// <summary>
        /// This is an int, not a bool, despite reading like an on/off setting. Keep it as an int.
        /// </summary>
        public int GetMotionDetector_ReduceCPULoad()
        {
            return _GetMotionDetector_ReduceCPULoad(m_VideoGrabber);
        }

        public bool GetMotionDetector_ReduceVideoNoise()
        {
            return _GetMotionDetector_ReduceVideoNoise(m_VideoGrabber);
        }

        public bool GetMotionDetector_Triggered()
        {
            return _GetMotionDetector_Triggered(m_VideoGrabber);
        }

        public bool GetMouseWheelEventEnabled()
        {
            return _GetMouseWheelEventEnabled(m_VideoGrabber);
        }

        /// <summary>
        /// Returns a TMpegStreamType enum. Whether the stream is MPEG at all is a separate bool
        /// from GetIsMpegStream.
        /// </summary>
        public TMpegStreamType GetMpegStreamType()
        {
            return _GetMpegStreamType(m_VideoGrabber);
        }

        public bool GetMultiplexedInputEmulation()
        {
            return _GetMultiplexedInputEmulation(m_VideoGrabber);
        }

        public TMultiplexedRole GetMultiplexedRole()
        {
            return _GetMultiplexedRole(m_VideoGrabber);
        }

        /// <summary>
        /// The stabilization and switch delays are separate int reads. No unit conversion happens
        /// in either wrapper.
        /// </summary>
        public int GetMultiplexedStabilizationDelay()
        {
            return _GetMultiplexedStabilizationDelay(m_VideoGrabber);
        }

        public int GetMultiplexedSwitchDelay()
        {
            return _GetMultiplexedSwitchDelay(m_VideoGrabber);
        }

        /// <summary>
        /// Returns a raw int. The name and the full list come from GetMultiplexerName and
        /// GetMultiplexers, which are strings.
        /// </summary>
        public int GetMultiplexer()
        {
            return _GetMultiplexer(m_VideoGrabber);
        }

        public string GetMultiplexerName()
        {
            return IntPtToStr(_GetMultiplexerName(m_VideoGrabber));
        }

        /// <summary>
        /// The full list comes back as one string, and its count is a separate call to
        /// GetMultiplexersCount. Nothing here makes the two agree if they are read at different
        /// moments.
        /// </summary>
        public string GetMultiplexers()
        {
            return IntPtToStr(_GetMultiplexers(m_VideoGrabber));
        }

        public int GetMultiplexersCount()
        {
            return _GetMultiplexersCount(m_VideoGrabber);
        }

        /// <summary>
        /// The instance selector is forwarded as given, and the settings text comes back through
        /// IntPtToStr.
        /// </summary>
        public string GetMultipurposeEncoderSettings(TMultipurposeEncoderInstance MultipurposeEncoderType)
        {
            return IntPtToStr(_GetMultipurposeEncoderSettings(m_VideoGrabber, MultipurposeEncoderType));
        }

        public bool GetMuteAudioRendering()
        {
            return _GetMuteAudioRendering(m_VideoGrabber);
        }

        public string GetName()
        {
            return IntPtToStr(_GetName(m_VideoGrabber));
        }

        /// <summary>
        /// Takes both preferred dimensions even though it returns only a height.
        /// GetNearestVideoHeight(640, 480) and GetNearestVideoWidth(640, 480) are two separate
        /// calls with the same inputs.
        /// </summary>
        public int GetNearestVideoHeight(int PreferredVideoWidth, int PreferredVideoHeight)
        {
            return _GetNearestVideoHeight(m_VideoGrabber, PreferredVideoWidth, PreferredVideoHeight);
        }

        /// <summary>
        /// Returns both nearest dimensions as out values from a single call. This avoids the two
        /// round trips needed when the width and height getters are used one after the other.
        /// </summary>
        public void GetNearestVideoSize(int PreferredVideoWidth, int PreferredVideoHeight, out int NearestVideoWidth, out int NearestVideoHeight)
        {
            _GetNearestVideoSize(m_VideoGrabber, PreferredVideoWidth, PreferredVideoHeight, out NearestVideoWidth, out NearestVideoHeight);
        }

        public int GetNearestVideoWidth(int PreferredVideoWidth, int PreferredVideoHeight)
        {
            return _GetNearestVideoWidth(m_VideoGrabber, PreferredVideoWidth, PreferredVideoHeight);
        }

        public TNetworkStreaming GetNetworkStreaming()
        {
            return _GetNetworkStreaming(m_VideoGrabber);
        }

        public TNetworkStreamingType GetNetworkStreamingType()
        {
            return _GetNetworkStreamingType(m_VideoGrabber);
        }

        public TCursors GetNormalCursor()
        {
            return _GetNormalCursor(m_VideoGrabber);
        }

        public TNotificationMethod GetNotificationMethod()
        {
            return _GetNotificationMethod(m_VideoGrabber);
        }

        public TThreadPriority GetNotificationPriority()
        {
            return _GetNotificationPriority(m_VideoGrabber);
        }

        public int GetNotificationSleepTime()
        {
            return _GetNotificationSleepTime(m_VideoGrabber);
        }

        public bool GetOnFrameBitmapEventSynchrone()
        {
            return _GetOnFrameBitmapEventSynchrone(m_VideoGrabber);
        }

        public bool GetOpenURLAsync()
        {
            return _GetOpenURLAsync(m_VideoGrabber);
        }

        public bool GetOverlayAfterTransform()
        {
            return _GetOverlayAfterTransform(m_VideoGrabber);
        }

        /// <summary>
        /// Both points are forwarded as four ints in the order x1, y1, x2, y2. The distance comes
        /// back as a double computed by the callee.
        /// </summary>
        public double GetPixelsDistance(int x1, int y1, int x2, int y2)
        {
            return _GetPixelsDistance(m_VideoGrabber, x1, y1, x2, y2);
        }

        public bool GetPlayerAudioRendering()
        {
            return _GetPlayerAudioRendering(m_VideoGrabber);
        }

        /// <summary>
        /// The duration is a long. Frame count, frame position and time position are also longs, so
        /// narrowing any of them to int can overflow on long media.
        /// </summary>
        public long GetPlayerDuration()
        {
            return _GetPlayerDuration(m_VideoGrabber);
        }

        public TDVSize GetPlayerDVSize()
        {
            return _GetPlayerDVSize(m_VideoGrabber);
        }

        public int GetPlayerFastSeekSpeedRatio()
        {
            return _GetPlayerFastSeekSpeedRatio(m_VideoGrabber);
        }

        public string GetPlayerFileName()
        {
            return IntPtToStr(_GetPlayerFileName(m_VideoGrabber));
        }

        public string GetPlayerForcedCodec()
        {
            return IntPtToStr(_GetPlayerForcedCodec(m_VideoGrabber));
        }

        public long GetPlayerFrameCount()
        {
            return _GetPlayerFrameCount(m_VideoGrabber);
        }

        public long GetPlayerFramePosition()
        {
            return _GetPlayerFramePosition(m_VideoGrabber);
        }

        /// <summary>
        /// The frame rate is a double, so rates with fractional parts keep their fraction.
        /// </summary>
        public double GetPlayerFrameRate()
        {
            return _GetPlayerFrameRate(m_VideoGrabber);
        }

        public int GetPlayerOpenProgressPercent()
        {
            return _GetPlayerOpenProgressPercent(m_VideoGrabber);
        }

        public bool GetPlayerRefreshPausedDisplay()
        {
            return _GetPlayerRefreshPausedDisplay(m_VideoGrabber);
        }

        public double GetPlayerRefreshPausedDisplayFrameRate()
        {
            return _GetPlayerRefreshPausedDisplayFrameRate(m_VideoGrabber);
        }

        public double GetPlayerSpeedRatio()
        {
            return _GetPlayerSpeedRatio(m_VideoGrabber);
        }

        /// <summary>
        /// Returns a TPlayerState enum. The open progress and speed ratio are separate reads.
        /// </summary>
        public TPlayerState GetPlayerState()
        {
            return _GetPlayerState(m_VideoGrabber);
        }

        public long GetPlayerTimePosition()
        {
            return _GetPlayerTimePosition(m_VideoGrabber);
        }

        public bool GetPlayerTrackBarSynchrone()
        {
            return _GetPlayerTrackBarSynchrone(m_VideoGrabber);
        }

        /// <summary>
        /// The playlist comes back as one string, and the current position in it is a separate int
        /// from GetPlaylistIndex.
        /// </summary>
        public string GetPlaylist()
        {
            return IntPtToStr(_GetPlaylist(m_VideoGrabber));
        }

        public int GetPlaylistIndex()
        {
            return _GetPlaylistIndex(m_VideoGrabber);
        }

        public bool GetPreallocCapFileCopiedAfterRecording()
        {
            return _GetPreallocCapFileCopiedAfterRecording(m_VideoGrabber);
        }

        public bool GetPreallocCapFileEnabled()
        {
            return _GetPreallocCapFileEnabled(m_VideoGrabber);
        }

        public string GetPreallocCapFileName()
        {
            return IntPtToStr(_GetPreallocCapFileName(m_VideoGrabber));
        }

        /// <summary>
        /// Returns a size counted in megabytes as an int. Multiply by 1024 times 1024 as a long to
        /// get bytes, for example 2048 MB becomes 2147483648 bytes, which no longer fits an int.
        /// </summary>
        public int GetPreallocCapFileSizeInMB()
        {
            return _GetPreallocCapFileSizeInMB(m_VideoGrabber);
        }

        public int GetPreviewZoomSize()
        {
            return _GetPreviewZoomSize(m_VideoGrabber);
        }

        public bool GetQuickDeviceInitialization()
        {
            return _GetQuickDeviceInitialization(m_VideoGrabber);
        }

        public bool GetRawAudioSampleCapture()
        {
            return _GetRawAudioSampleCapture(m_VideoGrabber);
        }

        public bool GetRawCaptureAsyncEvent()
        {
            return _GetRawCaptureAsyncEvent(m_VideoGrabber);
        }

        public TRawSampleCaptureLocation GetRawSampleCaptureLocation()
        {
            return _GetRawSampleCaptureLocation(m_VideoGrabber);
        }

        public bool GetRawVideoSampleCapture()
        {
            return _GetRawVideoSampleCapture(m_VideoGrabber);
        }

        public int GetRecordingAudioBitRate()
        {
            return _GetRecordingAudioBitRate(m_VideoGrabber);
        }

        public int GetRecordingBacktimedFramesCount()
        {
            return _GetRecordingBacktimedFramesCount(m_VideoGrabber);
        }

        public bool GetRecordingCanPause()
        {
            return _GetRecordingCanPause(m_VideoGrabber);
        }

        /// <summary>
        /// The recording duration is a double, unlike the player duration, which is a long. Do not
        /// mix the two without converting.
        /// </summary>
        public double GetRecordingDuration()
        {
            return _GetRecordingDuration(m_VideoGrabber);
        }

        public string GetRecordingFileName()
        {
            return IntPtToStr(_GetRecordingFileName(m_VideoGrabber));
        }

        /// <summary>
        /// The FourCC is returned as a string through IntPtToStr, not as a packed integer.
        /// </summary>
        public string GetRecordingFourCC()
        {
            return IntPtToStr(_GetRecordingFourCC(m_VideoGrabber));
        }

        public int GetRecordingHeight()
        {
            return _GetRecordingHeight(m_VideoGrabber);
        }

        public bool GetRecordingInNativeFormat()
        {
            return _GetRecordingInNativeFormat(m_VideoGrabber);
        }

        /// <summary>
        /// Returns a TRecordingMethod enum. GetReencodingMethod further down returns the same enum
        /// type through a separate call.
        /// </summary>
        public TRecordingMethod GetRecordingMethod()
        {
            return _GetRecordingMethod(m_VideoGrabber);
        }

        public bool GetRecordingOnMotion_Enabled()
        {
            return _GetRecordingOnMotion_Enabled(m_VideoGrabber);
        }

        /// <summary>
        /// The motion threshold is a double, and the no-motion pause delay below is an int. The
        /// delay's name says milliseconds, but the wrapper does not convert it.
        /// </summary>
        public double GetRecordingOnMotion_MotionThreshold()
        {
            return _GetRecordingOnMotion_MotionThreshold(m_VideoGrabber);
        }

        public int GetRecordingOnMotion_NoMotionPauseDelayMs()
        {
            return _GetRecordingOnMotion_NoMotionPauseDelayMs(m_VideoGrabber);
        }

        public bool GetRecordingPauseCreatesNewFile()
        {
            return _GetRecordingPauseCreatesNewFile(m_VideoGrabber);
        }

        public TRecordingSize GetRecordingSize()
        {
            return _GetRecordingSize(m_VideoGrabber);
        }

        public TRecordingTimer GetRecordingTimer()
        {
            return _GetRecordingTimer(m_VideoGrabber);
        }

        public int GetRecordingTimerInterval()
        {
            return _GetRecordingTimerInterval(m_VideoGrabber);
        }

        /// <summary>
        /// The video and audio bit rates are separate int reads, passed through unchanged.
        /// </summary>
        public int GetRecordingVideoBitRate()
        {
            return _GetRecordingVideoBitRate(m_VideoGrabber);
        }

        public int GetRecordingWidth()
        {
            return _GetRecordingWidth(m_VideoGrabber);
        }

        public bool GetReencodingIncludeAudioStream()
        {
            return _GetReencodingIncludeAudioStream(m_VideoGrabber);
        }

        public bool GetReencodingIncludeVideoStream()
        {
            return _GetReencodingIncludeVideoStream(m_VideoGrabber);
        }

        public TRecordingMethod GetReencodingMethod()
        {
            return _GetReencodingMethod(m_VideoGrabber);
        }

        public string GetReencodingNewVideoClip()
        {
            return IntPtToStr(_GetReencodingNewVideoClip(m_VideoGrabber));
        }

        public string GetReencodingSourceVideoClip()
        {
            return IntPtToStr(_GetReencodingSourceVideoClip(m_VideoGrabber));
        }

        /// <summary>
        /// The start and stop bounds are read as four separate longs, two for frames and two for
        /// times. Nothing here checks that a start comes before its stop.
        /// </summary>
        public long GetReencodingStartFrame()
        {
            return _GetReencodingStartFrame(m_VideoGrabber);
        }

        public long GetReencodingStartTime()
        {
            return _GetReencodingStartTime(m_VideoGrabber);
        }

        public long GetReencodingStopFrame()
        {
            return _GetReencodingStopFrame(m_VideoGrabber);
        }

        public long GetReencodingStopTime()
        {
            return _GetReencodingStopTime(m_VideoGrabber);
        }

        public bool GetReencodingUseAudioCompressor()
        {
            return _GetReencodingUseAudioCompressor(m_VideoGrabber);
        }

        public bool GetReencodingUseFrameGrabber()
        {
            return _GetReencodingUseFrameGrabber(m_VideoGrabber);
        }

        public bool GetReencodingUseVideoCompressor()
        {
            return _GetReencodingUseVideoCompressor(m_VideoGrabber);
        }

        public bool GetReencodingWMVOutput()
        {
            return _GetReencodingWMVOutput(m_VideoGrabber);
        }

        /// <summary>
        /// The pixel at (x, y) comes back as a packed int. The coordinates are not bounds-checked
        /// against any frame size here.
        /// </summary>
        public int GetRGBPixelAt(int x, int y)
        {
            return _GetRGBPixelAt(m_VideoGrabber, x, y);
        }

        public bool GetScreenRecordingLayeredWindows()
        {
            return _GetScreenRecordingLayeredWindows(m_VideoGrabber);
        }

        /// <summary>
        /// Returns the monitor as a raw int. No check against the number of monitors happens here.
        /// </summary>
        public int GetScreenRecordingMonitor()
        {
            return _GetScreenRecordingMonitor(m_VideoGrabber);
        }

        public bool GetScreenRecordingNonVisibleWindows()
        {
            return _GetScreenRecordingNonVisibleWindows(m_VideoGrabber);
        }

        public bool GetScreenRecordingThroughClipboard()
        {
            return _GetScreenRecordingThroughClipboard(m_VideoGrabber);
        }

        public bool GetScreenRecordingWithCursor()
        {
            return _GetScreenRecordingWithCursor(m_VideoGrabber);
        }

        public int GetSendToDV_DeviceIndex()
        {
            return _GetSendToDV_DeviceIndex(m_VideoGrabber);
        }

        /// <summary>
        /// Balance and volume are separate int reads. The speaker control flag just below is a
        /// bool, read separately.
        /// </summary>
        public int GetSpeakerBalance()
        {
            return _GetSpeakerBalance(m_VideoGrabber);
        }

        public bool GetSpeakerControl()
        {
            return _GetSpeakerControl(m_VideoGrabber);
        }

        public int GetSpeakerVolume()
        {
            return _GetSpeakerVolume(m_VideoGrabber);
        }

        /// <summary>
        /// The storage path and the system temp path further down are both strings produced by
        /// IntPtToStr. Neither is validated as an existing folder here.
        /// </summary>
        public string GetStoragePath()
        {
            return IntPtToStr(_GetStoragePath(m_VideoGrabber));
        }

        public bool GetStoreDeviceSettingsInRegistry()
        {
            return _GetStoreDeviceSettingsInRegistry(m_VideoGrabber);
        }

        public string GetStreamingURL()
        {
            return IntPtToStr(_GetStreamingURL(m_VideoGrabber));
        }

        public bool GetSyncCommands()
        {
            return _GetSyncCommands(m_VideoGrabber);
        }

        /// <summary>
        /// Role and preview mode come back as enums, while the synchronized state is a separate
        /// bool.
        /// </summary>
        public TSynchronizationRole GetSynchronizationRole()
        {
            return _GetSynchronizationRole(m_VideoGrabber);
        }

        public bool GetSynchronized()
        {
            return _GetSynchronized(m_VideoGrabber);
        }

        public TSyncPreview GetSyncPreview()
        {
            return _GetSyncPreview(m_VideoGrabber);
        }

        public string GetSystemTempPath()
        {
            return IntPtToStr(_GetSystemTempPath(m_VideoGrabber));
        }

        /// <summary>
        /// The indexed text overlay getters begin here. Each one forwards Index unchecked, and most
        /// have an unindexed twin further down that reads without a selector.
        /// </summary>
        public TTextOverlayAlign GetTextOverlay_Align(int Index)
        {
            return _GetTextOverlay_Align(m_VideoGrabber, Index);
        }

        public bool GetTextOverlay_AlphaBlend(int Index)
        {
            return _GetTextOverlay_AlphaBlend(m_VideoGrabber, Index);
        }

        public int GetTextOverlay_AlphaBlendValue(int Index)
        {
            return _GetTextOverlay_AlphaBlendValue(m_VideoGrabber, Index);
        }

        /// <summary>
        /// The background colour is a packed int, like every colour getter in this file.
        /// </summary>
        public int GetTextOverlay_BkColor(int Index)
        {
            return _GetTextOverlay_BkColor(m_VideoGrabber, Index);
        }

        public bool GetTextOverlay_Enabled(int Index)
        {
            return _GetTextOverlay_Enabled(m_VideoGrabber, Index);
        }

        /// <summary>
        /// The font comes back as a bare IntPtr. It is not turned into a managed Font object, and
        /// this wrapper does not free it.
        /// </summary>
        public IntPtr GetTextOverlay_Font(int Index)
        {
            return _GetTextOverlay_Font(m_VideoGrabber, Index);
        }

        public int GetTextOverlay_FontColor(int Index)
        {
            return _GetTextOverlay_FontColor(m_VideoGrabber, Index);
        }

        public int GetTextOverlay_FontSize(int Index)
        {
            return _GetTextOverlay_FontSize(m_VideoGrabber, Index);
        }

        public int GetTextOverlay_GradientColor(int Index)
        {
            return _GetTextOverlay_GradientColor(m_VideoGrabber, Index);
        }

        public TTextOverlayGradientMode GetTextOverlay_GradientMode(int Index)
        {
            return _GetTextOverlay_GradientMode(m_VideoGrabber, Index);
        }

        public bool GetTextOverlay_HighResFont(int Index)
        {
            return _GetTextOverlay_HighResFont(m_VideoGrabber, Index);
        }

        /// <summary>
        /// Left, right and top are separate reads, each taking the same Index. For one overlay,
        /// compare values read by calls made close together.
        /// </summary>
        public int GetTextOverlay_Left(int Index)
        {
            return _GetTextOverlay_Left(m_VideoGrabber, Index);
        }

        public TTextOrientation GetTextOverlay_Orientation(int Index)
        {
            return _GetTextOverlay_Orientation(m_VideoGrabber, Index);
        }

        public int GetTextOverlay_Right(int Index)
        {
            return _GetTextOverlay_Right(m_VideoGrabber, Index);
        }

        public bool GetTextOverlay_Scrolling(int Index)
        {
            return _GetTextOverlay_Scrolling(m_VideoGrabber, Index);
        }

        /// <summary>
        /// The scrolling speed is an int, independent of the scrolling flag read just above.
        /// </summary>
        public int GetTextOverlay_ScrollingSpeed(int Index)
        {
            return _GetTextOverlay_ScrollingSpeed(m_VideoGrabber, Index);
        }

        public bool GetTextOverlay_Shadow(int Index)
        {
            return _GetTextOverlay_Shadow(m_VideoGrabber, Index);
        }

        public int GetTextOverlay_ShadowColor(int Index)
        {
            return _GetTextOverlay_ShadowColor(m_VideoGrabber, Index);
        }

        /// <summary>
        /// Returns a TCardinalDirection enum for the shadow. The shadow colour just above is a
        /// packed int.
        /// </summary>
        public TCardinalDirection GetTextOverlay_ShadowDirection(int Index)
        {
            return _GetTextOverlay_ShadowDirection(m_VideoGrabber, Index);
        }

        /// <summary>
        /// The overlay text comes back through IntPtToStr for the given Index, in the same way as
        /// the unindexed string getters.
        /// </summary>
        public string GetTextOverlay_String(int Index)
        {
            return IntPtToStr(_GetTextOverlay_String(m_VideoGrabber, Index));
        }

        public int GetTextOverlay_TargetDisplay(int Index)
        {
            return _GetTextOverlay_TargetDisplay(m_VideoGrabber, Index);
        }

        public int GetTextOverlay_Top(int Index)
        {
            return _GetTextOverlay_Top(m_VideoGrabber, Index);
        }

        public bool GetTextOverlay_Transparent(int Index)
        {
            return _GetTextOverlay_Transparent(m_VideoGrabber, Index);
        }

        public TVideoAlignment GetTextOverlay_VideoAlignment(int Index)
        {
            return _GetTextOverlay_VideoAlignment(m_VideoGrabber, Index);
        }

        /// <summary>
        /// The unindexed text overlay getters begin here. They take no Index, and nothing in this
        /// file says which overlay entry they report.
        /// </summary>
        public TTextOverlayAlign GetTextOverlayAlign()
        {
            return _GetTextOverlayAlign(m_VideoGrabber);
        }

        public bool GetTextOverlayAlphaBlend()
        {
            return _GetTextOverlayAlphaBlend(m_VideoGrabber);
        }

        public int GetTextOverlayAlphaBlendValue()
        {
            return _GetTextOverlayAlphaBlendValue(m_VideoGrabber);
        }

        public int GetTextOverlayBkColor()
        {
            return _GetTextOverlayBkColor(m_VideoGrabber);
        }

        public bool GetTextOverlayEnabled()
        {
            return _GetTextOverlayEnabled(m_VideoGrabber);
        }

        /// <summary>
        /// Like the indexed font getter, this returns a raw IntPtr with no conversion or release.
        /// </summary>
        public IntPtr GetTextOverlayFont()
        {
            return _GetTextOverlayFont(m_VideoGrabber);
        }

        public int GetTextOverlayFontColor()
        {
            return _GetTextOverlayFontColor(m_VideoGrabber);
        }

        public int GetTextOverlayFontSize()
        {
            return _GetTextOverlayFontSize(m_VideoGrabber);
        }

        public int GetTextOverlayGradientColor()
        {
            return _GetTextOverlayGradientColor(m_VideoGrabber);
        }

        public TTextOverlayGradientMode GetTextOverlayGradientMode()
        {
            return _GetTextOverlayGradientMode(m_VideoGrabber);
        }

        public bool GetTextOverlayHighResFont()
        {
            return _GetTextOverlayHighResFont(m_VideoGrabber);
        }

        /// <summary>
        /// Returns the left position without a selector, as an int exactly as the callee gives it.
        /// </summary>
        public int GetTextOverlayLeft()
        {
            return _GetTextOverlayLeft(m_VideoGrabber);
        }
    }
}
