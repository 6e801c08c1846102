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

        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_VideoFormatIndex(IntPtr TVGObject, [MarshalAs(UnmanagedType.LPWStr)] string Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_VideoFromImages_CreateSetOfBitmaps(IntPtr TVGObject);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_VideoInputIndex(IntPtr TVGObject, [MarshalAs(UnmanagedType.LPWStr)] string Value);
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
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_VideoSizeIndex(IntPtr TVGObject, [MarshalAs(UnmanagedType.LPWStr)] string Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate int T_VideoSubtypeIndex(IntPtr TVGObject, [MarshalAs(UnmanagedType.LPWStr)] string Value);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_WriteScriptCommand(IntPtr TVGObject, [MarshalAs(UnmanagedType.LPWStr)] string ScriptType, [MarshalAs(UnmanagedType.LPWStr)] string ScriptArgument);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_zReservedInternal1(IntPtr TVGObject, IntPtr Param1, IntPtr Param2);
        [UnmanagedFunctionPointer(CallingConvention.StdCall, CharSet = CharSet.Unicode)]
        private delegate bool T_zReservedInternal2(IntPtr TVGObject, bool Param1);

        #endregion //Dll import methods
    }
}
