/*
 * Exposes a large set of VideoGrabber settings as designer-visible properties, each of which
 * forwards its getter and setter straight to a paired _Get/_Set call that takes the m_VideoGrabber
 * field as its first argument. No property here has a backing field, so m_VideoGrabber is the only
 * shared state and every read returns whatever the paired getter reports at that moment. String
 * properties differ in one way: the getter's result passes through IntPtToStr before it is
 * returned, while the setter passes the managed string as is. [Browsable(true)] keeps each one
 * listed in the Windows Forms property grid, and two private events end this part of the class.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

namespace VidGrab
{
    public partial class VideoGrabber : UserControl, IDisposable
    {
        /// <summary>
        /// Typed long, so callers can pass frame numbers above int.MaxValue (2,147,483,647); this
        /// class does no narrowing or range check before handing the value to the setter.
        /// </summary>
        [Browsable(true)]
        public long Reencoding_StopFrame
        {
            // No field caches the value, so each read calls the getter again; two reads match only
            // if nothing changed m_VideoGrabber in between.
            get { return _GetReencodingStopFrame(m_VideoGrabber); }
            set { _SetReencodingStopFrame(m_VideoGrabber, value); }
        }

        /// <summary>
        /// The audio and video include flags are separate properties, each forwarded on its own.
        /// This class enforces no relation between them, so setting both to false is passed through
        /// as is.
        /// </summary>
        [Browsable(true)]
        public bool Reencoding_IncludeAudioStream
        {
            get { return _GetReencodingIncludeAudioStream(m_VideoGrabber); }
            set { _SetReencodingIncludeAudioStream(m_VideoGrabber, value); }
        }

        [Browsable(true)]
        public bool Reencoding_IncludeVideoStream
        {
            get { return _GetReencodingIncludeVideoStream(m_VideoGrabber); }
            set { _SetReencodingIncludeVideoStream(m_VideoGrabber, value); }
        }

        /// <summary>
        /// An enum value outside TRecordingMethod's named members still compiles through a cast and
        /// is forwarded without any check here; the same holds for every enum-typed property in
        /// this file.
        /// </summary>
        [Browsable(true)]
        public TRecordingMethod Reencoding_Method
        {
            get { return _GetReencodingMethod(m_VideoGrabber); }
            set { _SetReencodingMethod(m_VideoGrabber, value); }
        }

        /// <summary>
        /// The three reencoding Use* flags are independent forwards. Nothing here orders them or
        /// makes one depend on another, so they can be assigned in any sequence.
        /// </summary>
        [Browsable(true)]
        public bool Reencoding_UseAudioCompressor
        {
            get { return _GetReencodingUseAudioCompressor(m_VideoGrabber); }
            set { _SetReencodingUseAudioCompressor(m_VideoGrabber, value); }
        }

        [Browsable(true)]
        public bool Reencoding_UseFrameGrabber
        {
            get { return _GetReencodingUseFrameGrabber(m_VideoGrabber); }
            set { _SetReencodingUseFrameGrabber(m_VideoGrabber, value); }
        }

        [Browsable(true)]
        public bool Reencoding_UseVideoCompressor
        {
            get { return _GetReencodingUseVideoCompressor(m_VideoGrabber); }
            set { _SetReencodingUseVideoCompressor(m_VideoGrabber, value); }
        }

        /// <summary>
        /// Like the other reencoding settings, this flag is sent to m_VideoGrabber the moment it is
        /// assigned, with no buffering until a later call.
        /// </summary>
        [Browsable(true)]
        public bool Reencoding_WMVOutput
        {
            get { return _GetReencodingWMVOutput(m_VideoGrabber); }
            set { _SetReencodingWMVOutput(m_VideoGrabber, value); }
        }

        [Browsable(true)]
        public bool QuickDeviceInitialization
        {
            get { return _GetQuickDeviceInitialization(m_VideoGrabber); }
            set { _SetQuickDeviceInitialization(m_VideoGrabber, value); }
        }

        /// <summary>
        /// The raw sample capture settings are four separate forwards: audio, video, the
        /// async-event flag and the location enum. Each one reaches m_VideoGrabber as soon as it is
        /// assigned.
        /// </summary>
        [Browsable(true)]
        public bool RawAudioSampleCapture
        {
            get { return _GetRawAudioSampleCapture(m_VideoGrabber); }
            set { _SetRawAudioSampleCapture(m_VideoGrabber, value); }
        }

        [Browsable(true)]
        public bool RawCaptureAsyncEvent
        {
            get { return _GetRawCaptureAsyncEvent(m_VideoGrabber); }
            set { _SetRawCaptureAsyncEvent(m_VideoGrabber, value); }
        }

        /// <summary>
        /// Enum-typed, so only values cast to TRawSampleCaptureLocation can be assigned; no default
        /// is supplied on this side.
        /// </summary>
        [Browsable(true)]
        public TRawSampleCaptureLocation RawSampleCaptureLocation
        {
            get { return _GetRawSampleCaptureLocation(m_VideoGrabber); }
            set { _SetRawSampleCaptureLocation(m_VideoGrabber, value); }
        }

        [Browsable(true)]
        public bool RawVideoSampleCapture
        {
            get { return _GetRawVideoSampleCapture(m_VideoGrabber); }
            set { _SetRawVideoSampleCapture(m_VideoGrabber, value); }
        }

        /// <summary>
        /// The getter returns the TRecordingSize value exactly as the paired call reports it, with
        /// no mapping in between.
        /// </summary>
        [Browsable(true)]
        public TRecordingSize RecordingSize
        {
            get { return _GetRecordingSize(m_VideoGrabber); }
            set { _SetRecordingSize(m_VideoGrabber, value); }
        }

        /// <summary>
        /// The screen recording flags and the monitor index below are all plain pass-throughs, so
        /// toggling one never resets another in this class.
        /// </summary>
        [Browsable(true)]
        public bool ScreenRecordingLayeredWindows
        {
            get { return _GetScreenRecordingLayeredWindows(m_VideoGrabber); }
            set { _SetScreenRecordingLayeredWindows(m_VideoGrabber, value); }
        }

        /// <summary>
        /// A plain int with no range check here; a negative or out-of-range monitor number still
        /// reaches the setter.
        /// </summary>
        [Browsable(true)]
        public int ScreenRecordingMonitor
        {
            get { return _GetScreenRecordingMonitor(m_VideoGrabber); }
            set { _SetScreenRecordingMonitor(m_VideoGrabber, value); }
        }

        [Browsable(true)]
        public bool ScreenRecordingNonVisibleWindows
        {
            get { return _GetScreenRecordingNonVisibleWindows(m_VideoGrabber); }
            set { _SetScreenRecordingNonVisibleWindows(m_VideoGrabber, value); }
        }

        [Browsable(true)]
        public bool ScreenRecordingThroughClipboard
        {
            get { return _GetScreenRecordingThroughClipboard(m_VideoGrabber); }
            set { _SetScreenRecordingThroughClipboard(m_VideoGrabber, value); }
        }

        [Browsable(true)]
        public bool ScreenRecordingWithCursor
        {
            get { return _GetScreenRecordingWithCursor(m_VideoGrabber); }
            set { _SetScreenRecordingWithCursor(m_VideoGrabber, value); }
        }

        [Browsable(true)]
        public bool SpeakerControl
        {
            get { return _GetSpeakerControl(m_VideoGrabber); }
            set { _SetSpeakerControl(m_VideoGrabber, value); }
        }

        /// <summary>
        /// String property pattern: the setter hands the managed string over as is, but the getter
        /// converts the raw result with IntPtToStr. Both directions must stay in step if either
        /// side's representation changes.
        /// </summary>
        [Browsable(true)]
        public string StoragePath
        {
            // Each read calls IntPtToStr again, so the returned string is built fresh on every
            // access and is never shared with an earlier read.
            get { return IntPtToStr(_GetStoragePath(m_VideoGrabber)); }
            set { _SetStoragePath(m_VideoGrabber, value); }
        }

        /// <summary>
        /// Only the flag is forwarded here; nothing in this class touches the registry.
        /// </summary>
        [Browsable(true)]
        public bool StoreDeviceSettingsInRegistry
        {
            get { return _GetStoreDeviceSettingsInRegistry(m_VideoGrabber); }
            set { _SetStoreDeviceSettingsInRegistry(m_VideoGrabber, value); }
        }

        /// <summary>
        /// Role, Synchronized, SyncCommands and SyncPreview are four separate forwards. This class
        /// sets no order between them, so any required ordering is up to the caller.
        /// </summary>
        [Browsable(true)]
        public TSynchronizationRole SynchronizationRole
        {
            get { return _GetSynchronizationRole(m_VideoGrabber); }
            set { _SetSynchronizationRole(m_VideoGrabber, value); }
        }

        [Browsable(true)]
        public bool Synchronized
        {
            get { return _GetSynchronized(m_VideoGrabber); }
            set { _SetSynchronized(m_VideoGrabber, value); }
        }

        [Browsable(true)]
        public bool SyncCommands
        {
            get { return _GetSyncCommands(m_VideoGrabber); }
            set { _SetSyncCommands(m_VideoGrabber, value); }
        }

        [Browsable(true)]
        public TSyncPreview SyncPreview
        {
            get { return _GetSyncPreview(m_VideoGrabber); }
            set { _SetSyncPreview(m_VideoGrabber, value); }
        }

        /// <summary>
        /// The overlay enable flag is forwarded on its own; the overlay settings below can be
        /// assigned before or after it without this class reordering anything.
        /// </summary>
        [Browsable(true)]
        public bool TextOverlay_Enabled
        {
            get { return _GetTextOverlayEnabled(m_VideoGrabber); }
            set { _SetTextOverlayEnabled(m_VideoGrabber, value); }
        }

        /// <summary>
        /// Colors throughout the overlay group are exchanged as plain int rather than
        /// System.Drawing.Color, so any conversion from a Color is up to the caller.
        /// </summary>
        [Browsable(true)]
        public int TextOverlay_FontColor
        {
            get { return _GetTextOverlayFontColor(m_VideoGrabber); }
            set { _SetTextOverlayFontColor(m_VideoGrabber, value); }
        }

        /// <summary>
        /// Font size is an int with no bounds applied here; zero or negative values are passed
        /// through.
        /// </summary>
        [Browsable(true)]
        public int TextOverlay_FontSize
        {
            get { return _GetTextOverlayFontSize(m_VideoGrabber); }
            set { _SetTextOverlayFontSize(m_VideoGrabber, value); }
        }

        [Browsable(true)]
        public bool TextOverlay_HighResFont
        {
            get { return _GetTextOverlayHighResFont(m_VideoGrabber); }
            set { _SetTextOverlayHighResFont(m_VideoGrabber, value); }
        }

        /// <summary>
        /// Left, Top and Right are independent ints, each forwarded as soon as it is set. No call
        /// here moves them together, so the position is updated one edge at a time.
        /// </summary>
        [Browsable(true)]
        public int TextOverlay_Left
        {
            get { return _GetTextOverlayLeft(m_VideoGrabber); }
            set { _SetTextOverlayLeft(m_VideoGrabber, value); }
        }

        [Browsable(true)]
        public int TextOverlay_Top
        {
            get { return _GetTextOverlayTop(m_VideoGrabber); }
            set { _SetTextOverlayTop(m_VideoGrabber, value); }
        }

        [Browsable(true)]
        public int TextOverlay_Right
        {
            get { return _GetTextOverlayRight(m_VideoGrabber); }
            set { _SetTextOverlayRight(m_VideoGrabber, value); }
        }

        [Browsable(true)]
        public TTextOrientation TextOverlay_Orientation
        {
            get { return _GetTextOverlayOrientation(m_VideoGrabber); }
            set { _SetTextOverlayOrientation(m_VideoGrabber, value); }
        }

        /// <summary>
        /// Scrolling and its speed are separate properties; changing the speed while scrolling is
        /// off is still forwarded.
        /// </summary>
        [Browsable(true)]
        public bool TextOverlay_Scrolling
        {
            get { return _GetTextOverlayScrolling(m_VideoGrabber); }
            set { _SetTextOverlayScrolling(m_VideoGrabber, value); }
        }

        [Browsable(true)]
        public int TextOverlay_ScrollingSpeed
        {
            get { return _GetTextOverlayScrollingSpeed(m_VideoGrabber); }
            set { _SetTextOverlayScrollingSpeed(m_VideoGrabber, value); }
        }

        [Browsable(true)]
        public bool TextOverlay_Shadow
        {
            get { return _GetTextOverlayShadow(m_VideoGrabber); }
            set { _SetTextOverlayShadow(m_VideoGrabber, value); }
        }

        [Browsable(true)]
        public int TextOverlay_ShadowColor
        {
            get { return _GetTextOverlayShadowColor(m_VideoGrabber); }
            set { _SetTextOverlayShadowColor(m_VideoGrabber, value); }
        }

        /// <summary>
        /// The shadow direction uses TCardinalDirection and travels with the two shadow properties
        /// above, though each is set independently.
        /// </summary>
        [Browsable(true)]
        public TCardinalDirection TextOverlay_ShadowDirection
        {
            get { return _GetTextOverlayShadowDirection(m_VideoGrabber); }
            set { _SetTextOverlayShadowDirection(m_VideoGrabber, value); }
        }

        [Browsable(true)]
        public int TextOverlay_BkColor
        {
            get { return _GetTextOverlayBkColor(m_VideoGrabber); }
            set { _SetTextOverlayBkColor(m_VideoGrabber, value); }
        }

        [Browsable(true)]
        public TTextOverlayAlign TextOverlay_Align
        {
            get { return _GetTextOverlayAlign(m_VideoGrabber); }
            set { _SetTextOverlayAlign(m_VideoGrabber, value); }
        }

        [Browsable(true)]
        public bool TextOverlay_AlphaBlend
        {
            get { return _GetTextOverlayAlphaBlend(m_VideoGrabber); }
            set { _SetTextOverlayAlphaBlend(m_VideoGrabber, value); }
        }

        /// <summary>
        /// The blend value is an unchecked int; whether it applies also depends on
        /// TextOverlay_AlphaBlend, which this class does not consult.
        /// </summary>
        [Browsable(true)]
        public int TextOverlay_AlphaBlendValue
        {
            get { return _GetTextOverlayAlphaBlendValue(m_VideoGrabber); }
            set { _SetTextOverlayAlphaBlendValue(m_VideoGrabber, value); }
        }

        [Browsable(true)]
        public TTextOverlayGradientMode TextOverlay_GradientMode
        {
            get { return _GetTextOverlayGradientMode(m_VideoGrabber); }
            set { _SetTextOverlayGradientMode(m_VideoGrabber, value); }
        }

        /// <summary>
        /// Gradient color, like the other overlay colors, is a plain int forwarded as is.
        /// </summary>
        [Browsable(true)]
        public int TextOverlay_GradientColor
        {
            get { return _GetTextOverlayGradientColor(m_VideoGrabber); }
            set { _SetTextOverlayGradientColor(m_VideoGrabber, value); }
        }

        [Browsable(true)]
        public TVideoAlignment TextOverlay_VideoAlignment
        {
            get { return _GetTextOverlayVideoAlignment(m_VideoGrabber); }
            set { _SetTextOverlayVideoAlignment(m_VideoGrabber, value); }
        }

        /// <summary>
        /// Overlay text follows the string pattern: IntPtToStr on read, raw string on write.
        /// </summary>
        [Browsable(true)]
        public string TextOverlay_String
        {
            get { return IntPtToStr(_GetTextOverlayString(m_VideoGrabber)); }
            set { _SetTextOverlayString(m_VideoGrabber, value); }
        }

        /// <summary>
        /// The target display is an int index passed through without validation.
        /// </summary>
        [Browsable(true)]
        public int TextOverlay_TargetDisplay
        {
            get { return _GetTextOverlayTargetDisplay(m_VideoGrabber); }
            set { _SetTextOverlayTargetDisplay(m_VideoGrabber, value); }
        }

        [Browsable(true)]
        public bool TextOverlay_Transparent
        {
            get { return _GetTextOverlayTransparent(m_VideoGrabber); }
            set { _SetTextOverlayTransparent(m_VideoGrabber, value); }
        }

        /// <summary>
        /// Exposed as a raw IntPtr in both directions with no conversion. This class neither
        /// creates nor releases whatever the handle refers to, so its lifetime is up to the caller.
        /// </summary>
        [Browsable(true)]
        public IntPtr TextOverlay_Font
        {
            get { return _GetTextOverlayFont(m_VideoGrabber); }
            set { _SetTextOverlayFont(m_VideoGrabber, value); }
        }

        /// <summary>
        /// Another string property using the IntPtToStr read and plain string write.
        /// </summary>
        [Browsable(true)]
        public string ThirdPartyDeinterlacer
        {
            get { return IntPtToStr(_GetThirdPartyDeinterlacer(m_VideoGrabber)); }
            set { _SetThirdPartyDeinterlacer(m_VideoGrabber, value); }
        }

        [Browsable(true)]
        public bool TranslateMouseCoordinates
        {
            get { return _GetTranslateMouseCoordinates(m_VideoGrabber); }
            set { _SetTranslateMouseCoordinates(m_VideoGrabber, value); }
        }

        /// <summary>
        /// The override flag and TunerFrequency below are separate; setting a frequency does not
        /// change this flag here.
        /// </summary>
        [Browsable(true)]
        public bool TVUseFrequencyOverrides
        {
            get { return _GetTVUseFrequencyOverrides(m_VideoGrabber); }
            set { _SetTVUseFrequencyOverrides(m_VideoGrabber, value); }
        }

        /// <summary>
        /// The frequency is a plain int with no scaling or range check on this side.
        /// </summary>
        [Browsable(true)]
        public int TunerFrequency
        {
            get { return _GetTunerFrequency(m_VideoGrabber); }
            set { _SetTunerFrequency(m_VideoGrabber, value); }
        }

        [Browsable(true)]
        public bool UseClock
        {
            get { return _GetUseClock(m_VideoGrabber); }
            set { _SetUseClock(m_VideoGrabber, value); }
        }

        /// <summary>
        /// Version has a setter like every other string property here; reads go through IntPtToStr.
        /// </summary>
        [Browsable(true)]
        public string Version
        {
            get { return IntPtToStr(_GetVersion(m_VideoGrabber)); }
            set { _SetVersion(m_VideoGrabber, value); }
        }

        /// <summary>
        /// The device is chosen by int index, forwarded unchecked, so an index past the end still
        /// reaches the setter.
        /// </summary>
        [Browsable(true)]
        public int VideoDevice
        {
            get { return _GetVideoDevice(m_VideoGrabber); }
            set { _SetVideoDevice(m_VideoGrabber, value); }
        }

        /// <summary>
        /// The compression settings below (data rate, key frame rate, P-frames per key frame,
        /// quality, window size) are each forwarded on their own with no cross-checks.
        /// </summary>
        [Browsable(true)]
        public int VideoCompression_DataRate
        {
            get { return _GetVideoCompression_DataRate(m_VideoGrabber); }
            set { _SetVideoCompression_DataRate(m_VideoGrabber, value); }
        }

        [Browsable(true)]
        public int VideoCompression_KeyFrameRate
        {
            get { return _GetVideoCompression_KeyFrameRate(m_VideoGrabber); }
            set { _SetVideoCompression_KeyFrameRate(m_VideoGrabber, value); }
        }

        [Browsable(true)]
        public int VideoCompression_PFramesPerKeyFrame
        {
            get { return _GetVideoCompression_PFramesPerKeyFrame(m_VideoGrabber); }
            set { _SetVideoCompression_PFramesPerKeyFrame(m_VideoGrabber, value); }
        }

        /// <summary>
        /// Quality is the only double in the compression group; it is passed through with no
        /// rounding or clamping here.
        /// </summary>
        [Browsable(true)]
        public double VideoCompression_Quality
        {
            get { return _GetVideoCompression_Quality(m_VideoGrabber); }
            set { _SetVideoCompression_Quality(m_VideoGrabber, value); }
        }

        [Browsable(true)]
        public int VideoCompression_WindowSize
        {
            get { return _GetVideoCompression_WindowSize(m_VideoGrabber); }
            set { _SetVideoCompression_WindowSize(m_VideoGrabber, value); }
        }

        /// <summary>
        /// The compressor is selected by int index, separately from the compression tuning values
        /// above.
        /// </summary>
        [Browsable(true)]
        public int VideoCompressor
        {
            get { return _GetVideoCompressor(m_VideoGrabber); }
            set { _SetVideoCompressor(m_VideoGrabber, value); }
        }

        [Browsable(true)]
        public bool VideoControlSettings
        {
            get { return _GetVideoControlSettings(m_VideoGrabber); }
            set { _SetVideoControlSettings(m_VideoGrabber, value); }
        }

        /// <summary>
        /// A long, like the file start and stop times below, so large values are passed without
        /// narrowing here.
        /// </summary>
        [Browsable(true)]
        public long VideoDelay
        {
            get { return _GetVideoDelay(m_VideoGrabber); }
            set { _SetVideoDelay(m_VideoGrabber, value); }
        }

        /// <summary>
        /// The format is an int index, forwarded unchecked.
        /// </summary>
        [Browsable(true)]
        public int VideoFormat
        {
            get { return _GetVideoFormat(m_VideoGrabber); }
            set { _SetVideoFormat(m_VideoGrabber, value); }
        }

        /// <summary>
        /// The image-to-video settings are independent forwards; the two string ones use the
        /// IntPtToStr read pattern.
        /// </summary>
        [Browsable(true)]
        public TFileSort VideoFromImages_BitmapsSortedBy
        {
            get { return _GetVideoFromImages_BitmapsSortedBy(m_VideoGrabber); }
            set { _SetVideoFromImages_BitmapsSortedBy(m_VideoGrabber, value); }
        }

        [Browsable(true)]
        public bool VideoFromImages_RepeatIndefinitely
        {
            get { return _GetVideoFromImages_RepeatIndefinitely(m_VideoGrabber); }
            set { _SetVideoFromImages_RepeatIndefinitely(m_VideoGrabber, value); }
        }

        /// <summary>
        /// The path string is handed over without any directory existence check in this class.
        /// </summary>
        [Browsable(true)]
        public string VideoFromImages_SourceDirectory
        {
            get { return IntPtToStr(_GetVideoFromImages_SourceDirectory(m_VideoGrabber)); }
            set { _SetVideoFromImages_SourceDirectory(m_VideoGrabber, value); }
        }

        [Browsable(true)]
        public string VideoFromImages_TemporaryFile
        {
            get { return IntPtToStr(_GetVideoFromImages_TemporaryFile(m_VideoGrabber)); }
            set { _SetVideoFromImages_TemporaryFile(m_VideoGrabber, value); }
        }

        /// <summary>
        /// The input is an int index passed straight through.
        /// </summary>
        [Browsable(true)]
        public int VideoInput
        {
            get { return _GetVideoInput(m_VideoGrabber); }
            set { _SetVideoInput(m_VideoGrabber, value); }
        }

        /// <summary>
        /// Brightness, contrast, hue and saturation are plain ints with no clamping here; a value
        /// like -1000 is forwarded as given.
        /// </summary>
        [Browsable(true)]
        public int VideoProcessing_Brightness
        {
            get { return _GetVideoProcessingBrightness(m_VideoGrabber); }
            set { _SetVideoProcessingBrightness(m_VideoGrabber, value); }
        }

        [Browsable(true)]
        public int VideoProcessing_Contrast
        {
            get { return _GetVideoProcessingContrast(m_VideoGrabber); }
            set { _SetVideoProcessingContrast(m_VideoGrabber, value); }
        }

        [Browsable(true)]
        public TVideoDeinterlacing VideoProcessing_Deinterlacing
        {
            get { return _GetVideoProcessingDeinterlacing(m_VideoGrabber); }
            set { _SetVideoProcessingDeinterlacing(m_VideoGrabber, value); }
        }

        /// <summary>
        /// The public name says FlipHorizontal, but the paired calls are named LeftRight, so a
        /// search for the property name will not find the called functions.
        /// </summary>
        [Browsable(true)]
        public bool VideoProcessing_FlipHorizontal
        {
            get { return _GetVideoProcessingLeftRight(m_VideoGrabber); }
            set { _SetVideoProcessingLeftRight(m_VideoGrabber, value); }
        }

        /// <summary>
        /// FlipVertical is backed by the TopDown calls, with the same naming split as
        /// FlipHorizontal.
        /// </summary>
        [Browsable(true)]
        public bool VideoProcessing_FlipVertical
        {
            get { return _GetVideoProcessingTopDown(m_VideoGrabber); }
            set { _SetVideoProcessingTopDown(m_VideoGrabber, value); }
        }

        [Browsable(true)]
        public bool VideoProcessing_GrayScale
        {
            get { return _GetVideoProcessingGrayScale(m_VideoGrabber); }
            set { _SetVideoProcessingGrayScale(m_VideoGrabber, value); }
        }

        [Browsable(true)]
        public int VideoProcessing_Hue
        {
            get { return _GetVideoProcessingHue(m_VideoGrabber); }
            set { _SetVideoProcessingHue(m_VideoGrabber, value); }
        }

        [Browsable(true)]
        public bool VideoProcessing_InvertColors
        {
            get { return _GetVideoProcessingInvertColors(m_VideoGrabber); }
            set { _SetVideoProcessingInvertColors(m_VideoGrabber, value); }
        }

        /// <summary>
        /// Pixellization is an unchecked int, so zero and negative values are forwarded.
        /// </summary>
        [Browsable(true)]
        public int VideoProcessing_Pixellization
        {
            get { return _GetVideoProcessingPixellization(m_VideoGrabber); }
            set { _SetVideoProcessingPixellization(m_VideoGrabber, value); }
        }

        [Browsable(true)]
        public int VideoProcessing_Saturation
        {
            get { return _GetVideoProcessingSaturation(m_VideoGrabber); }
            set { _SetVideoProcessingSaturation(m_VideoGrabber, value); }
        }

        [Browsable(true)]
        public TVideoRotation VideoProcessing_Rotation
        {
            get { return _GetVideoProcessingRotation(m_VideoGrabber); }
            set { _SetVideoProcessingRotation(m_VideoGrabber, value); }
        }

        /// <summary>
        /// The custom angle is a double and sits beside the TVideoRotation enum above; this class
        /// does not tie the two together.
        /// </summary>
        [Browsable(true)]
        public double VideoProcessing_RotationCustomAngle
        {
            get { return _GetVideoProcessingRotationCustomAngle(m_VideoGrabber); }
            set { _SetVideoProcessingRotationCustomAngle(m_VideoGrabber, value); }
        }

        [Browsable(true)]
        public bool VideoQualitySettings
        {
            get { return _GetVideoQualitySettings(m_VideoGrabber); }
            set { _SetVideoQualitySettings(m_VideoGrabber, value); }
        }

        /// <summary>
        /// The renderer enum, external renderer enum, external index and priority are four separate
        /// forwards, applied in whatever order the caller assigns them.
        /// </summary>
        [Browsable(true)]
        public TVideoRenderer VideoRenderer
        {
            get { return _GetVideoRenderer(m_VideoGrabber); }
            set { _SetVideoRenderer(m_VideoGrabber, value); }
        }

        [Browsable(true)]
        public TVideoRendererExternal VideoRendererExternal
        {
            get { return _GetVideoRendererExternal(m_VideoGrabber); }
            set { _SetVideoRendererExternal(m_VideoGrabber, value); }
        }

        [Browsable(true)]
        public int VideoRendererExternalIndex
        {
            get { return _GetVideoRendererExternalIndex(m_VideoGrabber); }
            set { _SetVideoRendererExternalIndex(m_VideoGrabber, value); }
        }

        [Browsable(true)]
        public TVideoRendererPriority VideoRendererPriority
        {
            get { return _GetVideoRendererPriority(m_VideoGrabber); }
            set { _SetVideoRendererPriority(m_VideoGrabber, value); }
        }

        /// <summary>
        /// VideoSize is an int index, unlike RecordingSize, which is an enum.
        /// </summary>
        [Browsable(true)]
        public int VideoSize
        {
            get { return _GetVideoSize(m_VideoGrabber); }
            set { _SetVideoSize(m_VideoGrabber, value); }
        }

        [Browsable(true)]
        public TVideoSource VideoSource
        {
            get { return _GetVideoSource(m_VideoGrabber); }
            set { _SetVideoSource(m_VideoGrabber, value); }
        }

        /// <summary>
        /// The file or URL string uses the IntPtToStr read pattern; the start and stop times below
        /// are separate longs.
        /// </summary>
        [Browsable(true)]
        public string VideoSource_FileOrURL
        {
            get { return IntPtToStr(_GetVideoSource_FileOrURL(m_VideoGrabber)); }
            set { _SetVideoSource_FileOrURL(m_VideoGrabber, value); }
        }

        [Browsable(true)]
        public long VideoSource_FileOrURL_StartTime
        {
            get { return _GetVideoSource_FileOrURL_StartTime(m_VideoGrabber); }
            set { _SetVideoSource_FileOrURL_StartTime(m_VideoGrabber, value); }
        }

        /// <summary>
        /// Start and stop times are forwarded independently, so nothing here checks that the stop
        /// time is later than the start time.
        /// </summary>
        [Browsable(true)]
        public long VideoSource_FileOrURL_StopTime
        {
            get { return _GetVideoSource_FileOrURL_StopTime(m_VideoGrabber); }
            set { _SetVideoSource_FileOrURL_StopTime(m_VideoGrabber, value); }
        }

        [Browsable(true)]
        public int VideoSubtype
        {
            get { return _GetVideoSubtype(m_VideoGrabber); }
            set { _SetVideoSubtype(m_VideoGrabber, value); }
        }

        [Browsable(true)]
        public bool VideoVisibleWhenStopped
        {
            get { return _GetVideoVisibleWhenStopped(m_VideoGrabber); }
            set { _SetVideoVisibleWhenStopped(m_VideoGrabber, value); }
        }

        /// <summary>
        /// The virtual stream controls are plain ints, video then audio, each forwarded unchecked.
        /// </summary>
        [Browsable(true)]
        public int VirtualVideoStreamControl
        {
            get { return _GetVirtualVideoStreamControl(m_VideoGrabber); }
            set { _SetVirtualVideoStreamControl(m_VideoGrabber, value); }
        }

        [Browsable(true)]
        public int VirtualAudioStreamControl
        {
            get { return _GetVirtualAudioStreamControl(m_VideoGrabber); }
            set { _SetVirtualAudioStreamControl(m_VideoGrabber, value); }
        }

        [Browsable(true)]
        public TVuMeter VuMeter
        {
            get { return _GetVuMeter(m_VideoGrabber); }
            set { _SetVuMeter(m_VideoGrabber, value); }
        }

        /// <summary>
        /// The still-capture button mode is an enum forwarded as is, like VuMeter above.
        /// </summary>
        [Browsable(true)]
        public TWebcamStillCaptureButton WebcamStillCaptureButton
        {
            get { return _GetWebcamStillCaptureButton(m_VideoGrabber); }
            set { _SetWebcamStillCaptureButton(m_VideoGrabber, value); }
        }

        /// <summary>
        /// ZoomCoeff and the two center coordinates are separate ints. Setting a center value does
        /// not touch the coefficient in this class.
        /// </summary>
        [Browsable(true)]
        public int ZoomCoeff
        {
            get { return _GetZoomCoeff(m_VideoGrabber); }
            set { _SetZoomCoeff(m_VideoGrabber, value); }
        }

        [Browsable(true)]
        public int ZoomXCenter
        {
            get { return _GetZoomXCenter(m_VideoGrabber); }
            set { _SetZoomXCenter(m_VideoGrabber, value); }
        }

        [Browsable(true)]
        public int ZoomYCenter
        {
            get { return _GetZoomYCenter(m_VideoGrabber); }
            set { _SetZoomYCenter(m_VideoGrabber, value); }
        }

        /// <summary>
        /// A private event, so only code inside VideoGrabber can subscribe to it or raise it
        /// directly.
        /// </summary>
        private event EventHandler OnAudioDeviceSelected_;

        /// <summary>
        /// Also private; it uses the OnAudioPeakEventHandler delegate type instead of plain
        /// EventHandler.
        /// </summary>
        private event OnAudioPeakEventHandler OnAudioPeak_;
    }
}
