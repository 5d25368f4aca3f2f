/*
 * Declares a COM interface that managed callers use to reach GUI routines on an existing COM
 * object, so no logic runs here and each declaration only fixes a call's shape. Members take plain
 * int handles and coordinates, IDispatch objects passed by reference, and enum or boolean flags.
 */
namespace WelraVan {
    using System.Runtime.InteropServices;

    /// <summary>
    /// Binds by GUID to an existing interface that the type library marks dual, dispatchable,
    /// non-extensible and hidden, so member order must match the type library.
    /// </summary>
    [ComImport()]
    [Guid("91D0DFF8-1E05-4274-9E6F-7F07F5D4590C")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _xnGuiXP {

        /// <summary>
        /// DispIds climb by one in declaration order, so inserting or reordering members would
        /// misalign vtable slots for early-bound callers. The returned BSTR is converted to a
        /// managed string by the marshaller.
        /// </summary>
        [DispId(1610809344)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string xnWhoCreatedMe();

        [DispId(1610809345)]
        bool xnXPInterfaceActive();

        [DispId(1610809346)]
        bool xnInitCommonControls();

        /// <summary>
        /// The end colour comes before the start colour. Omitting bVertical makes the C# compiler
        /// pass false at the call site.
        /// </summary>
        [DispId(1610809347)]
        void xnDrawGradient(
            [In()] int hDC, 
            [In()] int lLeft, 
            [In()] int lTop, 
            [In()] int lRight, 
            [In()] int lBottom, 
            [In()] int lEndColour, 
            [In()] int lStartColour, 
            [In()] bool bVertical = false);

        [DispId(1610809348)]
        void xnMakeTransparentControl(
            [In(), Out(), MarshalAs(UnmanagedType.IDispatch)] ref object fControls);

        /// <summary>
        /// With In and Out on a ref object, the callee may replace the reference the caller holds.
        /// The C# compiler supplies -1 and false when those arguments are omitted.
        /// </summary>
        [DispId(1610809349)]
        void xnPreparaTabs(
            [In(), Out(), MarshalAs(UnmanagedType.IDispatch)] ref object objForm, 
            [In()] int lBckColor = -1, 
            [In()] bool bResize = false);

        [DispId(1610809350)]
        void xnPreparaTabsDeprecated(
            [In(), Out(), MarshalAs(UnmanagedType.IDispatch)] ref object objForm, 
            [In()] int lBckColor = -1, 
            [In()] bool bResize = false);

        [DispId(1610809351)]
        void xnApplyXpTheme(
            [In(), Out(), MarshalAs(UnmanagedType.IDispatch)] ref object obj,
            [In(), MarshalAs(UnmanagedType.BStr)] string sClassTheme, 
            [In()] int lPart);

        [DispId(1610809352)]
        int xnGetFontsDPI();

        [DispId(1610809353)]
        double xnGetAspectRatio();

        /// <summary>
        /// The enum crosses as its underlying integer value.
        /// </summary>
        [DispId(1610809354)]
        int xnGetSystemMetrics([In()] xn_eSystemMetrics iMetric);

        /// <summary>
        /// Both doubles are in/out, so the values the caller passes in are overwritten with
        /// whatever the callee writes back.
        /// </summary>
        [DispId(1610809355)]
        void xnGetAbsolutePosition(
            [In(), MarshalAs(UnmanagedType.IDispatch)] object objControl, 
            [In(), Out()] ref double dLeft, 
            [In(), Out()] ref double dTop);

        [DispId(1610809356)]
        void xnLockWindow([In()] int hWnd);

        [DispId(1610809357)]
        void xnUnlockWindow();
    }
}
