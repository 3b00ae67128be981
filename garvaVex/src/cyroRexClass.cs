/*
 * Declares a managed wrapper for a registered COM control so .NET code can create it with new and
 * call its methods directly. Each method is an extern stub with no body. The runtime forwards each
 * call to the native object and hands its int or string result back unchanged. Strings cross the
 * boundary as BSTRs. The class also exposes the control's RBA_CallbackEvent through the events
 * interface listed in ComSourceInterfaces.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace garvaVex
{
	/// <summary>
	/// This Guid is the CLSID used to create the native object, so it must match the registered
	/// control; with ComImport and FCanCreate, new cyroRexClass() creates an instance of that COM
	/// class.
	/// </summary>
	[Guid("2928E2A9-1BEC-4C4C-A1CB-94899540306A")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces("garvaVex._DcyroRexEvents\0\0")]
	[ComImport]
	public class cyroRexClass : _DcyroRex, cyroRex, _DcyroRexEvents_Event
	{
		/// <summary>
		/// -552 is the standard OLE dispatch id for AboutBox, which is why it sits apart from the
		/// control's own numbered ids.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(-552)]
		public virtual extern void AboutBox();

		/// <summary>
		/// Each DispId must equal the id the control publishes for that member, so moving
		/// declarations around is harmless but renumbering one breaks late-bound calls to it.
		/// PreserveSig makes the int come back as returned, with no conversion into exceptions.
		/// </summary>
		[DispId(8900000)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern int Ingenico_Initialize(int mode, [MarshalAs(UnmanagedType.BStr)] [In] string para);

		/// <summary>
		/// timeOut is passed as a plain 32-bit int with no unit conversion here; connectTo is
		/// copied in as a BSTR and not read back, as [In] specifies.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(8900001)]
		public virtual extern int Ingenico_CONNECT(int timeOut, [MarshalAs(UnmanagedType.BStr)] [In] string connectTo);

		/// <summary>
		/// The parameterless members only relay the control's int status code; callers must check
		/// it themselves.
		/// </summary>
		[DispId(8900002)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern int Ingenico_ONLINE();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(8900003)]
		public virtual extern int Ingenico_OFFLINE();

		/// <summary>
		/// totalAmt is sent as a raw int, and no scaling or validation happens on this side.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(8900004)]
		public virtual extern int Ingenico_SETAMOUNT(int totalAmt);

		/// <summary>
		/// This is one of the two void members, along with AboutBox, so a caller gets no status
		/// back from it.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(8900005)]
		public virtual extern void Ingenico_FireEvent([MarshalAs(UnmanagedType.BStr)] [In] string para1);

		[DispId(8900006)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern int Ingenico_CARDREAD([MarshalAs(UnmanagedType.BStr)] [In] string prompt);

		[DispId(8900007)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern int Ingenico_NEWTRANSACTION();

		/// <summary>
		/// The ids jump from 8900007 to 8900100, so they are not contiguous; a new member needs the
		/// exact id the control defines, not the next free integer.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(8900100)]
		public virtual extern int Ingenico_SETRESPONSE([MarshalAs(UnmanagedType.BStr)] [In] string responseCode, [MarshalAs(UnmanagedType.BStr)] [In] string approvalCode, [MarshalAs(UnmanagedType.BStr)] [In] string prompt);

		[DispId(8900101)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern int Ingenico_DISCONNECT();

		/// <summary>
		/// Both values, including the account number, cross as strings, and the control decides how
		/// to parse them.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(8900102)]
		public virtual extern int Ingenico_PINENTRY([MarshalAs(UnmanagedType.BStr)] [In] string promptNumber, [MarshalAs(UnmanagedType.BStr)] [In] string accountNumber);

		[DispId(8900103)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern int Ingenico_SETEMVPARAM();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(8900104)]
		public virtual extern int Ingenico_SETTRANSTYPE([MarshalAs(UnmanagedType.BStr)] [In] string transType);

		/// <summary>
		/// The amount here is a string, unlike the int totalAmt of SETAMOUNT, so the caller must
		/// format it the way the control expects.
		/// </summary>
		[DispId(8900105)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern int Ingenico_SETPAYMENTTYPE([MarshalAs(UnmanagedType.BStr)] [In] string forceType, [MarshalAs(UnmanagedType.BStr)] [In] string paymentType, [MarshalAs(UnmanagedType.BStr)] [In] string amount);

		[DispId(8900106)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern int Ingenico_SHOWAD();

		[DispId(8900107)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern int Ingenico_ENABLEAD([MarshalAs(UnmanagedType.BStr)] [In] string enable);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(8900108)]
		public virtual extern int Ingenico_GETUNITDATA();

		/// <summary>
		/// The minimum and maximum lengths are passed as strings rather than ints, so no range
		/// check happens before the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(8900109)]
		public virtual extern int Ingenico_KEYINPUT([MarshalAs(UnmanagedType.BStr)] [In] string promptNum, [MarshalAs(UnmanagedType.BStr)] [In] string formatNum, [MarshalAs(UnmanagedType.BStr)] [In] string displayChar, [MarshalAs(UnmanagedType.BStr)] [In] string minLength, [MarshalAs(UnmanagedType.BStr)] [In] string maxLength);

		[DispId(8900110)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern int Ingenico_DISPMSG([MarshalAs(UnmanagedType.BStr)] [In] string prompt);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(8900111)]
		public virtual extern int Ingenico_CONFIGURATION([MarshalAs(UnmanagedType.BStr)] [In] string para1, [MarshalAs(UnmanagedType.BStr)] [In] string para2, [MarshalAs(UnmanagedType.BStr)] [In] string value);

		[DispId(8900112)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern int Ingenico_GETVARIABLE([MarshalAs(UnmanagedType.BStr)] [In] string varID);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(8900113)]
		public virtual extern int Ingenico_GETP2PETRACK();

		/// <summary>
		/// The last digits of the DispIds 8900300 and 8900304 match the numbers in these two method
		/// names.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(8900300)]
		public virtual extern int Ingenico_SETEMV3300([MarshalAs(UnmanagedType.BStr)] [In] string updateSteps, [MarshalAs(UnmanagedType.BStr)] [In] string suspendSteps);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(8900304)]
		public virtual extern int Ingenico_SETEMV3304([MarshalAs(UnmanagedType.BStr)] [In] string responseCode, [MarshalAs(UnmanagedType.BStr)] [In] string hostCode, [MarshalAs(UnmanagedType.BStr)] [In] string issuerAuthData, [MarshalAs(UnmanagedType.BStr)] [In] string issuerScript1, [MarshalAs(UnmanagedType.BStr)] [In] string issuerScript2);

		/// <summary>
		/// The members in the 8910000 group each take one string and return a BSTR. The marshaler
		/// turns the returned BSTR into a managed string and frees the native copy.
		/// </summary>
		[DispId(8910000)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string Ingenico_ProcessOnDemandOCX([MarshalAs(UnmanagedType.BStr)] [In] string paras);

		[DispId(8910001)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string Ingenico_ProcessCardReadOCX([MarshalAs(UnmanagedType.BStr)] [In] string paras);

		[DispId(8910002)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string Ingenico_ProcessPinEntryOCX([MarshalAs(UnmanagedType.BStr)] [In] string paras);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(8910003)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string Ingenico_ProcessPwCustomOCX([MarshalAs(UnmanagedType.BStr)] [In] string paras);

		/// <summary>
		/// The 8920000 ids form a separate group; Initial returns an int status, while Process,
		/// like the 8910000 group, exchanges one string for another.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(8920000)]
		public virtual extern int VcCom_Server_Initial();

		[DispId(8920001)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string VcCom_Server_Process([MarshalAs(UnmanagedType.BStr)] [In] string paras);

		/// <summary>
		/// Reads the indexed property Ingenico_Property by msg_id; the DispId is the one on _DcyroRex.
		/// </summary>
		[DispId(8900200)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Ingenico_Property(int msg_id);

		/// <summary>
		/// Subscribing goes through _DcyroRexEvents_Event, which the runtime hands to the event provider.
		/// </summary>
		[method: MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern event _DcyroRexEvents_RBA_CallbackEventEventHandler RBA_CallbackEvent;
	}
}
