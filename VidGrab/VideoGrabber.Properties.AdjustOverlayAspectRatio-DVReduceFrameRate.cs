/*
 * Exposes the VideoGrabber control's capture, ASF encoding, audio, file-naming, burst, colour-key,
 * display and DV settings as properties, each forwarding to a paired _Get/_Set accessor that takes
 * m_VideoGrabber as its first argument. No property has its own backing field, so every read calls
 * the accessor again and every write goes straight through with no validation in this class.
 * String getters pass the accessor's result through IntPtToStr before returning it, while string
 * setters hand the managed string over unchanged. The Display_ and DualDisplay_ groups share one
 * set of display accessors and differ only in the index argument, 0 for Display_ and 1 for
 * DualDisplay_. No setter here enforces an order relative to any other setter.
 */
using System;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Security.Authentication;

namespace VidGrab
{
  public partial class VideoGrabber : UserControl, IDisposable
  {
    /// <summary>
    /// Browsable(true) lists the property in the Windows Forms property grid, so the grid reads the
    /// getter when it shows the cell and calls the setter when a user edits the value.
    /// </summary>
    [Browsable(true)]
    public bool AdjustOverlayAspectRatio
    {
      get
      {
        // The bool comes straight back from the accessor. If a caller sets true and then reads, it
        // gets whatever the accessor reports, not a value this class remembered.
        return _GetAdjustOverlayAspectRatio(m_VideoGrabber);
      }
      set
      {
        _SetAdjustOverlayAspectRatio(m_VideoGrabber, value);
      }
    }

    /// <summary>
    /// This property uses its own accessors, separate from AdjustOverlayAspectRatio above, so
    /// switching one leaves the other as it was.
    /// </summary>
    [Browsable(true)]
    public bool AdjustPixelAspectRatio
    {
      get
      {
        return _GetAdjustPixelAspectRatio(m_VideoGrabber);
      }
      set
      {
        _SetAdjustPixelAspectRatio(m_VideoGrabber, value);
      }
    }

    [Browsable(true)]
    public TAero Aero
    {
      get
      {
        return _GetAero(m_VideoGrabber);
      }
      set
      {
        _SetAero(m_VideoGrabber, value);
      }
    }

    /// <summary>
    /// AnalogVideoStandard is a plain int, so any integer, including 0 or a negative number,
    /// reaches the accessor unchanged because the setter makes no range check.
    /// </summary>
    [Browsable(true)]
    public int AnalogVideoStandard
    {
      get
      {
        return _GetAnalogVideoStandard(m_VideoGrabber);
      }
      set
      {
        _SetAnalogVideoStandard(m_VideoGrabber, value);
      }
    }

    [Browsable(true)]
    public TApplicationPriority ApplicationPriority
    {
      get
      {
        return _GetApplicationPriority(m_VideoGrabber);
      }
      set
      {
        _SetApplicationPriority(m_VideoGrabber, value);
      }
    }

    /// <summary>
    /// The ASF group, from here down to ASFVideoWidth, forwards each encoder setting on its own.
    /// Setting ASFAudioBitRate and then ASFAudioChannels makes two independent accessor calls, and
    /// neither setter reads or adjusts the other value.
    /// </summary>
    [Browsable(true)]
    public int ASFAudioBitRate
    {
      get
      {
        return _GetASFAudioBitRate(m_VideoGrabber);
      }
      set
      {
        _SetASFAudioBitRate(m_VideoGrabber, value);
      }
    }

    [Browsable(true)]
    public int ASFAudioChannels
    {
      get
      {
        return _GetASFAudioChannels(m_VideoGrabber);
      }
      set
      {
        _SetASFAudioChannels(m_VideoGrabber, value);
      }
    }

    [Browsable(true)]
    public int ASFBufferWindow
    {
      get
      {
        return _GetASFBufferWindow(m_VideoGrabber);
      }
      set
      {
        _SetASFBufferWindow(m_VideoGrabber, value);
      }
    }

    [Browsable(true)]
    public TASFDeinterlaceMode ASFDeinterlaceMode
    {
      get
      {
        return _GetASFDeinterlaceMode(m_VideoGrabber);
      }
      set
      {
        _SetASFDeinterlaceMode(m_VideoGrabber, value);
      }
    }

    [Browsable(true)]
    public bool ASFDirectStreamingKeepClientsConnected
    {
      get
      {
        return _GetASFDirectStreamingKeepClientsConnected(m_VideoGrabber);
      }
      set
      {
        _SetASFDirectStreamingKeepClientsConnected(m_VideoGrabber, value);
      }
    }

    [Browsable(true)]
    public bool ASFFixedFrameRate
    {
      get
      {
        return _GetASFFixedFrameRate(m_VideoGrabber);
      }
      set
      {
        _SetASFFixedFrameRate(m_VideoGrabber, value);
      }
    }

    /// <summary>
    /// The getter passes the accessor's return value through IntPtToStr before the caller sees it.
    /// The setter hands the managed string over as it is, so a null assigned here is forwarded
    /// without a check in this class.
    /// </summary>
    [Browsable(true)]
    public string ASFMediaServerPublishingPoint
    {
      get
      {
        return IntPtToStr(_GetASFMediaServerPublishingPoint(m_VideoGrabber));
      }
      set
      {
        _SetASFMediaServerPublishingPoint(m_VideoGrabber, value);
      }
    }

    /// <summary>
    /// Follows the same string pattern as ASFMediaServerPublishingPoint above, but the template
    /// name goes through its own accessor pair, so writing one name does not touch the other.
    /// </summary>
    [Browsable(true)]
    public string ASFMediaServerTemplatePublishingPoint
    {
      get
      {
        return IntPtToStr(_GetASFMediaServerTemplatePublishingPoint(m_VideoGrabber));
      }
      set
      {
        _SetASFMediaServerTemplatePublishingPoint(m_VideoGrabber, value);
      }
    }

    [Browsable(true)]
    public bool ASFMediaServerRemovePublishingPointAfterDisconnect
    {
      get
      {
        return _GetASFMediaServerRemovePublishingPointAfterDisconnect(m_VideoGrabber);
      }
      set
      {
        _SetASFMediaServerRemovePublishingPointAfterDisconnect(m_VideoGrabber, value);
      }
    }

    /// <summary>
    /// ASFNetworkPort and ASFNetworkMaxUsers below are ints with no bounds check here, so a value
    /// such as 0 or -1 is forwarded to the accessor untouched.
    /// </summary>
    [Browsable(true)]
    public int ASFNetworkPort
    {
      get
      {
        return _GetASFNetworkPort(m_VideoGrabber);
      }
      set
      {
        _SetASFNetworkPort(m_VideoGrabber, value);
      }
    }

    [Browsable(true)]
    public int ASFNetworkMaxUsers
    {
      get
      {
        return _GetASFNetworkMaxUsers(m_VideoGrabber);
      }
      set
      {
        _SetASFNetworkMaxUsers(m_VideoGrabber, value);
      }
    }

    [Browsable(true)]
    public int ASFProfile
    {
      get
      {
        return _GetASFProfile(m_VideoGrabber);
      }
      set
      {
        _SetASFProfile(m_VideoGrabber, value);
      }
    }

    /// <summary>
    /// The getter and setter do not mirror each other. The set side passes the string directly,
    /// while the get side converts the accessor's result with IntPtToStr, so a read after a write
    /// returns whatever the accessor now hands back.
    /// </summary>
    [Browsable(true)]
    public string ASFProfileFromCustomFile
    {
      get
      {
        return IntPtToStr(_GetASFProfileFromCustomFile(m_VideoGrabber));
      }
      set
      {
        _SetASFProfileFromCustomFile(m_VideoGrabber, value);
      }
    }

    [Browsable(true)]
    public TASFProfileVersion ASFProfileVersion
    {
      get
      {
        return _GetASFProfileVersion(m_VideoGrabber);
      }
      set
      {
        _SetASFProfileVersion(m_VideoGrabber, value);
      }
    }

    [Browsable(true)]
    public int ASFVideoBitRate
    {
      get
      {
        return _GetASFVideoBitRate(m_VideoGrabber);
      }
      set
      {
        _SetASFVideoBitRate(m_VideoGrabber, value);
      }
    }

    /// <summary>
    /// ASFVideoFrameRate is a double, unlike the int ASF settings around it, so a fractional rate
    /// such as 29.97 passes through this class without rounding.
    /// </summary>
    [Browsable(true)]
    public double ASFVideoFrameRate
    {
      get
      {
        return _GetASFVideoFrameRate(m_VideoGrabber);
      }
      set
      {
        _SetASFVideoFrameRate(m_VideoGrabber, value);
      }
    }

    /// <summary>
    /// Height and width are separate properties. Applying 640 by 480 takes two setter calls,
    /// ASFVideoWidth and ASFVideoHeight, in whatever order the caller chooses, because this class
    /// never sends both together.
    /// </summary>
    [Browsable(true)]
    public int ASFVideoHeight
    {
      get
      {
        return _GetASFVideoHeight(m_VideoGrabber);
      }
      set
      {
        _SetASFVideoHeight(m_VideoGrabber, value);
      }
    }

    [Browsable(true)]
    public int ASFVideoMaxKeyFrameSpacing
    {
      get
      {
        return _GetASFVideoMaxKeyFrameSpacing(m_VideoGrabber);
      }
      set
      {
        _SetASFVideoMaxKeyFrameSpacing(m_VideoGrabber, value);
      }
    }

    [Browsable(true)]
    public int ASFVideoQuality
    {
      get
      {
        return _GetASFVideoQuality(m_VideoGrabber);
      }
      set
      {
        _SetASFVideoQuality(m_VideoGrabber, value);
      }
    }

    [Browsable(true)]
    public int ASFVideoWidth
    {
      get
      {
        return _GetASFVideoWidth(m_VideoGrabber);
      }
      set
      {
        _SetASFVideoWidth(m_VideoGrabber, value);
      }
    }

    /// <summary>
    /// AspectRatioToUse is a double, so a 16:9 ratio is passed as about 1.7778 rather than as a
    /// pair of numbers, and nothing here normalises it.
    /// </summary>
    [Browsable(true)]
    public double AspectRatioToUse
    {
      get
      {
        return _GetAspectRatioToUse(m_VideoGrabber);
      }
      set
      {
        _SetAspectRatioToUse(m_VideoGrabber, value);
      }
    }

    [Browsable(true)]
    public bool AssociateAudioAndVideoDevices
    {
      get
      {
        return _GetAssociateAudioAndVideoDevices(m_VideoGrabber);
      }
      set
      {
        _SetAssociateAudioAndVideoDevices(m_VideoGrabber, value);
      }
    }

    [Browsable(true)]
    public bool AVIDurationUpdated
    {
      get
      {
        return _GetAVIDurationUpdated(m_VideoGrabber);
      }
      set
      {
        _SetAVIDurationUpdated(m_VideoGrabber, value);
      }
    }

    [Browsable(true)]
    public TAudioChannelRenderMode AudioChannelRenderMode
    {
      get
      {
        return _GetAudioChannelRenderMode(m_VideoGrabber);
      }
      set
      {
        _SetAudioChannelRenderMode(m_VideoGrabber, value);
      }
    }

    /// <summary>
    /// AudioCompressor, AudioDevice, AudioInput and AudioRenderer below are all plain ints
    /// forwarded directly. Nothing in this class checks a value against the number of available
    /// entries.
    /// </summary>
    [Browsable(true)]
    public int AudioCompressor
    {
      get
      {
        return _GetAudioCompressor(m_VideoGrabber);
      }
      set
      {
        _SetAudioCompressor(m_VideoGrabber, value);
      }
    }

    [Browsable(true)]
    public int AudioDevice
    {
      get
      {
        return _GetAudioDevice(m_VideoGrabber);
      }
      set
      {
        _SetAudioDevice(m_VideoGrabber, value);
      }
    }

    [Browsable(true)]
    public bool AudioDeviceRendering
    {
      get
      {
        return _GetAudioDeviceRendering(m_VideoGrabber);
      }
      set
      {
        _SetAudioDeviceRendering(m_VideoGrabber, value);
      }
    }

    /// <summary>
    /// AudioFormat carries a TAudioFormat value both ways with no conversion in the getter or
    /// setter.
    /// </summary>
    [Browsable(true)]
    public TAudioFormat AudioFormat
    {
      get
      {
        return _GetAudioFormat(m_VideoGrabber);
      }
      set
      {
        _SetAudioFormat(m_VideoGrabber, value);
      }
    }

    [Browsable(true)]
    public int AudioInput
    {
      get
      {
        return _GetAudioInput(m_VideoGrabber);
      }
      set
      {
        _SetAudioInput(m_VideoGrabber, value);
      }
    }

    [Browsable(true)]
    public bool AudioPeakEvent
    {
      get
      {
        return _GetAudioPeakEvent(m_VideoGrabber);
      }
      set
      {
        _SetAudioPeakEvent(m_VideoGrabber, value);
      }
    }

    [Browsable(true)]
    public bool AudioRecording
    {
      get
      {
        return _GetAudioRecording(m_VideoGrabber);
      }
      set
      {
        _SetAudioRecording(m_VideoGrabber, value);
      }
    }

    [Browsable(true)]
    public int AudioRenderer
    {
      get
      {
        return _GetAudioRenderer(m_VideoGrabber);
      }
      set
      {
        _SetAudioRenderer(m_VideoGrabber, value);
      }
    }

    [Browsable(true)]
    public int AudioStreamNumber
    {
      get
      {
        return _GetAudioStreamNumber(m_VideoGrabber);
      }
      set
      {
        _SetAudioStreamNumber(m_VideoGrabber, value);
      }
    }

    /// <summary>
    /// AudioSyncAdjustmentEnabled and AudioSyncAdjustment below use separate accessor pairs. In
    /// this class, writing an adjustment of 200 does not switch the flag on, and clearing the flag
    /// does not reset the stored amount.
    /// </summary>
    [Browsable(true)]
    public bool AudioSyncAdjustmentEnabled
    {
      get
      {
        return _GetAudioSyncAdjustmentEnabled(m_VideoGrabber);
      }
      set
      {
        _SetAudioSyncAdjustmentEnabled(m_VideoGrabber, value);
      }
    }

    [Browsable(true)]
    public int AudioSyncAdjustment
    {
      get
      {
        return _GetAudioSyncAdjustment(m_VideoGrabber);
      }
      set
      {
        _SetAudioSyncAdjustment(m_VideoGrabber, value);
      }
    }

    [Browsable(true)]
    public TAudioSource AudioSource
    {
      get
      {
        return _GetAudioSource(m_VideoGrabber);
      }
      set
      {
        _SetAudioSource(m_VideoGrabber, value);
      }
    }

    [Browsable(true)]
    public bool AutoConnectRelatedPins
    {
      get
      {
        return _GetAutoConnectRelatedPins(m_VideoGrabber);
      }
      set
      {
        _SetAutoConnectRelatedPins(m_VideoGrabber, value);
      }
    }

    /// <summary>
    /// AutoFileName and the settings down to AutoFileSuffix are each forwarded on their own. The
    /// date-time format, prefix and suffix are strings read back through IntPtToStr, while
    /// AutoFileNameMinDigits is a plain int.
    /// </summary>
    [Browsable(true)]
    public TAutoFileName AutoFileName
    {
      get
      {
        return _GetAutoFileName(m_VideoGrabber);
      }
      set
      {
        _SetAutoFileName(m_VideoGrabber, value);
      }
    }

    /// <summary>
    /// The format text is forwarded verbatim. The setter does not parse or validate any format
    /// specifiers.
    /// </summary>
    [Browsable(true)]
    public string AutoFileNameDateTimeFormat
    {
      get
      {
        return IntPtToStr(_GetAutoFileNameDateTimeFormat(m_VideoGrabber));
      }
      set
      {
        _SetAutoFileNameDateTimeFormat(m_VideoGrabber, value);
      }
    }

    [Browsable(true)]
    public int AutoFileNameMinDigits
    {
      get
      {
        return _GetAutoFileNameMinDigits(m_VideoGrabber);
      }
      set
      {
        _SetAutoFileNameMinDigits(m_VideoGrabber, value);
      }
    }

    [Browsable(true)]
    public string AutoFilePrefix
    {
      get
      {
        return IntPtToStr(_GetAutoFilePrefix(m_VideoGrabber));
      }
      set
      {
        _SetAutoFilePrefix(m_VideoGrabber, value);
      }
    }

    [Browsable(true)]
    public string AutoFileSuffix
    {
      get
      {
        return IntPtToStr(_GetAutoFileSuffix(m_VideoGrabber));
      }
      set
      {
        _SetAutoFileSuffix(m_VideoGrabber, value);
      }
    }

    [Browsable(true)]
    public bool AutoRefreshPreview
    {
      get
      {
        return _GetAutoRefreshPreview(m_VideoGrabber);
      }
      set
      {
        _SetAutoRefreshPreview(m_VideoGrabber, value);
      }
    }

    [Browsable(true)]
    public bool AutoStartPlayer
    {
      get
      {
        return _GetAutoStartPlayer(m_VideoGrabber);
      }
      set
      {
        _SetAutoStartPlayer(m_VideoGrabber, value);
      }
    }

    /// <summary>
    /// AVIFormatOpenDML and AVIFormatOpenDMLCompatibilityIndex are independent flags in this class,
    /// so setting the compatibility index to true does not also switch AVIFormatOpenDML on.
    /// </summary>
    [Browsable(true)]
    public bool AVIFormatOpenDML
    {
      get
      {
        return _GetAVIFormatOpenDML(m_VideoGrabber);
      }
      set
      {
        _SetAVIFormatOpenDML(m_VideoGrabber, value);
      }
    }

    [Browsable(true)]
    public bool AVIFormatOpenDMLCompatibilityIndex
    {
      get
      {
        return _GetAVIFormatOpenDMLCompatibilityIndex(m_VideoGrabber);
      }
      set
      {
        _SetAVIFormatOpenDMLCompatibilityIndex(m_VideoGrabber, value);
      }
    }

    /// <summary>
    /// BackgroundColor is an int rather than a System.Drawing.Color, so callers must pass the
    /// integer colour value the accessor works with. No conversion happens here.
    /// </summary>
    [Browsable(true)]
    public int BackgroundColor
    {
      get
      {
        return _GetBackgroundColor(m_VideoGrabber);
      }
      set
      {
        _SetBackgroundColor(m_VideoGrabber, value);
      }
    }

    /// <summary>
    /// BurstCount, BurstInterval, BurstMode and BurstType are four separate settings. Switching
    /// BurstMode on does not fill in the count or interval, so each one must be written by its own
    /// setter.
    /// </summary>
    [Browsable(true)]
    public int BurstCount
    {
      get
      {
        return _GetBurstCount(m_VideoGrabber);
      }
      set
      {
        _SetBurstCount(m_VideoGrabber, value);
      }
    }

    [Browsable(true)]
    public int BurstInterval
    {
      get
      {
        return _GetBurstInterval(m_VideoGrabber);
      }
      set
      {
        _SetBurstInterval(m_VideoGrabber, value);
      }
    }

    [Browsable(true)]
    public bool BurstMode
    {
      get
      {
        return _GetBurstMode(m_VideoGrabber);
      }
      set
      {
        _SetBurstMode(m_VideoGrabber, value);
      }
    }

    /// <summary>
    /// BurstType uses the TFrameCaptureDest type, so burst output is chosen with the same type that
    /// names a frame-capture destination.
    /// </summary>
    [Browsable(true)]
    public TFrameCaptureDest BurstType
    {
      get
      {
        return _GetBurstType(m_VideoGrabber);
      }
      set
      {
        _SetBurstType(m_VideoGrabber, value);
      }
    }

    [Browsable(true)]
    public bool CameraControlSettings
    {
      get
      {
        return _GetCameraControlSettings(m_VideoGrabber);
      }
      set
      {
        _SetCameraControlSettings(m_VideoGrabber, value);
      }
    }

    /// <summary>
    /// CaptureFileExt reads back through IntPtToStr like the other string properties. The setter
    /// forwards the extension text exactly as given, with or without a leading dot.
    /// </summary>
    [Browsable(true)]
    public string CaptureFileExt
    {
      get
      {
        return IntPtToStr(_GetCaptureFileExt(m_VideoGrabber));
      }
      set
      {
        _SetCaptureFileExt(m_VideoGrabber, value);
      }
    }

    /// <summary>
    /// ColorKey and ColorKeyEnabled split value and flag across separate accessors, so writing a
    /// key colour here does not change whether the flag is on.
    /// </summary>
    [Browsable(true)]
    public int ColorKey
    {
      get
      {
        return _GetColorKey(m_VideoGrabber);
      }
      set
      {
        _SetColorKey(m_VideoGrabber, value);
      }
    }

    [Browsable(true)]
    public bool ColorKeyEnabled
    {
      get
      {
        return _GetColorKeyEnabled(m_VideoGrabber);
      }
      set
      {
        _SetColorKeyEnabled(m_VideoGrabber, value);
      }
    }

    /// <summary>
    /// CompressionMode and CompressionType below are separate settings with their own types and
    /// accessors. Changing one never rewrites the other in this class.
    /// </summary>
    [Browsable(true)]
    public TCompressionMode CompressionMode
    {
      get
      {
        return _GetCompressionMode(m_VideoGrabber);
      }
      set
      {
        _SetCompressionMode(m_VideoGrabber, value);
      }
    }

    [Browsable(true)]
    public TCompressionType CompressionType
    {
      get
      {
        return _GetCompressionType(m_VideoGrabber);
      }
      set
      {
        _SetCompressionType(m_VideoGrabber, value);
      }
    }

    /// <summary>
    /// The Display_ properties pass index 0 as the second argument to the shared display accessors.
    /// The DualDisplay_ copies further down pass 1, and that is the only difference between the two
    /// groups.
    /// </summary>
    [Browsable(true)]
    public bool Display_Active
    {
      get
      {
        // Index 0 is hard-coded in both the getter and the setter, so this property reads and
        // writes the first display slot.
        return _GetDisplayActive(m_VideoGrabber, 0);
      }
      set
      {
        _SetDisplayActive(m_VideoGrabber, 0, value);
      }
    }

    [Browsable(true)]
    public bool Display_AlphaBlendEnabled
    {
      get
      {
        return _GetDisplayAlphaBlendEnabled(m_VideoGrabber, 0);
      }
      set
      {
        _SetDisplayAlphaBlendEnabled(m_VideoGrabber, 0, value);
      }
    }

    /// <summary>
    /// Display_AlphaBlendValue holds only the level, while Display_AlphaBlendEnabled above holds
    /// the flag. Each goes through its own accessor with index 0.
    /// </summary>
    [Browsable(true)]
    public int Display_AlphaBlendValue
    {
      get
      {
        return _GetDisplayAlphaBlendValue(m_VideoGrabber, 0);
      }
      set
      {
        _SetDisplayAlphaBlendValue(m_VideoGrabber, 0, value);
      }
    }

    [Browsable(true)]
    public bool Display_AutoSize
    {
      get
      {
        return _GetDisplayAutoSize(m_VideoGrabber, 0);
      }
      set
      {
        _SetDisplayAutoSize(m_VideoGrabber, 0, value);
      }
    }

    [Browsable(true)]
    public TAspectRatio Display_AspectRatio
    {
      get
      {
        return _GetDisplayAspectRatio(m_VideoGrabber, 0);
      }
      set
      {
        _SetDisplayAspectRatio(m_VideoGrabber, 0, value);
      }
    }

    [Browsable(true)]
    public bool Display_Embedded
    {
      get
      {
        return _GetDisplayEmbedded(m_VideoGrabber, 0);
      }
      set
      {
        _SetDisplayEmbedded(m_VideoGrabber, 0, value);
      }
    }

    [Browsable(true)]
    public bool Display_FullScreen
    {
      get
      {
        return _GetDisplayFullScreen(m_VideoGrabber, 0);
      }
      set
      {
        _SetDisplayFullScreen(m_VideoGrabber, 0, value);
      }
    }

    /// <summary>
    /// Position and size are four separate properties. Placing the window at left 100, top 50 with
    /// a size of 640 by 480 takes four setter calls, and each reaches its accessor on its own.
    /// </summary>
    [Browsable(true)]
    public int Display_Height
    {
      get
      {
        return _GetDisplayHeight(m_VideoGrabber, 0);
      }
      set
      {
        _SetDisplayHeight(m_VideoGrabber, 0, value);
      }
    }

    [Browsable(true)]
    public int Display_Left
    {
      get
      {
        return _GetDisplayLeft(m_VideoGrabber, 0);
      }
      set
      {
        _SetDisplayLeft(m_VideoGrabber, 0, value);
      }
    }

    [Browsable(true)]
    public int Display_Monitor
    {
      get
      {
        return _GetDisplayMonitor(m_VideoGrabber, 0);
      }
      set
      {
        _SetDisplayMonitor(m_VideoGrabber, 0, value);
      }
    }

    [Browsable(true)]
    public bool Display_MouseMovesWindow
    {
      get
      {
        return _GetDisplayMouseMovesWindow(m_VideoGrabber, 0);
      }
      set
      {
        _SetDisplayMouseMovesWindow(m_VideoGrabber, 0, value);
      }
    }

    [Browsable(true)]
    public int Display_PanScanRatio
    {
      get
      {
        return _GetDisplayPanScanRatio(m_VideoGrabber, 0);
      }
      set
      {
        _SetDisplayPanScanRatio(m_VideoGrabber, 0, value);
      }
    }

    [Browsable(true)]
    public bool Display_StayOnTop
    {
      get
      {
        return _GetDisplayStayOnTop(m_VideoGrabber, 0);
      }
      set
      {
        _SetDisplayStayOnTop(m_VideoGrabber, 0, value);
      }
    }

    [Browsable(true)]
    public int Display_Top
    {
      get
      {
        return _GetDisplayTop(m_VideoGrabber, 0);
      }
      set
      {
        _SetDisplayTop(m_VideoGrabber, 0, value);
      }
    }

    /// <summary>
    /// Like alpha blending, the transparent colour is split into a flag and a value:
    /// Display_TransparentColorEnabled and Display_TransparentColorValue below are written
    /// independently.
    /// </summary>
    [Browsable(true)]
    public bool Display_TransparentColorEnabled
    {
      get
      {
        return _GetDisplayTransparentColorEnabled(m_VideoGrabber, 0);
      }
      set
      {
        _SetDisplayTransparentColorEnabled(m_VideoGrabber, 0, value);
      }
    }

    [Browsable(true)]
    public int Display_TransparentColorValue
    {
      get
      {
        return _GetDisplayTransparentColorValue(m_VideoGrabber, 0);
      }
      set
      {
        _SetDisplayTransparentColorValue(m_VideoGrabber, 0, value);
      }
    }

    [Browsable(true)]
    public bool Display_VideoPortEnabled
    {
      get
      {
        return _GetDisplayVideoPortEnabled(m_VideoGrabber, 0);
      }
      set
      {
        _SetDisplayVideoPortEnabled(m_VideoGrabber, 0, value);
      }
    }

    [Browsable(true)]
    public bool Display_Visible
    {
      get
      {
        return _GetDisplayVisible(m_VideoGrabber, 0);
      }
      set
      {
        _SetDisplayVisible(m_VideoGrabber, 0, value);
      }
    }

    [Browsable(true)]
    public int Display_Width
    {
      get
      {
        return _GetDisplayWidth(m_VideoGrabber, 0);
      }
      set
      {
        _SetDisplayWidth(m_VideoGrabber, 0, value);
      }
    }

    /// <summary>
    /// DroppedFramesPollingInterval sits between the two display groups but belongs to neither, and
    /// it passes no index argument.
    /// </summary>
    [Browsable(true)]
    public int DroppedFramesPollingInterval
    {
      get
      {
        return _GetDroppedFramesPollingInterval(m_VideoGrabber);
      }
      set
      {
        _SetDroppedFramesPollingInterval(m_VideoGrabber, value);
      }
    }

    /// <summary>
    /// The DualDisplay_ properties mirror the Display_ ones with index 1. For example,
    /// DualDisplay_Width = 640 calls _SetDisplayWidth(m_VideoGrabber, 1, 640) and leaves
    /// Display_Width, which uses index 0, untouched.
    /// </summary>
    [Browsable(true)]
    public bool DualDisplay_Active
    {
      get
      {
        // Within each DualDisplay_ property, the getter and the setter must both pass 1. If one
        // passed 1 and the other 0, the property would read one display and write the other.
        return _GetDisplayActive(m_VideoGrabber, 1);
      }
      set
      {
        _SetDisplayActive(m_VideoGrabber, 1, value);
      }
    }

    [Browsable(true)]
    public bool DualDisplay_AlphaBlendEnabled
    {
      get
      {
        return _GetDisplayAlphaBlendEnabled(m_VideoGrabber, 1);
      }
      set
      {
        _SetDisplayAlphaBlendEnabled(m_VideoGrabber, 1, value);
      }
    }

    [Browsable(true)]
    public int DualDisplay_AlphaBlendValue
    {
      get
      {
        return _GetDisplayAlphaBlendValue(m_VideoGrabber, 1);
      }
      set
      {
        _SetDisplayAlphaBlendValue(m_VideoGrabber, 1, value);
      }
    }

    [Browsable(true)]
    public bool DualDisplay_AutoSize
    {
      get
      {
        return _GetDisplayAutoSize(m_VideoGrabber, 1);
      }
      set
      {
        _SetDisplayAutoSize(m_VideoGrabber, 1, value);
      }
    }

    /// <summary>
    /// DualDisplay_AspectRatio uses the same TAspectRatio type as Display_AspectRatio, because both
    /// go through _GetDisplayAspectRatio and _SetDisplayAspectRatio.
    /// </summary>
    [Browsable(true)]
    public TAspectRatio DualDisplay_AspectRatio
    {
      get
      {
        return _GetDisplayAspectRatio(m_VideoGrabber, 1);
      }
      set
      {
        _SetDisplayAspectRatio(m_VideoGrabber, 1, value);
      }
    }

    [Browsable(true)]
    public bool DualDisplay_Embedded
    {
      get
      {
        return _GetDisplayEmbedded(m_VideoGrabber, 1);
      }
      set
      {
        _SetDisplayEmbedded(m_VideoGrabber, 1, value);
      }
    }

    [Browsable(true)]
    public bool DualDisplay_FullScreen
    {
      get
      {
        return _GetDisplayFullScreen(m_VideoGrabber, 1);
      }
      set
      {
        _SetDisplayFullScreen(m_VideoGrabber, 1, value);
      }
    }

    [Browsable(true)]
    public int DualDisplay_Height
    {
      get
      {
        return _GetDisplayHeight(m_VideoGrabber, 1);
      }
      set
      {
        _SetDisplayHeight(m_VideoGrabber, 1, value);
      }
    }

    [Browsable(true)]
    public int DualDisplay_Left
    {
      get
      {
        return _GetDisplayLeft(m_VideoGrabber, 1);
      }
      set
      {
        _SetDisplayLeft(m_VideoGrabber, 1, value);
      }
    }

    [Browsable(true)]
    public int DualDisplay_Monitor
    {
      get
      {
        return _GetDisplayMonitor(m_VideoGrabber, 1);
      }
      set
      {
        _SetDisplayMonitor(m_VideoGrabber, 1, value);
      }
    }

    [Browsable(true)]
    public bool DualDisplay_MouseMovesWindow
    {
      get
      {
        return _GetDisplayMouseMovesWindow(m_VideoGrabber, 1);
      }
      set
      {
        _SetDisplayMouseMovesWindow(m_VideoGrabber, 1, value);
      }
    }

    /// <summary>
    /// The pan-scan ratio is an int here, unlike the double AspectRatioToUse, so no fractional
    /// value can be set through this property.
    /// </summary>
    [Browsable(true)]
    public int DualDisplay_PanScanRatio
    {
      get
      {
        return _GetDisplayPanScanRatio(m_VideoGrabber, 1);
      }
      set
      {
        _SetDisplayPanScanRatio(m_VideoGrabber, 1, value);
      }
    }

    [Browsable(true)]
    public bool DualDisplay_StayOnTop
    {
      get
      {
        return _GetDisplayStayOnTop(m_VideoGrabber, 1);
      }
      set
      {
        _SetDisplayStayOnTop(m_VideoGrabber, 1, value);
      }
    }

    [Browsable(true)]
    public int DualDisplay_Top
    {
      get
      {
        return _GetDisplayTop(m_VideoGrabber, 1);
      }
      set
      {
        _SetDisplayTop(m_VideoGrabber, 1, value);
      }
    }

    [Browsable(true)]
    public bool DualDisplay_TransparentColorEnabled
    {
      get
      {
        return _GetDisplayTransparentColorEnabled(m_VideoGrabber, 1);
      }
      set
      {
        _SetDisplayTransparentColorEnabled(m_VideoGrabber, 1, value);
      }
    }

    [Browsable(true)]
    public int DualDisplay_TransparentColorValue
    {
      get
      {
        return _GetDisplayTransparentColorValue(m_VideoGrabber, 1);
      }
      set
      {
        _SetDisplayTransparentColorValue(m_VideoGrabber, 1, value);
      }
    }

    [Browsable(true)]
    public bool DualDisplay_VideoPortEnabled
    {
      get
      {
        return _GetDisplayVideoPortEnabled(m_VideoGrabber, 1);
      }
      set
      {
        _SetDisplayVideoPortEnabled(m_VideoGrabber, 1, value);
      }
    }

    [Browsable(true)]
    public bool DualDisplay_Visible
    {
      get
      {
        return _GetDisplayVisible(m_VideoGrabber, 1);
      }
      set
      {
        _SetDisplayVisible(m_VideoGrabber, 1, value);
      }
    }

    /// <summary>
    /// DualDisplay_Width ends the dual-display group. As with the first display, width and height
    /// are sent by separate calls with index 1.
    /// </summary>
    [Browsable(true)]
    public int DualDisplay_Width
    {
      get
      {
        return _GetDisplayWidth(m_VideoGrabber, 1);
      }
      set
      {
        _SetDisplayWidth(m_VideoGrabber, 1, value);
      }
    }

    /// <summary>
    /// DVDateTimeEnabled starts the DV group. Each DV property has its own accessor pair and passes
    /// no display index.
    /// </summary>
    [Browsable(true)]
    public bool DVDateTimeEnabled
    {
      get
      {
        return _GetDVDateTimeEnabled(m_VideoGrabber);
      }
      set
      {
        _SetDVDateTimeEnabled(m_VideoGrabber, value);
      }
    }

    /// <summary>
    /// DVDTitle is an int forwarded unchecked. Nothing here compares it with a count of available
    /// titles before calling the accessor.
    /// </summary>
    [Browsable(true)]
    public int DVDTitle
    {
      get
      {
        return _GetDVDTitle(m_VideoGrabber);
      }
      set
      {
        _SetDVDTitle(m_VideoGrabber, value);
      }
    }

    [Browsable(true)]
    public int DVDiscontinuityMinimumInterval
    {
      get
      {
        return _GetDVDiscontinuityMinimumInterval(m_VideoGrabber);
      }
      set
      {
        _SetDVDiscontinuityMinimumInterval(m_VideoGrabber, value);
      }
    }

    /// <summary>
    /// DVEncoder_VideoFormat, DVEncoder_VideoResolution and DVEncoder_VideoStandard are set one at
    /// a time, each with its own type: TDVVideoFormat, TDVSize and TDVVideoStandard.
    /// </summary>
    [Browsable(true)]
    public TDVVideoFormat DVEncoder_VideoFormat
    {
      get
      {
        return _GetDVEncoder_VideoFormat(m_VideoGrabber);
      }
      set
      {
        _SetDVEncoder_VideoFormat(m_VideoGrabber, value);
      }
    }

    [Browsable(true)]
    public TDVSize DVEncoder_VideoResolution
    {
      get
      {
        return _GetDVEncoder_VideoResolution(m_VideoGrabber);
      }
      set
      {
        _SetDVEncoder_VideoResolution(m_VideoGrabber, value);
      }
    }

    [Browsable(true)]
    public TDVVideoStandard DVEncoder_VideoStandard
    {
      get
      {
        return _GetDVEncoder_VideoStandard(m_VideoGrabber);
      }
      set
      {
        _SetDVEncoder_VideoStandard(m_VideoGrabber, value);
      }
    }

    /// <summary>
    /// DVRgb219 is a bool forwarded as it is. Its getter reports the accessor's current value
    /// rather than the last value written here.
    /// </summary>
    [Browsable(true)]
    public bool DVRgb219
    {
      get
      {
        return _GetDVRgb219(m_VideoGrabber);
      }
      set
      {
        _SetDVRgb219(m_VideoGrabber, value);
      }
    }

    /// <summary>
    /// DVReduceFrameRate is the last property in this part of the class. Like the rest, it has no
    /// backing field and calls its accessor on every get and set.
    /// </summary>
    [Browsable(true)]
    public bool DVReduceFrameRate
    {
      get
      {
        return _GetDVReduceFrameRate(m_VideoGrabber);
      }
      set
      {
        _SetDVReduceFrameRate(m_VideoGrabber, value);
      }
    }
  }
}
