/*
 * Hosts a COM ActiveX control as a Windows Forms control, so a form can place it and call it like
 * any .NET component. The base class creates the COM object from the class ID. AttachInterfaces
 * then casts that object to _DcyroRex and stores it in ocx, and CreateSink connects an event
 * multicaster to the control's _DcyroRexEvents connection point. Each public method checks ocx and
 * forwards its arguments and result unchanged, so none can be used before the control exists.
 * RaiseOnRBA_CallbackEvent passes a callback's sender and string payload on to RBA_CallbackEvent
 * subscribers.
 */
namespace AxgarvaVex
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Security.Permissions;
    
    
    /// <summary>
    /// The class ID here and the GUID string passed to the base constructor must stay identical,
    /// because the base constructor uses that string to create the COM object. DefaultEvent makes a
    /// designer double-click generate an RBA_CallbackEvent handler, and DesignTimeVisible lets the
    /// control appear on design surfaces.
    /// </summary>
    [AxHost.ClsidAttribute("{2928e2a9-1bec-4c4c-a1cb-94899540306a}")]
    [DefaultEvent("RBA_CallbackEvent")]
    [DesignTimeVisibleAttribute(true)]
    public class AxcyroRex : AxHost {
        
        /// <summary>
        /// Set by AttachInterfaces once AxHost has created the ActiveX control; null before that or
        /// if the cast to _DcyroRex failed. Every public wrapper checks it first.
        /// </summary>
        private garvaVex._DcyroRex ocx;
        
        /// <summary>
        /// The sink object registered with the control's connection point, built in CreateSink with
        /// a reference back to this wrapper; null until CreateSink runs.
        /// </summary>
        private AxcyroRexEventMulticaster eventMulticaster;
        
        /// <summary>
        /// Holds the connection made in CreateSink so DetachSink can undo it; stays null if
        /// creating the multicaster or the connection throws.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;
        
        /// <summary>
        /// Construction does not create the COM object itself; ocx stays null until the base class
        /// creates the control, so calling a wrapper straight after construction throws
        /// InvalidActiveXStateException.
        /// </summary>
        public AxcyroRex() : 
                base("2928e2a9-1bec-4c4c-a1cb-94899540306a") {
            // Registers AboutBox as the action the base class runs when the control's about box is
            // requested.
            this.SetAboutBoxDelegate(new AboutBoxDelegate(this.AboutBox));
        }
        
        /// <summary>
        /// Subscribers receive the sender and an argument object whose only content is the
        /// callBackData string.
        /// </summary>
        public event _DcyroRexEvents_RBA_CallbackEventEventHandler RBA_CallbackEvent;
        
        public virtual void AboutBox() {
            // Same guard as every wrapper below: ocx is null before the control is created or
            // after a failed cast in AttachInterfaces, so the call fails at once with an exception
            // naming the method instead of a NullReferenceException.
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AboutBox();
        }
        
        /// <summary>
        /// The int results of this and the other int wrappers are returned exactly as the control
        /// gives them; no status code is checked or translated here, so callers must interpret
        /// them.
        /// </summary>
        public virtual int Ingenico_Initialize(int mode, string para) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("Ingenico_Initialize", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Ingenico_Initialize(mode, para);
        }
        
        public virtual int Ingenico_CONNECT(int timeOut, string connectTo) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("Ingenico_CONNECT", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Ingenico_CONNECT(timeOut, connectTo);
        }
        
        public virtual int Ingenico_ONLINE() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("Ingenico_ONLINE", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Ingenico_ONLINE();
        }
        
        public virtual int Ingenico_OFFLINE() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("Ingenico_OFFLINE", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Ingenico_OFFLINE();
        }
        
        public virtual int Ingenico_SETAMOUNT(int totalAmt) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("Ingenico_SETAMOUNT", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Ingenico_SETAMOUNT(totalAmt);
        }
        
        /// <summary>
        /// Unlike most wrappers this one returns nothing, so the caller gets no status code from
        /// the call.
        /// </summary>
        public virtual void Ingenico_FireEvent(string para1) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("Ingenico_FireEvent", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Ingenico_FireEvent(para1);
        }
        
        public virtual int Ingenico_CARDREAD(string prompt) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("Ingenico_CARDREAD", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Ingenico_CARDREAD(prompt);
        }
        
        public virtual int Ingenico_NEWTRANSACTION() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("Ingenico_NEWTRANSACTION", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Ingenico_NEWTRANSACTION();
        }
        
        public virtual int Ingenico_SETRESPONSE(string responseCode, string approvalCode, string prompt) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("Ingenico_SETRESPONSE", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Ingenico_SETRESPONSE(responseCode, approvalCode, prompt);
        }
        
        public virtual int Ingenico_DISCONNECT() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("Ingenico_DISCONNECT", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Ingenico_DISCONNECT();
        }
        
        public virtual int Ingenico_PINENTRY(string promptNumber, string accountNumber) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("Ingenico_PINENTRY", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Ingenico_PINENTRY(promptNumber, accountNumber);
        }
        
        public virtual int Ingenico_SETEMVPARAM() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("Ingenico_SETEMVPARAM", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Ingenico_SETEMVPARAM();
        }
        
        public virtual int Ingenico_SETTRANSTYPE(string transType) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("Ingenico_SETTRANSTYPE", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Ingenico_SETTRANSTYPE(transType);
        }
        
        public virtual int Ingenico_SETPAYMENTTYPE(string forceType, string paymentType, string amount) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("Ingenico_SETPAYMENTTYPE", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Ingenico_SETPAYMENTTYPE(forceType, paymentType, amount);
        }
        
        public virtual int Ingenico_SHOWAD() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("Ingenico_SHOWAD", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Ingenico_SHOWAD();
        }
        
        public virtual int Ingenico_ENABLEAD(string enable) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("Ingenico_ENABLEAD", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Ingenico_ENABLEAD(enable);
        }
        
        public virtual int Ingenico_GETUNITDATA() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("Ingenico_GETUNITDATA", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Ingenico_GETUNITDATA();
        }
        
        /// <summary>
        /// All five inputs, the lengths included, are strings and are passed through without
        /// parsing or range checks.
        /// </summary>
        public virtual int Ingenico_KEYINPUT(string promptNum, string formatNum, string displayChar, string minLength, string maxLength) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("Ingenico_KEYINPUT", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Ingenico_KEYINPUT(promptNum, formatNum, displayChar, minLength, maxLength);
        }
        
        public virtual int Ingenico_DISPMSG(string prompt) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("Ingenico_DISPMSG", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Ingenico_DISPMSG(prompt);
        }
        
        public virtual int Ingenico_CONFIGURATION(string para1, string para2, string value) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("Ingenico_CONFIGURATION", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Ingenico_CONFIGURATION(para1, para2, value);
        }
        
        public virtual int Ingenico_GETVARIABLE(string varID) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("Ingenico_GETVARIABLE", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Ingenico_GETVARIABLE(varID);
        }
        
        public virtual int Ingenico_GETP2PETRACK() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("Ingenico_GETP2PETRACK", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Ingenico_GETP2PETRACK();
        }
        
        public virtual int Ingenico_SETEMV3300(string updateSteps, string suspendSteps) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("Ingenico_SETEMV3300", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Ingenico_SETEMV3300(updateSteps, suspendSteps);
        }
        
        /// <summary>
        /// The five strings are forwarded in this exact order; the wrapper neither builds nor
        /// validates any of them.
        /// </summary>
        public virtual int Ingenico_SETEMV3304(string responseCode, string hostCode, string issuerAuthData, string issuerScript1, string issuerScript2) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("Ingenico_SETEMV3304", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Ingenico_SETEMV3304(responseCode, hostCode, issuerAuthData, issuerScript1, issuerScript2);
        }
        
        /// <summary>
        /// This and the other string-returning Process wrappers take one parameter string and hand
        /// back the control's reply string; the wrapper neither builds nor parses either one.
        /// </summary>
        public virtual string Ingenico_ProcessOnDemandOCX(string paras) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("Ingenico_ProcessOnDemandOCX", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Ingenico_ProcessOnDemandOCX(paras);
        }
        
        public virtual string Ingenico_ProcessCardReadOCX(string paras) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("Ingenico_ProcessCardReadOCX", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Ingenico_ProcessCardReadOCX(paras);
        }
        
        public virtual string Ingenico_ProcessPinEntryOCX(string paras) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("Ingenico_ProcessPinEntryOCX", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Ingenico_ProcessPinEntryOCX(paras);
        }
        
        public virtual string Ingenico_ProcessPwCustomOCX(string paras) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("Ingenico_ProcessPwCustomOCX", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Ingenico_ProcessPwCustomOCX(paras);
        }
        
        /// <summary>
        /// Takes no arguments and returns the control's int result unchanged, under the same ocx
        /// guard.
        /// </summary>
        public virtual int VcCom_Server_Initial() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("VcCom_Server_Initial", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.VcCom_Server_Initial();
        }
        
        public virtual string VcCom_Server_Process(string paras) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("VcCom_Server_Process", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.VcCom_Server_Process(paras);
        }
        
        /// <summary>
        /// Named like a COM property getter but exposed as an ordinary method that takes an int
        /// message id and returns the control's string for it.
        /// </summary>
        public virtual string get_Ingenico_Property(int msg_id) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("get_Ingenico_Property", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_Ingenico_Property(msg_id);
        }
        
        /// <summary>
        /// The base class calls this after AttachInterfaces, so ocx is normally set when the
        /// connection is made. Any exception, including one caused by a null ocx, is swallowed and
        /// leaves no sink connected, with no error reported to the caller.
        /// </summary>
        protected override void CreateSink() {
            try {
                // Create a new instance of the EventMulticaster so that we can register delegate methods for Control Events.
                this.eventMulticaster = new AxcyroRexEventMulticaster(this);
                // Get a ConnectionPoint reference for the current control so that we can link the Control Event handlers.
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(garvaVex._DcyroRexEvents));
            }
            catch (System.Exception) {
            }
        }
        
        /// <summary>
        /// Undoes the connection made in CreateSink. If CreateSink failed before cookie was
        /// assigned, the resulting exception is caught and ignored here too.
        /// </summary>
        protected override void DetachSink() {
            try {
                this.cookie.Disconnect();
            }
            catch (System.Exception) {
            }
        }
        
        /// <summary>
        /// GetOcx returns the COM object the base class created, and the cast asks it for the
        /// _DcyroRex interface. A failed cast is caught, leaving ocx null, so every wrapper then
        /// throws InvalidActiveXStateException.
        /// </summary>
        protected override void AttachInterfaces() {
            try {
                this.ocx = ((garvaVex._DcyroRex)(this.GetOcx()));
            }
            catch (System.Exception) {
            }
        }
        
        /// <summary>
        /// Internal, so only code in this assembly can raise RBA_CallbackEvent; sender and event
        /// arguments pass through untouched.
        /// </summary>
        internal void RaiseOnRBA_CallbackEvent(object sender, _DcyroRexEvents_RBA_CallbackEventEvent e) {
            // With no subscribers attached the callback is dropped without error.
            if ((this.RBA_CallbackEvent != null)) {
                this.RBA_CallbackEvent(sender, e);
            }
        }
    }
    
    /// <summary>
    /// Argument type for RBA_CallbackEvent. It is a plain class, not derived from EventArgs, and
    /// holds one public field set by the constructor.
    /// </summary>
    public class _DcyroRexEvents_RBA_CallbackEventEvent {
        
        /// <summary>
        /// Public and writable, so any handler can change the value seen by handlers that run after
        /// it.
        /// </summary>
        public string callBackData;
        
        public _DcyroRexEvents_RBA_CallbackEventEvent(string callBackData) {
            this.callBackData = callBackData;
        }
    }
    
    /// <summary>
    /// Signature every RBA_CallbackEvent handler must match: the sender object plus the
    /// string-carrying argument object.
    /// </summary>
    public delegate void _DcyroRexEvents_RBA_CallbackEventEventHandler(object sender, _DcyroRexEvents_RBA_CallbackEventEvent e);

}
