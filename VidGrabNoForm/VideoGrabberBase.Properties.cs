/*
 * Exposes a long run of settings as C# properties, none of which stores a value of its own. Each
 * getter calls a matching underscore-prefixed function with the m_VideoGrabber field and returns
 * the result. Each setter passes m_VideoGrabber and the new value to the paired function. String
 * getters run the call's result through IntPtToStr before returning it, while string setters pass
 * the .NET string over unchanged. The only state the properties share is m_VideoGrabber, so it
 * must be ready before any of them is read or written. The file also declares private events that
 * only code inside the class can raise or subscribe to.
 */
using System;
using System.Windows;

namespace VidGrabNoForm
{
    public partial class VideoGrabberBase : DependencyObject, IDisposable
    {
        /// <summary>
        /// Every property below follows this pattern: it is a plain CLR property, not a registered
        /// dependency property, even though the class derives from DependencyObject. No WPF
        /// metadata, coercion or default value applies, and nothing is cached, so each read asks
        /// the callee afresh and each write takes effect only through the callee.
        /// </summary>
        public bool TextOverlay_Transparent
        {
            get
            {
                return _GetTextOverlayTransparent(m_VideoGrabber);
            }
            set
            {
                _SetTextOverlayTransparent(m_VideoGrabber, value);
            }
        }

        /// <summary>
        /// The handle is passed through in both directions without being copied, wrapped or
        /// released here, so whoever creates the font handle keeps responsibility for it; this
        /// property does not manage its lifetime.
        /// </summary>
        public IntPtr TextOverlay_Font
        {
            get
            {
                return _GetTextOverlayFont(m_VideoGrabber);
            }
            set
            {
                _SetTextOverlayFont(m_VideoGrabber, value);
            }
        }

        /// <summary>
        /// The getter converts the returned value with IntPtToStr on every read, so two reads give
        /// two separate string instances. The setter does no null or empty check and forwards
        /// whatever string it receives.
        /// </summary>
        public string ThirdPartyDeinterlacer
        {
            get
            {
                return IntPtToStr(_GetThirdPartyDeinterlacer(m_VideoGrabber));
            }
            set
            {
                _SetThirdPartyDeinterlacer(m_VideoGrabber, value);
            }
        }

        public bool TranslateMouseCoordinates
        {
            get
            {
                return _GetTranslateMouseCoordinates(m_VideoGrabber);
            }
            set
            {
                _SetTranslateMouseCoordinates(m_VideoGrabber, value);
            }
        }

        public bool TVUseFrequencyOverrides
        {
            get
            {
                return _GetTVUseFrequencyOverrides(m_VideoGrabber);
            }
            set
            {
                _SetTVUseFrequencyOverrides(m_VideoGrabber, value);
            }
        }

        /// <summary>
        /// The integer is forwarded as is, with no range check or unit conversion; for example,
        /// assigning 0 or a negative number reaches _SetTunerFrequency unchanged, and any limits
        /// are whatever the callee enforces.
        /// </summary>
        public int TunerFrequency
        {
            get
            {
                return _GetTunerFrequency(m_VideoGrabber);
            }
            set
            {
                _SetTunerFrequency(m_VideoGrabber, value);
            }
        }

        public bool UseClock
        {
            get
            {
                return _GetUseClock(m_VideoGrabber);
            }
            set
            {
                _SetUseClock(m_VideoGrabber, value);
            }
        }

        /// <summary>
        /// These private events are declared with a trailing underscore and are reachable only from
        /// inside VideoGrabberBase. Delegate types such as OnAudioPeakEventHandler fix each
        /// handler's signature, while the events typed as plain EventHandler carry the standard
        /// sender and EventArgs pair.
        /// </summary>
        private event EventHandler OnAudioDeviceSelected_;

        private event OnAudioPeakEventHandler OnAudioPeak_;

        private event OnAuthenticationNeededEventHandler OnAuthenticationNeeded_;

        private event OnAVIDurationUpdatedEventHandler OnAVIDurationUpdated_;

        /// <summary>
        /// Events in this group use plain EventHandler, so a handler gets no extra data beyond the
        /// sender and EventArgs.
        /// </summary>
        private event EventHandler OnBacktimedFramesCountReached_;

        private event OnBitmapsLoadingProgressEventHandler OnBitmapsLoadingProgress_;

        private event OnClientConnectionEventHandler OnClientConnection_;

        private event OnColorKeyChangeEventHandler OnColorKeyChange_;

        private event OnCopyPreallocDataCompletedEventHandler OnCopyPreallocDataCompleted_;

        private event OnCopyPreallocDataProgressEventHandler OnCopyPreallocDataProgress_;

        private event OnCopyPreallocDataStartedEventHandler OnCopyPreallocDataStarted_;

        private event OnCreatePreallocFileCompletedEventHandler OnCreatePreallocFileCompleted_;

        private event OnCreatePreallocFileProgressEventHandler OnCreatePreallocFileProgress_;

        private event OnCreatePreallocFileStartedEventHandler OnCreatePreallocFileStarted_;

        private event EventHandler OnDblClick_;

        private event OnDeviceArrivalOrRemovalEventHandler OnDeviceArrivalOrRemoval_;

        private event EventHandler OnDeviceLost_;

        private event EventHandler OnDeviceReconnected_;

        /// <summary>
        /// Read like the other string properties through IntPtToStr; the setter forwards the
        /// assigned text to _SetVersion without validation.
        /// </summary>
        public string Version
        {
            get
            {
                return IntPtToStr(_GetVersion(m_VideoGrabber));
            }
            set
            {
                _SetVersion(m_VideoGrabber, value);
            }
        }

        /// <summary>
        /// VideoDevice, VideoInput, VideoFormat, VideoSize and VideoSubtype are plain integers
        /// here; this file gives them no mapping to names, so callers must use whatever numbering
        /// the callee expects.
        /// </summary>
        public int VideoDevice
        {
            get
            {
                return _GetVideoDevice(m_VideoGrabber);
            }
            set
            {
                _SetVideoDevice(m_VideoGrabber, value);
            }
        }

        /// <summary>
        /// The compression settings below each forward one number independently, so setting several
        /// of them is a series of separate calls with no grouping or rollback if a later one is
        /// rejected by the callee.
        /// </summary>
        public int VideoCompression_DataRate
        {
            get
            {
                return _GetVideoCompression_DataRate(m_VideoGrabber);
            }
            set
            {
                _SetVideoCompression_DataRate(m_VideoGrabber, value);
            }
        }

        public int VideoCompression_KeyFrameRate
        {
            get
            {
                return _GetVideoCompression_KeyFrameRate(m_VideoGrabber);
            }
            set
            {
                _SetVideoCompression_KeyFrameRate(m_VideoGrabber, value);
            }
        }

        public int VideoCompression_PFramesPerKeyFrame
        {
            get
            {
                return _GetVideoCompression_PFramesPerKeyFrame(m_VideoGrabber);
            }
            set
            {
                _SetVideoCompression_PFramesPerKeyFrame(m_VideoGrabber, value);
            }
        }

        /// <summary>
        /// Unlike its integer neighbours this one is a double, so fractional values such as 0.75
        /// reach the callee without rounding.
        /// </summary>
        public double VideoCompression_Quality
        {
            get
            {
                return _GetVideoCompression_Quality(m_VideoGrabber);
            }
            set
            {
                _SetVideoCompression_Quality(m_VideoGrabber, value);
            }
        }

        public int VideoCompression_WindowSize
        {
            get
            {
                return _GetVideoCompression_WindowSize(m_VideoGrabber);
            }
            set
            {
                _SetVideoCompression_WindowSize(m_VideoGrabber, value);
            }
        }

        public int VideoCompressor
        {
            get
            {
                return _GetVideoCompressor(m_VideoGrabber);
            }
            set
            {
                _SetVideoCompressor(m_VideoGrabber, value);
            }
        }

        public bool VideoControlSettings
        {
            get
            {
                return _GetVideoControlSettings(m_VideoGrabber);
            }
            set
            {
                _SetVideoControlSettings(m_VideoGrabber, value);
            }
        }

        /// <summary>
        /// A 64-bit value forwarded unchanged; no unit conversion happens here, so the caller must
        /// supply the unit the callee expects.
        /// </summary>
        public long VideoDelay
        {
            get
            {
                return _GetVideoDelay(m_VideoGrabber);
            }
            set
            {
                _SetVideoDelay(m_VideoGrabber, value);
            }
        }

        public int VideoFormat
        {
            get
            {
                return _GetVideoFormat(m_VideoGrabber);
            }
            set
            {
                _SetVideoFormat(m_VideoGrabber, value);
            }
        }

        /// <summary>
        /// Enum-typed properties forward the enum value as given. A C# enum can hold any number of
        /// its underlying type, so a cast value that names no member, such as (TFileSort)99, still
        /// passes through with no check here.
        /// </summary>
        public TFileSort VideoFromImages_BitmapsSortedBy
        {
            get
            {
                return _GetVideoFromImages_BitmapsSortedBy(m_VideoGrabber);
            }
            set
            {
                _SetVideoFromImages_BitmapsSortedBy(m_VideoGrabber, value);
            }
        }

        public bool VideoFromImages_RepeatIndefinitely
        {
            get
            {
                return _GetVideoFromImages_RepeatIndefinitely(m_VideoGrabber);
            }
            set
            {
                _SetVideoFromImages_RepeatIndefinitely(m_VideoGrabber, value);
            }
        }

        /// <summary>
        /// Both directory and temporary-file paths are strings that go out as is and come back
        /// through IntPtToStr; no path normalisation or existence check happens in this class.
        /// </summary>
        public string VideoFromImages_SourceDirectory
        {
            get
            {
                return IntPtToStr(_GetVideoFromImages_SourceDirectory(m_VideoGrabber));
            }
            set
            {
                _SetVideoFromImages_SourceDirectory(m_VideoGrabber, value);
            }
        }

        public string VideoFromImages_TemporaryFile
        {
            get
            {
                return IntPtToStr(_GetVideoFromImages_TemporaryFile(m_VideoGrabber));
            }
            set
            {
                _SetVideoFromImages_TemporaryFile(m_VideoGrabber, value);
            }
        }

        public int VideoInput
        {
            get
            {
                return _GetVideoInput(m_VideoGrabber);
            }
            set
            {
                _SetVideoInput(m_VideoGrabber, value);
            }
        }

        /// <summary>
        /// The public name has an underscore that the called function name lacks; this applies to
        /// all the VideoProcessing_ properties. Values are not clamped: setting -5 forwards -5 to
        /// _SetVideoProcessingBrightness.
        /// </summary>
        public int VideoProcessing_Brightness
        {
            get
            {
                return _GetVideoProcessingBrightness(m_VideoGrabber);
            }
            set
            {
                _SetVideoProcessingBrightness(m_VideoGrabber, value);
            }
        }

        public int VideoProcessing_Contrast
        {
            get
            {
                return _GetVideoProcessingContrast(m_VideoGrabber);
            }
            set
            {
                _SetVideoProcessingContrast(m_VideoGrabber, value);
            }
        }

        public TVideoDeinterlacing VideoProcessing_Deinterlacing
        {
            get
            {
                return _GetVideoProcessingDeinterlacing(m_VideoGrabber);
            }
            set
            {
                _SetVideoProcessingDeinterlacing(m_VideoGrabber, value);
            }
        }

        /// <summary>
        /// Backed by the LeftRight pair of functions, not a function named after FlipHorizontal, so
        /// search for _GetVideoProcessingLeftRight when tracing this setting.
        /// </summary>
        public bool VideoProcessing_FlipHorizontal
        {
            get
            {
                return _GetVideoProcessingLeftRight(m_VideoGrabber);
            }
            set
            {
                _SetVideoProcessingLeftRight(m_VideoGrabber, value);
            }
        }

        /// <summary>
        /// Backed by the TopDown pair of functions rather than one named FlipVertical.
        /// </summary>
        public bool VideoProcessing_FlipVertical
        {
            get
            {
                return _GetVideoProcessingTopDown(m_VideoGrabber);
            }
            set
            {
                _SetVideoProcessingTopDown(m_VideoGrabber, value);
            }
        }

        public bool VideoProcessing_GrayScale
        {
            get
            {
                return _GetVideoProcessingGrayScale(m_VideoGrabber);
            }
            set
            {
                _SetVideoProcessingGrayScale(m_VideoGrabber, value);
            }
        }

        public int VideoProcessing_Hue
        {
            get
            {
                return _GetVideoProcessingHue(m_VideoGrabber);
            }
            set
            {
                _SetVideoProcessingHue(m_VideoGrabber, value);
            }
        }

        public bool VideoProcessing_InvertColors
        {
            get
            {
                return _GetVideoProcessingInvertColors(m_VideoGrabber);
            }
            set
            {
                _SetVideoProcessingInvertColors(m_VideoGrabber, value);
            }
        }

        public int VideoProcessing_Pixellization
        {
            get
            {
                return _GetVideoProcessingPixellization(m_VideoGrabber);
            }
            set
            {
                _SetVideoProcessingPixellization(m_VideoGrabber, value);
            }
        }

        public int VideoProcessing_Saturation
        {
            get
            {
                return _GetVideoProcessingSaturation(m_VideoGrabber);
            }
            set
            {
                _SetVideoProcessingSaturation(m_VideoGrabber, value);
            }
        }

        /// <summary>
        /// The enum choice and the custom angle below are separate properties with separate calls;
        /// this file does not tie them together, so setting one does not change the other.
        /// </summary>
        public TVideoRotation VideoProcessing_Rotation
        {
            get
            {
                return _GetVideoProcessingRotation(m_VideoGrabber);
            }
            set
            {
                _SetVideoProcessingRotation(m_VideoGrabber, value);
            }
        }

        public double VideoProcessing_RotationCustomAngle
        {
            get
            {
                return _GetVideoProcessingRotationCustomAngle(m_VideoGrabber);
            }
            set
            {
                _SetVideoProcessingRotationCustomAngle(m_VideoGrabber, value);
            }
        }

        public bool VideoQualitySettings
        {
            get
            {
                return _GetVideoQualitySettings(m_VideoGrabber);
            }
            set
            {
                _SetVideoQualitySettings(m_VideoGrabber, value);
            }
        }

        /// <summary>
        /// VideoRenderer, VideoRendererExternal, VideoRendererExternalIndex and
        /// VideoRendererPriority are each forwarded on their own; no ordering between them is
        /// imposed here.
        /// </summary>
        public TVideoRenderer VideoRenderer
        {
            get
            {
                return _GetVideoRenderer(m_VideoGrabber);
            }
            set
            {
                _SetVideoRenderer(m_VideoGrabber, value);
            }
        }

        public TVideoRendererExternal VideoRendererExternal
        {
            get
            {
                return _GetVideoRendererExternal(m_VideoGrabber);
            }
            set
            {
                _SetVideoRendererExternal(m_VideoGrabber, value);
            }
        }

        public int VideoRendererExternalIndex
        {
            get
            {
                return _GetVideoRendererExternalIndex(m_VideoGrabber);
            }
            set
            {
                _SetVideoRendererExternalIndex(m_VideoGrabber, value);
            }
        }

        public TVideoRendererPriority VideoRendererPriority
        {
            get
            {
                return _GetVideoRendererPriority(m_VideoGrabber);
            }
            set
            {
                _SetVideoRendererPriority(m_VideoGrabber, value);
            }
        }

        public int VideoSize
        {
            get
            {
                return _GetVideoSize(m_VideoGrabber);
            }
            set
            {
                _SetVideoSize(m_VideoGrabber, value);
            }
        }

        /// <summary>
        /// Selects the source kind as an enum; VideoSource_FileOrURL and its start and stop times
        /// below are independent properties that this file does not check against it.
        /// </summary>
        public TVideoSource VideoSource
        {
            get
            {
                return _GetVideoSource(m_VideoGrabber);
            }
            set
            {
                _SetVideoSource(m_VideoGrabber, value);
            }
        }

        /// <summary>
        /// The file or URL text is sent as given, including null or an empty string, and read back
        /// through IntPtToStr.
        /// </summary>
        public string VideoSource_FileOrURL
        {
            get
            {
                return IntPtToStr(_GetVideoSource_FileOrURL(m_VideoGrabber));
            }
            set
            {
                _SetVideoSource_FileOrURL(m_VideoGrabber, value);
            }
        }

        /// <summary>
        /// Start and stop times are separate 64-bit values with no check here that start precedes
        /// stop; for example, start 500 with stop 100 is forwarded exactly as assigned.
        /// </summary>
        public long VideoSource_FileOrURL_StartTime
        {
            get
            {
                return _GetVideoSource_FileOrURL_StartTime(m_VideoGrabber);
            }
            set
            {
                _SetVideoSource_FileOrURL_StartTime(m_VideoGrabber, value);
            }
        }

        public long VideoSource_FileOrURL_StopTime
        {
            get
            {
                return _GetVideoSource_FileOrURL_StopTime(m_VideoGrabber);
            }
            set
            {
                _SetVideoSource_FileOrURL_StopTime(m_VideoGrabber, value);
            }
        }

        public int VideoSubtype
        {
            get
            {
                return _GetVideoSubtype(m_VideoGrabber);
            }
            set
            {
                _SetVideoSubtype(m_VideoGrabber, value);
            }
        }

        public bool VideoVisibleWhenStopped
        {
            get
            {
                return _GetVideoVisibleWhenStopped(m_VideoGrabber);
            }
            set
            {
                _SetVideoVisibleWhenStopped(m_VideoGrabber, value);
            }
        }

        /// <summary>
        /// The video and audio stream-control integers are forwarded separately with no validation
        /// of their values.
        /// </summary>
        public int VirtualVideoStreamControl
        {
            get
            {
                return _GetVirtualVideoStreamControl(m_VideoGrabber);
            }
            set
            {
                _SetVirtualVideoStreamControl(m_VideoGrabber, value);
            }
        }

        public int VirtualAudioStreamControl
        {
            get
            {
                return _GetVirtualAudioStreamControl(m_VideoGrabber);
            }
            set
            {
                _SetVirtualAudioStreamControl(m_VideoGrabber, value);
            }
        }

        /// <summary>
        /// Enum values for the meter and the still-capture button pass straight through like the
        /// other enum properties.
        /// </summary>
        public TVuMeter VuMeter
        {
            get
            {
                return _GetVuMeter(m_VideoGrabber);
            }
            set
            {
                _SetVuMeter(m_VideoGrabber, value);
            }
        }

        public TWebcamStillCaptureButton WebcamStillCaptureButton
        {
            get
            {
                return _GetWebcamStillCaptureButton(m_VideoGrabber);
            }
            set
            {
                _SetWebcamStillCaptureButton(m_VideoGrabber, value);
            }
        }

        /// <summary>
        /// The zoom coefficient and both centre coordinates are independent integers; setting
        /// ZoomCoeff does not recompute or reset ZoomXCenter or ZoomYCenter here.
        /// </summary>
        public int ZoomCoeff
        {
            get
            {
                return _GetZoomCoeff(m_VideoGrabber);
            }
            set
            {
                _SetZoomCoeff(m_VideoGrabber, value);
            }
        }

        /// <summary>
        /// X and Y centres are forwarded one call each, so moving the zoom centre to a new point
        /// takes two assignments, and between them the callee has the new X with the old Y.
        /// </summary>
        public int ZoomXCenter
        {
            get
            {
                return _GetZoomXCenter(m_VideoGrabber);
            }
            set
            {
                _SetZoomXCenter(m_VideoGrabber, value);
            }
        }

        public int ZoomYCenter
        {
            get
            {
                return _GetZoomYCenter(m_VideoGrabber);
            }
            set
            {
                _SetZoomYCenter(m_VideoGrabber, value);
            }
        }
    }
}
