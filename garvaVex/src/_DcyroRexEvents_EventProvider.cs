/*
 * Exposes events from a COM object as a .NET event by subscribing sink helpers to the object's
 * connection point. The constructor keeps the container, and the first handler added looks up the
 * connection point lazily. Each added handler gets its own sink, whose Advise cookie is kept in a
 * list. Removing the last handler releases the connection point, so the next add looks it up
 * again. Changes are made under a lock on the instance.
 */
namespace garvaVex {
    internal sealed partial class _DcyroRexEvents_EventProvider : _DcyroRexEvents_Event, System.IDisposable {
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        private void Init() {
            // The events interface's GUID selects which of the container's connection points to
            // request.
            System.Guid eventsInterfaceId = typeof(_DcyroRexEvents).GUID;
            m_ConnectionPointContainer.FindConnectionPoint(ref eventsInterfaceId, out m_ConnectionPoint);
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        public event _DcyroRexEvents_RBA_CallbackEventEventHandler RBA_CallbackEvent {
            add {
                lock (this) {
                    // The connection point is null both before the first add and after the last
                    // remove, so Init runs again in either case.
                    if (m_ConnectionPoint == null) {
                        Init();
                    }
                    _DcyroRexEvents_SinkHelper sinkHelper = new _DcyroRexEvents_SinkHelper();
                    int cookie = 0;
                    // The cookie returned here is the only handle Unadvise accepts later, so it is
                    // stored on the helper.
                    m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    sinkHelper.m_RBA_CallbackEventDelegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
            }
            remove {
                lock (this) {
                    // A remove before any add, or after the last remove, finds no list and does
                    // nothing.
                    if (m_aEventSinkHelpers == null) return;
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i++) {
                        _DcyroRexEvents_SinkHelper sinkHelper = (_DcyroRexEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Only the first helper whose delegate equals the value is removed; a
                        // handler added twice needs two removes.
                        if ((sinkHelper.m_RBA_CallbackEventDelegate != null) && (sinkHelper.m_RBA_CallbackEventDelegate.Equals(value))) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // cnt was taken before RemoveAt, so 1 means the list is now empty.
                            if (cnt == 1) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        public _DcyroRexEvents_EventProvider(object container) {
            // The cast throws if the object does not implement IConnectionPointContainer.
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container;
        }
        public void Finalize() {
            // Unadvises every sink still held, by its cookie, then releases the connection point.
            // As the provider's finalizer it lets no exception out, so Dispose never throws.
            try {
                lock (this) {
                    if (m_ConnectionPoint != null) {
                        int cnt = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < cnt; i++) {
                            _DcyroRexEvents_SinkHelper sinkHelper = (_DcyroRexEvents_SinkHelper)m_aEventSinkHelpers[i];
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        }
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    }
                }
            }
            catch (System.Exception) {
            }
        }
        public void Dispose() {
            Finalize();
            // Tells the runtime not to run the object's finalizer once cleanup has run here.
            System.GC.SuppressFinalize(this);
        }
    }
}
