using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Collections;

namespace ConceptComTimeSurvey
{	
	#region Event helpers
	/// <summary>
	/// The event receiver helper class containing the connection point
	/// cookie and callback routines to be used through the .NET delegates.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None),
	TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class __cptTimeSurveyQty_SinkHelper : __cptTimeSurveyQty
	{
		/// <summary>
		/// The cookie for the connection point returned from the connection
		/// through the native call to Advise.
		/// </summary>
		public int m_dwCookie;
		#region IcptTimeSurveyQtyEvents Members

		/// <summary>
		/// This delegate is set only by add_ChangeRilRight. remove_ChangeRilRight compares against
		/// it with Equals to find the sink to drop.
		/// </summary>
		public __cptTimeSurveyQty_ChangeRilRightEventHandler m_ChangeRilRightDelegate;

		/// <summary>
		/// The COM component calls this through the __cptTimeSurveyQty sink interface when
		/// recording rights change.
		/// </summary>
		public void ChangeRilRight()
		{
			// A sink can be live before its delegate is assigned, so a call arriving then is
			// ignored instead of throwing NullReferenceException.
			if(m_ChangeRilRightDelegate != null) 
				m_ChangeRilRightDelegate();
		}

		#endregion

		/// <summary>
		/// Default receiver constructor.
		/// Initializes its member variables.
		/// </summary>
		internal __cptTimeSurveyQty_SinkHelper()
		{
			// A cookie of 0 means the sink has not been advised yet. The real value is set from
			// Advise in add_ChangeRilRight.
			m_dwCookie = 0;
			// The delegate starts out null. ChangeRilRight checks for this before invoking.
			m_ChangeRilRightDelegate = null;
		}
	}

	/// <summary>
	/// Delegate class used to interface with connection points and to add
	/// and remove event callbacks for the cptTimeSurveyQty_Event interface.
	/// </summary>
	sealed partial class __cptTimeSurveyQty_EventProvider : 
		__cptTimeSurveyQty_Event, IDisposable
	{
		#region Delegate helper class data members.
		/// <summary>
		/// The IConnectionPointContainer object from the .NET event source
		/// class used to find the correct IConnectionPoint.
		/// </summary>
		System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

		/// <summary>
		/// Private IConnectionPoint object for the sink interface of
		/// cptTimeSurveyQty_Event that provides the 
		/// connection functionality.
		/// </summary>
		System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Array containing the helper class objects acting as sinks for
		/// the delegates and some connection point managment functionality.
		/// </summary>
		System.Collections.ArrayList m_aEventSinkHelpers;
		#endregion

		#region Initializes the connection point for this event.
		/// <summary>
		/// Internal helper function to intialize the connection point object
		/// used by this class.
		/// </summary>
		private void Init()
		{
			Guid eventsGuid = new Guid(new byte[] {
			0xFF, 0xCB, 0xAD, 0x1E, 0xD7, 0xB5, 0xAF, 0x45, 0x85, 0x40,
			0x92, 0xF9, 0x88, 0xA6, 0x55, 0xF6 });
			// FindConnectionPoint fails with a COM exception if the container does not expose this
			// interface, so the first add_ChangeRilRight fails before any sink is created or
			// stored.
			m_ConnectionPointContainer.FindConnectionPoint(ref eventsGuid, out this.m_ConnectionPoint);
			this.m_aEventSinkHelpers = new ArrayList();
		}
		#endregion

		#region Add and Remove delegates
		/// <summary>
		/// Used to register a delegate to receive event notifications.
		/// </summary>
		/// <param name="value">New delegate.</param>
		public void add_ChangeRilRight(
			__cptTimeSurveyQty_ChangeRilRightEventHandler value) 
		{
			// add and remove share this lock, so the Advise call and the list update happen
			// together. A remove running at the same time can never see a sink whose cookie is not
			// yet set.
			lock(this)
			{
				// After the last handler is removed, the connection point and the list are both
				// set back to null. This check lazily rebuilds them, so handlers can be added
				// again after a full unsubscribe.
				if ( this.m_ConnectionPoint == null )
					Init();

				__cptTimeSurveyQty_SinkHelper newSink = 
					new __cptTimeSurveyQty_SinkHelper();
				// Each delegate gets its own sink and its own Advise cookie. Adding the same
				// delegate twice makes two connections, and the event fires twice until it has
				// been removed twice. Advise writes the cookie into the sink before the sink goes
				// into the list, because remove_ChangeRilRight passes it to Unadvise.
				m_ConnectionPoint.Advise(
							newSink, out newSink.m_dwCookie);
				newSink.m_ChangeRilRightDelegate = value;

				m_aEventSinkHelpers.Add(newSink);

			}
		}
		
		/// <summary>
		/// Used to unregister a previously registered delegate from receiveing
		/// event notifications.
		/// </summary>
		/// <param name="value">Delegate to be removed.</param>
		public void remove_ChangeRilRight(
			__cptTimeSurveyQty_ChangeRilRightEventHandler value)
		{
			lock(this)
			{
				// The list is null before the first add and after the last remove. Removing in
				// either state does nothing.
				if ( this.m_aEventSinkHelpers != null )
				{
					// nLength is the count before the removal. A value of 1 or less means the sink
					// just removed was the last one.
					int nLength = m_aEventSinkHelpers.Count;

					for ( int i = 0 ; i < nLength ; i++)
					{
						__cptTimeSurveyQty_SinkHelper sink = 
							(__cptTimeSurveyQty_SinkHelper) m_aEventSinkHelpers[i];

						// Only the first matching sink is removed, and the loop breaks right after
						// RemoveAt, so the shifted indices are never read. A delegate that was
						// never added is ignored without error.
						if ( sink.m_ChangeRilRightDelegate != null && 
							sink.m_ChangeRilRightDelegate.Equals(value) )
						{
							m_aEventSinkHelpers.RemoveAt(i);
							// Unadvise uses the cookie from Advise. Once it returns, the component
							// no longer calls this sink.
							m_ConnectionPoint.Unadvise(
								sink.m_dwCookie);
							// When no sinks remain, the connection point is released and both
							// fields are cleared. The next add then goes through Init again.
							if (nLength <= 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(
									this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}		
		#endregion

		#region Constructor and Destructor.
		/// <summary>
		/// Constructor for the cptTimeSurveyQty_Event interface delegate.  It takes
		/// the IConnectionPointContainer and uses it to get the connection point to
		/// be used by this delegate class.
		/// </summary>
		/// <param name="connectionPointContainer">IConnectionPointContainer object
		/// from the .NET object.</param>
		public __cptTimeSurveyQty_EventProvider(Object connectionPointContainer)
		{
			// The cast throws InvalidCastException when the object is not an
			// IConnectionPointContainer. No connection point is looked up until the first handler
			// is added.
			m_ConnectionPointContainer = 
				(System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)connectionPointContainer;
		}

		/// <summary>
		/// Clean up the events.
		/// </summary>
		public void Dispose() 
		{
			this.Finalize();
			GC.SuppressFinalize(this);
		}
		#endregion
	}
	#endregion	
}

namespace ConceptComTimeSurvey
{
    /// <summary>
    /// Interfaccia generata dall&apos;importazione della libreria dei tipi di Microsoft Visual Studio .NET.
    /// </summary>
	[ComImport()]
	[GuidAttribute("1EADCBFF-B5D7-45AF-8540-92F988A655F6")]
	[InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	public interface __cptTimeSurveyQty
	{
		
		/// <summary>
		/// Metodo generato dall&apos;importazione della libreria dei tipi di Microsoft Visual Studio .NET.
		/// </summary>
		[DispId(1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void ChangeRilRight();
	}
}

namespace ConceptComTimeSurvey
{
    /// <summary>
    /// This delegate is used only by the .NET event plumbing and is not exposed to COM.
    /// </summary>
    [ComVisible(false)]
	public delegate void __cptTimeSurveyQty_ChangeRilRightEventHandler();
}

namespace ConceptComTimeSurvey
{
    /// <summary>
    /// Interfaccia generata dall&apos;importazione della libreria dei tipi di Microsoft Visual Studio .NET.
    /// </summary>
	[ComImport()]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	[GuidAttribute("92BCE9CF-4E63-41E6-9A3C-E50F40ACFBBD")]
	[ComConversionLoss]
	public interface _cptTimeSurvey
	{
		
		/// <summary>
		/// Metodo generato dall&apos;importazione della libreria dei tipi di Microsoft Visual Studio .NET.
		/// </summary>
		[DispIdAttribute(1745027072)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		string get_TimeError([In()] int lIndex);


		/// <summary>
		/// Metodo generato dall&apos;importazione della libreria dei tipi di Microsoft Visual Studio .NET.
		/// </summary>
		[DispIdAttribute(1610809350)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int NewSession([In()] [MarshalAs(UnmanagedType.BStr)] string sFirm, 
			[In()] [MarshalAs(UnmanagedType.BStr)] string sUser);


		/// <summary>
		/// Metodo generato dall&apos;importazione della libreria dei tipi di Microsoft Visual Studio .NET.
		/// </summary>
		[DispIdAttribute(1610809351)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int NewSurvey([In()] int lSessionId, 
			[In()] [MarshalAs(UnmanagedType.BStr)] string sCause);


		/// <summary>
		/// Metodo generato dall&apos;importazione della libreria dei tipi di Microsoft Visual Studio .NET.
		/// </summary>
		[DispIdAttribute(1610809352)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetParam([In()] int lSurveyId, 
			[In()] [MarshalAs(UnmanagedType.BStr)] string sCode);


		/// <summary>
		/// Metodo generato dall&apos;importazione della libreria dei tipi di Microsoft Visual Studio .NET.
		/// </summary>
		[DispIdAttribute(1610809353)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int SetParam([In()] int lSurveyId, 
			[In()] [MarshalAs(UnmanagedType.BStr)] string sCode, 
			[In()] [MarshalAs(UnmanagedType.BStr)] string sValue, 
			[In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string sUser, 
			[In()] [Optional()] bool bRefreshOnly);


		/// <summary>
		/// Metodo generato dall&apos;importazione della libreria dei tipi di Microsoft Visual Studio .NET.
		/// </summary>
		[DispIdAttribute(1610809354)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool CheckSurvey([In()] int lSurveyId, 
			[In()] int lCheck = 0);
		/// <summary>
		/// The default date of 599264352000000000 ticks is 30 December 1899, which is OLE
		/// Automation date 0. A lCheck of 0 and an empty terminal name are also passed when the
		/// caller omits them.
		/// </summary>
		[DispIdAttribute(1610809355)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int WriteSurvey([In()] int lSurveyId, 
			[In()] [Optional()] [DefaultParameterValue(0)] int lCheck, 
			[In()] [Optional()] [DateTimeConstant(599264352000000000)] System.DateTime dtForcedDateTime, 
			[In()] [MarshalAs(UnmanagedType.BStr)] string sForcedTerminalName = "");
		/// <summary>
		/// bUser is passed by reference, so the component may write a value back to the caller.
		/// </summary>
		[DispIdAttribute(1610809357)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int AutomateSurvey([In()] int lSurveyId, 
			[In()] [Optional()] [DefaultParameterValue(false)] bool bForce, 
			[In()] [Out()] [Optional()] [DefaultParameterValue(false)] ref bool bUser);


		/// <summary>
		/// Metodo generato dall&apos;importazione della libreria dei tipi di Microsoft Visual Studio .NET.
		/// </summary>
		[DispIdAttribute(1610809358)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int DeautomateSurvey([In()] int lSurveyId);


		/// <summary>
		/// Metodo generato dall&apos;importazione della libreria dei tipi di Microsoft Visual Studio .NET.
		/// </summary>
		[DispIdAttribute(1610809359)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool FinalizeSurvey([In()] int lSurveyId, 
			[In()] [Out()] ref int lRilTempId, 
			[In()] bool bIstantBalance = false);
		/// <summary>
		/// The rule the component keeps for these flags is not visible here. Only the defaults are:
		/// nesting, balance server and external work off; processing, components, prices and costs
		/// updated. bTerminaForzatamente is passed by reference and may come back changed.
		/// </summary>
		[DispIdAttribute(1610809360)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		cptTimeSurveyErrs CheckSeq_Time([In()] int lProdSheetId, 
			[In()] xn_eTimeSurveyProductionSheets iProdSheetType, 
			[In()] [MarshalAs(UnmanagedType.BStr)] string sFirm, 
			[In()] [Optional()] int lNestingID, 
			[In()] [Optional()] [DefaultParameterValue(false)] bool bUseBalanceServer, 
			[In()] [Optional()] [DefaultParameterValue(true)] bool bUpdateLavorazioni, 
			[In()] [Optional()] [DefaultParameterValue(true)] bool bUpdateComponent, 
			[In()] [Optional()] [DefaultParameterValue(true)] bool bUpdatePrezzi, 
			[In()] [Optional()] [DefaultParameterValue(true)] bool bUpdateCosti, 
			[In()] [Optional()] [DefaultParameterValue(false)] bool bIgnoraLavEsterne, 
			[In()] [Optional()] [DefaultParameterValue("")] [MarshalAs(UnmanagedType.BStr)] string sListinoVen, 
			[In()] [Out()] [Optional()] [DefaultParameterValue(false)] ref bool bTerminaForzatamente);
		/// <summary>
		/// Omitted dates arrive as 599264352000000000 ticks (OLE date 0), and an omitted employee
		/// arrives as an empty string.
		/// </summary>
		[DispIdAttribute(1610809361)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		cptTimeSurveyErrs CheckSeq_Presence([In()] [MarshalAs(UnmanagedType.BStr)] string sFirm, 
			[In()] [Optional()] [DefaultParameterValue("")] [MarshalAs(UnmanagedType.BStr)] string sEmployee, 
			[In()] [Optional()] [DateTimeConstant(599264352000000000)] System.DateTime dateStart, 
			[In()] [Optional()] [DateTimeConstant(599264352000000000)] System.DateTime dateEnd);
		/// <summary>
		/// The survey object is passed by reference and may come back as a different instance. The
		/// rollback mode defaults to eRollBackOnError.
		/// </summary>
		[DispIdAttribute(1610809362)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		cptTimeSurveyErrs WriteAndCheck_Time([In()] [Out()] [MarshalAs(UnmanagedType.Interface)] ref cptTimeSurveyObj objSurveyObject, 
			[In()] xn_eWriteAndCheckRollBacks iRollBack = xn_eWriteAndCheckRollBacks.eRollBackOnError);
		/// <summary>
		/// This uses the same by-reference survey object and the same default rollback as
		/// WriteAndCheck_Time, but it returns an int instead of an error collection.
		/// </summary>
		[DispIdAttribute(1610809364)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int WriteAndCheck_Operation([In()] [Out()] [MarshalAs(UnmanagedType.Interface)] ref cptTimeSurveyObj objSurveyObject, 
			[In()] xn_eWriteAndCheckRollBacks iRollBack = xn_eWriteAndCheckRollBacks.eRollBackOnError);
		/// <summary>
		/// objRecords is marshalled as IDispatch and passed by reference, so the component may
		/// replace the caller's object.
		/// </summary>
		[DispIdAttribute(1610809365)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		cptTimeSurveyErrs DeleteAndCheck_Time([In()] [Out()] [MarshalAs(UnmanagedType.IDispatch)] ref object objRecords, 
			[In()] int lSurveyId, 
			[In()] [Optional()] bool bUseBalanceServer, 
			[In()] xn_eWriteAndCheckRollBacks iRollBack = xn_eWriteAndCheckRollBacks.eRollBackOnError);
		/// <summary>
		/// Omitted check dates arrive as 599264352000000000 ticks (OLE date 0). An omitted lID and
		/// lSeconds arrive as 0.
		/// </summary>
		[DispIdAttribute(1610809368)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		cptTimeSurveyErrs WriteAndCheck_Presence([In()] [Out()] [MarshalAs(UnmanagedType.IDispatch)] ref object objRecords, 
			[In()] [MarshalAs(UnmanagedType.BStr)] string sEmployee, 
			[In()] [MarshalAs(UnmanagedType.BStr)] string sCause, 
			[In()] System.DateTime dateSurvey, 
			[In()] [Optional()] [DefaultParameterValue(xn_eWriteAndCheckRollBacks.eRollBackOnError)] xn_eWriteAndCheckRollBacks iRollBack, 
			[In()] [Optional()] int lID, 
			[In()] [Optional()] int lSeconds, 
			[In()] [Optional()] [MarshalAs(UnmanagedType.BStr)] string sJustification, 
			[In()] [Optional()] [DateTimeConstant(599264352000000000)] System.DateTime dateCheckStart, 
			[In()] [Optional()] [DateTimeConstant(599264352000000000)] System.DateTime dateCheckEnd);
		/// <summary>
		/// sWhere is passed to the component as given. The rollback mode defaults to
		/// eRollBackOnError.
		/// </summary>
		[DispIdAttribute(1610809369)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int DeleteAndCheck_Presence([In()] [Out()] [MarshalAs(UnmanagedType.IDispatch)] ref object objRecords, 
			[In()] [MarshalAs(UnmanagedType.BStr)] string sWhere, 
			[In()] xn_eWriteAndCheckRollBacks iRollBack = xn_eWriteAndCheckRollBacks.eRollBackOnError);
		/// <summary>
		/// Omitted dates arrive as 599264352000000000 ticks (OLE date 0). bRebuildAll defaults to
		/// false.
		/// </summary>
		[DispIdAttribute(1610809370)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void UpdateTimeSheet([In()] [MarshalAs(UnmanagedType.BStr)] string sFirm, 
			[In()] [MarshalAs(UnmanagedType.BStr)] string sEmployee, 
			[In()] [Optional()] [DateTimeConstant(599264352000000000)] System.DateTime dtStart, 
			[In()] [Optional()] [DateTimeConstant(599264352000000000)] System.DateTime dtEnd, 
			[In()] bool bRebuildAll = false);
		/// <summary>
		/// lNestingID and bNestingExist are passed by reference and may come back changed. The mode
		/// defaults to eSurveyModeProduction.
		/// </summary>
		[DispIdAttribute(1610809371)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string IsProductionSheetSurveyable([In()] int lProductionSheetId, 
			[In()] xn_eTimeSurveyProductionSheets iProductionSheetType, 
			[In()] [MarshalAs(UnmanagedType.BStr)] string sFirm, 
			[In()] [Optional()] [DefaultParameterValue(false)] bool bCheckQuantity, 
			[In()] [Out()] [Optional()] ref int lNestingID, 
			[In()] [Out()] [Optional()] ref bool bNestingExist, 
			[In()] xn_eTimeSurveyModes iProductionSheetMode = xn_eTimeSurveyModes.eSurveyModeProduction);
		/// <summary>
		/// An omitted sheet code is sent as an empty string.
		/// </summary>
		[DispIdAttribute(1610809372)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool ExportCamSheets([In()] [MarshalAs(UnmanagedType.BStr)] string sFirm, 
			[In()] [MarshalAs(UnmanagedType.BStr)] string sSheetCode = "");
		/// <summary>
		/// bAddSpaces is passed by reference with a default of true, so the component may change
		/// the caller's variable.
		/// </summary>
		[DispIdAttribute(1610809386)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetTable([In()] [MarshalAs(UnmanagedType.BStr)] string sTable, 
			[In()] [MarshalAs(UnmanagedType.BStr)] string sFirm, 
			[In()] [Out()] [Optional()] [DefaultParameterValue(true)] ref bool bAddSpaces);
	}
}

namespace ConceptComTimeSurvey
{
    /// <summary>
    /// Interfaccia generata dall&apos;importazione della libreria dei tipi di Microsoft Visual Studio .NET.
    /// </summary>
	[ComImport()]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	[GuidAttribute("988C6CA6-41A6-46C1-AB2B-172F577ADE4D")]
	public interface _cptTimeSurveyDets
	{
		
		/// <summary>
		/// Metodo generato dall&apos;importazione della libreria dei tipi di Microsoft Visual Studio .NET.
		/// </summary>
		[DispIdAttribute(1610809349)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool Initialize([In()] [Out()] [MarshalAs(UnmanagedType.Interface)] ref ZenrorioComDatabase.xnConnection objConnection, 
			[In()] [MarshalAs(UnmanagedType.BStr)] string sFirm, 
			[In()] int lProdSheet, 
			[In()] xn_eTimeSurveyProductionSheets iProdSheetType, 
			[In()] [Optional()] int lSurveyId);


		/// <summary>
		/// Metodo generato dall&apos;importazione della libreria dei tipi di Microsoft Visual Studio .NET.
		/// </summary>
		[DispIdAttribute(1610809350)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void RestoreOriginalQuantities([In()] bool bRestoreChildren = true);
	}
}

namespace ConceptComTimeSurvey
{
    /// <summary>
    /// Interfaccia generata dall&apos;importazione della libreria dei tipi di Microsoft Visual Studio .NET.
    /// </summary>
	[ComImport()]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	[GuidAttribute("E317BF7C-CE2D-4DB7-9B24-DE3CA42263E1")]
	public interface _cptTimeSurveyErrs : System.Collections.IEnumerable
	{
		
		/// <summary>
		/// Metodo generato dall&apos;importazione della libreria dei tipi di Microsoft Visual Studio .NET.
		/// </summary>
		[DispIdAttribute(-4)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FHidden)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
	}
}

namespace ConceptComTimeSurvey
{
    /// <summary>
    /// Interfaccia generata dall&apos;importazione della libreria dei tipi di Microsoft Visual Studio .NET.
    /// </summary>
	[ComImport()]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	[GuidAttribute("FFA97B44-E7C1-4D5E-9967-4E325BDF89FB")]
	public interface _cptTimeSurveyObj
	{
		
		/// <summary>
		/// Metodo generato dall&apos;importazione della libreria dei tipi di Microsoft Visual Studio .NET.
		/// </summary>
		[DispIdAttribute(1745027074)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		string get_RuleKey([In()] int lIndex);


		/// <summary>
		/// Metodo generato dall&apos;importazione della libreria dei tipi di Microsoft Visual Studio .NET.
		/// </summary>
		[DispIdAttribute(1745027072)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		cptTimeSurveyDets get_Details();


		/// <summary>
		/// Metodo generato dall&apos;importazione della libreria dei tipi di Microsoft Visual Studio .NET.
		/// </summary>
		[DispIdAttribute(1745027072)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		void set_Details([In()] [Out()] [MarshalAs(UnmanagedType.Interface)] 
                         ref cptTimeSurveyDets p0);


		/// <summary>
		/// Metodo generato dall&apos;importazione della libreria dei tipi di Microsoft Visual Studio .NET.
		/// </summary>
		[DispIdAttribute(1610809359)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ResetSurveyID();
	}
}

namespace ConceptComTimeSurvey
{
    /// <summary>
    /// Interfaccia generata dall&apos;importazione della libreria dei tipi di Microsoft Visual Studio .NET.
    /// </summary>
	[ComImport()]
	[GuidAttribute("DBB26BFE-D6E3-4035-AEDD-A9CFCEE07AA7")]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	public interface _cptTimeSurveyDet
	{
		
		/// <summary>
		/// Metodo generato dall&apos;importazione della libreria dei tipi di Microsoft Visual Studio .NET.
		/// </summary>
		[DispIdAttribute(1610809355)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ResetSurveyID();
	}
}

namespace ConceptComTimeSurvey
{
    /// <summary>
    /// Interfaccia generata dall&apos;importazione della libreria dei tipi di Microsoft Visual Studio .NET.
    /// </summary>
	[ComImport()]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	[GuidAttribute("4BAE3D60-CC93-4147-8D93-BC5BE05BCED7")]
	public interface _cptTimeSurveyQty
	{
		
		/// <summary>
		/// Metodo generato dall&apos;importazione della libreria dei tipi di Microsoft Visual Studio .NET.
		/// </summary>
		[DispIdAttribute(1610809354)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void RestoreOriginal();
	}
}
