#pragma warning disable CS1591

namespace garvaVex
{
    
    
    /// <summary>
    /// InterfaceIsIDispatch means every call goes through IDispatch::Invoke using the DispId on
    /// each member, not the order of members here, so methods can be reordered safely but each
    /// DispId and parameter type must match what the control expects. The GUID is the same string
    /// that cyroRex carries.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("0563F43E-CDAC-40B6-A6D9-5EEF256DD316")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DcyroRex
    {
        
        /// <summary>
        /// -552 is the standard dispatch ID for an about box. InternalCall gives this and every
        /// other member here no managed body: the runtime turns the call into a COM dispatch call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-552)]
        void AboutBox();
        
        /// <summary>
        /// First of a run of DispIds, 8900000 to 8900007. The numbering in this interface has gaps,
        /// for example after 8900007 and between 8900300 and 8900304, so a new member needs the
        /// control's own DispId, not the next free number.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(8900000)]
        int Ingenico_Initialize(int mode, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string para);
        
        /// <summary>
        /// timeOut travels as a 32-bit int and connectTo as a BSTR. A null managed string is passed
        /// as a null BSTR, not as an empty one.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(8900001)]
        int Ingenico_CONNECT(int timeOut, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string connectTo);
        
        /// <summary>
        /// Takes no arguments and returns an int status whose meaning is defined by the control,
        /// not by anything shown here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(8900002)]
        int Ingenico_ONLINE();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(8900003)]
        int Ingenico_OFFLINE();
        
        /// <summary>
        /// The amount is a 32-bit int here, so it cannot exceed 2,147,483,647. Compare DispId
        /// 8900105, where an amount travels as a string, so callers must supply both forms
        /// themselves.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(8900004)]
        int Ingenico_SETAMOUNT(int totalAmt);
        
        /// <summary>
        /// Unlike its neighbours it returns void, so the caller gets no status value back from this
        /// call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(8900005)]
        void Ingenico_FireEvent([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string para1);
        
        /// <summary>
        /// Only the prompt string is passed. Any card data comes back by some other route, since
        /// the int return is the only result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(8900006)]
        int Ingenico_CARDREAD([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string prompt);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(8900007)]
        int Ingenico_NEWTRANSACTION();
        
        /// <summary>
        /// Starts a second block of DispIds at 8900100. All three arguments are marshaled as
        /// separate BSTRs in the order declared, and dispatch relies on that position, not on the
        /// parameter names.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(8900100)]
        int Ingenico_SETRESPONSE([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string responseCode, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string approvalCode, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string prompt);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(8900101)]
        int Ingenico_DISCONNECT();
        
        /// <summary>
        /// Both arguments are strings, including the account number, so no numeric conversion or
        /// range check happens on the managed side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(8900102)]
        int Ingenico_PINENTRY([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string promptNumber, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string accountNumber);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(8900103)]
        int Ingenico_SETEMVPARAM();
        
        /// <summary>
        /// transType is passed as text. The interface itself places no limit on which values are
        /// valid.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(8900104)]
        int Ingenico_SETTRANSTYPE([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string transType);
        
        /// <summary>
        /// forceType, paymentType and amount are all BSTRs, so any number in amount has to be
        /// formatted as text by the caller before this call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(8900105)]
        int Ingenico_SETPAYMENTTYPE([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string forceType, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string paymentType, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string amount);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(8900106)]
        int Ingenico_SHOWAD();
        
        /// <summary>
        /// enable is a string, not a bool, so the control decides how the text is read.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(8900107)]
        int Ingenico_ENABLEAD([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string enable);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(8900108)]
        int Ingenico_GETUNITDATA();
        
        /// <summary>
        /// Five string arguments. minLength and maxLength travel as text, not ints, so a wrong or
        /// swapped value only shows up inside the control.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(8900109)]
        int Ingenico_KEYINPUT([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string promptNum, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string formatNum, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string displayChar, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string minLength, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string maxLength);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(8900110)]
        int Ingenico_DISPMSG([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string prompt);
        
        /// <summary>
        /// Takes two string keys and a string value. The shown code gives them no further meaning.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(8900111)]
        int Ingenico_CONFIGURATION([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string para1, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string para2, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string value);

        /// <summary>
        /// varID is a string, yet the result is only an int status, so any variable contents must
        /// reach the caller by another path.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(8900112)]
        int Ingenico_GETVARIABLE([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string varID);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(8900113)]
        int Ingenico_GETP2PETRACK();
        
        /// <summary>
        /// DispId 8900300 opens a further block that holds only this member and 8900304.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(8900300)]
        int Ingenico_SETEMV3300([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string updateSteps, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string suspendSteps);
        
        /// <summary>
        /// Five BSTR arguments, including two issuer script strings. A caller with only one script
        /// still has to pass something for the second, such as null, which goes across as a null
        /// BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(8900304)]
        int Ingenico_SETEMV3304([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string responseCode, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string hostCode, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string issuerAuthData, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string issuerScript1, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string issuerScript2);

        /// <summary>
        /// First of four string-in, string-out methods at 8910000 to 8910003. The returned BSTR is
        /// turned into a managed string by the marshaller, and a null BSTR comes back as null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(8910000)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string Ingenico_ProcessOnDemandOCX([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string paras);
        
        /// <summary>
        /// Same shape as DispId 8910000: a single paras string in and a string result out. Only the
        /// DispId selects which routine runs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(8910001)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string Ingenico_ProcessCardReadOCX([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string paras);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(8910002)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string Ingenico_ProcessPinEntryOCX([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string paras);
        
        /// <summary>
        /// Last of the 8910000 block. Its contract is identical in form to the three before it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(8910003)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string Ingenico_ProcessPwCustomOCX([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string paras);
        
        /// <summary>
        /// DispId 8920000 starts the last block, which has two members. This one takes nothing and
        /// returns an int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(8920000)]
        int VcCom_Server_Initial();
        
        /// <summary>
        /// Takes a paras string and returns a string, like the 8910000 block. The shown code does
        /// not require any order between this and DispId 8920000.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(8920001)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string VcCom_Server_Process([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string paras);
        
        /// <summary>
        /// The control's indexed string property Ingenico_Property, read by msg_id as a method.
        /// 8900200 is a DispId no other member uses; it has not been checked against the control's
        /// type library.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(8900200)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_Ingenico_Property(int msg_id);
    }
    
    /// <summary>
    /// Coclass interface of the control: declared with the GUID of _DcyroRex and no members of its
    /// own, so that code can name the control as a type while the runtime creates cyroRexClass.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("0563F43E-CDAC-40B6-A6D9-5EEF256DD316")]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(cyroRexClass))]
    public interface cyroRex : _DcyroRex, _DcyroRexEvents_Event
    {
    }
    
    /// <summary>
    /// The source interface the control calls into. It has its own GUID, different from _DcyroRex,
    /// and _DcyroRexEvents_SinkHelper is the shown class that implements it.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("5FD188B8-D8C2-489A-A6F0-63FFE7C11396")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DcyroRexEvents
    {
        
        /// <summary>
        /// The control raises the callback by invoking DispId 1 on the sink, so this number, not
        /// the method name, is what links the control to SinkHelper.RBA_CallbackEvent.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void RBA_CallbackEvent([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string callBackData);
    }
    
    /// <summary>
    /// Managed view of the event dispinterface. A subscription on a cyroRex object is handed by
    /// the runtime to _DcyroRexEvents_EventProvider, which advises a sink on the connection point.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [System.Runtime.InteropServices.ComEventInterfaceAttribute(typeof(_DcyroRexEvents), typeof(_DcyroRexEvents_EventProvider))]
    public interface _DcyroRexEvents_Event
    {
        
        /// <summary>
        /// A handler added here receives the callBackData string as the control sent it, with no
        /// parsing on the managed side.
        /// </summary>
        event _DcyroRexEvents_RBA_CallbackEventEventHandler RBA_CallbackEvent;
    }
    
    /// <summary>
    /// ComVisible(false) keeps the delegate out of anything exported to COM. Its single BSTR
    /// parameter matches the sink method, so the sink can forward the string unchanged.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DcyroRexEvents_RBA_CallbackEventEventHandler([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string callBackData);
    
    /// <summary>
    /// ClassInterfaceType.None keeps COM from generating a class interface for this sink, so the
    /// control sees only the _DcyroRexEvents dispinterface it calls back into.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _DcyroRexEvents_SinkHelper : _DcyroRexEvents
    {
        
        /// <summary>
        /// Null until code outside the class assigns it. Because it is a plain public field,
        /// assigning replaces any earlier handler, and only delegate combination keeps several
        /// handlers.
        /// </summary>
        public _DcyroRexEvents_RBA_CallbackEventEventHandler m_RBA_CallbackEventDelegate;
        
        /// <summary>
        /// Public and writable from outside. Within this class it is only set to 0 in the
        /// constructor and is never read.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Called by the control through DispId 1, on whatever thread the COM call is delivered on.
        /// </summary>
        public void RBA_CallbackEvent(string callBackData)
        {
            // With no delegate set, the callback is dropped and the method returns normally, so
            // the control sees no error.
            if ((m_RBA_CallbackEventDelegate != null))
            {
                // Runs synchronously, so the control's call does not return until every combined
                // handler has finished, in the order they were combined. If one throws, later
                // handlers do not run and the exception leaves this method.
                m_RBA_CallbackEventDelegate(callBackData);
                return;
            }
        }
        
        /// <summary>
        /// Internal, so only code in this assembly can create a sink.
        /// </summary>
        internal _DcyroRexEvents_SinkHelper()
        {
            // Both assignments equal the defaults fields already get, so a new sink starts with
            // cookie 0 and no handler.
            m_dwCookie = 0;
            m_RBA_CallbackEventDelegate = null;
        }
    }
}
