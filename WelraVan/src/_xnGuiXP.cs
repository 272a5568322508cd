/*
 * Declares a hidden, dual COM interface that is imported rather than implemented, so managed code
 * can call GUI helper routines on an existing COM object. The GUID must match the component's
 * interface, and each DispId fixes the slot used for late-bound dispatch calls. The interface
 * holds no state; every call goes straight to the COM object.
 */
using System;
using System.Runtime.InteropServices;

namespace WelraVan
{
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [Guid("58AA10ED-802B-490A-9330-162C876BEC5A")]
    public interface _xnGuiXP
    {
		/// <summary>
		/// BStr marshaling turns the returned COM BSTR into a managed string.
		/// </summary>
		[DispId(1610809344)]
		[return: MarshalAs(UnmanagedType.BStr)]
    string xnWhoCreatedMe();

		[DispId(1610809345)]
    bool xnXPInterfaceActive();

		[DispId(1610809346)]
    bool xnInitCommonControls();

		/// <summary>
		/// Colours and the device context handle travel as 32-bit ints; bVertical may be omitted
		/// and then arrives as false.
		/// </summary>
		[DispId(1610809347)]
		void xnDrawGradient
		(
		// Required Arguments
		[In] int hDC,
		[In] int lLeft,
		[In] int lTop,
		[In] int lRight,
		[In] int lBottom,
		[In] int lEndColour,                                                               
		[In] int lStartColour,         
    [In,Optional,DefaultParameterValue(false)] bool bVertical
	);
	
		/// <summary>
		/// Passed by reference in and out, so the component may hand back a different object in
		/// fControls.
		/// </summary>
		[DispId(1610809348)]
		void xnMakeTransparentControl
		(
		[In][Out][MarshalAs(UnmanagedType.IDispatch)] ref object fControls
	);
	
		/// <summary>
		/// When omitted, lBckColor arrives as -1 and bResize as false.
		/// </summary>
		[DispId(1610809349)]
		void xnPreparaTabs
		(
		// Required Arguments
		[In][Out][MarshalAs(UnmanagedType.IDispatch)] ref object objForm,
		// Optional Arguments
    [In,Optional,DefaultParameterValue(-1)] int lBckColor, [In,Optional,DefaultParameterValue(false)] bool bResize
	);
	
		[DispId(1610809350)]
		void xnPreparaTabsDeprecated
		(
		// Required Arguments
		[In][Out][MarshalAs(UnmanagedType.IDispatch)] ref object objForm,
		// Optional Arguments
    [In,Optional,DefaultParameterValue(-1)] int lBckColor, [In,Optional,DefaultParameterValue(false)] bool bResize
	);
	
		[DispId(1610809351)]
		void xnApplyXpTheme
		(
		// Required Arguments
		[In][Out][MarshalAs(UnmanagedType.IDispatch)] ref object obj,
		[In][MarshalAs(UnmanagedType.BStr)] string sClassTheme,
		[In] int lPart
	);
	
		[DispId(1610809352)]
    int xnGetFontsDPI();

		[DispId(1610809353)]
    double xnGetAspectRatio();

		/// <summary>
		/// iMetric is marshaled as the enum's underlying int.
		/// </summary>
		[DispId(1610809354)]
		int xnGetSystemMetrics
		(
		[In] xn_eSystemMetrics iMetric
	);
	
		/// <summary>
		/// Results come back through dLeft and dTop, whose values on entry are also sent to the
		/// component.
		/// </summary>
		[DispId(1610809355)]
		void xnGetAbsolutePosition
		(
		// Required Arguments
		[In][MarshalAs(UnmanagedType.IDispatch)] object objControl,
		[In][Out] ref double dLeft,
		[In][Out] ref double dTop
	);
	
		[DispId(1610809356)]
		void xnLockWindow
		(
		[In] int hwnd
	);
	
		[DispId(1610809357)]
    void xnUnlockWindow();
		}

    public enum xn_eSystemMetrics
    {
    }
}
