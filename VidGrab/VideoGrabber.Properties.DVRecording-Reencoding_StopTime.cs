/*
 * Exposes the grabber's settings as designer-visible properties of the VideoGrabber user control,
 * each one a thin pass-through: the getter calls a matching _Get function and the setter a
 * matching _Set function, and both receive the shared m_VideoGrabber field as their first
 * argument. No value is stored in this class, so every read and write reaches whatever
 * m_VideoGrabber refers to, and a read reports that object's current state rather than the last
 * value assigned here. String properties differ in one way: their getters pass the raw result
 * through IntPtToStr, while their setters hand the managed string over as is. The two audio-mix
 * levels share one function pair and are told apart by an index argument.
 */
using System.Windows.Forms;

namespace VidGrab
{
    public partial class VideoGrabber : System.Windows.Forms.UserControl
    {
        #region Properties

        /// <summary>
        /// Browsable(true) lists the property in the Windows Forms property grid, so this getter
        /// runs whenever the grid shows the control, at design time as well as at run time. The
        /// same attribute and the same get/set shape repeat on every property in the region.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public bool DVRecordingInNativeFormatSeparatesStreams
        {
            // Nothing is cached on the managed side, so two reads can return different values if
            // the grabber's state changed in between, and reading right after a write gives what
            // the underlying getter reports, not necessarily the value just written.
            get
            {
                return _GetDVRecordingInNativeFormatSeparatesStreams(m_VideoGrabber);
            }
            // No range or consistency check happens here; value goes straight to the setter call,
            // so any validation or clamping is up to the called function.
            set
            {
                _SetDVRecordingInNativeFormatSeparatesStreams(m_VideoGrabber, value);
            }
        }
        /// <summary>
        /// Boolean flag forwarded unchanged in both directions; like the DV property above it, it
        /// has no managed backing field.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public bool DVTimeCodeEnabled
        {
            get
            {
                return _GetDVTimeCodeEnabled(m_VideoGrabber);
            }
            set
            {
                _SetDVTimeCodeEnabled(m_VideoGrabber, value);
            }
        }
        /// <summary>
        /// Read and written on each access through m_VideoGrabber, so toggling it takes effect at
        /// the point of assignment rather than being collected and applied later.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public bool EventNotificationSynchrone
        {
            get
            {
                return _GetEventNotificationSynchrone(m_VideoGrabber);
            }
            set
            {
                _SetEventNotificationSynchrone(m_VideoGrabber, value);
            }
        }

        /// <summary>
        /// The cropping settings are this enable flag plus separate position, size and zoom
        /// properties, each written by its own call; nothing here groups them, so assigning X, Y,
        /// Width and Height one after another lets the grabber see each intermediate combination
        /// between the assignments.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public bool Cropping_Enabled
        {
            get
            {
                return _GetCropping_Enabled(m_VideoGrabber);
            }
            set
            {
                _SetCropping_Enabled(m_VideoGrabber, value);
            }
        }
        /// <summary>
        /// Integer height forwarded as is; together with Cropping_Width, Cropping_X and Cropping_Y
        /// it describes the cropped area, but no check here keeps them consistent with each other.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public int Cropping_Height
        {
            get
            {
                return _GetCropping_Height(m_VideoGrabber);
            }
            set
            {
                _SetCropping_Height(m_VideoGrabber, value);
            }
        }
        /// <summary>
        /// Boolean that is read and written independently of the size and position values.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public bool Cropping_Outbounds
        {
            get
            {
                return _GetCropping_Outbounds(m_VideoGrabber);
            }
            set
            {
                _SetCropping_Outbounds(m_VideoGrabber, value);
            }
        }
        /// <summary>
        /// Integer width forwarded unchanged, mirroring Cropping_Height.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public int Cropping_Width
        {
            get
            {
                return _GetCropping_Width(m_VideoGrabber);
            }
            set
            {
                _SetCropping_Width(m_VideoGrabber, value);
            }
        }
        /// <summary>
        /// Horizontal offset of the crop area, an integer passed through without bounds checks.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public int Cropping_X
        {
            get
            {
                return _GetCropping_X(m_VideoGrabber);
            }
            set
            {
                _SetCropping_X(m_VideoGrabber, value);
            }
        }
        /// <summary>
        /// Vertical offset, handled exactly like Cropping_X.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public int Cropping_Y
        {
            get
            {
                return _GetCropping_Y(m_VideoGrabber);
            }
            set
            {
                _SetCropping_Y(m_VideoGrabber, value);
            }
        }
        /// <summary>
        /// Cropping zoom is a double, while FrameCaptureZoomSize and PreviewZoomSize further down
        /// are ints, so values cannot be copied between them without a conversion.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public double Cropping_Zoom
        {
            get
            {
                return _GetCropping_Zoom(m_VideoGrabber);
            }
            set
            {
                _SetCropping_Zoom(m_VideoGrabber, value);
            }
        }
        /// <summary>
        /// Boolean forwarded on every get and set, with no local state.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public bool FixFlickerOrBlackCapture
        {
            get
            {
                return _GetFixFlickerOrBlackCapture(m_VideoGrabber);
            }
            set
            {
                _SetFixFlickerOrBlackCapture(m_VideoGrabber, value);
            }
        }
        /// <summary>
        /// Boolean flag that concerns frame capture; it is set independently of the capture size
        /// properties that follow.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public bool FrameCaptureWithoutOverlay
        {
            get
            {
                return _GetFrameCaptureWithoutOverlay(m_VideoGrabber);
            }
            set
            {
                _SetFrameCaptureWithoutOverlay(m_VideoGrabber, value);
            }
        }
        /// <summary>
        /// Integer height for frame capture, forwarded as is; paired with FrameCaptureWidth, and no
        /// check here ties the two together.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public int FrameCaptureHeight
        {
            get
            {
                return _GetFrameCaptureHeight(m_VideoGrabber);
            }
            set
            {
                _SetFrameCaptureHeight(m_VideoGrabber, value);
            }
        }
        /// <summary>
        /// Integer width for frame capture, the counterpart of FrameCaptureHeight.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public int FrameCaptureWidth
        {
            get
            {
                return _GetFrameCaptureWidth(m_VideoGrabber);
            }
            set
            {
                _SetFrameCaptureWidth(m_VideoGrabber, value);
            }
        }
        /// <summary>
        /// Integer zoom value for frame capture, unlike the double used by Cropping_Zoom.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public int FrameCaptureZoomSize
        {
            get
            {
                return _GetFrameCaptureZoomSize(m_VideoGrabber);
            }
            set
            {
                _SetFrameCaptureZoomSize(m_VideoGrabber, value);
            }
        }
        /// <summary>
        /// The TFrameGrabber enum value passes through with no conversion, so the enum's members
        /// must match what the called functions expect.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public TFrameGrabber FrameGrabber
        {
            get
            {
                return _GetFrameGrabber(m_VideoGrabber);
            }
            set
            {
                _SetFrameGrabber(m_VideoGrabber, value);
            }
        }
        /// <summary>
        /// Same pattern as FrameGrabber, using the TFrameGrabberRGBFormat enum type.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public TFrameGrabberRGBFormat FrameGrabberRGBFormat
        {
            get
            {
                return _GetFrameGrabberRGBFormat(m_VideoGrabber);
            }
            set
            {
                _SetFrameGrabberRGBFormat(m_VideoGrabber, value);
            }
        }
        /// <summary>
        /// Boolean forwarded unchanged; it has no local effect on anything in this class.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public bool FrameNumberStartsFromZero
        {
            get
            {
                return _GetFrameNumberStartsFromZero(m_VideoGrabber);
            }
            set
            {
                _SetFrameNumberStartsFromZero(m_VideoGrabber, value);
            }
        }
        /// <summary>
        /// Frame rate is a double, so fractional rates pass through without rounding on the managed
        /// side.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public double FrameRate
        {
            get
            {
                return _GetFrameRate(m_VideoGrabber);
            }
            set
            {
                _SetFrameRate(m_VideoGrabber, value);
            }
        }
        /// <summary>
        /// Integer divider kept apart from FrameRate; each is set by its own call, and no division
        /// is computed here.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public int FrameRateDivider
        {
            get
            {
                return _GetFrameRateDivider(m_VideoGrabber);
            }
            set
            {
                _SetFrameRateDivider(m_VideoGrabber, value);
            }
        }

        /// <summary>
        /// The ImageOverlay properties below use an underscore in their public names but call
        /// functions without one (for example ImageOverlay_AlphaBlend calls
        /// _GetImageOverlayAlphaBlend), which matters when searching for the function behind a
        /// property.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public bool ImageOverlayEnabled
        {
            get
            {
                return _GetImageOverlayEnabled(m_VideoGrabber);
            }
            set
            {
                _SetImageOverlayEnabled(m_VideoGrabber, value);
            }
        }
        /// <summary>
        /// Boolean that pairs with ImageOverlay_AlphaBlendValue below; the two are set by separate
        /// calls.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public bool ImageOverlay_AlphaBlend
        {
            get
            {
                return _GetImageOverlayAlphaBlend(m_VideoGrabber);
            }
            set
            {
                _SetImageOverlayAlphaBlend(m_VideoGrabber, value);
            }
        }
        /// <summary>
        /// Integer blend value passed without range checks of its own.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public int ImageOverlay_AlphaBlendValue
        {
            get
            {
                return _GetImageOverlayAlphaBlendValue(m_VideoGrabber);
            }
            set
            {
                _SetImageOverlayAlphaBlendValue(m_VideoGrabber, value);
            }
        }
        /// <summary>
        /// Boolean that pairs with the leeway and colour properties that follow.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public bool ImageOverlay_ChromaKey
        {
            get
            {
                return _GetImageOverlayChromaKey(m_VideoGrabber);
            }
            set
            {
                _SetImageOverlayChromaKey(m_VideoGrabber, value);
            }
        }
        /// <summary>
        /// Integer percentage forwarded as is; no clamping to any range happens here.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public int ImageOverlay_ChromaKeyLeewayPercent
        {
            get
            {
                return _GetImageOverlayChromaKeyLeewayPercent(m_VideoGrabber);
            }
            set
            {
                _SetImageOverlayChromaKeyLeewayPercent(m_VideoGrabber, value);
            }
        }
        /// <summary>
        /// The colour is a plain int rather than a System.Drawing.Color, so callers must pack the
        /// colour into an integer themselves before assigning it.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public int ImageOverlay_ChromaKeyRGBColor
        {
            get
            {
                return _GetImageOverlayChromaKeyRGBColor(m_VideoGrabber);
            }
            set
            {
                _SetImageOverlayChromaKeyRGBColor(m_VideoGrabber, value);
            }
        }
        /// <summary>
        /// Integer overlay height; together with ImageOverlay_Width, ImageOverlay_LeftLocation and
        /// ImageOverlay_TopLocation it is written one value per call.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public int ImageOverlay_Height
        {
            get
            {
                return _GetImageOverlayHeight(m_VideoGrabber);
            }
            set
            {
                _SetImageOverlayHeight(m_VideoGrabber, value);
            }
        }
        /// <summary>
        /// Integer horizontal position of the overlay, forwarded without bounds checks.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public int ImageOverlay_LeftLocation
        {
            get
            {
                return _GetImageOverlayLeftLocation(m_VideoGrabber);
            }
            set
            {
                _SetImageOverlayLeftLocation(m_VideoGrabber, value);
            }
        }
        /// <summary>
        /// Enum of type TVideoAlignment passed through without conversion.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public TVideoAlignment ImageOverlay_VideoAlignment
        {
            get
            {
                return _GetImageOverlayVideoAlignment(m_VideoGrabber);
            }
            set
            {
                _SetImageOverlayVideoAlignment(m_VideoGrabber, value);
            }
        }
        /// <summary>
        /// Rotation angle is a double, so fractional angles are preserved on the managed side.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public double ImageOverlay_RotationAngle
        {
            get
            {
                return _GetImageOverlayRotationAngle(m_VideoGrabber);
            }
            set
            {
                _SetImageOverlayRotationAngle(m_VideoGrabber, value);
            }
        }
        /// <summary>
        /// Boolean forwarded unchanged; it is set independently of ImageOverlay_Width and
        /// ImageOverlay_Height.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public bool ImageOverlay_StretchToVideoSize
        {
            get
            {
                return _GetImageOverlayStretchToVideoSize(m_VideoGrabber);
            }
            set
            {
                _SetImageOverlayStretchToVideoSize(m_VideoGrabber, value);
            }
        }
        /// <summary>
        /// Integer vertical position, the counterpart of ImageOverlay_LeftLocation.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public int ImageOverlay_TopLocation
        {
            get
            {
                return _GetImageOverlayTopLocation(m_VideoGrabber);
            }
            set
            {
                _SetImageOverlayTopLocation(m_VideoGrabber, value);
            }
        }
        /// <summary>
        /// Boolean that sits alongside ImageOverlay_TransparentColorValue and
        /// ImageOverlay_UseTransparentColor; each of the three is its own call.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public bool ImageOverlay_Transparent
        {
            get
            {
                return _GetImageOverlayTransparent(m_VideoGrabber);
            }
            set
            {
                _SetImageOverlayTransparent(m_VideoGrabber, value);
            }
        }
        /// <summary>
        /// Colour carried as a plain int, like ImageOverlay_ChromaKeyRGBColor.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public int ImageOverlay_TransparentColorValue
        {
            get
            {
                return _GetImageOverlayTransparentColorValue(m_VideoGrabber);
            }
            set
            {
                _SetImageOverlayTransparentColorValue(m_VideoGrabber, value);
            }
        }
        /// <summary>
        /// Boolean forwarded unchanged, separate from the colour value above.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public bool ImageOverlay_UseTransparentColor
        {
            get
            {
                return _GetImageOverlayUseTransparentColor(m_VideoGrabber);
            }
            set
            {
                _SetImageOverlayUseTransparentColor(m_VideoGrabber, value);
            }
        }
        /// <summary>
        /// Integer overlay width, the counterpart of ImageOverlay_Height.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public int ImageOverlay_Width
        {
            get
            {
                return _GetImageOverlayWidth(m_VideoGrabber);
            }
            set
            {
                _SetImageOverlayWidth(m_VideoGrabber, value);
            }
        }
        /// <summary>
        /// Integer passed through as is; the property has no enum type, so callers supply the raw
        /// number.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public int ImageOverlay_TargetDisplay
        {
            get
            {
                return _GetImageOverlayTargetDisplay(m_VideoGrabber);
            }
            set
            {
                _SetImageOverlayTargetDisplay(m_VideoGrabber, value);
            }
        }
        /// <summary>
        /// First string property in the region: the getter returns a raw value that IntPtToStr
        /// turns into a string, while the setter passes the managed string directly.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public string IPCameraURL
        {
            get
            {
                // The returned string is exactly what IntPtToStr produces from the getter's
                // result; how an empty or missing value comes back depends on that helper.
                return IntPtToStr(_GetIPCameraURL(m_VideoGrabber));
            }
            set
            {
                // The string goes to the setter unchanged, with no trimming or format check of the
                // URL.
                _SetIPCameraURL(m_VideoGrabber, value);
            }
        }
        /// <summary>
        /// TJPEGPerformance enum forwarded without conversion.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public TJPEGPerformance JPEGPerformance
        {
            get
            {
                return _GetJPEGPerformance(m_VideoGrabber);
            }
            set
            {
                _SetJPEGPerformance(m_VideoGrabber, value);
            }
        }
        /// <summary>
        /// Boolean forwarded unchanged, alongside the other JPEG settings.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public bool JPEGProgressiveDisplay
        {
            get
            {
                return _GetJPEGProgressiveDisplay(m_VideoGrabber);
            }
            set
            {
                _SetJPEGProgressiveDisplay(m_VideoGrabber, value);
            }
        }
        /// <summary>
        /// Integer quality value passed through without clamping here.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public int JPEGQuality
        {
            get
            {
                return _GetJPEGQuality(m_VideoGrabber);
            }
            set
            {
                _SetJPEGQuality(m_VideoGrabber, value);
            }
        }
        /// <summary>
        /// String property using the same IntPtToStr read path and direct write path as
        /// IPCameraURL.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public string LicenseString
        {
            get
            {
                return IntPtToStr(_GetLicenseString(m_VideoGrabber));
            }
            set
            {
                _SetLicenseString(m_VideoGrabber, value);
            }
        }
        /// <summary>
        /// Boolean forwarded on every access, with no managed copy.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public bool LogoDisplayed
        {
            get
            {
                return _GetLogoDisplayed(m_VideoGrabber);
            }
            set
            {
                _SetLogoDisplayed(m_VideoGrabber, value);
            }
        }
        /// <summary>
        /// TLogoLayout enum forwarded unchanged.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public TLogoLayout LogoLayout
        {
            get
            {
                return _GetLogoLayout(m_VideoGrabber);
            }
            set
            {
                _SetLogoLayout(m_VideoGrabber, value);
            }
        }

        /// <summary>
        /// Both MixAudioSamples properties share _GetMixAudioSamplesLevel and
        /// _SetMixAudioSamplesLevel; only the index argument differs, 0 here and 1 for the external
        /// source.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public int MixAudioSamples_CurrentSourceLevel
        {
            get
            {
                // Index 0 selects the level read for this property; swapping it with the 1 below
                // would swap the two properties' meanings.
                return _GetMixAudioSamplesLevel(m_VideoGrabber, 0);
            }
            set
            {
                // The same index 0 must be used on the write side so that a set and a following
                // get address the same level.
                _SetMixAudioSamplesLevel(m_VideoGrabber, 0, value);
            }
        }
        /// <summary>
        /// Index 1 backs this property in both accessors, matching the 0 used by
        /// MixAudioSamples_CurrentSourceLevel.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public int MixAudioSamples_ExternalSourceLevel
        {
            get
            {
                // Reads the level at index 1 through the shared getter.
                return _GetMixAudioSamplesLevel(m_VideoGrabber, 1);
            }
            set
            {
                // Writes the level at index 1 through the shared setter, keeping the get and set
                // indices in step.
                _SetMixAudioSamplesLevel(m_VideoGrabber, 1, value);
            }
        }

        /// <summary>
        /// Integer column count forwarded as is; columns and lines are set by separate calls.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public int Mixer_MosaicColumns
        {
            get
            {
                return _GetMixer_MosaicColumns(m_VideoGrabber);
            }
            set
            {
                _SetMixer_MosaicColumns(m_VideoGrabber, value);
            }
        }
        /// <summary>
        /// Integer line count, the counterpart of Mixer_MosaicColumns.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public int Mixer_MosaicLines
        {
            get
            {
                return _GetMixer_MosaicLines(m_VideoGrabber);
            }
            set
            {
                _SetMixer_MosaicLines(m_VideoGrabber, value);
            }
        }

        #region MotionDetector

        /// <summary>
        /// The motion detector settings are independent flags and values, each written by its own
        /// call; the colour channels are separate booleans rather than one combined value.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public bool MotionDetector_CompareBlue
        {
            get
            {
                return _GetMotionDetector_CompareBlue(m_VideoGrabber);
            }
            set
            {
                _SetMotionDetector_CompareBlue(m_VideoGrabber, value);
            }
        }
        /// <summary>
        /// Green channel flag, handled like MotionDetector_CompareBlue.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public bool MotionDetector_CompareGreen
        {
            get
            {
                return _GetMotionDetector_CompareGreen(m_VideoGrabber);
            }
            set
            {
                _SetMotionDetector_CompareGreen(m_VideoGrabber, value);
            }
        }
        /// <summary>
        /// Boolean that sits beside the three channel flags and is set on its own.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public bool MotionDetector_GreyScale
        {
            get
            {
                return _GetMotionDetector_GreyScale(m_VideoGrabber);
            }
            set
            {
                _SetMotionDetector_GreyScale(m_VideoGrabber, value);
            }
        }
        /// <summary>
        /// Red channel flag, the third of the three channel booleans.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public bool MotionDetector_CompareRed
        {
            get
            {
                return _GetMotionDetector_CompareRed(m_VideoGrabber);
            }
            set
            {
                _SetMotionDetector_CompareRed(m_VideoGrabber, value);
            }
        }
        /// <summary>
        /// Enable flag forwarded unchanged; the other motion detector settings are written whether
        /// or not it is set.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public bool MotionDetector_Enabled
        {
            get
            {
                return _GetMotionDetector_Enabled(m_VideoGrabber);
            }
            set
            {
                _SetMotionDetector_Enabled(m_VideoGrabber, value);
            }
        }
        /// <summary>
        /// Grid string read through IntPtToStr and written as a managed string, with no parsing or
        /// validation of its content here.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public string MotionDetector_Grid
        {
            get
            {
                return IntPtToStr(_GetMotionDetector_Grid(m_VideoGrabber));
            }
            set
            {
                _SetMotionDetector_Grid(m_VideoGrabber, value);
            }
        }
        /// <summary>
        /// Double, so fractional rates per second pass through without rounding.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public double MotionDetector_MaxDetectionsPerSecond
        {
            get
            {
                return _GetMotionDetector_MaxDetectionsPerSecond(m_VideoGrabber);
            }
            set
            {
                _SetMotionDetector_MaxDetectionsPerSecond(m_VideoGrabber, value);
            }
        }
        /// <summary>
        /// Integer forwarded unchanged; no range check happens here.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public int MotionDetector_ReduceCPULoad
        {
            get
            {
                return _GetMotionDetector_ReduceCPULoad(m_VideoGrabber);
            }
            set
            {
                _SetMotionDetector_ReduceCPULoad(m_VideoGrabber, value);
            }
        }
        /// <summary>
        /// Boolean forwarded on each access.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public bool MotionDetector_ReduceVideoNoise
        {
            get
            {
                return _GetMotionDetector_ReduceVideoNoise(m_VideoGrabber);
            }
            set
            {
                _SetMotionDetector_ReduceVideoNoise(m_VideoGrabber, value);
            }
        }
        /// <summary>
        /// Both read and write are exposed, so the value can be assigned as well as queried; a read
        /// returns the grabber's current state.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public bool MotionDetector_Triggered
        {
            get
            {
                return _GetMotionDetector_Triggered(m_VideoGrabber);
            }
            set
            {
                _SetMotionDetector_Triggered(m_VideoGrabber, value);
            }
        }

        #endregion

        /// <summary>
        /// Boolean forwarded unchanged on each access.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public bool MouseWheelEventEnabled
        {
            get
            {
                return _GetMouseWheelEventEnabled(m_VideoGrabber);
            }
            set
            {
                _SetMouseWheelEventEnabled(m_VideoGrabber, value);
            }
        }
        /// <summary>
        /// Boolean that sits alongside the Multiplexed role and delay settings below, each written
        /// by its own call.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public bool MultiplexedInputEmulation
        {
            get
            {
                return _GetMultiplexedInputEmulation(m_VideoGrabber);
            }
            set
            {
                _SetMultiplexedInputEmulation(m_VideoGrabber, value);
            }
        }

        /// <summary>
        /// TMultiplexedRole enum passed through without conversion.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public TMultiplexedRole MultiplexedRole
        {
            get
            {
                return _GetMultiplexedRole(m_VideoGrabber);
            }
            set
            {
                _SetMultiplexedRole(m_VideoGrabber, value);
            }
        }
        /// <summary>
        /// Integer delay forwarded as is; no unit conversion happens here.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public int MultiplexedSwitchDelay
        {
            get
            {
                return _GetMultiplexedSwitchDelay(m_VideoGrabber);
            }
            set
            {
                _SetMultiplexedSwitchDelay(m_VideoGrabber, value);
            }
        }
        /// <summary>
        /// Integer delay, handled exactly like MultiplexedSwitchDelay.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public int MultiplexedStabilizationDelay
        {
            get
            {
                return _GetMultiplexedStabilizationDelay(m_VideoGrabber);
            }
            set
            {
                _SetMultiplexedStabilizationDelay(m_VideoGrabber, value);
            }
        }
        /// <summary>
        /// Plain integer with no enum type, so callers supply the raw number.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public int Multiplexer
        {
            get
            {
                return _GetMultiplexer(m_VideoGrabber);
            }
            set
            {
                _SetMultiplexer(m_VideoGrabber, value);
            }
        }
        /// <summary>
        /// Boolean forwarded on each access.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public bool MuteAudioRendering
        {
            get
            {
                return _GetMuteAudioRendering(m_VideoGrabber);
            }
            set
            {
                _SetMuteAudioRendering(m_VideoGrabber, value);
            }
        }
        /// <summary>
        /// Declaring Name here hides the Name inherited from Control, so code that holds this
        /// control through a Control or UserControl reference reads the inherited property, not
        /// this one.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public string Name
        {
            get
            {
                // The name string comes back through IntPtToStr, like the other string properties.
                return IntPtToStr(_GetName(m_VideoGrabber));
            }
            set
            {
                _SetName(m_VideoGrabber, value);
            }
        }
        /// <summary>
        /// TNetworkStreaming enum forwarded unchanged; NetworkStreamingType below is a separate
        /// setting with its own call.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public TNetworkStreaming NetworkStreaming
        {
            get
            {
                return _GetNetworkStreaming(m_VideoGrabber);
            }
            set
            {
                _SetNetworkStreaming(m_VideoGrabber, value);
            }
        }
        /// <summary>
        /// TNetworkStreamingType enum passed through without conversion.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public TNetworkStreamingType NetworkStreamingType
        {
            get
            {
                return _GetNetworkStreamingType(m_VideoGrabber);
            }
            set
            {
                _SetNetworkStreamingType(m_VideoGrabber, value);
            }
        }
        /// <summary>
        /// TNotificationMethod enum forwarded unchanged; the sleep time and priority below are set
        /// separately.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public TNotificationMethod NotificationMethod
        {
            get
            {
                return _GetNotificationMethod(m_VideoGrabber);
            }
            set
            {
                _SetNotificationMethod(m_VideoGrabber, value);
            }
        }
        /// <summary>
        /// Integer sleep time forwarded as is, with no unit conversion here.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public int NotificationSleepTime
        {
            get
            {
                return _GetNotificationSleepTime(m_VideoGrabber);
            }
            set
            {
                _SetNotificationSleepTime(m_VideoGrabber, value);
            }
        }
        /// <summary>
        /// TThreadPriority is its own type, not System.Threading.ThreadPriority, so values of that
        /// framework enum cannot be assigned without a conversion.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public TThreadPriority NotificationPriority
        {
            get
            {
                return _GetNotificationPriority(m_VideoGrabber);
            }
            set
            {
                _SetNotificationPriority(m_VideoGrabber, value);
            }
        }
        /// <summary>
        /// Boolean forwarded unchanged, similar in form to EventNotificationSynchrone.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public bool OnFrameBitmapEventSynchrone
        {
            get
            {
                return _GetOnFrameBitmapEventSynchrone(m_VideoGrabber);
            }
            set
            {
                _SetOnFrameBitmapEventSynchrone(m_VideoGrabber, value);
            }
        }
        /// <summary>
        /// Boolean forwarded on each access.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public bool OpenURLAsync
        {
            get
            {
                return _GetOpenURLAsync(m_VideoGrabber);
            }
            set
            {
                _SetOpenURLAsync(m_VideoGrabber, value);
            }
        }
        /// <summary>
        /// Boolean forwarded on each access, with no local state.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public bool OverlayAfterTransform
        {
            get
            {
                return _GetOverlayAfterTransform(m_VideoGrabber);
            }
            set
            {
                _SetOverlayAfterTransform(m_VideoGrabber, value);
            }
        }

        /// <summary>
        /// The Player properties below each forward a single setting; none of them triggers
        /// anything in this class beyond its own call.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public bool PlayerAudioRendering
        {
            get
            {
                return _GetPlayerAudioRendering(m_VideoGrabber);
            }
            set
            {
                _SetPlayerAudioRendering(m_VideoGrabber, value);
            }
        }
        /// <summary>
        /// TDVSize enum forwarded unchanged.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public TDVSize PlayerDVSize
        {
            get
            {
                return _GetPlayerDVSize(m_VideoGrabber);
            }
            set
            {
                _SetPlayerDVSize(m_VideoGrabber, value);
            }
        }
        /// <summary>
        /// Speed ratio as an integer, while PlayerSpeedRatio below is a double; the two are
        /// separate settings.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public int PlayerFastSeekSpeedRatio
        {
            get
            {
                return _GetPlayerFastSeekSpeedRatio(m_VideoGrabber);
            }
            set
            {
                _SetPlayerFastSeekSpeedRatio(m_VideoGrabber, value);
            }
        }
        /// <summary>
        /// File name string read through IntPtToStr; the setter passes the path without checking
        /// that the file exists.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public string PlayerFileName
        {
            get
            {
                return IntPtToStr(_GetPlayerFileName(m_VideoGrabber));
            }
            set
            {
                _SetPlayerFileName(m_VideoGrabber, value);
            }
        }
        /// <summary>
        /// String forwarded the same way as PlayerFileName, with no validation of the codec text.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public string PlayerForcedCodec
        {
            get
            {
                return IntPtToStr(_GetPlayerForcedCodec(m_VideoGrabber));
            }
            set
            {
                _SetPlayerForcedCodec(m_VideoGrabber, value);
            }
        }
        /// <summary>
        /// Boolean that pairs with PlayerRefreshPausedDisplayFrameRate; each is its own call.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public bool PlayerRefreshPausedDisplay
        {
            get
            {
                return _GetPlayerRefreshPausedDisplay(m_VideoGrabber);
            }
            set
            {
                _SetPlayerRefreshPausedDisplay(m_VideoGrabber, value);
            }
        }
        /// <summary>
        /// Double frame rate forwarded without rounding.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public double PlayerRefreshPausedDisplayFrameRate
        {
            get
            {
                return _GetPlayerRefreshPausedDisplayFrameRate(m_VideoGrabber);
            }
            set
            {
                _SetPlayerRefreshPausedDisplayFrameRate(m_VideoGrabber, value);
            }
        }
        /// <summary>
        /// Double ratio, so fractional speeds pass through unchanged.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public double PlayerSpeedRatio
        {
            get
            {
                return _GetPlayerSpeedRatio(m_VideoGrabber);
            }
            set
            {
                _SetPlayerSpeedRatio(m_VideoGrabber, value);
            }
        }
        /// <summary>
        /// Boolean forwarded on each access.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public bool PlayerTrackBarSynchrone
        {
            get
            {
                return _GetPlayerTrackBarSynchrone(m_VideoGrabber);
            }
            set
            {
                _SetPlayerTrackBarSynchrone(m_VideoGrabber, value);
            }
        }

        /// <summary>
        /// The PreallocCapFile properties are four independent settings, each written by its own
        /// call, with no check here that name, size and enable flag fit together.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public bool PreallocCapFileCopiedAfterRecording
        {
            get
            {
                return _GetPreallocCapFileCopiedAfterRecording(m_VideoGrabber);
            }
            set
            {
                _SetPreallocCapFileCopiedAfterRecording(m_VideoGrabber, value);
            }
        }
        /// <summary>
        /// Enable flag forwarded unchanged.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public bool PreallocCapFileEnabled
        {
            get
            {
                return _GetPreallocCapFileEnabled(m_VideoGrabber);
            }
            set
            {
                _SetPreallocCapFileEnabled(m_VideoGrabber, value);
            }
        }
        /// <summary>
        /// File name string read through IntPtToStr and written as a managed string without a path
        /// check.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public string PreallocCapFileName
        {
            get
            {
                return IntPtToStr(_GetPreallocCapFileName(m_VideoGrabber));
            }
            set
            {
                _SetPreallocCapFileName(m_VideoGrabber, value);
            }
        }
        /// <summary>
        /// Size as an integer count of megabytes, going by the name; the value is passed without
        /// scaling.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public int PreallocCapFileSizeInMB
        {
            get
            {
                return _GetPreallocCapFileSizeInMB(m_VideoGrabber);
            }
            set
            {
                _SetPreallocCapFileSizeInMB(m_VideoGrabber, value);
            }
        }
        /// <summary>
        /// Integer zoom, unlike the double Cropping_Zoom.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public int PreviewZoomSize
        {
            get
            {
                return _GetPreviewZoomSize(m_VideoGrabber);
            }
            set
            {
                _SetPreviewZoomSize(m_VideoGrabber, value);
            }
        }

        /// <summary>
        /// Integer bit rate forwarded as is; audio and video bit rates are set separately.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public int RecordingAudioBitRate
        {
            get
            {
                return _GetRecordingAudioBitRate(m_VideoGrabber);
            }
            set
            {
                _SetRecordingAudioBitRate(m_VideoGrabber, value);
            }
        }
        /// <summary>
        /// Integer video bit rate, the counterpart of RecordingAudioBitRate.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public int RecordingVideoBitRate
        {
            get
            {
                return _GetRecordingVideoBitRate(m_VideoGrabber);
            }
            set
            {
                _SetRecordingVideoBitRate(m_VideoGrabber, value);
            }
        }
        /// <summary>
        /// String forwarded through IntPtToStr on read and unchanged on write, with no path
        /// validation.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public string RecordingFileName
        {
            get
            {
                return IntPtToStr(_GetRecordingFileName(m_VideoGrabber));
            }
            set
            {
                _SetRecordingFileName(m_VideoGrabber, value);
            }
        }
        /// <summary>
        /// Boolean forwarded on each access; DVRecordingInNativeFormatSeparatesStreams at the top
        /// of the region is a separate setting.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public bool RecordingInNativeFormat
        {
            get
            {
                return _GetRecordingInNativeFormat(m_VideoGrabber);
            }
            set
            {
                _SetRecordingInNativeFormat(m_VideoGrabber, value);
            }
        }
        /// <summary>
        /// TRecordingMethod enum forwarded without conversion.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public TRecordingMethod RecordingMethod
        {
            get
            {
                return _GetRecordingMethod(m_VideoGrabber);
            }
            set
            {
                _SetRecordingMethod(m_VideoGrabber, value);
            }
        }
        /// <summary>
        /// Boolean forwarded unchanged.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public bool RecordingPauseCreatesNewFile
        {
            get
            {
                return _GetRecordingPauseCreatesNewFile(m_VideoGrabber);
            }
            set
            {
                _SetRecordingPauseCreatesNewFile(m_VideoGrabber, value);
            }
        }

        /// <summary>
        /// Enable flag for the RecordingOnMotion group; the threshold and delay are written by
        /// their own calls regardless of this flag.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public bool RecordingOnMotion_Enabled
        {
            get
            {
                return _GetRecordingOnMotion_Enabled(m_VideoGrabber);
            }
            set
            {
                _SetRecordingOnMotion_Enabled(m_VideoGrabber, value);
            }
        }

        /// <summary>
        /// Threshold is a double, while MotionDetector_MaxDetectionsPerSecond is a separate double
        /// on the motion detector side.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public double RecordingOnMotion_MotionThreshold
        {
            get
            {
                return _GetRecordingOnMotion_MotionThreshold(m_VideoGrabber);
            }
            set
            {
                _SetRecordingOnMotion_MotionThreshold(m_VideoGrabber, value);
            }
        }
        /// <summary>
        /// TRecordingTimer enum forwarded unchanged; the interval below is a separate integer.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public TRecordingTimer RecordingTimer
        {
            get
            {
                return _GetRecordingTimer(m_VideoGrabber);
            }
            set
            {
                _SetRecordingTimer(m_VideoGrabber, value);
            }
        }
        /// <summary>
        /// Integer interval passed through without unit conversion.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public int RecordingTimerInterval
        {
            get
            {
                return _GetRecordingTimerInterval(m_VideoGrabber);
            }
            set
            {
                _SetRecordingTimerInterval(m_VideoGrabber, value);
            }
        }

        /// <summary>
        /// Integer delay; the Ms suffix in the name is the only unit indication, and no conversion
        /// happens here.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public int RecordingOnMotion_NoMotionPauseDelayMs
        {
            get
            {
                return _GetRecordingOnMotion_NoMotionPauseDelayMs(m_VideoGrabber);
            }
            set
            {
                _SetRecordingOnMotion_NoMotionPauseDelayMs(m_VideoGrabber, value);
            }
        }
        /// <summary>
        /// Reencoding clip names are strings read through IntPtToStr and written as managed strings
        /// without path checks.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public string Reencoding_NewVideoClip
        {
            get
            {
                return IntPtToStr(_GetReencodingNewVideoClip(m_VideoGrabber));
            }
            set
            {
                _SetReencodingNewVideoClip(m_VideoGrabber, value);
            }
        }
        /// <summary>
        /// Source clip string, handled the same way as Reencoding_NewVideoClip.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public string Reencoding_SourceVideoClip
        {
            get
            {
                return IntPtToStr(_GetReencodingSourceVideoClip(m_VideoGrabber));
            }
            set
            {
                _SetReencodingSourceVideoClip(m_VideoGrabber, value);
            }
        }
        /// <summary>
        /// TCursors is its own type, not the System.Windows.Forms.Cursor class, so WinForms cursor
        /// objects cannot be assigned directly.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public TCursors BusyCursor
        {
            get
            {
                return _GetBusyCursor(m_VideoGrabber);
            }
            set
            {
                _SetBusyCursor(m_VideoGrabber, value);
            }
        }
        /// <summary>
        /// Same TCursors pattern as BusyCursor, with its own function pair.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public TCursors VideoCursor
        {
            get
            {
                return _GetVideoCursor(m_VideoGrabber);
            }
            set
            {
                _SetVideoCursor(m_VideoGrabber, value);
            }
        }
        /// <summary>
        /// Same TCursors pattern, forwarded unchanged.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public TCursors NormalCursor
        {
            get
            {
                return _GetNormalCursor(m_VideoGrabber);
            }
            set
            {
                _SetNormalCursor(m_VideoGrabber, value);
            }
        }
        /// <summary>
        /// Start time is a long, so large values pass through without truncation; it is set
        /// independently of Reencoding_StartFrame.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public long Reencoding_StartTime
        {
            get
            {
                return _GetReencodingStartTime(m_VideoGrabber);
            }
            set
            {
                _SetReencodingStartTime(m_VideoGrabber, value);
            }
        }
        /// <summary>
        /// Frame-based start, also a long, written by its own call apart from Reencoding_StartTime.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public long Reencoding_StartFrame
        {
            get
            {
                return _GetReencodingStartFrame(m_VideoGrabber);
            }
            set
            {
                _SetReencodingStartFrame(m_VideoGrabber, value);
            }
        }
        /// <summary>
        /// Stop time is a long like Reencoding_StartTime; no check here keeps it after the start
        /// value.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public long Reencoding_StopTime
        {
            get
            {
                return _GetReencodingStopTime(m_VideoGrabber);
            }
            set
            {
                _SetReencodingStopTime(m_VideoGrabber, value);
            }
        }

        #endregion
    }
}
