/*
 * Declares a COM dual interface through which managed code calls a COM object for drawing,
 * theming, metrics and window locking. The runtime supplies every method body and marshals the
 * arguments. Handles and colours cross as 32-bit ints, strings as BSTRs, and forms or controls as
 * IDispatch pointers.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace WelraVan {
    /// <summary>
    /// The runtime uses this interface identifier to query the COM object when it is cast to this
    /// interface, so it must match the identifier the server exposes or the cast throws.
    /// </summary>
    [Guid("23D0FD88-0270-420C-806B-25A114634F7F")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface _xnGuiXP {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030000)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string xnWhoCreatedMe();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030001)]
        bool xnXPInterfaceActive();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030002)]
        bool xnInitCommonControls();
        /// <summary>
        /// The end colour precedes the start colour in the argument list, and omitting bVertical
        /// passes false.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030003)]
        void xnDrawGradient([In] int hDC, [In] int lLeft, [In] int lTop, [In] int lRight, [In] int lBottom, [In] int lEndColour, [In] int lStartColour, [Optional][In][DefaultParameterValue(false)] bool bVertical);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030004)]
        void xnMakeTransparentControl([In][Out][MarshalAs(UnmanagedType.IDispatch)] ref object fControls);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030005)]
        void xnPreparaTabs([In][Out][MarshalAs(UnmanagedType.IDispatch)] ref object objForm, [Optional][In][DefaultParameterValue(-1)] int lBckColor, [Optional][In][DefaultParameterValue(false)] bool bResize);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030006)]
        void xnPreparaTabsDeprecated([In][Out][MarshalAs(UnmanagedType.IDispatch)] ref object objForm, [Optional][In][DefaultParameterValue(-1)] int lBckColor, [Optional][In][DefaultParameterValue(false)] bool bResize);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030007)]
        void xnApplyXpTheme([In][Out][MarshalAs(UnmanagedType.IDispatch)] ref object obj, [In][MarshalAs(UnmanagedType.BStr)] string sClassTheme, [In] int lPart);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030008)]
        int xnGetFontsDPI();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030009)]
        double xnGetAspectRatio();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003000A)]
        int xnGetSystemMetrics([In] xn_eSystemMetrics iMetric);
        /// <summary>
        /// dLeft and dTop are marshalled in both directions, so the callee's values are written
        /// back into the caller's variables.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003000B)]
        void xnGetAbsolutePosition([In][MarshalAs(UnmanagedType.IDispatch)] object objControl, [In][Out] ref double dLeft, [In][Out] ref double dTop);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003000C)]
        void xnLockWindow([In] int hWnd);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003000D)]
        void xnUnlockWindow();
    }
}
