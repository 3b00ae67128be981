/*
 * Implements the garvaVex._DcyroRexEvents interface by forwarding each call to the AxcyroRex
 * passed to the constructor.
 */
namespace AxgarvaVex
{
    using System.Windows.Forms;
    
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxcyroRexEventMulticaster : garvaVex._DcyroRexEvents
    {
        
        private AxcyroRex parent;
        
        public AxcyroRexEventMulticaster(AxcyroRex parent)
        {
            this.parent = parent;
        }
        
        public virtual void RBA_CallbackEvent(string callBackData)
        {
            // Passes parent as the sender argument, not this multicaster, and wraps the callback
            // string unchanged in an event-args object.
            parent.RaiseOnRBA_CallbackEvent(parent, new _DcyroRexEvents_RBA_CallbackEventEvent(callBackData));
        }
    }
}
