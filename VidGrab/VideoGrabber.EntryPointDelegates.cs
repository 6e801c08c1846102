/*
 * Declares the private delegate types that give the VideoGrabber control typed signatures for
 * functions exported by a native library and called through function pointers. Every delegate is
 * stdcall, takes the native object pointer TVGObject first, and mirrors one native entry, so its
 * argument order and sizes must match that entry exactly. Most come in families: Get/Set pairs
 * over one value, list-and-count pairs, name-to-index lookups, variants taking a display or
 * overlay Index, and SetOn entries that hand managed callbacks to native code. The file declares
 * types only; it creates no instances and keeps no state.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Permissions;
using System.Windows.Forms;

namespace VidGrab
{
    public partial class VideoGrabber : UserControl
    {
        #region Dll import methods

        /// <summary>
        /// Stdcall makes the callee pop its own arguments, so in a 32-bit process a delegate whose
        /// parameter list differs in count or size from its export unbalances the stack instead of
        /// raising a clear error; in a 64-bit process the setting is ignored because there is one
        /// calling convention. CharSet.Unicode sets the default for string parameters, and the
        /// string parameters below also state their marshalling explicitly. The IntPtr result here
        /// comes back untouched: no text conversion happens and nothing is freed, so reading it and
        /// deciding its lifetime fall to whoever invokes the delegate.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate IntPtr T_ASFStreaming_GetAuthorizationList(IntPtr TVGObject);
        /// <summary>
        /// T_ASFStreaming_GetConnectedClients and T_ASFStreaming_GetConnectedClientsCount form a
        /// list-and-count pair, a shape repeated many times below: the list arrives as a raw
        /// pointer while the count is a signed 32-bit int. They are two separate native calls, and
        /// nothing in the types makes both see the same set of clients if a connection changes
        /// between them.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate IntPtr T_ASFStreaming_GetConnectedClients(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_ASFStreaming_GetConnectedClientsCount(IntPtr TVGObject);
        /// <summary>
        /// A bool return uses the default delegate marshalling, a 4-byte Win32 BOOL: zero becomes
        /// false and any nonzero value becomes true, so a native result of 2 or -1 also reads as
        /// true.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_ASFStreaming_ResetAuthorizations(IntPtr TVGObject);
        /// <summary>
        /// IP and Mask are each copied into a temporary UTF-16 buffer that lives only for the
        /// duration of the call, so native code that keeps the text must copy it. A null managed
        /// string is passed as a null pointer, not as an empty string. Allowed crosses as a 4-byte
        /// BOOL, like every bool parameter here that has no MarshalAs.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_ASFStreaming_SetAuthorization(IntPtr TVGObject, bool Allowed, [MarshalAs(UnmanagedType.LPWStr)] string IP, [MarshalAs(UnmanagedType.LPWStr)] string Mask);
        /// <summary>
        /// Duration and FrameCount are 64-bit outs: the marshaler passes the addresses of the
        /// caller's variables and the native code writes into them. The bool result is the only
        /// success signal the signature carries, so the caller has no other way here to tell
        /// whether the outs were filled.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_AVIDuration(IntPtr TVGObject, [MarshalAs(UnmanagedType.LPWStr)] string AVIFile, out long Duration, out long FrameCount);
        /// <summary>
        /// THeaderAttribute crosses as its underlying integer. C# does not limit an enum to its
        /// named members, so any integer cast to this type reaches the native side unchanged. The
        /// header value comes back as an unconverted pointer.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate IntPtr T_AVIHeaderInfo(IntPtr TVGObject, [MarshalAs(UnmanagedType.LPWStr)] string AVIFile, THeaderAttribute HeaderAttribute);
        /// <summary>
        /// Arguments are matched to the native function by position only: swapping _VideoWidth and
        /// _VideoHeight in this list would still compile and run, but every file would report the
        /// two values exchanged. VideoCodec and AudioCodec are BStr outs: the native side allocates
        /// each BSTR, and the marshaler builds a managed string from it and then frees the BSTR, so
        /// the caller ends up owning only managed copies.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_AVIInfo(IntPtr TVGObject, [MarshalAs(UnmanagedType.LPWStr)] string AVIFile, out long Duration, out long FrameCount, out int _VideoWidth, out int _VideoHeight, out double VideoFrameRateFps, out int AvgBitRate, out int AudioChannels, out int AudioSamplesPerSec, out int AudioBitsPerSample, [MarshalAs(UnmanagedType.BStr)] out string VideoCodec, [MarshalAs(UnmanagedType.BStr)] out string AudioCodec);
        /// <summary>
        /// T_AVIInfo2 returns one facet of the file per call, selected by TAVIInfoType, as a raw
        /// pointer, whereas T_AVIInfo fills eleven outs in a single call; several facets through
        /// this delegate therefore mean several native calls with the same file name.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate IntPtr T_AVIInfo2(IntPtr TVGObject, [MarshalAs(UnmanagedType.LPWStr)] string AVIFile, TAVIInfoType AVIInfoType);
        /// <summary>
        /// T_About is the simplest shape in the file: the object pointer in and nothing out. With a
        /// void return, a native failure has no path back through the signature.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_About(IntPtr TVGObject);
        /// <summary>
        /// The Index delegates (analog video standard, audio compressor, device, input and renderer
        /// here, and multiplexer, video compressor, device, format, input, size and subtype further
        /// down) share one shape: a name goes in as LPWStr and an int comes out. That int has the
        /// same type as the value the matching Set delegate takes, such as T_SetAnalogVideoStandard
        /// and T_SetAudioDevice, so a lookup result can be passed on without conversion.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_AnalogVideoStandardIndex(IntPtr TVGObject, [MarshalAs(UnmanagedType.LPWStr)] string Value);
        /// <summary>
        /// InputNumber and SlaveUniqueID are plain ints. SlaveUniqueID has the same type that
        /// T_GetUniqueID returns, and the mixer delegates further down take a SourceUniqueID of
        /// that type as well, so a value read from one object fits these parameters on another
        /// without conversion.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_AssociateMultiplexedSlave(IntPtr TVGObject, int InputNumber, int SlaveUniqueID);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_AudioCompressorIndex(IntPtr TVGObject, [MarshalAs(UnmanagedType.LPWStr)] string Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_AudioDeviceIndex(IntPtr TVGObject, [MarshalAs(UnmanagedType.LPWStr)] string Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_AudioInputIndex(IntPtr TVGObject, [MarshalAs(UnmanagedType.LPWStr)] string Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_AudioRendererIndex(IntPtr TVGObject, [MarshalAs(UnmanagedType.LPWStr)] string Value);
        /// <summary>
        /// T_CameraControlAuto, Default, Max, Min, Step and Value all take the same TCameraControl
        /// selector and each queries one aspect of one setting, so reading a full description costs
        /// six native calls. As a worked example, a setting that reports Min -10, Max 10 and Step 2
        /// reaches Max from Min in ten steps. T_SetCameraControl further down writes with SetAuto,
        /// SetDefault and SetValue in one call, and T_IsCameraControlSettingAvailable takes the
        /// same selector.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_CameraControlAuto(IntPtr TVGObject, TCameraControl Setting);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_CameraControlDefault(IntPtr TVGObject, TCameraControl Setting);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_CameraControlMax(IntPtr TVGObject, TCameraControl Setting);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_CameraControlMin(IntPtr TVGObject, TCameraControl Setting);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_CameraControlStep(IntPtr TVGObject, TCameraControl Setting);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_CameraControlValue(IntPtr TVGObject, TCameraControl Setting);
        /// <summary>
        /// T_CanProcessMessages and T_Cancel take nothing beyond the object pointer and return a
        /// BOOL, so whatever they test or stop is chosen entirely by native state, not by an
        /// argument.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_CanProcessMessages(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_Cancel(IntPtr TVGObject);
        /// <summary>
        /// T_CaptureFrameSyncTo and T_CaptureFrameTo have identical parameter lists, but delegate
        /// types are nominal in C#, so an instance of one cannot be assigned to the other. Binding
        /// either type to the other export would compile and run without complaint, because the
        /// stack layouts match. Dest uses TFrameCaptureDest, the same enum that T_GetBurstType
        /// returns and T_SetBurstType takes.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_CaptureFrameSyncTo(IntPtr TVGObject, TFrameCaptureDest Dest, [MarshalAs(UnmanagedType.LPWStr)] string FileName);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_CaptureFrameTo(IntPtr TVGObject, TFrameCaptureDest Dest, [MarshalAs(UnmanagedType.LPWStr)] string FileName);
        /// <summary>
        /// T_ClearHeaderAttributes, T_ClosePlayer and T_ContinueProcessing return void, so none of
        /// them can report failure through its signature; any status has to be read through another
        /// delegate afterwards.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_ClearHeaderAttributes(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_ClosePlayer(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_ContinueProcessing(IntPtr TVGObject);
        /// <summary>
        /// T_CreatePreallocCapFile takes no argument beyond the object pointer. The PreallocCapFile
        /// getters and setters further down (enabled flag, file name, size as an int,
        /// copied-after-recording flag) are separate delegates and are not passed here.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_CreatePreallocCapFile(IntPtr TVGObject);
        /// <summary>
        /// T_CreateVideoGrabber returns an IntPtr of the same type that every delegate in this file
        /// takes as TVGObject, and T_DestroyVideoGrabber takes one and returns nothing. The types
        /// do not link the two: pairing each created pointer with exactly one destroy call, and not
        /// using it afterwards, rests with the caller.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate IntPtr T_CreateVideoGrabber(IntPtr TVGObject);
        /// <summary>
        /// T_DVDInfo returns a double for every TDVDInfoType, so every kind of answer, whatever its
        /// nature, is read as a double. DVDRootDirectory is marshalled as a UTF-16 path and
        /// TitleNumber as a 32-bit int.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate double T_DVDInfo(IntPtr TVGObject, [MarshalAs(UnmanagedType.LPWStr)] string DVDRootDirectory, TDVDInfoType DVDInfoType, int TitleNumber);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_DestroyVideoGrabber(IntPtr TVGObject);
        /// <summary>
        /// T_Display_SetLocation and T_DualDisplay_SetLocation take the same four ints and return
        /// void; the indexed T_SetDisplayLocation further down takes a DisplayIndex before the four
        /// ints and returns a BOOL, so only the indexed form can report whether it succeeded.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_Display_SetLocation(IntPtr TVGObject, int WindowLeft, int WindowTop, int WindowWidth, int WindowHeight);
        /// <summary>
        /// T_DrawBitmapOverFrame passes fourteen arguments after the object pointer, all by
        /// position: a handle, a stretch flag, four placement and size ints, then a transparency
        /// group of two flags and a colour, an alpha-blend flag and value, and a chroma-key flag,
        /// colour and leeway. The four colour and level values are plain ints, so transposing two
        /// of them compiles silently. The bitmap handle is passed only as a number; this signature
        /// transfers no ownership of it.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_DrawBitmapOverFrame(IntPtr TVGObject, IntPtr BitmapHandle, bool Stretched, int LeftLocation, int TopLocation, int bmWidth, int bmHeight, bool Transparent_Enabled, bool UseTransparentColor, int Transparent_ColorValue, bool AlphaBlend_Enabled, int AlphaBlend_Value, bool ChromaKey, int ChromaKeyRGBColor, int ChromaKeyLeewayPercent);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_DualDisplay_SetLocation(IntPtr TVGObject, int WindowLeft, int WindowTop, int WindowWidth, int WindowHeight);
        /// <summary>
        /// InputNumber selects a multiplexed input and Enable switches it. Unlike the void setters,
        /// this one returns a BOOL, so its caller can tell whether the native call reported
        /// success.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_EnableMultiplexedInput(IntPtr TVGObject, int InputNumber, bool Enable);
        /// <summary>
        /// TMultipurposeEncoderInstance picks which encoder instance a call concerns. The same
        /// selector is taken by T_GetMultipurposeEncoderSettings, T_SetMultipurposeEncoderSettings,
        /// T_MultipurposeEncoder_GetCurrentInfo and T_MultipurposeEncoder_GetLastLog, and
        /// TOnMultipurposeEncoderNotificationEventArgs carries a field of that type.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_EnableMultipurposeEncoder(IntPtr TVGObject, TMultipurposeEncoderInstance MultipurposeEncoderType, bool Enable);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_EnableThreadMode(IntPtr TVGObject);
        /// <summary>
        /// T_EnumerateWindows returns only a BOOL; per-window data has no place in this signature
        /// and appears only in the callback type that T_SetOnEnumerateWindows registers and in
        /// TOnEnumerateWindowsEventArgs, which holds a handle, a name and a class.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_EnumerateWindows(IntPtr TVGObject);
        /// <summary>
        /// The player transport commands (fast forward, pause, rewind, run, run backwards and stop)
        /// all return void, whereas T_OpenPlayer and its frame- and time-bounded variants return a
        /// BOOL, so among these only opening reports an outcome.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_FastForwardPlayer(IntPtr TVGObject);
        /// <summary>
        /// The list to search is passed as a managed string, while the list getters in this file
        /// return raw pointers, so a list read from one of them must first be turned into a managed
        /// string before it can be searched here; the marshaler then makes a fresh UTF-16 copy for
        /// this call. IsSubString and IgnoreCase are separate 4-byte BOOLs, giving four matching
        /// combinations. T_GetItemNameFromList performs the reverse, from index to name.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_FindIndexInListByName(IntPtr TVGObject, [MarshalAs(UnmanagedType.LPWStr)] string List, [MarshalAs(UnmanagedType.LPWStr)] string SearchedString, bool IsSubString, bool IgnoreCase);
        /// <summary>
        /// The ASF getters from here to T_GetASFVideoWidth each have a setter further down that
        /// takes the same value type, for instance a double for T_GetASFVideoFrameRate and
        /// T_SetASFVideoFrameRate, so a value read can be written back without conversion.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetASFAudioBitRate(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetASFAudioChannels(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetASFBufferWindow(IntPtr TVGObject);
        /// <summary>
        /// An enum return arrives as its underlying integer and is cast. C# does not check
        /// membership, so a value TASFDeinterlaceMode does not name still arrives as an unnamed
        /// enum value, and a switch over the result needs a default branch for it.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate TASFDeinterlaceMode T_GetASFDeinterlaceMode(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_GetASFDirectStreamingKeepClientsConnected(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_GetASFFixedFrameRate(IntPtr TVGObject);
        /// <summary>
        /// String getters such as this one return a raw pointer, while the matching setter
        /// T_SetASFMediaServerPublishingPoint takes a marshalled LPWStr. Writing is converted
        /// automatically; reading needs an explicit step such as Marshal.PtrToStringUni, which
        /// turns a null pointer into a null string.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate IntPtr T_GetASFMediaServerPublishingPoint(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_GetASFMediaServerRemovePublishingPointAfterDisconnect(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate IntPtr T_GetASFMediaServerTemplatePublishingPoint(IntPtr TVGObject);
        /// <summary>
        /// T_GetASFNetworkPort returns a 32-bit int, although TCP and UDP port numbers fit in 16
        /// bits; the int type can carry values above 65535 and below zero, and only the native side
        /// can refuse them when they are set through T_SetASFNetworkPort.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetASFNetworkMaxUsers(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetASFNetworkPort(IntPtr TVGObject);
        /// <summary>
        /// The ASF profile is exchanged as an int by T_GetASFProfile and T_SetASFProfile, listed
        /// through T_GetASFProfiles as a pointer with T_GetASFProfilesCount giving the length, and
        /// separately named by file through T_GetASFProfileFromCustomFile and its setter.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetASFProfile(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate IntPtr T_GetASFProfileFromCustomFile(IntPtr TVGObject);
        /// <summary>
        /// T_GetASFProfileVersion and T_SetASFProfileVersion both use TASFProfileVersion, so a
        /// round trip keeps the enum type; as with every enum here, only the integer value crosses
        /// the boundary.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate TASFProfileVersion T_GetASFProfileVersion(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate IntPtr T_GetASFProfiles(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetASFProfilesCount(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetASFVideoBitRate(IntPtr TVGObject);
        /// <summary>
        /// Frame rates cross as doubles. A rate such as 30000/1001 (29.97002997...) has no exact
        /// double representation, so a value set and read back, or computed on each side, is best
        /// compared with a tolerance rather than with ==.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate double T_GetASFVideoFrameRate(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetASFVideoHeight(IntPtr TVGObject);
        /// <summary>
        /// Key-frame spacing and quality are plain 32-bit ints with no range expressed in the type;
        /// the native side alone decides which values it accepts from the matching setters.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetASFVideoMaxKeyFrameSpacing(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetASFVideoQuality(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetASFVideoWidth(IntPtr TVGObject);
        /// <summary>
        /// Many getters from here on return one scalar of the type their setter later takes. Bool
        /// ones cross as 4-byte BOOLs in both directions, so getter and setter agree on
        /// representation.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_GetAVIDurationUpdated(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_GetAVIFormatOpenDML(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_GetAVIFormatOpenDMLCompatibilityIndex(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_GetAdjustOverlayAspectRatio(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_GetAdjustPixelAspectRatio(IntPtr TVGObject);
        /// <summary>
        /// T_GetAero and T_SetAero exchange TAero as its underlying integer; the same
        /// unchecked-enum rule applies as for every enum in this file.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate TAero T_GetAero(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetAnalogVideoStandard(IntPtr TVGObject);
        /// <summary>
        /// T_GetAnalogVideoStandards and T_GetAnalogVideoStandardsCount form another list-and-count
        /// pair, while T_GetAnalogVideoStandard and its setter use a plain int and
        /// T_AnalogVideoStandardIndex maps a name to that int.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate IntPtr T_GetAnalogVideoStandards(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetAnalogVideoStandardsCount(IntPtr TVGObject);
        /// <summary>
        /// T_GetApplicationPriority returns a TApplicationPriority, whereas
        /// T_GetNotificationPriority further down returns a TThreadPriority; the two priority
        /// settings use different enums and are not interchangeable.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate TApplicationPriority T_GetApplicationPriority(IntPtr TVGObject);
        /// <summary>
        /// T_GetAspectRatioToUse and its setter carry a double, unlike T_GetDisplayAspectRatio,
        /// which returns a TAspectRatio enum per display.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate double T_GetAspectRatioToUse(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_GetAssociateAudioAndVideoDevices(IntPtr TVGObject);
        /// <summary>
        /// Balance, volume and level values in this file are plain ints with no range stated in the
        /// signatures; any bounds exist only on the native side.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetAudioBalance(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate TAudioChannelRenderMode T_GetAudioChannelRenderMode(IntPtr TVGObject);
        /// <summary>
        /// T_GetAudioCodec returns a pointer and has no setter in this file, so it can only be
        /// read.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate IntPtr T_GetAudioCodec(IntPtr TVGObject);
        /// <summary>
        /// Audio compressors follow a four-part shape shared by audio devices and renderers: an int
        /// getter and setter for the current choice, a pointer getter for its name, a pointer list
        /// and an int count. Audio inputs have no name getter, and audio formats use an enum and
        /// have no count delegate.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetAudioCompressor(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate IntPtr T_GetAudioCompressorName(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate IntPtr T_GetAudioCompressors(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetAudioCompressorsCount(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetAudioDevice(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate IntPtr T_GetAudioDeviceName(IntPtr TVGObject);
        /// <summary>
        /// T_GetAudioDeviceRendering and T_SetAudioDeviceRendering exchange a BOOL;
        /// T_StartAudioRendering further down is a separate command with its own BOOL result.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_GetAudioDeviceRendering(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate IntPtr T_GetAudioDevices(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetAudioDevicesCount(IntPtr TVGObject);
        /// <summary>
        /// T_GetAudioFormat returns a TAudioFormat enum and T_SetAudioFormat takes the same enum,
        /// while T_GetAudioFormats returns a pointer list with no matching count delegate; the
        /// current format is therefore exchanged as an enum value, not as a position in that list.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate TAudioFormat T_GetAudioFormat(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate IntPtr T_GetAudioFormats(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetAudioInput(IntPtr TVGObject);
        /// <summary>
        /// Input balance and level are ints and mono is a BOOL, each with a setter further down;
        /// none takes an input number, so they carry no indication of which input they address.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetAudioInputBalance(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetAudioInputLevel(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_GetAudioInputMono(IntPtr TVGObject);
        /// <summary>
        /// T_GetAudioInputs and T_GetAudioInputsCount list inputs; T_GetAudioInput and
        /// T_SetAudioInput use an int, and T_AudioInputIndex maps a name to that int.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate IntPtr T_GetAudioInputs(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetAudioInputsCount(IntPtr TVGObject);
        /// <summary>
        /// T_GetAudioPeakEvent and its setter exchange a BOOL. The peak values themselves appear
        /// only in TOnAudioPeakEventArgs, which carries left and right levels as both a percentage
        /// and a decibel double.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_GetAudioPeakEvent(IntPtr TVGObject);
        /// <summary>
        /// T_GetAudioRecording and its setter are a BOOL setting, separate from
        /// T_StartAudioRecording further down, which is a command with its own BOOL result.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_GetAudioRecording(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetAudioRenderer(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate IntPtr T_GetAudioRendererName(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate IntPtr T_GetAudioRenderers(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetAudioRenderersCount(IntPtr TVGObject);
        /// <summary>
        /// T_GetAudioSource and T_SetAudioSource exchange TAudioSource, the audio counterpart of
        /// TVideoSource used further down.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate TAudioSource T_GetAudioSource(IntPtr TVGObject);
        /// <summary>
        /// T_GetAudioStreamNumber and its setter exchange a plain int with no range in the type.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetAudioStreamNumber(IntPtr TVGObject);
        /// <summary>
        /// The sync adjustment amount is an int and whether it applies is a separate BOOL pair, so
        /// setting the amount and enabling it are two native calls.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetAudioSyncAdjustment(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_GetAudioSyncAdjustmentEnabled(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetAudioVolume(IntPtr TVGObject);
        /// <summary>
        /// T_GetAutoConnectRelatedPins and its setter exchange a BOOL.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_GetAutoConnectRelatedPins(IntPtr TVGObject);
        /// <summary>
        /// Automatic file naming is spread over five settings: a TAutoFileName mode, a date-time
        /// format and a prefix and suffix read as pointers and written as LPWStr, and a minimum
        /// digit count as an int. Each has its own getter and setter, so a naming scheme is
        /// configured through several separate calls.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate TAutoFileName T_GetAutoFileName(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate IntPtr T_GetAutoFileNameDateTimeFormat(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetAutoFileNameMinDigits(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate IntPtr T_GetAutoFilePrefix(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate IntPtr T_GetAutoFileSuffix(IntPtr TVGObject);
        /// <summary>
        /// T_GetAutoRefreshPreview and T_GetAutoStartPlayer are plain BOOL getters with setters
        /// further down.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_GetAutoRefreshPreview(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_GetAutoStartPlayer(IntPtr TVGObject);
        /// <summary>
        /// Colours in this file, such as this background colour, cross as plain 32-bit ints; the
        /// signatures carry no channel layout, so whatever packing the native side expects must be
        /// applied before the call.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetBackgroundColor(IntPtr TVGObject);
        /// <summary>
        /// T_GetBufferCount and its setter exchange an int; the frame-retrieval delegates
        /// T_GetLastFrameAsHBITMAP and T_GetLastFrameBitmapBits take a BufferIndex int of their
        /// own.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetBufferCount(IntPtr TVGObject);
        /// <summary>
        /// Burst capture is configured through count and interval ints, a mode BOOL and a type of
        /// TFrameCaptureDest, the same enum T_CaptureFrameTo takes, each with its own setter
        /// further down.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetBurstCount(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetBurstInterval(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_GetBurstMode(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate TFrameCaptureDest T_GetBurstType(IntPtr TVGObject);
        /// <summary>
        /// T_GetBusy returns a BOOL; T_GetBusyCursor returns TCursors, the enum also used by the
        /// normal and video cursor getters and setters.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_GetBusy(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate TCursors T_GetBusyCursor(IntPtr TVGObject);
        /// <summary>
        /// T_GetCameraControlSettings and T_GetVideoControlSettings and T_GetVideoQualitySettings
        /// each return one BOOL with a BOOL setter, separate from the per-setting delegates that
        /// take a selector.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_GetCameraControlSettings(IntPtr TVGObject);
        /// <summary>
        /// Camera exposure is available as a double and, through T_GetCameraExposureAsString, as a
        /// pointer to text; only the double has a setter.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate double T_GetCameraExposure(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate IntPtr T_GetCameraExposureAsString(IntPtr TVGObject);
        /// <summary>
        /// T_GetCaptureFileExt returns a pointer and T_SetCaptureFileExt takes an LPWStr.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate IntPtr T_GetCaptureFileExt(IntPtr TVGObject);
        /// <summary>
        /// The colour key is an int and its enable flag a BOOL, each with its own setter;
        /// TOnColorKeyChangeEventArgs reports a colorKey int of the same type.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetColorKey(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_GetColorKeyEnabled(IntPtr TVGObject);
        /// <summary>
        /// Compression mode and type are two separate enums, TCompressionMode and TCompressionType,
        /// each with its own setter.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate TCompressionMode T_GetCompressionMode(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate TCompressionType T_GetCompressionType(IntPtr TVGObject);
        /// <summary>
        /// Cropping is spread over separate settings: an enable BOOL, X, Y, Width and Height ints,
        /// a Zoom double and an Outbounds BOOL, each with a setter. XMax and YMax have getters
        /// only, since no setter for them is declared.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_GetCropping_Enabled(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetCropping_Height(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_GetCropping_Outbounds(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetCropping_Width(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetCropping_X(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetCropping_XMax(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetCropping_Y(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetCropping_YMax(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate double T_GetCropping_Zoom(IntPtr TVGObject);
        /// <summary>
        /// T_GetCurrentFrameRate returns a double and has no setter, unlike T_GetFrameRate, which
        /// is paired with T_SetFrameRate.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate double T_GetCurrentFrameRate(IntPtr TVGObject);
        /// <summary>
        /// T_GetCurrentState returns TCurrentState and T_GraphState further down returns
        /// TGraphState; neither has a setter.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate TCurrentState T_GetCurrentState(IntPtr TVGObject);
        /// <summary>
        /// T_GetDVDTitle and T_SetDVDTitle exchange an int, the same type as the TitleNumber
        /// argument of T_DVDInfo.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetDVDTitle(IntPtr TVGObject);
        /// <summary>
        /// The DV settings from here to T_GetDVTimeCodeEnabled are BOOLs and one int, each with a
        /// setter further down; the DV encoder settings between them use three enums instead.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_GetDVDateTimeEnabled(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetDVDiscontinuityMinimumInterval(IntPtr TVGObject);
        /// <summary>
        /// The DV encoder's format, resolution and standard use TDVVideoFormat, TDVSize and
        /// TDVVideoStandard; TDVSize is also what T_GetPlayerDVSize returns.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate TDVVideoFormat T_GetDVEncoder_VideoFormat(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate TDVSize T_GetDVEncoder_VideoResolution(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate TDVVideoStandard T_GetDVEncoder_VideoStandard(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_GetDVRecordingInNativeFormatSeparatesStreams(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_GetDVReduceFrameRate(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_GetDVRgb219(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_GetDVTimeCodeEnabled(IntPtr TVGObject);
        /// <summary>
        /// T_GetDeliveredFrames returns a 64-bit long while T_GetDroppedFrameCount returns a 32-bit
        /// int. For scale, an int counter at 30 frames per second would reach 2,147,483,647 after
        /// about 71,582,788 seconds, roughly 828 days; a long counter does not approach its limit
        /// in practice.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate long T_GetDeliveredFrames(IntPtr TVGObject);
        /// <summary>
        /// T_GetDirectShowFilters and T_GetDirectShowFiltersCount form another pointer-list and
        /// int-count pair.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate IntPtr T_GetDirectShowFilters(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetDirectShowFiltersCount(IntPtr TVGObject);
        /// <summary>
        /// The display getters from here to T_GetDisplayWidth take a DisplayIndex after the object
        /// pointer, and each setter takes DisplayIndex and then Value. The index is a plain int
        /// with no range in the type, so which displays exist is decided by the native side.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_GetDisplayActive(IntPtr TVGObject, int DisplayIndex);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_GetDisplayAlphaBlendEnabled(IntPtr TVGObject, int DisplayIndex);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetDisplayAlphaBlendValue(IntPtr TVGObject, int DisplayIndex);
        /// <summary>
        /// T_GetDisplayAspectRatio returns a TAspectRatio per display, a different representation
        /// from the double used by T_GetAspectRatioToUse.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate TAspectRatio T_GetDisplayAspectRatio(IntPtr TVGObject, int DisplayIndex);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_GetDisplayAutoSize(IntPtr TVGObject, int DisplayIndex);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_GetDisplayEmbedded(IntPtr TVGObject, int DisplayIndex);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_GetDisplayFullScreen(IntPtr TVGObject, int DisplayIndex);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetDisplayHeight(IntPtr TVGObject, int DisplayIndex);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetDisplayLeft(IntPtr TVGObject, int DisplayIndex);
        /// <summary>
        /// T_GetDisplayMonitor returns an int monitor number; T_MonitorsCount and T_MonitorBounds
        /// further down use the same int numbering as their argument and result.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetDisplayMonitor(IntPtr TVGObject, int DisplayIndex);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_GetDisplayMouseMovesWindow(IntPtr TVGObject, int DisplayIndex);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetDisplayPanScanRatio(IntPtr TVGObject, int DisplayIndex);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_GetDisplayStayOnTop(IntPtr TVGObject, int DisplayIndex);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetDisplayTop(IntPtr TVGObject, int DisplayIndex);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_GetDisplayTransparentColorEnabled(IntPtr TVGObject, int DisplayIndex);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetDisplayTransparentColorValue(IntPtr TVGObject, int DisplayIndex);
        /// <summary>
        /// T_GetDisplayVideoHeight and T_GetDisplayVideoWidth have no setters, unlike
        /// T_GetDisplayHeight and T_GetDisplayWidth, which do.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetDisplayVideoHeight(IntPtr TVGObject, int DisplayIndex);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_GetDisplayVideoPortEnabled(IntPtr TVGObject, int DisplayIndex);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetDisplayVideoWidth(IntPtr TVGObject, int DisplayIndex);
        /// <summary>
        /// T_GetDisplayVideoWindowHandle returns a window handle as a bare IntPtr with no setter;
        /// it is only a value, and holding it keeps nothing alive.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate IntPtr T_GetDisplayVideoWindowHandle(IntPtr TVGObject, int DisplayIndex);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_GetDisplayVisible(IntPtr TVGObject, int DisplayIndex);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetDisplayWidth(IntPtr TVGObject, int DisplayIndex);
        /// <summary>
        /// T_GetDroppedFrameCount returns an int, and the polling interval that accompanies it is
        /// an int with its own setter.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetDroppedFrameCount(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetDroppedFramesPollingInterval(IntPtr TVGObject);
        /// <summary>
        /// T_GetEventNotificationSynchrone and its setter exchange a BOOL.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_GetEventNotificationSynchrone(IntPtr TVGObject);
        /// <summary>
        /// FilterIntf is passed by reference, so the caller's current value goes in and the native
        /// result comes back in the same variable. Because it is a bare IntPtr, the marshaler
        /// creates no runtime callable wrapper and does no reference counting; turning it into a
        /// managed interface is a separate, explicit step.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_GetFilterInterfaceByName(IntPtr TVGObject, [MarshalAs(UnmanagedType.LPWStr)] string FilterName, ref IntPtr FilterIntf);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_GetFixFlickerOrBlackCapture(IntPtr TVGObject);
        /// <summary>
        /// T_GetFrameBitmapInfo returns one int per TFrameBitmapInfoType, so each attribute costs
        /// its own native call.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetFrameBitmapInfo(IntPtr TVGObject, TFrameBitmapInfoType FrameBitmapInfoType);
        /// <summary>
        /// Frame capture width, height, zoom size and the without-overlay flag each have their own
        /// setter; T_SetFrameCaptureBounds further down takes four positions in one call.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetFrameCaptureHeight(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetFrameCaptureWidth(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_GetFrameCaptureWithoutOverlay(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetFrameCaptureZoomSize(IntPtr TVGObject);
        /// <summary>
        /// T_GetFrameGrabber returns TFrameGrabber, and the RGB format has two getters returning
        /// TFrameGrabberRGBFormat, current and configured, of which only the configured one has a
        /// setter.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate TFrameGrabber T_GetFrameGrabber(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate TFrameGrabberRGBFormat T_GetFrameGrabberCurrentRGBFormat(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate TFrameGrabberRGBFormat T_GetFrameGrabberRGBFormat(IntPtr TVGObject);
        /// <summary>
        /// FrameId is an int of the same type as the frameId fields in the frame event argument
        /// classes, so a value from an event can be passed straight to this call together with a
        /// TFrameInfoId selector.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetFrameInfo(IntPtr TVGObject, int FrameId, TFrameInfoId FrameInfoId);
        /// <summary>
        /// T_GetFrameInfoString returns a pointer for a TFrameInfoStringId and, unlike
        /// T_GetFrameInfo, takes no frame id.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate IntPtr T_GetFrameInfoString(IntPtr TVGObject, TFrameInfoStringId FrameInfoStringId);
        /// <summary>
        /// T_GetFrameNumberStartsFromZero and its setter exchange a BOOL; the frameNumber fields in
        /// the event argument classes are uint.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_GetFrameNumberStartsFromZero(IntPtr TVGObject);
        /// <summary>
        /// The frame rate is a double and its divider an int, each with its own setter.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate double T_GetFrameRate(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetFrameRateDivider(IntPtr TVGObject);
        /// <summary>
        /// T_GetHoldRecording and its setter exchange a BOOL, separate from T_PauseRecording and
        /// T_ResumeRecording, which are commands.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_GetHoldRecording(IntPtr TVGObject);
        /// <summary>
        /// The IP camera URL is read as a pointer and written as LPWStr; credentials go through
        /// T_SetAuthentication further down, which has no getter.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate IntPtr T_GetIPCameraURL(IntPtr TVGObject);
        /// <summary>
        /// The image overlay delegates without an underscore take no overlay number, so which
        /// overlay they address is not visible in their signatures; the selector getter and setter
        /// are the only int-valued addressing delegates in that group. The underscore forms
        /// starting with T_GetImageOverlay_AlphaBlend take the overlay Index explicitly.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_GetImageOverlayAlphaBlend(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetImageOverlayAlphaBlendValue(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_GetImageOverlayChromaKey(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetImageOverlayChromaKeyLeewayPercent(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetImageOverlayChromaKeyRGBColor(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_GetImageOverlayEnabled(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetImageOverlayHeight(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetImageOverlayLeftLocation(IntPtr TVGObject);
        /// <summary>
        /// Rotation angles cross as doubles, here and in the indexed form and the video processing
        /// custom angle.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate double T_GetImageOverlayRotationAngle(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetImageOverlaySelector(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_GetImageOverlayStretchToVideoSize(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetImageOverlayTargetDisplay(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetImageOverlayTopLocation(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_GetImageOverlayTransparent(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetImageOverlayTransparentColorValue(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_GetImageOverlayUseTransparentColor(IntPtr TVGObject);
        /// <summary>
        /// TVideoAlignment is shared by image overlays and text overlays, in both the
        /// selector-based and indexed forms.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate TVideoAlignment T_GetImageOverlayVideoAlignment(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetImageOverlayWidth(IntPtr TVGObject);
        /// <summary>
        /// The indexed image overlay getters take Index as the second argument, ahead of any value,
        /// and their setters take Index and then Value; swapping the two ints in a setter call
        /// would compile.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_GetImageOverlay_AlphaBlend(IntPtr TVGObject, int Index);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetImageOverlay_AlphaBlendValue(IntPtr TVGObject, int Index);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_GetImageOverlay_ChromaKey(IntPtr TVGObject, int Index);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetImageOverlay_ChromaKeyLeewayPercent(IntPtr TVGObject, int Index);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetImageOverlay_ChromaKeyRGBColor(IntPtr TVGObject, int Index);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_GetImageOverlay_Enabled(IntPtr TVGObject, int Index);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetImageOverlay_Height(IntPtr TVGObject, int Index);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetImageOverlay_LeftLocation(IntPtr TVGObject, int Index);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate double T_GetImageOverlay_RotationAngle(IntPtr TVGObject, int Index);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_GetImageOverlay_StretchToVideoSize(IntPtr TVGObject, int Index);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetImageOverlay_TargetDisplay(IntPtr TVGObject, int Index);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetImageOverlay_TopLocation(IntPtr TVGObject, int Index);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_GetImageOverlay_Transparent(IntPtr TVGObject, int Index);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetImageOverlay_TransparentColorValue(IntPtr TVGObject, int Index);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_GetImageOverlay_UseTransparentColor(IntPtr TVGObject, int Index);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate TVideoAlignment T_GetImageOverlay_VideoAlignment(IntPtr TVGObject, int Index);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetImageOverlay_Width(IntPtr TVGObject, int Index);
        /// <summary>
        /// T_GetImageRatio returns a double and has no setter.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate double T_GetImageRatio(IntPtr TVGObject);
        /// <summary>
        /// T_GetInFrameProgressEvent and its setter exchange a BOOL.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_GetInFrameProgressEvent(IntPtr TVGObject);
        /// <summary>
        /// The GetIs availability checks from here to T_GetIsWDMVideoDriver take only the object
        /// pointer and have no setters.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_GetIsAnalogVideoDecoderAvailable(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_GetIsAudioCrossbarAvailable(IntPtr TVGObject);
        /// <summary>
        /// T_GetIsAudioInputBalanceAvailable returns TTriState rather than bool, as do the player
        /// audio and video stream checks, leaving room for a third answer besides yes and no.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate TTriState T_GetIsAudioInputBalanceAvailable(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_GetIsCameraControlAvailable(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_GetIsDVCommandAvailable(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_GetIsDigitalVideoIn(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_GetIsHorizontalSyncLocked(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_GetIsMpegStream(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate TTriState T_GetIsPlayerAudioStreamAvailable(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate TTriState T_GetIsPlayerVideoStreamAvailable(IntPtr TVGObject);
        /// <summary>
        /// T_GetIsRecordingPaused reports a BOOL with no setter; T_PauseRecording and
        /// T_ResumeRecording are the commands that change recording state.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_GetIsRecordingPaused(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_GetIsTVAudioAvailable(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_GetIsTVAutoTuneRunning(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_GetIsTVTunerAvailable(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_GetIsVideoControlAvailable(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_GetIsVideoCrossbarAvailable(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_GetIsVideoInterlaced(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_GetIsVideoPortAvailable(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_GetIsVideoQualityAvailable(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_GetIsWDMVideoDriver(IntPtr TVGObject);
        /// <summary>
        /// ItemIndex is an int and the name comes back as a pointer, the reverse of
        /// T_FindIndexInListByName; the list itself is passed as a managed string, so a pointer
        /// list must be converted before use.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate IntPtr T_GetItemNameFromList(IntPtr TVGObject, [MarshalAs(UnmanagedType.LPWStr)] string List, int ItemIndex);
        /// <summary>
        /// JPEG performance is a TJPEGPerformance enum, progressive display a BOOL and quality an
        /// int, each with a setter.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate TJPEGPerformance T_GetJPEGPerformance(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_GetJPEGProgressiveDisplay(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetJPEGQuality(IntPtr TVGObject);
        /// <summary>
        /// T_GetLastAverageStreamValue returns one int per TStreamType.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetLastAverageStreamValue(IntPtr TVGObject, TStreamType StreamType);
        /// <summary>
        /// The source rectangle and the destination size are separate, so scaling is expressed by
        /// their ratio: a 640 by 480 source with DestWidth 320 and DestHeight 240 asks for half
        /// size in both directions. The result is a bitmap handle as a bare IntPtr; the marshaler
        /// does not release it, so whoever receives it decides when to delete it.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate IntPtr T_GetLastFrameAsHBITMAP(IntPtr TVGObject, int BufferIndex, bool WithOverlays, int SrcLeftLocation, int SrcTopLocation, int SrcWidth, int SrcHeight, int DestWidth, int DestHeight, int BitmapColorBitCount);
        /// <summary>
        /// ReleaseFrame and WithOverlays are 4-byte BOOLs; the bits come back as a pointer with no
        /// size attached, which is why T_GetLastFrameBitmapBits2 exists with size outs.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate IntPtr T_GetLastFrameBitmapBits(IntPtr TVGObject, int BufferIndex, bool WithOverlays, bool ReleaseFrame);
        /// <summary>
        /// Rows should be walked using BitmapLineSize rather than width times bytes per pixel,
        /// because DIB rows are padded to a multiple of four bytes: at width 641 and 24 bits per
        /// pixel a row holds 1923 bytes of pixels but occupies 1924, and 480 such rows take 923,520
        /// bytes.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate IntPtr T_GetLastFrameBitmapBits2(IntPtr TVGObject, int BufferIndex, bool WithOverlays, bool ReleaseFrame, out int BitmapWidth, out int BitmapHeight, out int BitmapLineSize, out int BitmapSize, out int BitmapBitsPerPixel);
        /// <summary>
        /// The Last_ getters return the most recent burst capture file name, frame capture file
        /// name, clip played and recording file name as pointers, and none has a setter.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate IntPtr T_GetLast_BurstFrameCapture_FileName(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate IntPtr T_GetLast_CaptureFrameTo_FileName(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate IntPtr T_GetLast_Clip_Played(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate IntPtr T_GetLast_Recording_FileName(IntPtr TVGObject);
        /// <summary>
        /// The license string is read as a pointer and written as LPWStr.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate IntPtr T_GetLicenseString(IntPtr TVGObject);
        /// <summary>
        /// T_GetLogString returns a pointer per TLogType, the same enum carried by
        /// TOnLogEventArgs.logType.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate IntPtr T_GetLogString(IntPtr TVGObject, TLogType Value);
        /// <summary>
        /// T_GetLogoDisplayed is a BOOL and T_GetLogoLayout a TLogoLayout; the logo image itself
        /// can only be set, from a BMP file, a JPEG file or a bitmap handle.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_GetLogoDisplayed(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate TLogoLayout T_GetLogoLayout(IntPtr TVGObject);
        /// <summary>
        /// T_GetMiscDeviceControl reads an int for a TMiscDeviceControl and Index, and
        /// T_PutMiscDeviceControl writes one with the same two selectors, returning a BOOL.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetMiscDeviceControl(IntPtr TVGObject, TMiscDeviceControl MiscDeviceControl, int Index);
        /// <summary>
        /// T_GetMixAudioSamplesLevel reads an int per Index, and T_SetMixAudioSamplesLevel takes
        /// Index and then Value.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetMixAudioSamplesLevel(IntPtr TVGObject, int Index);
        /// <summary>
        /// Mosaic columns and lines are ints with setters. T_Mixer_AddToMixer takes MosaicLine and
        /// MosaicColumn ints, so a layout of 2 lines by 3 columns gives six cells addressable by
        /// those two arguments.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetMixer_MosaicColumns(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetMixer_MosaicLines(IntPtr TVGObject);
        /// <summary>
        /// The three compare flags and the greyscale flag are separate BOOLs, each with its own
        /// setter further down.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_GetMotionDetector_CompareBlue(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_GetMotionDetector_CompareGreen(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_GetMotionDetector_CompareRed(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_GetMotionDetector_Enabled(IntPtr TVGObject);
        /// <summary>
        /// T_GetMotionDetector_GlobalMotionRatio returns a double and has no setter;
        /// TOnMotionDetectedEventArgs carries a globalMotionRatio double of the same type.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate double T_GetMotionDetector_GlobalMotionRatio(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_GetMotionDetector_GreyScale(IntPtr TVGObject);
        /// <summary>
        /// The grid is read as a pointer and written through T_SetMotionDetector_Grid as LPWStr, so
        /// a grid read back must be converted to a managed string before it can be written again.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate IntPtr T_GetMotionDetector_Grid(IntPtr TVGObject);
        /// <summary>
        /// The grid X and Y counts have no setters here; T_MotionDetector_SetGridSize takes both in
        /// one call, and the per-cell delegates take x and y ints. A grid of 4 by 3 has twelve
        /// cells.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetMotionDetector_GridXCount(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetMotionDetector_GridYCount(IntPtr TVGObject);
        /// <summary>
        /// T_GetMotionDetector_IsGridValid returns a BOOL and has no setter.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_GetMotionDetector_IsGridValid(IntPtr TVGObject);
        /// <summary>
        /// The rate is a double, so fractional rates can be expressed: 0.5 detections per second
        /// means at most one every 1 / 0.5 = 2 seconds.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate double T_GetMotionDetector_MaxDetectionsPerSecond(IntPtr TVGObject);
        /// <summary>
        /// T_GetMotionDetector_ReduceCPULoad returns an int, not a BOOL, and its setter takes an
        /// int.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetMotionDetector_ReduceCPULoad(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_GetMotionDetector_ReduceVideoNoise(IntPtr TVGObject);
        /// <summary>
        /// T_GetMotionDetector_Triggered and T_SetMotionDetector_Triggered exchange a BOOL, and
        /// T_MotionDetector_TriggerNow is a separate void command.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_GetMotionDetector_Triggered(IntPtr TVGObject);
        /// <summary>
        /// T_GetMouseWheelEventEnabled and its setter exchange a BOOL; TOnMouseWheelEventArgs
        /// carries directionUp and the coordinates.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_GetMouseWheelEventEnabled(IntPtr TVGObject);
        /// <summary>
        /// T_GetMpegStreamType and its setter use TMpegStreamType, and T_GetIsMpegStream is a
        /// separate BOOL check.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate TMpegStreamType T_GetMpegStreamType(IntPtr TVGObject);
        /// <summary>
        /// Multiplexed input emulation is a BOOL, the role a TMultiplexedRole, and the
        /// stabilization and switch delays ints, each with its own setter.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_GetMultiplexedInputEmulation(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate TMultiplexedRole T_GetMultiplexedRole(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetMultiplexedStabilizationDelay(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetMultiplexedSwitchDelay(IntPtr TVGObject);
        /// <summary>
        /// The multiplexer follows the device shape: int current value, pointer name, pointer list
        /// and int count, plus T_MultiplexerIndex for name lookup and T_SetMultiplexerFilterByName
        /// for selection by name.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetMultiplexer(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate IntPtr T_GetMultiplexerName(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate IntPtr T_GetMultiplexers(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetMultiplexersCount(IntPtr TVGObject);
        /// <summary>
        /// Encoder settings are read as a pointer and written through
        /// T_SetMultipurposeEncoderSettings as LPWStr; the setter returns a BOOL while the getter
        /// cannot signal failure except through its pointer.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate IntPtr T_GetMultipurposeEncoderSettings(IntPtr TVGObject, TMultipurposeEncoderInstance MultipurposeEncoderType);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_GetMuteAudioRendering(IntPtr TVGObject);
        /// <summary>
        /// T_GetName and T_SetName exchange the name as pointer and LPWStr.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate IntPtr T_GetName(IntPtr TVGObject);
        /// <summary>
        /// T_GetNearestVideoHeight and T_GetNearestVideoWidth take the same preferred width and
        /// height and each return one dimension, while T_GetNearestVideoSize returns both through
        /// outs in one call; the separate pair means two native calls for one size.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetNearestVideoHeight(IntPtr TVGObject, int PreferredVideoWidth, int PreferredVideoHeight);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_GetNearestVideoSize(IntPtr TVGObject, int PreferredVideoWidth, int PreferredVideoHeight, out int NearestVideoWidth, out int NearestVideoHeight);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetNearestVideoWidth(IntPtr TVGObject, int PreferredVideoWidth, int PreferredVideoHeight);
        /// <summary>
        /// Network streaming is selected with TNetworkStreaming and its kind with
        /// TNetworkStreamingType, each with a setter.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate TNetworkStreaming T_GetNetworkStreaming(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate TNetworkStreamingType T_GetNetworkStreamingType(IntPtr TVGObject);
        /// <summary>
        /// T_GetNormalCursor returns TCursors, like the busy and video cursor getters.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate TCursors T_GetNormalCursor(IntPtr TVGObject);
        /// <summary>
        /// Notification delivery is set through three values: a TNotificationMethod, a
        /// TThreadPriority and a sleep time int, each with a setter.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate TNotificationMethod T_GetNotificationMethod(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate TThreadPriority T_GetNotificationPriority(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetNotificationSleepTime(IntPtr TVGObject);
        /// <summary>
        /// T_GetOnFrameBitmapEventSynchrone and its setter exchange a BOOL, configured apart from
        /// the callback registered with T_SetOnFrameBitmap.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_GetOnFrameBitmapEventSynchrone(IntPtr TVGObject);
        /// <summary>
        /// T_GetOpenURLAsync and T_GetOverlayAfterTransform are BOOL getters with setters further
        /// down.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_GetOpenURLAsync(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_GetOverlayAfterTransform(IntPtr TVGObject);
        /// <summary>
        /// Four int coordinates go in and a double comes out; the double allows a non-integer
        /// result.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate double T_GetPixelsDistance(IntPtr TVGObject, int x1, int y1, int x2, int y2);
        /// <summary>
        /// T_GetPlayerAudioRendering and its setter exchange a BOOL.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_GetPlayerAudioRendering(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate TDVSize T_GetPlayerDVSize(IntPtr TVGObject);
        /// <summary>
        /// Player duration, frame count, frame position and time position are 64-bit longs.
        /// Position can be set by frame or by time through two separate setters,
        /// T_SetPlayerFramePosition and T_SetPlayerTimePosition, both taking a long.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate long T_GetPlayerDuration(IntPtr TVGObject);
        /// <summary>
        /// The fast-seek ratio is an int while the playback speed ratio further down is a double,
        /// so only the speed ratio can be fractional.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetPlayerFastSeekSpeedRatio(IntPtr TVGObject);
        /// <summary>
        /// The player file name and forced codec are read as pointers and written as LPWStr.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate IntPtr T_GetPlayerFileName(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate IntPtr T_GetPlayerForcedCodec(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate long T_GetPlayerFrameCount(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate long T_GetPlayerFramePosition(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate double T_GetPlayerFrameRate(IntPtr TVGObject);
        /// <summary>
        /// T_GetPlayerOpenProgressPercent returns an int and has no setter.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetPlayerOpenProgressPercent(IntPtr TVGObject);
        /// <summary>
        /// T_GetPlayerRefreshPausedDisplay is a BOOL and its frame rate a double, each with a
        /// setter.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_GetPlayerRefreshPausedDisplay(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate double T_GetPlayerRefreshPausedDisplayFrameRate(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate double T_GetPlayerSpeedRatio(IntPtr TVGObject);
        /// <summary>
        /// T_GetPlayerState returns TPlayerState, the enum carried as old and new values by
        /// TOnPlayerStateChangedEventArgs.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate TPlayerState T_GetPlayerState(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate long T_GetPlayerTimePosition(IntPtr TVGObject);
        /// <summary>
        /// T_GetPlayerTrackBarSynchrone and its setter exchange a BOOL;
        /// T_NotifyPlayerTrackbarAction further down takes a TTrackbarAction.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_GetPlayerTrackBarSynchrone(IntPtr TVGObject);
        /// <summary>
        /// T_GetPlaylist returns a pointer with no setter, T_GetPlaylistIndex and
        /// T_SetPlaylistIndex exchange an int, and T_Playlist applies a TPlaylist action with a
        /// clip name.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate IntPtr T_GetPlaylist(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetPlaylistIndex(IntPtr TVGObject);
        /// <summary>
        /// The prealloc file settings are two BOOLs, a name read as pointer and written as LPWStr,
        /// and a size in MB as an int, which at most can hold 2,147,483,647.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_GetPreallocCapFileCopiedAfterRecording(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_GetPreallocCapFileEnabled(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate IntPtr T_GetPreallocCapFileName(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetPreallocCapFileSizeInMB(IntPtr TVGObject);
        /// <summary>
        /// T_GetPreviewZoomSize returns an int and T_SetPreviewZoomSize takes one.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetPreviewZoomSize(IntPtr TVGObject);
        /// <summary>
        /// T_GetQuickDeviceInitialization and its setter exchange a BOOL.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_GetQuickDeviceInitialization(IntPtr TVGObject);
        /// <summary>
        /// T_GetRGBPixelAt takes x and y ints and returns one int per pixel, so reading a region
        /// costs one native call per pixel.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetRGBPixelAt(IntPtr TVGObject, int x, int y);
        /// <summary>
        /// Raw audio and video sample capture are separate BOOL settings, and the async event flag
        /// another; TOnRawAudioSampleEventArgs and TOnRawVideoSampleEventArgs carry the sample
        /// buffers.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_GetRawAudioSampleCapture(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_GetRawCaptureAsyncEvent(IntPtr TVGObject);
        /// <summary>
        /// T_GetRawSampleCaptureLocation returns TRawSampleCaptureLocation and has a setter.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate TRawSampleCaptureLocation T_GetRawSampleCaptureLocation(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_GetRawVideoSampleCapture(IntPtr TVGObject);
        /// <summary>
        /// Recording audio and video bit rates are ints with setters; their unit is not stated by
        /// the signatures.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetRecordingAudioBitRate(IntPtr TVGObject);
        /// <summary>
        /// T_GetRecordingBacktimedFramesCount returns an int, and
        /// T_SetOnBacktimedFramesCountReached registers a callback tied to that setting.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetRecordingBacktimedFramesCount(IntPtr TVGObject);
        /// <summary>
        /// T_GetRecordingCanPause and its setter exchange a BOOL.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_GetRecordingCanPause(IntPtr TVGObject);
        /// <summary>
        /// T_GetRecordingDuration returns a double, unlike the player duration, which is a long.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate double T_GetRecordingDuration(IntPtr TVGObject);
        /// <summary>
        /// T_GetRecordingFileName has a setter, whereas T_GetLast_Recording_FileName has none, so
        /// the two may differ.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate IntPtr T_GetRecordingFileName(IntPtr TVGObject);
        /// <summary>
        /// T_GetRecordingFourCC returns a pointer and has no setter.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate IntPtr T_GetRecordingFourCC(IntPtr TVGObject);
        /// <summary>
        /// Recording width and height are ints with no setters, while T_GetRecordingSize returns a
        /// TRecordingSize enum with a setter.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetRecordingHeight(IntPtr TVGObject);
        /// <summary>
        /// T_GetRecordingInNativeFormat and its setter exchange a BOOL.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_GetRecordingInNativeFormat(IntPtr TVGObject);
        /// <summary>
        /// TRecordingMethod is used by both the recording method and the reencoding method.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate TRecordingMethod T_GetRecordingMethod(IntPtr TVGObject);
        /// <summary>
        /// Recording on motion uses an enable BOOL, a double threshold and a pause delay in
        /// milliseconds as an int, each with a setter.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_GetRecordingOnMotion_Enabled(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate double T_GetRecordingOnMotion_MotionThreshold(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetRecordingOnMotion_NoMotionPauseDelayMs(IntPtr TVGObject);
        /// <summary>
        /// T_GetRecordingPauseCreatesNewFile and its setter exchange a BOOL.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_GetRecordingPauseCreatesNewFile(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate TRecordingSize T_GetRecordingSize(IntPtr TVGObject);
        /// <summary>
        /// T_GetRecordingTimer returns TRecordingTimer and its interval is an int, each with a
        /// setter.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate TRecordingTimer T_GetRecordingTimer(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetRecordingTimerInterval(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetRecordingVideoBitRate(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetRecordingWidth(IntPtr TVGObject);
        /// <summary>
        /// The reencoding settings from here to T_GetReencodingWMVOutput each have a setter;
        /// T_ReencodeVideoClip further down passes the source, destination and five of these
        /// choices in one call.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_GetReencodingIncludeAudioStream(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_GetReencodingIncludeVideoStream(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate TRecordingMethod T_GetReencodingMethod(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate IntPtr T_GetReencodingNewVideoClip(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate IntPtr T_GetReencodingSourceVideoClip(IntPtr TVGObject);
        /// <summary>
        /// Reencoding start and stop are set either by frame or by time, each a 64-bit long with
        /// its own getter and setter.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate long T_GetReencodingStartFrame(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate long T_GetReencodingStartTime(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate long T_GetReencodingStopFrame(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate long T_GetReencodingStopTime(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_GetReencodingUseAudioCompressor(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_GetReencodingUseFrameGrabber(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_GetReencodingUseVideoCompressor(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_GetReencodingWMVOutput(IntPtr TVGObject);
        /// <summary>
        /// The screen recording settings are BOOLs and one int monitor number, each with a setter;
        /// T_ScreenRecordingUsingCoordinates further down sets a rectangle in one call.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_GetScreenRecordingLayeredWindows(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetScreenRecordingMonitor(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_GetScreenRecordingNonVisibleWindows(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_GetScreenRecordingThroughClipboard(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_GetScreenRecordingWithCursor(IntPtr TVGObject);
        /// <summary>
        /// T_GetSendToDV_DeviceIndex returns an int and has a setter.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetSendToDV_DeviceIndex(IntPtr TVGObject);
        /// <summary>
        /// Speaker balance and volume are ints and speaker control a BOOL, each with a setter.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetSpeakerBalance(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_GetSpeakerControl(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetSpeakerVolume(IntPtr TVGObject);
        /// <summary>
        /// The storage path is read as a pointer and written as LPWStr.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate IntPtr T_GetStoragePath(IntPtr TVGObject);
        /// <summary>
        /// T_GetStoreDeviceSettingsInRegistry and its setter exchange a BOOL.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_GetStoreDeviceSettingsInRegistry(IntPtr TVGObject);
        /// <summary>
        /// T_GetStreamingURL returns a pointer and has no setter.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate IntPtr T_GetStreamingURL(IntPtr TVGObject);
        /// <summary>
        /// Sync commands are a BOOL, sync preview a TSyncPreview, synchronization role a
        /// TSynchronizationRole and synchronized a BOOL, each with a setter.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_GetSyncCommands(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate TSyncPreview T_GetSyncPreview(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate TSynchronizationRole T_GetSynchronizationRole(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_GetSynchronized(IntPtr TVGObject);
        /// <summary>
        /// T_GetSystemTempPath returns a pointer and has no setter.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate IntPtr T_GetSystemTempPath(IntPtr TVGObject);
        /// <summary>
        /// T_GetTVChannel and T_SetTVChannel exchange an int, the same type as the channel argument
        /// of T_TVSetChannelFrequencyOverride and the channel field of
        /// TOnTVChannelSelectedEventArgs.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetTVChannel(IntPtr TVGObject);
        /// <summary>
        /// T_GetTVChannelInfo returns one int per TTVChannelInfo.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetTVChannelInfo(IntPtr TVGObject, TTVChannelInfo Value);
        /// <summary>
        /// The TV country code is an int, the tuner input type a TTunerInputType and the frequency
        /// overrides flag a BOOL, each with a setter.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetTVCountryCode(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate TTunerInputType T_GetTVTunerInputType(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_GetTVUseFrequencyOverrides(IntPtr TVGObject);
        /// <summary>
        /// The text overlay delegates without an underscore take no overlay number; the selector
        /// getter and setter, ints, are the only addressing delegates in that group, while the
        /// underscore forms starting with T_GetTextOverlay_Align take Index explicitly.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate TTextOverlayAlign T_GetTextOverlayAlign(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_GetTextOverlayAlphaBlend(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetTextOverlayAlphaBlendValue(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetTextOverlayBkColor(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_GetTextOverlayEnabled(IntPtr TVGObject);
        /// <summary>
        /// The font crosses as an IntPtr in both directions, since T_SetTextOverlayFont takes an
        /// IntPtr too; a font is exchanged as a handle value, not by name.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate IntPtr T_GetTextOverlayFont(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetTextOverlayFontColor(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetTextOverlayFontSize(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetTextOverlayGradientColor(IntPtr TVGObject);
        /// <summary>
        /// Gradient colour is an int and gradient mode a TTextOverlayGradientMode, each with a
        /// setter.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate TTextOverlayGradientMode T_GetTextOverlayGradientMode(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_GetTextOverlayHighResFont(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetTextOverlayLeft(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate TTextOrientation T_GetTextOverlayOrientation(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetTextOverlayRight(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_GetTextOverlayScrolling(IntPtr TVGObject);
        /// <summary>
        /// Scrolling is a BOOL and its speed an int, each with a setter;
        /// T_SetOnTextOverlayScrollingCompleted registers a callback whose event args carry the
        /// overlay index.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetTextOverlayScrollingSpeed(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetTextOverlaySelector(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_GetTextOverlayShadow(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetTextOverlayShadowColor(IntPtr TVGObject);
        /// <summary>
        /// The shadow direction uses TCardinalDirection, and shadow colour and flag are separate
        /// settings.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate TCardinalDirection T_GetTextOverlayShadowDirection(IntPtr TVGObject);
        /// <summary>
        /// The text is read as a pointer and written as LPWStr.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate IntPtr T_GetTextOverlayString(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetTextOverlayTargetDisplay(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetTextOverlayTop(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_GetTextOverlayTransparent(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate TVideoAlignment T_GetTextOverlayVideoAlignment(IntPtr TVGObject);
        /// <summary>
        /// The indexed text overlay getters take Index second; their setters take Index and then
        /// Value.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate TTextOverlayAlign T_GetTextOverlay_Align(IntPtr TVGObject, int Index);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_GetTextOverlay_AlphaBlend(IntPtr TVGObject, int Index);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetTextOverlay_AlphaBlendValue(IntPtr TVGObject, int Index);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetTextOverlay_BkColor(IntPtr TVGObject, int Index);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_GetTextOverlay_Enabled(IntPtr TVGObject, int Index);
        /// <summary>
        /// The indexed font getter returns an IntPtr, matching T_SetTextOverlay_Font, which takes
        /// Index and an IntPtr.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate IntPtr T_GetTextOverlay_Font(IntPtr TVGObject, int Index);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetTextOverlay_FontColor(IntPtr TVGObject, int Index);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetTextOverlay_FontSize(IntPtr TVGObject, int Index);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetTextOverlay_GradientColor(IntPtr TVGObject, int Index);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate TTextOverlayGradientMode T_GetTextOverlay_GradientMode(IntPtr TVGObject, int Index);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_GetTextOverlay_HighResFont(IntPtr TVGObject, int Index);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetTextOverlay_Left(IntPtr TVGObject, int Index);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate TTextOrientation T_GetTextOverlay_Orientation(IntPtr TVGObject, int Index);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetTextOverlay_Right(IntPtr TVGObject, int Index);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_GetTextOverlay_Scrolling(IntPtr TVGObject, int Index);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetTextOverlay_ScrollingSpeed(IntPtr TVGObject, int Index);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_GetTextOverlay_Shadow(IntPtr TVGObject, int Index);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetTextOverlay_ShadowColor(IntPtr TVGObject, int Index);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate TCardinalDirection T_GetTextOverlay_ShadowDirection(IntPtr TVGObject, int Index);
        /// <summary>
        /// The indexed text is read as a pointer per Index and written through
        /// T_SetTextOverlay_String as LPWStr.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate IntPtr T_GetTextOverlay_String(IntPtr TVGObject, int Index);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetTextOverlay_TargetDisplay(IntPtr TVGObject, int Index);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetTextOverlay_Top(IntPtr TVGObject, int Index);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_GetTextOverlay_Transparent(IntPtr TVGObject, int Index);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate TVideoAlignment T_GetTextOverlay_VideoAlignment(IntPtr TVGObject, int Index);
        /// <summary>
        /// The third-party deinterlacer is read as a pointer and written as LPWStr.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate IntPtr T_GetThirdPartyDeinterlacer(IntPtr TVGObject);
        /// <summary>
        /// T_GetTimeCodeReaderAvailable returns a BOOL with no setter.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_GetTimeCodeReaderAvailable(IntPtr TVGObject);
        /// <summary>
        /// T_GetTranslateMouseCoordinates and its setter exchange a BOOL.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_GetTranslateMouseCoordinates(IntPtr TVGObject);
        /// <summary>
        /// TranslatedX and TranslatedY are passed by reference: the caller's values go in and the
        /// native results come back in the same variables, while the BOOL result reports the
        /// outcome.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_GetTranslatedCoordinates(IntPtr TVGObject, int DisplayIndex, int NativeX, int NativeY, ref int TranslatedX, ref int TranslatedY);
        /// <summary>
        /// The tuner frequency is an int and the tuner mode a TTunerMode, each with a setter.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetTunerFrequency(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate TTunerMode T_GetTunerMode(IntPtr TVGObject);
        /// <summary>
        /// T_GetUniqueID returns an int with no setter; mixer and multiplexed delegates accept
        /// values of this type.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetUniqueID(IntPtr TVGObject);
        /// <summary>
        /// T_GetUseClock and T_GetVCRHorizontalLocking are BOOL getters with setters.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_GetUseClock(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_GetVCRHorizontalLocking(IntPtr TVGObject);
        /// <summary>
        /// MainDisplay picks the target and the five outs return the range and current value in one
        /// call. T_SetVMR9ImageAdjustmentValue writes with the same two selectors.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_GetVMR9ImageAdjustmentBounds(IntPtr TVGObject, bool MainDisplay, TVMR9ImageAdjustment VMR9ControlSetting, out int MinValue, out int MaxValue, out int StepSize, out int DefaultValue, out int CurrentValue);
        /// <summary>
        /// ChannelIndex and the result are unsigned 32-bit, so values up to 4,294,967,295 arrive
        /// without turning negative. The setter T_SetVUMeterSetting takes a pointer-sized IntPtr
        /// value instead of a uint.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate uint T_GetVUMeterSetting(IntPtr TVGObject, uint ChannelIndex, TVUMeterSetting VUMeterSetting);
        /// <summary>
        /// The version is read as a pointer and written through T_SetVersion as LPWStr.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate IntPtr T_GetVersion(IntPtr TVGObject);
        /// <summary>
        /// T_GetVideoCodec returns a pointer and has no setter.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate IntPtr T_GetVideoCodec(IntPtr TVGObject);
        /// <summary>
        /// Ten outs come back in one call: four ints, a double and five BOOL flags.
        /// T_SetVideoCompressionSettings takes only the first five values, so the Can flags are
        /// read-only, and out bools cross as 4-byte BOOLs.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_GetVideoCompressionSettings(IntPtr TVGObject, out int DataRate, out int KeyFrameRate, out int PFramesPerKeyFrame, out int WindowSize, out double Quality, out bool CanQuality, out bool CanCrunch, out bool CanKeyFrame, out bool CanBFrame, out bool CanWindow);
        /// <summary>
        /// The individual video compression getters each return one of the values
        /// T_GetVideoCompressionSettings returns together, each with its own setter.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetVideoCompression_DataRate(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetVideoCompression_KeyFrameRate(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetVideoCompression_PFramesPerKeyFrame(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate double T_GetVideoCompression_Quality(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetVideoCompression_WindowSize(IntPtr TVGObject);
        /// <summary>
        /// Video compressors use the shape of the audio compressors: int current value, pointer
        /// name, pointer list, int count, a setter and T_VideoCompressorIndex for name lookup.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetVideoCompressor(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate IntPtr T_GetVideoCompressorName(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate IntPtr T_GetVideoCompressors(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetVideoCompressorsCount(IntPtr TVGObject);
        /// <summary>
        /// T_GetVideoControlMode takes a TVideoControl and returns a BOOL; writing goes through
        /// T_SetVideoControlMode2 with the same selector, or T_SetVideoControlMode with four flags.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_GetVideoControlMode(IntPtr TVGObject, TVideoControl Mode);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_GetVideoControlSettings(IntPtr TVGObject);
        /// <summary>
        /// T_GetVideoCursor returns TCursors and has a setter.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate TCursors T_GetVideoCursor(IntPtr TVGObject);
        /// <summary>
        /// T_GetVideoDelay and T_SetVideoDelay exchange a 64-bit long.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate long T_GetVideoDelay(IntPtr TVGObject);
        /// <summary>
        /// Video devices use the device shape of int current value, pointer name, pointer list and
        /// int count; T_GetVideoDevicesId returns a second pointer list.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetVideoDevice(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate IntPtr T_GetVideoDeviceName(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate IntPtr T_GetVideoDevices(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetVideoDevicesCount(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate IntPtr T_GetVideoDevicesId(IntPtr TVGObject);
        /// <summary>
        /// T_GetVideoDoubleBuffered and its setter exchange a BOOL.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_GetVideoDoubleBuffered(IntPtr TVGObject);
        /// <summary>
        /// Video formats are an int current value with a setter, a pointer list and an int count;
        /// T_VideoFormatIndex maps a name to the int.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetVideoFormat(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate IntPtr T_GetVideoFormats(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetVideoFormatsCount(IntPtr TVGObject);
        /// <summary>
        /// Video from images is configured through a TFileSort, a BOOL and two paths read as
        /// pointers and written as LPWStr; T_VideoFromImages_CreateSetOfBitmaps is a separate
        /// command.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate TFileSort T_GetVideoFromImages_BitmapsSortedBy(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_GetVideoFromImages_RepeatIndefinitely(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate IntPtr T_GetVideoFromImages_SourceDirectory(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate IntPtr T_GetVideoFromImages_TemporaryFile(IntPtr TVGObject);
        /// <summary>
        /// T_GetVideoHeight and T_GetVideoWidth return ints without setters; the size is chosen
        /// through T_SetVideoSize or T_UseNearestVideoSize.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetVideoHeight(IntPtr TVGObject);
        /// <summary>
        /// T_GetVideoHeightFromIndex and T_GetVideoWidthFromIndex each return one dimension for a
        /// SizeIndex, while T_GetVideoSizeFromIndex returns both through outs in one call.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetVideoHeightFromIndex(IntPtr TVGObject, int SizeIndex);
        /// <summary>
        /// The preferred aspect ratio dimensions are ints and have no setters.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetVideoHeight_PreferredAspectRatio(IntPtr TVGObject);
        /// <summary>
        /// Video inputs use an int current value with a setter, a pointer list and an int count;
        /// T_VideoInputIndex maps a name to the int.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetVideoInput(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate IntPtr T_GetVideoInputs(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetVideoInputsCount(IntPtr TVGObject);
        /// <summary>
        /// The video processing values from here to T_GetVideoProcessingTopDown are ints, BOOLs and
        /// two enums, each with a setter.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetVideoProcessingBrightness(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetVideoProcessingContrast(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate TVideoDeinterlacing T_GetVideoProcessingDeinterlacing(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_GetVideoProcessingGrayScale(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetVideoProcessingHue(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_GetVideoProcessingInvertColors(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_GetVideoProcessingLeftRight(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetVideoProcessingPixellization(IntPtr TVGObject);
        /// <summary>
        /// Rotation is a TVideoRotation with a separate double custom angle, each with its own
        /// setter.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate TVideoRotation T_GetVideoProcessingRotation(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate double T_GetVideoProcessingRotationCustomAngle(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetVideoProcessingSaturation(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_GetVideoProcessingTopDown(IntPtr TVGObject);
        /// <summary>
        /// T_GetVideoQualitySettings returns a BOOL with a setter; per-setting reads go through the
        /// VideoQuality delegates taking TVideoQuality.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_GetVideoQualitySettings(IntPtr TVGObject);
        /// <summary>
        /// The renderer is a TVideoRenderer, an external renderer a TVideoRendererExternal with an
        /// int index, and a TVideoRendererPriority, each with a setter.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate TVideoRenderer T_GetVideoRenderer(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate TVideoRendererExternal T_GetVideoRendererExternal(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetVideoRendererExternalIndex(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate TVideoRendererPriority T_GetVideoRendererPriority(IntPtr TVGObject);
        /// <summary>
        /// T_GetVideoSize and T_SetVideoSize exchange an int, the same type T_VideoSizeIndex
        /// returns.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetVideoSize(IntPtr TVGObject);
        /// <summary>
        /// The BOOL result and the two outs come back together; nothing else in the signature tells
        /// whether _VideoWidth and _VideoHeight were written.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_GetVideoSizeFromIndex(IntPtr TVGObject, int SizeIndex, out int _VideoWidth, out int _VideoHeight);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate IntPtr T_GetVideoSizes(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetVideoSizesCount(IntPtr TVGObject);
        /// <summary>
        /// The video source is a TVideoSource, with a file or URL read as a pointer and written as
        /// LPWStr.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate TVideoSource T_GetVideoSource(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate IntPtr T_GetVideoSource_FileOrURL(IntPtr TVGObject);
        /// <summary>
        /// File or URL start and stop times are 64-bit longs, each with a setter.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate long T_GetVideoSource_FileOrURL_StartTime(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate long T_GetVideoSource_FileOrURL_StopTime(IntPtr TVGObject);
        /// <summary>
        /// T_GetVideoSources and T_GetVideoSourcesCount form another list-and-count pair.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate IntPtr T_GetVideoSources(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetVideoSourcesCount(IntPtr TVGObject);
        /// <summary>
        /// Video subtypes use an int current value with a setter, a pointer list and an int count;
        /// T_VideoSubtypeIndex maps a name to the int.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetVideoSubtype(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate IntPtr T_GetVideoSubtypes(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetVideoSubtypesCount(IntPtr TVGObject);
        /// <summary>
        /// T_GetVideoVisibleWhenStopped and its setter exchange a BOOL.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_GetVideoVisibleWhenStopped(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetVideoWidth(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetVideoWidthFromIndex(IntPtr TVGObject, int SizeIndex);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetVideoWidth_PreferredAspectRatio(IntPtr TVGObject);
        /// <summary>
        /// The virtual audio and video stream controls are ints with setters.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetVirtualAudioStreamControl(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetVirtualVideoStreamControl(IntPtr TVGObject);
        /// <summary>
        /// T_GetVuMeter returns TVuMeter, and T_GetVuMeter_Enabled takes an Index and returns the
        /// same enum type.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate TVuMeter T_GetVuMeter(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate TVuMeter T_GetVuMeter_Enabled(IntPtr TVGObject, int Index);
        /// <summary>
        /// T_GetWebcamStillCaptureButton returns TWebcamStillCaptureButton and has a setter.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate TWebcamStillCaptureButton T_GetWebcamStillCaptureButton(IntPtr TVGObject);
        /// <summary>
        /// Zoom coefficient and centre coordinates are ints, each with a setter.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetZoomCoeff(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetZoomXCenter(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_GetZoomYCenter(IntPtr TVGObject);
        /// <summary>
        /// T_GraphState returns TGraphState with no argument beyond the object pointer.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate TGraphState T_GraphState(IntPtr TVGObject);
        /// <summary>
        /// T_InitSyncMgr takes two BOOL flags and returns nothing.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_InitSyncMgr(IntPtr TVGObject, bool FromDeb, bool Is_DM);
        /// <summary>
        /// The device checks take an int index and return a BOOL, using the same int numbering as
        /// the device getters and setters.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_IsAudioDeviceASoundCard(IntPtr TVGObject, int DeviceIndex);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_IsAudioDeviceConnected(IntPtr TVGObject, int DeviceIndex);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_IsAudioRendererConnected(IntPtr TVGObject, int RendererIndex);
        /// <summary>
        /// T_IsCameraControlSettingAvailable takes the TCameraControl selector used by the camera
        /// control delegates.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_IsCameraControlSettingAvailable(IntPtr TVGObject, TCameraControl Setting);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_IsDVDevice(IntPtr TVGObject, int Index);
        /// <summary>
        /// T_IsDialogAvailable takes a TDialog, the same enum T_ShowDialog takes.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_IsDialogAvailable(IntPtr TVGObject, TDialog Dialog);
        /// <summary>
        /// T_IsDirectX8OrHigherInstalled and T_IsPlaylistActive take only the object pointer and
        /// return a BOOL.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_IsDirectX8OrHigherInstalled(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_IsPlaylistActive(IntPtr TVGObject);
        /// <summary>
        /// MainDisplay is the same BOOL selector T_GetVMR9ImageAdjustmentBounds and
        /// T_SetVMR9ImageAdjustmentValue take.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_IsVMR9ImageAdjustmentAvailable(IntPtr TVGObject, bool MainDisplay);
        /// <summary>
        /// T_IsVideoControlModeAvailable takes the TVideoControl used by T_GetVideoControlMode and
        /// T_SetVideoControlMode2.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_IsVideoControlModeAvailable(IntPtr TVGObject, TVideoControl Mode);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_IsVideoDeviceConnected(IntPtr TVGObject, int DeviceIndex);
        /// <summary>
        /// T_IsVideoQualitySettingAvailable takes TVideoQuality, the selector used by the
        /// VideoQuality delegates.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_IsVideoQualitySettingAvailable(IntPtr TVGObject, TVideoQuality Setting);
        /// <summary>
        /// The three custom colour components are separate ints, and UseAsMaxValues is a BOOL that
        /// changes how they are taken; with six arguments all by position, swapping CustomR and
        /// CustomB would compile.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_IsVideoSignalDetected(IntPtr TVGObject, bool DetectConnexantBlueScreen, bool DetectCustomRGB, int CustomR, int CustomG, int CustomB, bool UseAsMaxValues);
        /// <summary>
        /// Compressor settings are loaded from a string or a file, with IsVideoCompressor choosing
        /// the kind and CompressorIndex the compressor. T_SaveCompressorSettingsToDataString
        /// returns a pointer, so its result must become a managed string before it can be passed
        /// back here.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_LoadCompressorSettingsFromDataString(IntPtr TVGObject, bool IsVideoCompressor, int CompressorIndex, [MarshalAs(UnmanagedType.LPWStr)] string DataString);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_LoadCompressorSettingsFromTextFile(IntPtr TVGObject, bool IsVideoCompressor, int CompressorIndex, [MarshalAs(UnmanagedType.LPWStr)] string FileName);
        /// <summary>
        /// T_MPEGProgramSetting takes a TMPEGProgramSetting and a Value int and returns an int.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_MPEGProgramSetting(IntPtr TVGObject, TMPEGProgramSetting MPEGProgramSettingValue, int Value);
        /// <summary>
        /// The buffer size and the count of bytes actually filled are separate arguments, so a
        /// partly filled buffer is described by a length below its size. The format is a raw
        /// pointer qualified by TFormatType, and the start and stop times are 64-bit.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_MixAudioSamples(IntPtr TVGObject, IntPtr pSampleBuffer, int SampleBufferSize, int SampleDataLength, TFormatType SampleFormatType, IntPtr pFormat, long SampleStartTime, long SampleStopTime);
        /// <summary>
        /// T_Mixer_Activation and T_Mixer_AudioActivation take an Id int and an Activate BOOL.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_Mixer_Activation(IntPtr TVGObject, int Id, bool Activate);
        /// <summary>
        /// T_Mixer_AddAudioToMixer takes a SourceUniqueID int and returns an int; the remove and
        /// activation delegates take an Id int.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_Mixer_AddAudioToMixer(IntPtr TVGObject, int SourceUniqueID);
        /// <summary>
        /// T_Mixer_AddToMixer takes a source id, a video input, a mosaic line and column, a group
        /// and an interval in milliseconds, then two BOOLs, all by position, and returns an int.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_Mixer_AddToMixer(IntPtr TVGObject, int SourceUniqueID, int SourceVideoInput, int MosaicLine, int MosaicColumn, int AlternatedGroup, int AlternatedTimeIntervalInMs, bool ReplacePreviouslyAdded, bool CanEraseBackground);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_Mixer_AudioActivation(IntPtr TVGObject, int Id, bool Activate);
        /// <summary>
        /// T_Mixer_RemoveAudioFromMixer and T_Mixer_RemoveFromMixer take only an Id int and return
        /// a BOOL.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_Mixer_RemoveAudioFromMixer(IntPtr TVGObject, int Id);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_Mixer_RemoveFromMixer(IntPtr TVGObject, int Id);
        /// <summary>
        /// T_Mixer_SetOverlayAttributes applies the transparency, alpha-blend and chroma-key groups
        /// of T_DrawBitmapOverFrame to a mixer Id, plus a double rotation angle.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_Mixer_SetOverlayAttributes(IntPtr TVGObject, int Id, bool Transparent_Enabled, bool UseTransparentColor, int Transparent_ColorValue, bool AlphaBlend_Enabled, int AlphaBlend_Value, bool ChromaKey_Enabled, int ChromaKeyRGBColor, int ChromaKeyLeewayPercent, double RotationAngle);
        /// <summary>
        /// T_Mixer_SetupPIPFromSource takes a source rectangle, an ActivatePIP flag and a target
        /// rectangle as eight ints and two BOOLs, then MoveToTop, and returns an int.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_Mixer_SetupPIPFromSource(IntPtr TVGObject, int SourceUniqueID, int Source_Left, int Source_Top, int Source_Width, int Source_Height, bool ActivatePIP, int PIP_Left, int PIP_Top, int PIP_Width, int PIP_Height, bool MoveToTop);
        /// <summary>
        /// Width and height are not returned and have to be derived from the bounds: a monitor
        /// spanning Left 1920 to Right 3840 gives 3840 - 1920 = 1920.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_MonitorBounds(IntPtr TVGObject, int MonitorNumber, out int LeftBound, out int TopBound, out int RightBound, out int BottomBound);
        /// <summary>
        /// T_MonitorsCount returns an int with no setter.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_MonitorsCount(IntPtr TVGObject);
        /// <summary>
        /// T_MotionDetector_CellColorIntensity takes a TRGBSelector and cell x and y and returns an
        /// int; the global version takes only the selector.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_MotionDetector_CellColorIntensity(IntPtr TVGObject, TRGBSelector RGBSelector, int x, int y);
        /// <summary>
        /// T_MotionDetector_CellMotionRatio returns a double per cell, the per-cell counterpart of
        /// the global ratio getter.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate double T_MotionDetector_CellMotionRatio(IntPtr TVGObject, int x, int y);
        /// <summary>
        /// T_MotionDetector_Get2DTextGrid and T_MotionDetector_Get2DTextMotion return pointers with
        /// no arguments beyond the object pointer.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate IntPtr T_MotionDetector_Get2DTextGrid(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate IntPtr T_MotionDetector_Get2DTextMotion(IntPtr TVGObject);
        /// <summary>
        /// XLocation and YLocation are passed by reference and written back; the BOOL result
        /// reports the outcome.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_MotionDetector_GetCellLocation(IntPtr TVGObject, int x, int y, ref int XLocation, ref int YLocation);
        /// <summary>
        /// The cell sensitivity is returned through a ref int, while
        /// T_MotionDetector_SetCellSensitivity takes it by value.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_MotionDetector_GetCellSensitivity(IntPtr TVGObject, int x, int y, ref int Value);
        /// <summary>
        /// T_MotionDetector_GetCellSize returns both sizes through ref ints.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_MotionDetector_GetCellSize(IntPtr TVGObject, ref int XSize, ref int YSize);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_MotionDetector_GlobalColorIntensity(IntPtr TVGObject, TRGBSelector RGBSelector);
        /// <summary>
        /// T_MotionDetector_GloballyIncOrDecSensitivity and T_MotionDetector_ResetGlobalSensitivity
        /// take a Value int and return nothing.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_MotionDetector_GloballyIncOrDecSensitivity(IntPtr TVGObject, int Value);
        /// <summary>
        /// T_MotionDetector_Reset takes only the object pointer and returns nothing.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_MotionDetector_Reset(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_MotionDetector_ResetGlobalSensitivity(IntPtr TVGObject, int Value);
        /// <summary>
        /// T_MotionDetector_SetCellSensitivity returns a BOOL, unlike T_MotionDetector_SetGridSize,
        /// which returns nothing.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_MotionDetector_SetCellSensitivity(IntPtr TVGObject, int x, int y, int Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_MotionDetector_SetGridSize(IntPtr TVGObject, int x, int y);
        /// <summary>
        /// T_MotionDetector_ShowGridDialog and T_MotionDetector_TriggerNow take only the object
        /// pointer and return nothing.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_MotionDetector_ShowGridDialog(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_MotionDetector_TriggerNow(IntPtr TVGObject);
        /// <summary>
        /// A reference sample can come from a bitmap handle, a BMP file or a JPEG file, passed
        /// together; the BOOL result reports the outcome.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_MotionDetector_UseThisReferenceSample(IntPtr TVGObject, IntPtr Bitmap_, [MarshalAs(UnmanagedType.LPWStr)] string BMPFile, [MarshalAs(UnmanagedType.LPWStr)] string JPEGFile);
        /// <summary>
        /// T_MultiplexerIndex maps a name to the int used by T_SetMultiplexer.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_MultiplexerIndex(IntPtr TVGObject, [MarshalAs(UnmanagedType.LPWStr)] string Value);
        /// <summary>
        /// Ten outs come back in one call: uint durations, frame, duplicated and dropped counts,
        /// double rates, quality and size, and an int exit code; the uint values can hold up to
        /// 4,294,967,295.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_MultipurposeEncoder_GetCurrentInfo(IntPtr TVGObject, TMultipurposeEncoderInstance MultipurposeEncoderType, out uint InputsTotalDurationMs, out uint FrameCount, out double fps, out double quality, out double SizeWrittenKb, out uint TimeMs, out double BitRateKbps, out uint DuplicatedCount, out uint DroppedCount, out int ExitCode);
        /// <summary>
        /// T_MultipurposeEncoder_GetLastLog returns a pointer per encoder instance.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate IntPtr T_MultipurposeEncoder_GetLastLog(IntPtr TVGObject, TMultipurposeEncoderInstance MultipurposeEncoderType);
        /// <summary>
        /// T_MultipurposeEncoder_ReindexClip takes two file names as LPWStr and returns a BOOL.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_MultipurposeEncoder_ReindexClip(IntPtr TVGObject, [MarshalAs(UnmanagedType.LPWStr)] string CurrentFileName, [MarshalAs(UnmanagedType.LPWStr)] string NewFileName);
        /// <summary>
        /// T_NotifyPlayerTrackbarAction takes a TTrackbarAction and returns nothing.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_NotifyPlayerTrackbarAction(IntPtr TVGObject, TTrackbarAction TrackbarAction);
        /// <summary>
        /// T_ONVIFSnapShot takes two BOOLs and a file name.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_ONVIFSnapShot(IntPtr TVGObject, bool OnRawVideoSampleCallbackEnabled, bool SaveToFile, [MarshalAs(UnmanagedType.LPWStr)] string FileName);
        /// <summary>
        /// T_OpenDVD and T_OpenPlayer take only the object pointer and return a BOOL.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_OpenDVD(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_OpenPlayer(IntPtr TVGObject);
        /// <summary>
        /// Start and stop are 64-bit frame numbers, followed by KeepBounds and
        /// CloseAndReopenIfAlreadyOpened.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_OpenPlayerAtFramePositions(IntPtr TVGObject, long StartFrame, long StopFrame, bool KeepBounds, bool CloseAndReopenIfAlreadyOpened);
        /// <summary>
        /// The time-bounded variant has the same shape with 64-bit start and stop times.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_OpenPlayerAtTimePositions(IntPtr TVGObject, long StartTime, long StopTime, bool KeepBounds, bool CloseAndReopenIfAlreadyOpened);
        /// <summary>
        /// T_PausePlayer returns nothing, while T_PausePreview and T_PauseRecording return a BOOL.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_PausePlayer(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_PausePreview(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_PauseRecording(IntPtr TVGObject);
        /// <summary>
        /// T_PlayerFrameStep takes a signed int frame count and returns a BOOL.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_PlayerFrameStep(IntPtr TVGObject, int FrameCount);
        /// <summary>
        /// T_Playlist takes a TPlaylist action and a clip name as LPWStr.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_Playlist(IntPtr TVGObject, TPlaylist PlaylistAction, [MarshalAs(UnmanagedType.LPWStr)] string VideoClip);
        /// <summary>
        /// PGRActionValue is passed by reference, so the caller's value goes in and the native
        /// value comes back in the same variable; the eight uints after it are passed by value.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_PointGreyConfig(IntPtr TVGObject, TPointGreyConfig ConfigType, ref uint PGRActionValue, uint ulRegister, uint ulMode, uint ulLeft, uint ulTop, uint ulWidth, uint ulHeight, uint ulPercentage, uint ulFormat);
        /// <summary>
        /// T_PutMiscDeviceControl writes with the same TMiscDeviceControl and Index selectors
        /// T_GetMiscDeviceControl reads.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_PutMiscDeviceControl(IntPtr TVGObject, TMiscDeviceControl MiscDeviceControl, int Index, int Value);
        /// <summary>
        /// T_RecordToNewFileNow takes the new file name and a ResetStreamTime flag.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_RecordToNewFileNow(IntPtr TVGObject, [MarshalAs(UnmanagedType.LPWStr)] string NewRecordingFileName, bool ResetStreamTime);
        /// <summary>
        /// The result is a uint, so it can reach 4,294,967,295 before it wraps.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate uint T_RecordingKBytesWrittenToDisk(IntPtr TVGObject);
        /// <summary>
        /// T_ReencodeVideoClip passes source, destination and five BOOL flags in one call; the
        /// Reencoding getters and setters above hold the same choices individually.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_ReencodeVideoClip(IntPtr TVGObject, [MarshalAs(UnmanagedType.LPWStr)] string SourceVideoClip, [MarshalAs(UnmanagedType.LPWStr)] string NewVideoClip, bool IncludeVideoStream, bool IncludeAudioStream, bool UseFrameGrabber, bool UseCurrentVideoCompressor, bool UseCurrentAudioCompressor);
        /// <summary>
        /// T_RefreshDevicesAndCompressorsLists and T_RefreshPlayerOverlays return nothing.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_RefreshDevicesAndCompressorsLists(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_RefreshPlayerOverlays(IntPtr TVGObject);
        /// <summary>
        /// T_ResetPreview, T_ResetVideoDeviceSettings, T_ResumePreview and T_ResumeRecording take
        /// only the object pointer and return a BOOL.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_ResetPreview(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_ResetVideoDeviceSettings(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_ResumePreview(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_ResumeRecording(IntPtr TVGObject);
        /// <summary>
        /// The rotated X and Y go in by value and the original coordinates come back through ref
        /// ints.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_RetrieveInitialXYAfterRotation(IntPtr TVGObject, int X, int Y, ref int OriginalX, ref int OriginalY);
        /// <summary>
        /// T_RewindPlayer, T_RunPlayer and T_RunPlayerBackwards return nothing.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_RewindPlayer(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_RunPlayer(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_RunPlayerBackwards(IntPtr TVGObject);
        /// <summary>
        /// The saved settings come back as a pointer, unlike the file form, which writes them and
        /// returns a BOOL.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate IntPtr T_SaveCompressorSettingsToDataString(IntPtr TVGObject, bool IsVideoCompressor, int CompressorIndex);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_SaveCompressorSettingsToTextFile(IntPtr TVGObject, bool IsVideoCompressor, int CompressorIndex, [MarshalAs(UnmanagedType.LPWStr)] string FileName);
        /// <summary>
        /// Date and time are passed as seven separate ints rather than as a marshalled date type,
        /// so no calendar check happens on the managed side.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_ScheduleNextActionAtAbsoluteDateTime(IntPtr TVGObject, int Year, int Month, int Day, int Hour, int Min, int Sec, int MSec);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_ScheduleNextActionAtAbsoluteTime(IntPtr TVGObject, int Hour, int Min, int Sec, int MSec);
        /// <summary>
        /// The from-now form passes an interval as separate fields: Day 0, Hour 1, Min 30, Sec 0
        /// and MSec 0 together describe 90 minutes.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_ScheduleNextActionFromNow(IntPtr TVGObject, int Day, int Hour, int Min, int Sec, int MSec);
        /// <summary>
        /// T_ScreenRecordingUsingCoordinates takes a FunctionEnabled flag and a rectangle as four
        /// ints.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_ScreenRecordingUsingCoordinates(IntPtr TVGObject, bool FunctionEnabled, int scLeft, int scTop, int scWidth, int scHeight);
        /// <summary>
        /// Pan and Tilt are ints and Relative is a BOOL.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_SendCameraCommand(IntPtr TVGObject, int Pan, int Tilt, bool Relative);
        /// <summary>
        /// T_SendDVCommand takes a TDVCommand; completion is reported through the callback
        /// T_SetOnDVCommandCompleted registers, whose event args carry a state value and label.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_SendDVCommand(IntPtr TVGObject, TDVCommand DVCommand);
        /// <summary>
        /// T_SendIPCameraCommand takes the command as LPWStr.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_SendIPCameraCommand(IntPtr TVGObject, [MarshalAs(UnmanagedType.LPWStr)] string IPCameraCommand);
        /// <summary>
        /// CanFreeBitmapHandle is a BOOL the caller passes alongside the handle, so whether the
        /// handle may be freed is stated per call; EndOfData marks the last image.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_SendImageToVideoFromBitmaps(IntPtr TVGObject, [MarshalAs(UnmanagedType.LPWStr)] string ImageFilePath, IntPtr BitmapHandle, bool CanFreeBitmapHandle, bool EndOfData);
        /// <summary>
        /// T_SendImageToVideoFromBitmaps2 takes pointers to the bitmap information and bits instead
        /// of a file or handle.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_SendImageToVideoFromBitmaps2(IntPtr TVGObject, IntPtr pBtmapInfo, IntPtr pBitmapBits, bool EndOfData);
        /// <summary>
        /// The ASF setters from here to T_SetASFVideoWidth return void and take the same value type
        /// their getters return.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetASFAudioBitRate(IntPtr TVGObject, int Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetASFAudioChannels(IntPtr TVGObject, int Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetASFBufferWindow(IntPtr TVGObject, int Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetASFDeinterlaceMode(IntPtr TVGObject, TASFDeinterlaceMode Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetASFDirectStreamingKeepClientsConnected(IntPtr TVGObject, bool Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetASFFixedFrameRate(IntPtr TVGObject, bool Value);
        /// <summary>
        /// The ASF media server publishing point setters take LPWStr, while their getters return
        /// pointers.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetASFMediaServerPublishingPoint(IntPtr TVGObject, [MarshalAs(UnmanagedType.LPWStr)] string Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetASFMediaServerRemovePublishingPointAfterDisconnect(IntPtr TVGObject, bool Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetASFMediaServerTemplatePublishingPoint(IntPtr TVGObject, [MarshalAs(UnmanagedType.LPWStr)] string Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetASFNetworkMaxUsers(IntPtr TVGObject, int Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetASFNetworkPort(IntPtr TVGObject, int Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetASFProfile(IntPtr TVGObject, int Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetASFProfileFromCustomFile(IntPtr TVGObject, [MarshalAs(UnmanagedType.LPWStr)] string Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetASFProfileVersion(IntPtr TVGObject, TASFProfileVersion Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetASFVideoBitRate(IntPtr TVGObject, int Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetASFVideoFrameRate(IntPtr TVGObject, double Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetASFVideoHeight(IntPtr TVGObject, int Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetASFVideoMaxKeyFrameSpacing(IntPtr TVGObject, int Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetASFVideoQuality(IntPtr TVGObject, int Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetASFVideoWidth(IntPtr TVGObject, int Value);
        /// <summary>
        /// T_SetAVIDurationUpdated, T_SetAVIFormatOpenDML and
        /// T_SetAVIFormatOpenDMLCompatibilityIndex take BOOLs.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetAVIDurationUpdated(IntPtr TVGObject, bool Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetAVIFormatOpenDML(IntPtr TVGObject, bool Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetAVIFormatOpenDMLCompatibilityIndex(IntPtr TVGObject, bool Value);
        /// <summary>
        /// T_SetAVIMuxConfig takes a TAVIMuxConfig and a Value int and has no getter.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetAVIMuxConfig(IntPtr TVGObject, TAVIMuxConfig AVIMuxSetting, int Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetAdjustOverlayAspectRatio(IntPtr TVGObject, bool Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetAdjustPixelAspectRatio(IntPtr TVGObject, bool Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetAero(IntPtr TVGObject, TAero Value);
        /// <summary>
        /// T_SetAnalogVideoStandard takes the int T_AnalogVideoStandardIndex returns.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetAnalogVideoStandard(IntPtr TVGObject, int Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetApplicationPriority(IntPtr TVGObject, TApplicationPriority Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetAspectRatioToUse(IntPtr TVGObject, double Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetAssociateAudioAndVideoDevices(IntPtr TVGObject, bool Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetAudioBalance(IntPtr TVGObject, int Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetAudioChannelRenderMode(IntPtr TVGObject, TAudioChannelRenderMode Value);
        /// <summary>
        /// T_SetAudioCompressor takes the int T_AudioCompressorIndex returns.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetAudioCompressor(IntPtr TVGObject, int Value);
        /// <summary>
        /// T_SetAudioDevice takes the int T_AudioDeviceIndex returns.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetAudioDevice(IntPtr TVGObject, int Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetAudioDeviceRendering(IntPtr TVGObject, bool Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetAudioFormat(IntPtr TVGObject, TAudioFormat Value);
        /// <summary>
        /// T_SetAudioInput takes the int T_AudioInputIndex returns.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetAudioInput(IntPtr TVGObject, int Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetAudioInputBalance(IntPtr TVGObject, int Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetAudioInputLevel(IntPtr TVGObject, int Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetAudioInputMono(IntPtr TVGObject, bool Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetAudioPeakEvent(IntPtr TVGObject, bool Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetAudioRecording(IntPtr TVGObject, bool Value);
        /// <summary>
        /// T_SetAudioRenderer takes the int T_AudioRendererIndex returns;
        /// T_SetAudioRendererAdditional takes an int and has no getter.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetAudioRenderer(IntPtr TVGObject, int Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetAudioRendererAdditional(IntPtr TVGObject, int Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetAudioSource(IntPtr TVGObject, TAudioSource Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetAudioStreamNumber(IntPtr TVGObject, int Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetAudioSyncAdjustment(IntPtr TVGObject, int Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetAudioSyncAdjustmentEnabled(IntPtr TVGObject, bool Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetAudioVolume(IntPtr TVGObject, int Value);
        /// <summary>
        /// UserName and Password are copied into temporary UTF-16 buffers for the call; there is no
        /// getter for them.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetAuthentication(IntPtr TVGObject, TAuthenticationType AuthenticationType, [MarshalAs(UnmanagedType.LPWStr)] string UserName, [MarshalAs(UnmanagedType.LPWStr)] string Password);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetAutoConnectRelatedPins(IntPtr TVGObject, bool Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetAutoFileName(IntPtr TVGObject, TAutoFileName Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetAutoFileNameDateTimeFormat(IntPtr TVGObject, [MarshalAs(UnmanagedType.LPWStr)] string Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetAutoFileNameMinDigits(IntPtr TVGObject, int Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetAutoFilePrefix(IntPtr TVGObject, [MarshalAs(UnmanagedType.LPWStr)] string Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetAutoFileSuffix(IntPtr TVGObject, [MarshalAs(UnmanagedType.LPWStr)] string Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetAutoRefreshPreview(IntPtr TVGObject, bool Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetAutoStartPlayer(IntPtr TVGObject, bool Value);
        /// <summary>
        /// T_SetBackgroundColor takes the int its getter returns.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetBackgroundColor(IntPtr TVGObject, int Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetBufferCount(IntPtr TVGObject, int Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetBurstCount(IntPtr TVGObject, int Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetBurstInterval(IntPtr TVGObject, int Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetBurstMode(IntPtr TVGObject, bool Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetBurstType(IntPtr TVGObject, TFrameCaptureDest Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetBusyCursor(IntPtr TVGObject, TCursors Value);
        /// <summary>
        /// Sender is passed as a bare IntPtr; every event argument class in this program starts
        /// with an IntPtr sender field of the same type.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetCallbackSender(IntPtr TVGObject, IntPtr Sender);
        /// <summary>
        /// SetAuto, SetDefault and SetValue are passed together for one TCameraControl selector;
        /// the BOOL result reports the outcome.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_SetCameraControl(IntPtr TVGObject, TCameraControl Setting, bool SetAuto, bool SetDefault, int SetValue);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetCameraControlSettings(IntPtr TVGObject, bool Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetCameraExposure(IntPtr TVGObject, double Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetCaptureFileExt(IntPtr TVGObject, [MarshalAs(UnmanagedType.LPWStr)] string Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetColorKey(IntPtr TVGObject, int Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetColorKeyEnabled(IntPtr TVGObject, bool Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetCompressionMode(IntPtr TVGObject, TCompressionMode Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetCompressionType(IntPtr TVGObject, TCompressionType Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetCropping_Enabled(IntPtr TVGObject, bool Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetCropping_Height(IntPtr TVGObject, int Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetCropping_Outbounds(IntPtr TVGObject, bool Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetCropping_Width(IntPtr TVGObject, int Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetCropping_X(IntPtr TVGObject, int Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetCropping_Y(IntPtr TVGObject, int Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetCropping_Zoom(IntPtr TVGObject, double Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetDVDTitle(IntPtr TVGObject, int Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetDVDateTimeEnabled(IntPtr TVGObject, bool Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetDVDiscontinuityMinimumInterval(IntPtr TVGObject, int Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetDVEncoder_VideoFormat(IntPtr TVGObject, TDVVideoFormat Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetDVEncoder_VideoResolution(IntPtr TVGObject, TDVSize Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetDVEncoder_VideoStandard(IntPtr TVGObject, TDVVideoStandard Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetDVRecordingInNativeFormatSeparatesStreams(IntPtr TVGObject, bool Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetDVReduceFrameRate(IntPtr TVGObject, bool Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetDVRgb219(IntPtr TVGObject, bool Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetDVTimeCodeEnabled(IntPtr TVGObject, bool Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetDisplayActive(IntPtr TVGObject, int DisplayIndex, bool Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetDisplayAlphaBlendEnabled(IntPtr TVGObject, int DisplayIndex, bool Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetDisplayAlphaBlendValue(IntPtr TVGObject, int DisplayIndex, int Value);
        /// <summary>
        /// T_SetDisplayAspectRatio takes DisplayIndex and a TAspectRatio.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetDisplayAspectRatio(IntPtr TVGObject, int DisplayIndex, TAspectRatio Value);
        /// <summary>
        /// T_SetDisplayAssociatedRenderer takes DisplayIndex and a string and returns a BOOL.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_SetDisplayAssociatedRenderer(IntPtr TVGObject, int DisplayIndex, [MarshalAs(UnmanagedType.LPWStr)] string Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetDisplayAutoSize(IntPtr TVGObject, int DisplayIndex, bool Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetDisplayEmbedded(IntPtr TVGObject, int DisplayIndex, bool Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetDisplayFullScreen(IntPtr TVGObject, int DisplayIndex, bool Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetDisplayHeight(IntPtr TVGObject, int DisplayIndex, int Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetDisplayLeft(IntPtr TVGObject, int DisplayIndex, int Value);
        /// <summary>
        /// T_SetDisplayLocation takes DisplayIndex and four ints and returns a BOOL, unlike the
        /// void display setters.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_SetDisplayLocation(IntPtr TVGObject, int DisplayIndex, int WindowLeft, int WindowTop, int WindowWidth, int WindowHeight);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetDisplayMonitor(IntPtr TVGObject, int DisplayIndex, int Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetDisplayMouseMovesWindow(IntPtr TVGObject, int DisplayIndex, bool Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetDisplayPanScanRatio(IntPtr TVGObject, int DisplayIndex, int Value);
        /// <summary>
        /// T_SetDisplayParent takes DisplayIndex and a window handle as IntPtr and returns a BOOL.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_SetDisplayParent(IntPtr TVGObject, int DisplayIndex, IntPtr DisplayParent);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetDisplayStayOnTop(IntPtr TVGObject, int DisplayIndex, bool Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetDisplayTop(IntPtr TVGObject, int DisplayIndex, int Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetDisplayTransparentColorEnabled(IntPtr TVGObject, int DisplayIndex, bool Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetDisplayTransparentColorValue(IntPtr TVGObject, int DisplayIndex, int Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetDisplayVideoPortEnabled(IntPtr TVGObject, int DisplayIndex, bool Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetDisplayVisible(IntPtr TVGObject, int DisplayIndex, bool Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetDisplayWidth(IntPtr TVGObject, int DisplayIndex, int Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetDroppedFramesPollingInterval(IntPtr TVGObject, int Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetEventNotificationSynchrone(IntPtr TVGObject, bool Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetFixFlickerOrBlackCapture(IntPtr TVGObject, bool Value);
        /// <summary>
        /// T_SetFrameCaptureBounds takes left, top, right and bottom in one call.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetFrameCaptureBounds(IntPtr TVGObject, int LeftPosition, int TopPosition, int RightPosition, int BottomPosition);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetFrameCaptureHeight(IntPtr TVGObject, int Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetFrameCaptureWidth(IntPtr TVGObject, int Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetFrameCaptureWithoutOverlay(IntPtr TVGObject, bool Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetFrameCaptureZoomSize(IntPtr TVGObject, int Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetFrameGrabber(IntPtr TVGObject, TFrameGrabber Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetFrameGrabberRGBFormat(IntPtr TVGObject, TFrameGrabberRGBFormat Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetFrameNumberStartsFromZero(IntPtr TVGObject, bool Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetFrameRate(IntPtr TVGObject, double Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetFrameRateDivider(IntPtr TVGObject, int Value);
        /// <summary>
        /// T_SetHeaderAttribute takes a THeaderAttribute and a string; T_AVIHeaderInfo reads with
        /// the same enum, and T_ClearHeaderAttributes removes them.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetHeaderAttribute(IntPtr TVGObject, THeaderAttribute HeaderAttribute, [MarshalAs(UnmanagedType.LPWStr)] string Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetHoldRecording(IntPtr TVGObject, bool Value);
        /// <summary>
        /// T_SetIPCameraSetting takes a TIPCameraSetting and an int and returns a BOOL.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_SetIPCameraSetting(IntPtr TVGObject, TIPCameraSetting Setting, int Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetIPCameraURL(IntPtr TVGObject, [MarshalAs(UnmanagedType.LPWStr)] string Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetImageOverlayAlphaBlend(IntPtr TVGObject, bool Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetImageOverlayAlphaBlendValue(IntPtr TVGObject, int Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetImageOverlayChromaKey(IntPtr TVGObject, bool Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetImageOverlayChromaKeyLeewayPercent(IntPtr TVGObject, int Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetImageOverlayChromaKeyRGBColor(IntPtr TVGObject, int Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetImageOverlayEnabled(IntPtr TVGObject, bool Value);
        /// <summary>
        /// An overlay image can be set from a BMP file, a bitmap handle, an image file or a JPEG
        /// file; each has an indexed form with a 2 suffix taking Index, and each returns a BOOL.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_SetImageOverlayFromBMPFile(IntPtr TVGObject, [MarshalAs(UnmanagedType.LPWStr)] string FileName);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_SetImageOverlayFromBMPFile2(IntPtr TVGObject, int Index, [MarshalAs(UnmanagedType.LPWStr)] string FileName);
        /// <summary>
        /// The bitmap handle is passed only as a number; no ownership change is expressed in this
        /// signature.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_SetImageOverlayFromHBitmap(IntPtr TVGObject, IntPtr Bitmap);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_SetImageOverlayFromHBitmap2(IntPtr TVGObject, int Index, IntPtr Bitmap);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_SetImageOverlayFromImageFile(IntPtr TVGObject, [MarshalAs(UnmanagedType.LPWStr)] string FileName);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_SetImageOverlayFromImageFile2(IntPtr TVGObject, int Index, [MarshalAs(UnmanagedType.LPWStr)] string FileName);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_SetImageOverlayFromJPEGFile(IntPtr TVGObject, [MarshalAs(UnmanagedType.LPWStr)] string FileName);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_SetImageOverlayFromJPEGFile2(IntPtr TVGObject, int Index, [MarshalAs(UnmanagedType.LPWStr)] string FileName);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetImageOverlayHeight(IntPtr TVGObject, int Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetImageOverlayLeftLocation(IntPtr TVGObject, int Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetImageOverlayRotationAngle(IntPtr TVGObject, double Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetImageOverlaySelector(IntPtr TVGObject, int Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetImageOverlayStretchToVideoSize(IntPtr TVGObject, bool Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetImageOverlayTargetDisplay(IntPtr TVGObject, int Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetImageOverlayTopLocation(IntPtr TVGObject, int Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetImageOverlayTransparent(IntPtr TVGObject, bool Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetImageOverlayTransparentColorValue(IntPtr TVGObject, int Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetImageOverlayUseTransparentColor(IntPtr TVGObject, bool Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetImageOverlayVideoAlignment(IntPtr TVGObject, TVideoAlignment Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetImageOverlayWidth(IntPtr TVGObject, int Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetImageOverlay_AlphaBlend(IntPtr TVGObject, int Index, bool Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetImageOverlay_AlphaBlendValue(IntPtr TVGObject, int Index, int Value);
        /// <summary>
        /// T_SetImageOverlay_Attributes passes placement, stretched size and the transparency and
        /// alpha-blend groups in one call.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetImageOverlay_Attributes(IntPtr TVGObject, int LeftLocation, int TopLocation, int StretchedWidth, int StretchedHeight, bool Transparent_Enabled, bool UseTransparentColor, int Transparent_ColorValue, bool AlphaBlend_Enabled, int AlphaBlend_Value);
        /// <summary>
        /// T_SetImageOverlay_Attributes2 passes the same values preceded by Index.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetImageOverlay_Attributes2(IntPtr TVGObject, int Index, int LeftLocation, int TopLocation, int StretchedWidth, int StretchedHeight, bool Transparent_Enabled, bool UseTransparentColor, int Transparent_ColorValue, bool AlphaBlend_Enabled, int AlphaBlend_Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetImageOverlay_ChromaKey(IntPtr TVGObject, int Index, bool Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetImageOverlay_ChromaKeyLeewayPercent(IntPtr TVGObject, int Index, int Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetImageOverlay_ChromaKeyRGBColor(IntPtr TVGObject, int Index, int Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetImageOverlay_Enabled(IntPtr TVGObject, int Index, bool Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetImageOverlay_Height(IntPtr TVGObject, int Index, int Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetImageOverlay_LeftLocation(IntPtr TVGObject, int Index, int Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetImageOverlay_RotationAngle(IntPtr TVGObject, int Index, double Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetImageOverlay_StretchToVideoSize(IntPtr TVGObject, int Index, bool Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetImageOverlay_TargetDisplay(IntPtr TVGObject, int Index, int Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetImageOverlay_TopLocation(IntPtr TVGObject, int Index, int Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetImageOverlay_Transparent(IntPtr TVGObject, int Index, bool Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetImageOverlay_TransparentColorValue(IntPtr TVGObject, int Index, int Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetImageOverlay_UseTransparentColor(IntPtr TVGObject, int Index, bool Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetImageOverlay_VideoAlignment(IntPtr TVGObject, int Index, TVideoAlignment Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetImageOverlay_Width(IntPtr TVGObject, int Index, int Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetJPEGPerformance(IntPtr TVGObject, TJPEGPerformance Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetJPEGProgressiveDisplay(IntPtr TVGObject, bool Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetJPEGQuality(IntPtr TVGObject, int Value);
        /// <summary>
        /// T_SetLicenseString takes the string as LPWStr.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetLicenseString(IntPtr TVGObject, [MarshalAs(UnmanagedType.LPWStr)] string Value);
        /// <summary>
        /// T_SetLocation takes four ints and returns nothing.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetLocation(IntPtr TVGObject, int lLeft, int lTop, int Width, int Height);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetLogoDisplayed(IntPtr TVGObject, bool Value);
        /// <summary>
        /// The logo can be set from a BMP file, a JPEG file or a bitmap handle, each returning a
        /// BOOL.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_SetLogoFromBMPFile(IntPtr TVGObject, [MarshalAs(UnmanagedType.LPWStr)] string FileName);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_SetLogoFromHBitmap(IntPtr TVGObject, IntPtr Bitmap);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_SetLogoFromJPEGFile(IntPtr TVGObject, [MarshalAs(UnmanagedType.LPWStr)] string FileName);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetLogoLayout(IntPtr TVGObject, TLogoLayout Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetMixAudioSamplesLevel(IntPtr TVGObject, int Index, int Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetMixer_MosaicColumns(IntPtr TVGObject, int Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetMixer_MosaicLines(IntPtr TVGObject, int Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetMotionDetector_CompareBlue(IntPtr TVGObject, bool Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetMotionDetector_CompareGreen(IntPtr TVGObject, bool Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetMotionDetector_CompareRed(IntPtr TVGObject, bool Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetMotionDetector_Enabled(IntPtr TVGObject, bool Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetMotionDetector_GreyScale(IntPtr TVGObject, bool Value);
        /// <summary>
        /// T_SetMotionDetector_Grid takes the grid as LPWStr.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetMotionDetector_Grid(IntPtr TVGObject, [MarshalAs(UnmanagedType.LPWStr)] string Value);
        /// <summary>
        /// T_SetMotionDetector_MaxDetectionsPerSecond takes a double.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetMotionDetector_MaxDetectionsPerSecond(IntPtr TVGObject, double Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetMotionDetector_ReduceCPULoad(IntPtr TVGObject, int Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetMotionDetector_ReduceVideoNoise(IntPtr TVGObject, bool Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetMotionDetector_Triggered(IntPtr TVGObject, bool Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetMouseWheelEventEnabled(IntPtr TVGObject, bool Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetMpegStreamType(IntPtr TVGObject, TMpegStreamType Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetMultiplexedInputEmulation(IntPtr TVGObject, bool Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetMultiplexedRole(IntPtr TVGObject, TMultiplexedRole Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetMultiplexedStabilizationDelay(IntPtr TVGObject, int Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetMultiplexedSwitchDelay(IntPtr TVGObject, int Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetMultiplexer(IntPtr TVGObject, int Value);
        /// <summary>
        /// T_SetMultiplexerFilterByName takes a name and returns nothing.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetMultiplexerFilterByName(IntPtr TVGObject, [MarshalAs(UnmanagedType.LPWStr)] string Value);
        /// <summary>
        /// T_SetMultipurposeEncoderSettings returns a BOOL.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_SetMultipurposeEncoderSettings(IntPtr TVGObject, TMultipurposeEncoderInstance MultipurposeEncoderType, [MarshalAs(UnmanagedType.LPWStr)] string Settings);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetMuteAudioRendering(IntPtr TVGObject, bool Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetName(IntPtr TVGObject, [MarshalAs(UnmanagedType.LPWStr)] string Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetNetworkStreaming(IntPtr TVGObject, TNetworkStreaming Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetNetworkStreamingType(IntPtr TVGObject, TNetworkStreamingType Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetNormalCursor(IntPtr TVGObject, TCursors Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetNotificationMethod(IntPtr TVGObject, TNotificationMethod Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetNotificationPriority(IntPtr TVGObject, TThreadPriority Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetNotificationSleepTime(IntPtr TVGObject, int Value);
        /// <summary>
        /// Each SetOn delegate hands a managed delegate to native code. The marshaler creates a
        /// native thunk for the instance, but the garbage collector does not see native references,
        /// so the instance must stay reachable from managed code for as long as native code may
        /// call it; otherwise a later callback goes through a collected thunk.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetOnAVIDurationUpdated(IntPtr TVGObject, TOnAVIDurationUpdatedCb OnAVIDurationUpdatedCb);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetOnAudioDeviceSelected(IntPtr TVGObject, TOnAudioDeviceSelectedCb OnAudioDeviceSelectedCb);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetOnAudioPeak(IntPtr TVGObject, TOnAudioPeakCb OnAudioPeakCb);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetOnAuthenticationNeeded(IntPtr TVGObject, TOnAuthenticationNeededCb OnAuthenticationNeededCb);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetOnBacktimedFramesCountReached(IntPtr TVGObject, TOnBacktimedFramesCountReachedCb OnBacktimedFramesCountReachedCb);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetOnBitmapsLoadingProgress(IntPtr TVGObject, TOnBitmapsLoadingProgressCb OnBitmapsLoadingProgressCb);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetOnClick(IntPtr TVGObject, TOnClickCb OnClickCb);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetOnClientConnection(IntPtr TVGObject, TOnClientConnectionCb OnClientConnectionCb);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetOnColorKeyChange(IntPtr TVGObject, TOnColorKeyChangeCb OnColorKeyChangeCb);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetOnCopyPreallocDataCompleted(IntPtr TVGObject, TOnCopyPreallocDataCompletedCb OnCopyPreallocDataCompletedCb);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetOnCopyPreallocDataProgress(IntPtr TVGObject, TOnCopyPreallocDataProgressCb OnCopyPreallocDataProgressCb);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetOnCopyPreallocDataStarted(IntPtr TVGObject, TOnCopyPreallocDataStartedCb OnCopyPreallocDataStartedCb);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetOnCreatePreallocFileCompleted(IntPtr TVGObject, TOnCreatePreallocFileCompletedCb OnCreatePreallocFileCompletedCb);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetOnCreatePreallocFileProgress(IntPtr TVGObject, TOnCreatePreallocFileProgressCb OnCreatePreallocFileProgressCb);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetOnCreatePreallocFileStarted(IntPtr TVGObject, TOnCreatePreallocFileStartedCb OnCreatePreallocFileStartedCb);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetOnDVCommandCompleted(IntPtr TVGObject, TOnDVCommandCompletedCb OnDVCommandCompletedCb);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetOnDVDiscontinuity(IntPtr TVGObject, TOnDVDiscontinuityCb OnDVDiscontinuityCb);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetOnDblClick(IntPtr TVGObject, TOnDblClickCb OnDblClickCb);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetOnDeviceArrivalOrRemoval(IntPtr TVGObject, TOnDeviceArrivalOrRemovalCb OnDeviceArrivalOrRemovalCb);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetOnDeviceLost(IntPtr TVGObject, TOnDeviceLostCb OnDeviceLostCb);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetOnDeviceReconnected(IntPtr TVGObject, TOnDeviceReconnectedCb OnDeviceReconnectedCb);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetOnDeviceReconnecting(IntPtr TVGObject, TOnDeviceReconnectingCb OnDeviceReconnectingCb);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetOnDirectNetworkStreamingHostUrl(IntPtr TVGObject, TOnDirectNetworkStreamingHostUrlCb OnDirectNetworkStreamingHostUrlCb);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetOnDiskFull(IntPtr TVGObject, TOnDiskFullCb OnDiskFullCb);
        /// <summary>
        /// T_SetOnDoEvents takes a TOnEventNotificationCb rather than a type named after itself.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetOnDoEvents(IntPtr TVGObject, TOnEventNotificationCb Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetOnDragDrop(IntPtr TVGObject, TOnDragDropCb OnDragDropCb);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetOnDragOver(IntPtr TVGObject, TOnDragOverCb OnDragOverCb);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetOnEnumerateWindows(IntPtr TVGObject, TOnEnumerateWindowsCb OnEnumerateWindowsCb);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetOnFilterSelected(IntPtr TVGObject, TOnFilterSelectedCb OnFilterSelectedCb);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetOnFirstFrameReceived(IntPtr TVGObject, TOnFirstFrameReceivedCb OnFirstFrameReceivedCb);
        /// <summary>
        /// T_SetOnFrameBitmap registers the callback, and T_SetOnFrameBitmapEventSynchrone sets the
        /// synchronous flag separately.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetOnFrameBitmap(IntPtr TVGObject, TOnFrameBitmapCb OnFrameBitmapCb);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetOnFrameBitmapEventSynchrone(IntPtr TVGObject, bool Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetOnFrameCaptureCompleted(IntPtr TVGObject, TOnFrameCaptureCompletedCb OnFrameCaptureCompletedCb);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetOnFrameOverlayUsingDC(IntPtr TVGObject, TOnFrameOverlayUsingDCCb OnFrameOverlayUsingDCCb);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetOnFrameOverlayUsingDIB(IntPtr TVGObject, TOnFrameOverlayUsingDIBCb OnFrameOverlayUsingDIBCb);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetOnFrameProgress(IntPtr TVGObject, TOnFrameProgressCb OnFrameProgressCb);
        /// <summary>
        /// T_SetOnFrameProgress2 registers a callback whose event args carry a frameInfo pointer.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetOnFrameProgress2(IntPtr TVGObject, TOnFrameProgress2Cb OnFrameProgress2Cb);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetOnGraphBuilt(IntPtr TVGObject, TOnGraphBuiltCb OnGraphBuiltCb);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetOnInactive(IntPtr TVGObject, TOnInactiveCb OnInactiveCb);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetOnKeyPress(IntPtr TVGObject, TOnKeyPressCb OnKeyPressCb);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetOnLastCommandCompleted(IntPtr TVGObject, TOnLastCommandCompletedCb OnLastCommandCompletedCb);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetOnLog(IntPtr TVGObject, TOnLogCb OnLogCb);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetOnMotionDetected(IntPtr TVGObject, TOnMotionDetectedCb OnMotionDetectedCb);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetOnMotionNotDetected(IntPtr TVGObject, TOnMotionNotDetectedCb OnMotionNotDetectedCb);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetOnMouseDown(IntPtr TVGObject, TOnMouseDownCb OnMouseDownCb);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetOnMouseEnter(IntPtr TVGObject, TOnMouseEnterCb OnMouseEnterCb);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetOnMouseLeave(IntPtr TVGObject, TOnMouseLeaveCb OnMouseLeaveCb);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetOnMouseMove(IntPtr TVGObject, TOnMouseMoveCb OnMouseMoveCb);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetOnMouseUp(IntPtr TVGObject, TOnMouseUpCb OnMouseUpCb);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetOnMouseWheel(IntPtr TVGObject, TOnMouseWheelCb OnMouseWheelCb);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetOnMultipurposeEncoderCompleted(IntPtr TVGObject, TOnMultipurposeEncoderCompletedCb OnMultipurposeEncoderCompletedCb);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetOnMultipurposeEncoderError(IntPtr TVGObject, TOnMultipurposeEncoderErrorCb OnMultipurposeEncoderErrorCb);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetOnMultipurposeEncoderProgress(IntPtr TVGObject, TOnMultipurposeEncoderProgressCb OnMultipurposeEncoderProgressCb);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetOnNoVideoDevices(IntPtr TVGObject, TOnNoVideoDevicesCb OnNoVideoDevicesCb);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetOnPlayerBufferingData(IntPtr TVGObject, TOnPlayerBufferingDataCb OnPlayerBufferingDataCb);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetOnPlayerEndOfPlaylist(IntPtr TVGObject, TOnPlayerEndOfPlaylistCb OnPlayerEndOfPlaylistCb);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetOnPlayerEndOfStream(IntPtr TVGObject, TOnPlayerEndOfStreamCb OnPlayerEndOfStreamCb);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetOnPlayerOpened(IntPtr TVGObject, TOnPlayerOpenedCb OnPlayerOpenedCb);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetOnPlayerStateChanged(IntPtr TVGObject, TOnPlayerStateChangedCb OnPlayerStateChangedCb);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetOnPlayerUpdateTrackbarPosition(IntPtr TVGObject, TOnPlayerUpdateTrackbarPositionCb OnPlayerUpdateTrackbarPositionCb);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetOnPreviewStarted(IntPtr TVGObject, TOnPreviewStartedCb OnPreviewStartedCb);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetOnRawAudioSample(IntPtr TVGObject, TOnRawAudioSampleCb OnRawAudioSampleCb);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetOnRawVideoSample(IntPtr TVGObject, TOnRawVideoSampleCb OnRawVideoSampleCb);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetOnRecordingCompleted(IntPtr TVGObject, TOnRecordingCompletedCb OnRecordingCompletedCb);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetOnRecordingPaused(IntPtr TVGObject, TOnRecordingPausedCb OnRecordingPausedCb);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetOnRecordingReadyToStart(IntPtr TVGObject, TOnRecordingReadyToStartCb OnRecordingReadyToStartCb);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetOnRecordingStarted(IntPtr TVGObject, TOnRecordingStartedCb OnRecordingStartedCb);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetOnReencodingCompleted(IntPtr TVGObject, TOnReencodingCompletedCb OnReencodingCompletedCb);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetOnReencodingProgress(IntPtr TVGObject, TOnReencodingProgressCb OnReencodingProgressCb);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetOnReencodingStarted(IntPtr TVGObject, TOnReencodingStartedCb OnReencodingStartedCb);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetOnReinitializing(IntPtr TVGObject, TOnReinitializingCb OnReinitializingCb);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetOnResizeVideo(IntPtr TVGObject, TOnResizeVideoCb OnResizeVideoCb);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetOnStoppingGraph(IntPtr TVGObject, TOnStoppingGraphCb OnStoppingGraphCb);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetOnStoppingGraphCompleted(IntPtr TVGObject, TOnStoppingGraphCompletedCb OnStoppingGraphCompletedCb);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetOnTVChannelScanCompleted(IntPtr TVGObject, TOnTVChannelScanCompletedCb OnTVChannelScanCompletedCb);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetOnTVChannelScanStarted(IntPtr TVGObject, TOnTVChannelScanStartedCb OnTVChannelScanStartedCb);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetOnTVChannelSelected(IntPtr TVGObject, TOnTVChannelSelectedCb OnTVChannelSelectedCb);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetOnTextOverlayScrollingCompleted(IntPtr TVGObject, TOnTextOverlayScrollingCompletedCb OnTextOverlayScrollingCompletedCb);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetOnThirdPartyFilterConnected(IntPtr TVGObject, TOnThirdPartyFilterConnectedCb OnThirdPartyFilterConnectedCb);
        /// <summary>
        /// T_SetOnThirdPartyFilterConnected2 registers a callback whose event args carry a filter
        /// name and an interface pointer.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetOnThirdPartyFilterConnected2(IntPtr TVGObject, TOnThirdPartyFilterConnected2Cb OnThirdPartyFilterConnected2Cb);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetOnThreadSync(IntPtr TVGObject, TOnThreadSyncCb OnThreadSyncCb);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetOnVideoCompressionSettings(IntPtr TVGObject, TOnVideoCompressionSettingsCb OnVideoCompressionSettingsCb);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetOnVideoDeviceSelected(IntPtr TVGObject, TOnVideoDeviceSelectedCb OnVideoDeviceSelectedCb);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetOnVideoFromBitmapsNextFrameNeeded(IntPtr TVGObject, TOnVideoFromBitmapsNextFrameNeededCb OnVideoFromBitmapsNextFrameNeededCb);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetOpenURLAsync(IntPtr TVGObject, bool Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetOverlayAfterTransform(IntPtr TVGObject, bool Value);
        /// <summary>
        /// T_SetParentWindow takes a window handle as IntPtr.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetParentWindow(IntPtr TVGObject, IntPtr Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetPlayerAudioRendering(IntPtr TVGObject, bool Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetPlayerDVSize(IntPtr TVGObject, TDVSize Value);
        /// <summary>
        /// T_SetPlayerDuration takes a 64-bit long.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetPlayerDuration(IntPtr TVGObject, long Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetPlayerFastSeekSpeedRatio(IntPtr TVGObject, int Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetPlayerFileName(IntPtr TVGObject, [MarshalAs(UnmanagedType.LPWStr)] string Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetPlayerForcedCodec(IntPtr TVGObject, [MarshalAs(UnmanagedType.LPWStr)] string Value);
        /// <summary>
        /// T_SetPlayerFramePosition and T_SetPlayerTimePosition take 64-bit longs.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetPlayerFramePosition(IntPtr TVGObject, long Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetPlayerRefreshPausedDisplay(IntPtr TVGObject, bool Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetPlayerRefreshPausedDisplayFrameRate(IntPtr TVGObject, double Value);
        /// <summary>
        /// T_SetPlayerSpeedRatio takes a double.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetPlayerSpeedRatio(IntPtr TVGObject, double Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetPlayerTimePosition(IntPtr TVGObject, long Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetPlayerTrackBarSynchrone(IntPtr TVGObject, bool Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetPlaylistIndex(IntPtr TVGObject, int Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetPreallocCapFileCopiedAfterRecording(IntPtr TVGObject, bool Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetPreallocCapFileEnabled(IntPtr TVGObject, bool Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetPreallocCapFileName(IntPtr TVGObject, [MarshalAs(UnmanagedType.LPWStr)] string Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetPreallocCapFileSizeInMB(IntPtr TVGObject, int Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetPreviewZoomSize(IntPtr TVGObject, int Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetQuickDeviceInitialization(IntPtr TVGObject, bool Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetRawAudioSampleCapture(IntPtr TVGObject, bool Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetRawCaptureAsyncEvent(IntPtr TVGObject, bool Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetRawSampleCaptureLocation(IntPtr TVGObject, TRawSampleCaptureLocation Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetRawVideoSampleCapture(IntPtr TVGObject, bool Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetRecordingAudioBitRate(IntPtr TVGObject, int Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetRecordingBacktimedFramesCount(IntPtr TVGObject, int Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetRecordingCanPause(IntPtr TVGObject, bool Value);
        /// <summary>
        /// T_SetRecordingFileName takes the name as LPWStr.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetRecordingFileName(IntPtr TVGObject, [MarshalAs(UnmanagedType.LPWStr)] string Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetRecordingInNativeFormat(IntPtr TVGObject, bool Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetRecordingMethod(IntPtr TVGObject, TRecordingMethod Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetRecordingOnMotion_Enabled(IntPtr TVGObject, bool Value);
        /// <summary>
        /// T_SetRecordingOnMotion_MotionThreshold takes a double.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetRecordingOnMotion_MotionThreshold(IntPtr TVGObject, double Value);
        /// <summary>
        /// T_SetRecordingOnMotion_NoMotionPauseDelayMs takes an int in milliseconds.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetRecordingOnMotion_NoMotionPauseDelayMs(IntPtr TVGObject, int Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetRecordingPauseCreatesNewFile(IntPtr TVGObject, bool Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetRecordingSize(IntPtr TVGObject, TRecordingSize Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetRecordingTimer(IntPtr TVGObject, TRecordingTimer Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetRecordingTimerInterval(IntPtr TVGObject, int Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetRecordingVideoBitRate(IntPtr TVGObject, int Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetReencodingIncludeAudioStream(IntPtr TVGObject, bool Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetReencodingIncludeVideoStream(IntPtr TVGObject, bool Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetReencodingMethod(IntPtr TVGObject, TRecordingMethod Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetReencodingNewVideoClip(IntPtr TVGObject, [MarshalAs(UnmanagedType.LPWStr)] string Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetReencodingSourceVideoClip(IntPtr TVGObject, [MarshalAs(UnmanagedType.LPWStr)] string Value);
        /// <summary>
        /// The reencoding start and stop setters take 64-bit longs.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetReencodingStartFrame(IntPtr TVGObject, long Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetReencodingStartTime(IntPtr TVGObject, long Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetReencodingStopFrame(IntPtr TVGObject, long Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetReencodingStopTime(IntPtr TVGObject, long Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetReencodingUseAudioCompressor(IntPtr TVGObject, bool Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetReencodingUseFrameGrabber(IntPtr TVGObject, bool Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetReencodingUseVideoCompressor(IntPtr TVGObject, bool Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetReencodingWMVOutput(IntPtr TVGObject, bool Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetScreenRecordingLayeredWindows(IntPtr TVGObject, bool Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetScreenRecordingMonitor(IntPtr TVGObject, int Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetScreenRecordingNonVisibleWindows(IntPtr TVGObject, bool Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetScreenRecordingThroughClipboard(IntPtr TVGObject, bool Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetScreenRecordingWithCursor(IntPtr TVGObject, bool Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetSendToDV_DeviceIndex(IntPtr TVGObject, int Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetSpeakerBalance(IntPtr TVGObject, int Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetSpeakerControl(IntPtr TVGObject, bool Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetSpeakerVolume(IntPtr TVGObject, int Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetStoragePath(IntPtr TVGObject, [MarshalAs(UnmanagedType.LPWStr)] string Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetStoreDeviceSettingsInRegistry(IntPtr TVGObject, bool Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetSyncCommands(IntPtr TVGObject, bool Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetSyncPreview(IntPtr TVGObject, TSyncPreview Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetSynchronizationRole(IntPtr TVGObject, TSynchronizationRole Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetSynchronized(IntPtr TVGObject, bool Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetTVChannel(IntPtr TVGObject, int Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetTVCountryCode(IntPtr TVGObject, int Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetTVTunerInputType(IntPtr TVGObject, TTunerInputType Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetTVUseFrequencyOverrides(IntPtr TVGObject, bool Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetTextOverlayAlign(IntPtr TVGObject, TTextOverlayAlign Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetTextOverlayAlphaBlend(IntPtr TVGObject, bool Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetTextOverlayAlphaBlendValue(IntPtr TVGObject, int Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetTextOverlayBkColor(IntPtr TVGObject, int Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetTextOverlayEnabled(IntPtr TVGObject, bool Value);
        /// <summary>
        /// T_SetTextOverlayFont takes a handle as IntPtr.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetTextOverlayFont(IntPtr TVGObject, IntPtr Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetTextOverlayFontColor(IntPtr TVGObject, int Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetTextOverlayFontSize(IntPtr TVGObject, int Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetTextOverlayGradientColor(IntPtr TVGObject, int Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetTextOverlayGradientMode(IntPtr TVGObject, TTextOverlayGradientMode Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetTextOverlayHighResFont(IntPtr TVGObject, bool Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetTextOverlayLeft(IntPtr TVGObject, int Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetTextOverlayOrientation(IntPtr TVGObject, TTextOrientation Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetTextOverlayRight(IntPtr TVGObject, int Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetTextOverlayScrolling(IntPtr TVGObject, bool Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetTextOverlayScrollingSpeed(IntPtr TVGObject, int Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetTextOverlaySelector(IntPtr TVGObject, int Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetTextOverlayShadow(IntPtr TVGObject, bool Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetTextOverlayShadowColor(IntPtr TVGObject, int Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetTextOverlayShadowDirection(IntPtr TVGObject, TCardinalDirection Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetTextOverlayString(IntPtr TVGObject, [MarshalAs(UnmanagedType.LPWStr)] string Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetTextOverlayTargetDisplay(IntPtr TVGObject, int Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetTextOverlayTop(IntPtr TVGObject, int Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetTextOverlayTransparent(IntPtr TVGObject, bool Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetTextOverlayVideoAlignment(IntPtr TVGObject, TVideoAlignment Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetTextOverlay_Align(IntPtr TVGObject, int Index, TTextOverlayAlign Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetTextOverlay_AlphaBlend(IntPtr TVGObject, int Index, bool Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetTextOverlay_AlphaBlendValue(IntPtr TVGObject, int Index, int Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetTextOverlay_BkColor(IntPtr TVGObject, int Index, int Value);
        /// <summary>
        /// T_SetTextOverlay_CustomVar takes Index, VarIndex and a string.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetTextOverlay_CustomVar(IntPtr TVGObject, int Index, int VarIndex, [MarshalAs(UnmanagedType.LPWStr)] string VarText);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetTextOverlay_Enabled(IntPtr TVGObject, int Index, bool Value);
        /// <summary>
        /// T_SetTextOverlay_Font takes Index and a handle as IntPtr.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetTextOverlay_Font(IntPtr TVGObject, int Index, IntPtr Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetTextOverlay_FontColor(IntPtr TVGObject, int Index, int Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetTextOverlay_FontSize(IntPtr TVGObject, int Index, int Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetTextOverlay_GradientColor(IntPtr TVGObject, int Index, int Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetTextOverlay_GradientMode(IntPtr TVGObject, int Index, TTextOverlayGradientMode Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetTextOverlay_HighResFont(IntPtr TVGObject, int Index, bool Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetTextOverlay_Left(IntPtr TVGObject, int Index, int Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetTextOverlay_Orientation(IntPtr TVGObject, int Index, TTextOrientation Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetTextOverlay_Right(IntPtr TVGObject, int Index, int Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetTextOverlay_Scrolling(IntPtr TVGObject, int Index, bool Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetTextOverlay_ScrollingSpeed(IntPtr TVGObject, int Index, int Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetTextOverlay_Shadow(IntPtr TVGObject, int Index, bool Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetTextOverlay_ShadowColor(IntPtr TVGObject, int Index, int Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetTextOverlay_ShadowDirection(IntPtr TVGObject, int Index, TCardinalDirection Value);
        /// <summary>
        /// T_SetTextOverlay_String takes Index and a string.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetTextOverlay_String(IntPtr TVGObject, int Index, [MarshalAs(UnmanagedType.LPWStr)] string Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetTextOverlay_TargetDisplay(IntPtr TVGObject, int Index, int Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetTextOverlay_Top(IntPtr TVGObject, int Index, int Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetTextOverlay_Transparent(IntPtr TVGObject, int Index, bool Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetTextOverlay_VideoAlignment(IntPtr TVGObject, int Index, TVideoAlignment Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetThirdPartyDeinterlacer(IntPtr TVGObject, [MarshalAs(UnmanagedType.LPWStr)] string Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetTranslateMouseCoordinates(IntPtr TVGObject, bool Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetTunerFrequency(IntPtr TVGObject, int Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetTunerMode(IntPtr TVGObject, TTunerMode Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetUseClock(IntPtr TVGObject, bool Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetVCRHorizontalLocking(IntPtr TVGObject, bool Value);
        /// <summary>
        /// T_SetVMR9ImageAdjustmentValue takes the selectors, a Value int and FixRange, and returns
        /// a BOOL.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_SetVMR9ImageAdjustmentValue(IntPtr TVGObject, bool MainDisplay, TVMR9ImageAdjustment VMR9ControlSetting, int Value, bool FixRange);
        /// <summary>
        /// Value is pointer-sized, so its width depends on the process bitness.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetVUMeterSetting(IntPtr TVGObject, uint ChannelIndex, TVUMeterSetting VUMeterSetting, IntPtr Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetVersion(IntPtr TVGObject, [MarshalAs(UnmanagedType.LPWStr)] string Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_SetVideoCompressionDefaults(IntPtr TVGObject);
        /// <summary>
        /// T_SetVideoCompressionSettings takes five values and returns a BOOL.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_SetVideoCompressionSettings(IntPtr TVGObject, int DataRate, int KeyFrameRate, int PFramesPerKeyFrame, int WindowSize, double Quality);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetVideoCompression_DataRate(IntPtr TVGObject, int Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetVideoCompression_KeyFrameRate(IntPtr TVGObject, int Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetVideoCompression_PFramesPerKeyFrame(IntPtr TVGObject, int Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetVideoCompression_Quality(IntPtr TVGObject, double Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetVideoCompression_WindowSize(IntPtr TVGObject, int Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetVideoCompressor(IntPtr TVGObject, int Value);
        /// <summary>
        /// T_SetVideoControlMode takes four BOOLs, and T_SetVideoControlMode2 takes a TVideoControl
        /// and a BOOL.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_SetVideoControlMode(IntPtr TVGObject, bool FlipHorizontal, bool FlipVertical, bool ExternalTriggerEnable, bool Trigger);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_SetVideoControlMode2(IntPtr TVGObject, TVideoControl Mode, bool Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetVideoControlSettings(IntPtr TVGObject, bool Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetVideoCursor(IntPtr TVGObject, TCursors Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetVideoDelay(IntPtr TVGObject, long Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetVideoDevice(IntPtr TVGObject, int Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetVideoDoubleBuffered(IntPtr TVGObject, bool Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetVideoFormat(IntPtr TVGObject, int Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetVideoFromImages_BitmapsSortedBy(IntPtr TVGObject, TFileSort Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetVideoFromImages_RepeatIndefinitely(IntPtr TVGObject, bool Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetVideoFromImages_SourceDirectory(IntPtr TVGObject, [MarshalAs(UnmanagedType.LPWStr)] string Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetVideoFromImages_TemporaryFile(IntPtr TVGObject, [MarshalAs(UnmanagedType.LPWStr)] string Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetVideoInput(IntPtr TVGObject, int Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetVideoProcessingBrightness(IntPtr TVGObject, int Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetVideoProcessingContrast(IntPtr TVGObject, int Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetVideoProcessingDeinterlacing(IntPtr TVGObject, TVideoDeinterlacing Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetVideoProcessingGrayScale(IntPtr TVGObject, bool Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetVideoProcessingHue(IntPtr TVGObject, int Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetVideoProcessingInvertColors(IntPtr TVGObject, bool Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetVideoProcessingLeftRight(IntPtr TVGObject, bool Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetVideoProcessingPixellization(IntPtr TVGObject, int Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetVideoProcessingRotation(IntPtr TVGObject, TVideoRotation Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetVideoProcessingRotationCustomAngle(IntPtr TVGObject, double Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetVideoProcessingSaturation(IntPtr TVGObject, int Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetVideoProcessingTopDown(IntPtr TVGObject, bool Value);
        /// <summary>
        /// T_SetVideoQuality takes SetAuto, SetDefault and SetValue for one TVideoQuality selector.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_SetVideoQuality(IntPtr TVGObject, TVideoQuality Setting, bool SetAuto, bool SetDefault, int SetValue);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetVideoQualitySettings(IntPtr TVGObject, bool Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetVideoRenderer(IntPtr TVGObject, TVideoRenderer Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetVideoRendererExternal(IntPtr TVGObject, TVideoRendererExternal Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetVideoRendererExternalIndex(IntPtr TVGObject, int Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetVideoRendererPriority(IntPtr TVGObject, TVideoRendererPriority Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetVideoSize(IntPtr TVGObject, int Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetVideoSource(IntPtr TVGObject, TVideoSource Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetVideoSource_FileOrURL(IntPtr TVGObject, [MarshalAs(UnmanagedType.LPWStr)] string Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetVideoSource_FileOrURL_StartTime(IntPtr TVGObject, long Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetVideoSource_FileOrURL_StopTime(IntPtr TVGObject, long Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetVideoSubtype(IntPtr TVGObject, int Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetVideoVisibleWhenStopped(IntPtr TVGObject, bool Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetVirtualAudioStreamControl(IntPtr TVGObject, int Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetVirtualVideoStreamControl(IntPtr TVGObject, int Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetVuMeter(IntPtr TVGObject, TVuMeter Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetVuMeter_Enabled(IntPtr TVGObject, int Index, TVuMeter Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetWebcamStillCaptureButton(IntPtr TVGObject, TWebcamStillCaptureButton Value);
        /// <summary>
        /// T_SetWindowRecordingByHandle takes a window handle as IntPtr.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_SetWindowRecordingByHandle(IntPtr TVGObject, IntPtr Window_Handle);
        /// <summary>
        /// T_SetWindowRecordingByName takes a name and ExactMatch.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_SetWindowRecordingByName(IntPtr TVGObject, [MarshalAs(UnmanagedType.LPWStr)] string WindowName, bool ExactMatch);
        /// <summary>
        /// T_SetWindowTransparency takes a handle, two BOOLs and an AlphaValue int.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_SetWindowTransparency(IntPtr TVGObject, IntPtr WndHandle, bool UseColorKey, bool UseAlpha, int AlphaValue);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetZoomCoeff(IntPtr TVGObject, int Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetZoomXCenter(IntPtr TVGObject, int Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_SetZoomYCenter(IntPtr TVGObject, int Value);
        /// <summary>
        /// T_Set_OnDeviceArrivalOrRemoval takes a bare IntPtr, unlike
        /// T_SetOnDeviceArrivalOrRemoval, which takes a typed delegate; with a bare pointer the
        /// marshaler creates no thunk.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_Set_OnDeviceArrivalOrRemoval(IntPtr TVGObject, IntPtr Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_ShowDebugWindow(IntPtr TVGObject);
        /// <summary>
        /// T_ShowDialog takes a TDialog and returns a BOOL.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_ShowDialog(IntPtr TVGObject, TDialog Dialog);
        /// <summary>
        /// T_StartAudioRecording, T_StartAudioRendering, T_StartPreview, T_StartRecording,
        /// T_StartReencoding and T_StartSynchronized return a BOOL.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_StartAudioRecording(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_StartAudioRendering(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_StartPreview(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_StartRecording(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_StartReencoding(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_StartSynchronized(IntPtr TVGObject);
        /// <summary>
        /// T_Stop and T_StopReencoding return a BOOL, while T_StopPlayer, T_StopPreview and
        /// T_StopRecording return nothing.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_Stop(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_StopPlayer(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_StopPreview(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_StopRecording(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_StopReencoding(IntPtr TVGObject);
        /// <summary>
        /// T_TVClearFrequencyOverrides returns a BOOL.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_TVClearFrequencyOverrides(IntPtr TVGObject);
        /// <summary>
        /// MinChannel and MaxChannel are returned through ref ints.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_TVGetMinMaxChannels(IntPtr TVGObject, ref int MinChannel, ref int MaxChannel);
        /// <summary>
        /// T_TVSetChannelFrequencyOverride takes a channel and FrequencyInHz and returns an int.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_TVSetChannelFrequencyOverride(IntPtr TVGObject, int TVChannel, int FrequencyInHz);
        /// <summary>
        /// T_TVStartAutoScan and T_TVStopAutoScan return a BOOL.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_TVStartAutoScan(IntPtr TVGObject);
        /// <summary>
        /// If the interval applies per channel, scanning channels 2 to 69 at 500 ms takes 68 × 0.5
        /// = 34 seconds.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_TVStartAutoScanChannels(IntPtr TVGObject, int MinChannel, int MaxChannel, int Interval_ms);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_TVStopAutoScan(IntPtr TVGObject);
        /// <summary>
        /// The font arguments follow the field order of the Win32 LOGFONT structure, from height to
        /// pitch and family, then the face name.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_TextOverlay_CreateCustomFont(IntPtr TVGObject, int Index, int fHeight, int fWidth, int fEscapement, int fOrientation, int fWeight, bool fItalic, bool fUnderline, bool fStrikeOut, uint fCharSet, uint fOutputPrecision, uint fClipPrecision, uint fQuality, uint fPitchAndFamily, [MarshalAs(UnmanagedType.LPWStr)] string FontFacename);
        /// <summary>
        /// The filter is identified by GUIDString as text, with an optional DLL path and name.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_ThirdPartyFilter_AddToList(IntPtr TVGObject, TThirdPartyFilterList Location, [MarshalAs(UnmanagedType.LPWStr)] string GUIDString, [MarshalAs(UnmanagedType.LPWStr)] string OptionalDLLFilePath, [MarshalAs(UnmanagedType.LPWStr)] string FilterName, bool Enable, bool CanSaveFilterState);
        /// <summary>
        /// T_ThirdPartyFilter_ClearList returns a BOOL.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_ThirdPartyFilter_ClearList(IntPtr TVGObject);
        /// <summary>
        /// T_ThirdPartyFilter_Enable, RemoveFromList and ShowDialog take the same
        /// TThirdPartyFilterList and GUIDString.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_ThirdPartyFilter_Enable(IntPtr TVGObject, TThirdPartyFilterList Location, [MarshalAs(UnmanagedType.LPWStr)] string GUIDString, bool Enable);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_ThirdPartyFilter_RemoveFromList(IntPtr TVGObject, TThirdPartyFilterList Location, [MarshalAs(UnmanagedType.LPWStr)] string GUIDString);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_ThirdPartyFilter_ShowDialog(IntPtr TVGObject, TThirdPartyFilterList Location, [MarshalAs(UnmanagedType.LPWStr)] string GUIDString);
        /// <summary>
        /// T_UseNearestVideoSize takes a preferred width and height and a Stretch flag.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate void T_UseNearestVideoSize(IntPtr TVGObject, int PreferredWidth, int PreferredHeight, bool Stretch);
        /// <summary>
        /// The VDEC getters return through out ints and a BOOL.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_VDECGetHorizontalLocked(IntPtr TVGObject, out int plLocked);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_VDECGetNumberOfLines(IntPtr TVGObject, out int plNumberOfLines);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_VDECGetOutputEnable(IntPtr TVGObject, out int plOutputEnable);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_VDECGetVCRHorizontalLocking(IntPtr TVGObject, out int plVCRHorizontalLocking);
        /// <summary>
        /// The VDEC putters take ints and return a BOOL.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_VDECPutOutputEnable(IntPtr TVGObject, int lOutputEnable);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_VDECPutTVFormat(IntPtr TVGObject, int lAnalogVideoStandard);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_VDECPutVCRHorizontalLocking(IntPtr TVGObject, int lVCRHorizontalLocking);
        /// <summary>
        /// T_VideoCompressorIndex and T_VideoDeviceIndex map a name to an int.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_VideoCompressorIndex(IntPtr TVGObject, [MarshalAs(UnmanagedType.LPWStr)] string Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_VideoDeviceIndex(IntPtr TVGObject, [MarshalAs(UnmanagedType.LPWStr)] string Value);

        /// <summary>
        /// T_VideoFormatIndex maps a name to the int used by T_SetVideoFormat.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_VideoFormatIndex(IntPtr TVGObject, [MarshalAs(UnmanagedType.LPWStr)] string Value);
        /// <summary>
        /// T_VideoFromImages_CreateSetOfBitmaps takes only the object pointer and returns a BOOL.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_VideoFromImages_CreateSetOfBitmaps(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_VideoInputIndex(IntPtr TVGObject, [MarshalAs(UnmanagedType.LPWStr)] string Value);
        /// <summary>
        /// The VideoQuality family takes the same TVideoQuality selector.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_VideoQualityAuto(IntPtr TVGObject, TVideoQuality Setting);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_VideoQualityDefault(IntPtr TVGObject, TVideoQuality Setting);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_VideoQualityMax(IntPtr TVGObject, TVideoQuality Setting);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_VideoQualityMin(IntPtr TVGObject, TVideoQuality Setting);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_VideoQualityStep(IntPtr TVGObject, TVideoQuality Setting);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_VideoQualityValue(IntPtr TVGObject, TVideoQuality Setting);
        /// <summary>
        /// T_VideoSizeIndex and T_VideoSubtypeIndex map a name to an int.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_VideoSizeIndex(IntPtr TVGObject, [MarshalAs(UnmanagedType.LPWStr)] string Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_VideoSubtypeIndex(IntPtr TVGObject, [MarshalAs(UnmanagedType.LPWStr)] string Value);
        /// <summary>
        /// T_WriteScriptCommand takes two strings and returns a BOOL.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_WriteScriptCommand(IntPtr TVGObject, [MarshalAs(UnmanagedType.LPWStr)] string ScriptType, [MarshalAs(UnmanagedType.LPWStr)] string ScriptArgument);
        /// <summary>
        /// Param1 and Param2 are pointer-sized and typeless.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_zReservedInternal1(IntPtr TVGObject, IntPtr Param1, IntPtr Param2);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_zReservedInternal2(IntPtr TVGObject, bool Param1);

        #endregion //Dll import methods
    }
}
