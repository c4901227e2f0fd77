/*
 * Connects COM event sources to .NET delegates, with sinks and event providers for __CRevStr,
 * __CBrowser and __CCommentsChecker and a sink for __DocCrossRefs. Each event provider holds a
 * weak reference to a connection point container and looks up the connection point on the first
 * subscription. Every add call creates a sink helper, advises it to the connection point, and
 * keeps it in a list together with its cookie. When the source raises an event, it calls the
 * sink's method, which passes the arguments (by ref where declared) to the stored delegate if one
 * is set. A remove call unadvises the first matching sink, and removing the last sink releases the
 * connection point so that the next add looks it up again.
 */
namespace AxCsFindRefsNet10 {
    
    
    /// <summary>
    /// __CRevStr_SinkHelper
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class __CRevStr_SinkHelper : __CRevStr {
        
        /// <summary>
        /// Handler that FindMenuPopupAsked forwards to. The event provider sets it just after
        /// Advise, and it stays null on sinks created for SelectInCode.
        /// </summary>
        public __CRevStr_FindMenuPopupAskedEventHandler m_FindMenuPopupAskedDelegate;
        
        /// <summary>
        /// Handler that SelectInCode forwards to. It stays null on sinks created for
        /// FindMenuPopupAsked.
        /// </summary>
        public __CRevStr_SelectInCodeEventHandler m_SelectInCodeDelegate;
        
        /// <summary>
        /// Cookie returned by IConnectionPoint.Advise for this sink. It is zero until Advise
        /// returns, and the provider passes it to Unadvise when the matching delegate is removed.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// __CRevStr_SinkHelper.FindMenuPopupAsked
        /// </summary>
        public void FindMenuPopupAsked(ref GridEX20.jgexHitTestConstants FindHitTest, ref bool bAllowAddNote, ref bool bAllowHighlight, ref int dwSelectItems, ref bool bAllowSearch, ref bool bAllowRefs, ref string sText) {
            // A sink carries only the delegate for the event it was added for, so a call for the
            // other event finds null and does nothing. All seven arguments are passed by ref, so
            // any value the handler writes, such as clearing bAllowSearch, goes back to the COM
            // caller.
            if ((m_FindMenuPopupAskedDelegate != null)) {
                m_FindMenuPopupAskedDelegate(ref FindHitTest, ref bAllowAddNote, ref bAllowHighlight, ref dwSelectItems, ref bAllowSearch, ref bAllowRefs, ref sText);
            }
        }
        
        /// <summary>
        /// __CRevStr_SinkHelper.SelectInCode
        /// </summary>
        public void SelectInCode(int FindRow) {
            // The same null guard applies here: a FindMenuPopupAsked sink ignores SelectInCode
            // calls. FindRow is passed by value.
            if ((m_SelectInCodeDelegate != null)) {
                m_SelectInCodeDelegate(FindRow);
            }
        }
        
        /// <summary>
        /// Only code in this assembly can create sinks. Every field starts empty, and the provider
        /// fills the cookie and one delegate after Advise.
        /// </summary>
        internal __CRevStr_SinkHelper() {
            m_dwCookie = 0;
            m_FindMenuPopupAskedDelegate = null;
            m_SelectInCodeDelegate = null;
        }
    }
    
    
    /// <summary>
    /// __CRevStr_EventProvider
    /// </summary>
    internal sealed partial class __CRevStr_EventProvider : __CRevStr_Event, System.IDisposable {
        
        /// <summary>
        /// Created with trackResurrection false, so the provider does not keep the container alive.
        /// Init reads Target each time it runs.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;
        
        /// <summary>
        /// Holds the advised sinks, one per add call, in add order. It is null before the first
        /// Init and again after the last sink is removed.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Null means no connection is active. Both add methods test this field to decide whether
        /// to call Init.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// __CRevStr_EventProvider.Init
        /// </summary>
        private void Init() {
            // Finds the connection point for the source interface given by the GUID below, stores
            // it, and starts a new sink list. It is called only from the add methods, under the
            // lock, when m_ConnectionPoint is null. If the container has been collected, Target is
            // null and the call throws NullReferenceException, leaving both fields unchanged.
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
            // The Guid(byte[]) constructor requires exactly 16 bytes. If the container does not
            // offer a connection point for this interface ID, FindConnectionPoint fails and the
            // interop layer throws.
            System.Guid CLSID_ConnectionPoint = new System.Guid(new byte[] {
                        29,
                        25,
                        208,
                        230,
                        48,
                        209,
                        243,
                        65,
                        165,
                        191,
                        22,
                        242,
                        108,
                        122,
                        216,
                        117});
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(m_wkConnectionPointContainer.Target)).FindConnectionPoint(ref CLSID_ConnectionPoint, out tempConnectionPoint);
            // The result is stored before the list is created. If the next line were to throw, a
            // connection point would exist with a null list.
            m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(tempConnectionPoint));
            // A new list is created each time a connection point is found, so the list and the
            // connection point are set and cleared together.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// __CRevStr_EventProvider.add_FindMenuPopupAsked
        /// </summary>
        public void add_FindMenuPopupAsked(__CRevStr_FindMenuPopupAskedEventHandler TempDelegate) {
            // Every call advises its own new sink. Adding the same delegate twice creates two
            // connections, so the handler runs twice per event and needs two remove calls.
            try {
                // Locks on the provider instance so that adds and removes cannot interleave their
                // list and connection-point updates. The finally block releases the lock even if
                // Init or Advise throws.
                System.Threading.Monitor.Enter(this);
                // Connects lazily: the first add, and the first add after the last remove, run
                // Init.
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                __CRevStr_SinkHelper TempEventSinkHelper = new __CRevStr_SinkHelper();
                int TempSinkHelperCookie = 0;
                // The COM source keeps a reference to the sink and returns the cookie that
                // identifies this connection. If Advise throws, the sink is never added to the
                // list.
                m_ConnectionPoint.Advise(TempEventSinkHelper, out TempSinkHelperCookie);
                TempEventSinkHelper.m_dwCookie = TempSinkHelperCookie;
                // The delegate is assigned after Advise. An event arriving before this line
                // reaches a null delegate and is skipped by the sink's check.
                TempEventSinkHelper.m_FindMenuPopupAskedDelegate = TempDelegate;
                m_aEventSinkHelpers.Add(TempEventSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// __CRevStr_EventProvider.remove_FindMenuPopupAsked
        /// </summary>
        public void remove_FindMenuPopupAsked(__CRevStr_FindMenuPopupAskedEventHandler TempDelegate) {
            // Removes and unadvises the first sink whose FindMenuPopupAsked delegate equals the
            // given one, then stops. A delegate with no match is ignored. Delegate equality
            // compares target and method, so a new delegate over the same object and method still
            // matches.
            try {
                System.Threading.Monitor.Enter(this);
                // A null list means nothing is connected, so the call returns without touching
                // COM.
                if ((m_aEventSinkHelpers != null)) {
                    // The count is read once, before the loop. Because the loop breaks right after
                    // a removal, the shrinking list never shifts an index that is still in use.
                    int intEventSinkHelperCount = m_aEventSinkHelpers.Count;
                    int intEventSinkHelperIndex = 0;
                    // Required because the loop has no entry test: it reads index 0 before
                    // comparing against the bound, so an empty list would throw.
                    if ((0 < intEventSinkHelperCount)) {
                        for (
                                ; true; 
                                intEventSinkHelperIndex = (intEventSinkHelperIndex + 1)) {
                            // The list holds only sinks of this type, placed there by the two add
                            // methods.
                            __CRevStr_SinkHelper TempEventSinkHelper = ((__CRevStr_SinkHelper)(m_aEventSinkHelpers[intEventSinkHelperIndex]));
                            // Sinks made for SelectInCode have a null delegate here and are
                            // skipped.
                            if (((TempEventSinkHelper.m_FindMenuPopupAskedDelegate != null) 
                                        && TempEventSinkHelper.m_FindMenuPopupAskedDelegate.Equals(TempDelegate))) {
                                // The sink leaves the list before Unadvise. If Unadvise throws,
                                // the sink is already gone from the list but the lock is still
                                // released.
                                m_aEventSinkHelpers.RemoveAt(intEventSinkHelperIndex);
                                m_ConnectionPoint.Unadvise(TempEventSinkHelper.m_dwCookie);
                                // Compares the count taken before removal, so 1 means the list is
                                // now empty. Example: with one sink per event, the count here is
                                // 2, so the connection point is kept for the other event.
                                if ((intEventSinkHelperCount != 1)) {
                                    break;
                                }
                                // The last sink is gone. The connection point's runtime wrapper is
                                // released and both fields are nulled, so the next add runs Init
                                // again.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            // Ends the scan after the last index. Example: with a count of 3 and
                            // no match, indices 0, 1 and 2 are checked, and the loop breaks at 2
                            // == 3 - 1.
                            if ((intEventSinkHelperIndex 
                                        == (intEventSinkHelperCount - 1))) {
                                break;
                            }
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// __CRevStr_EventProvider.add_SelectInCode
        /// </summary>
        public void add_SelectInCode(__CRevStr_SelectInCodeEventHandler TempDelegate) {
            // Follows the same steps as add_FindMenuPopupAsked, but the new sink carries only the
            // SelectInCode delegate. It shares the same list and connection point.
            try {
                System.Threading.Monitor.Enter(this);
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                // The sink's FindMenuPopupAsked field stays null, so that event is ignored by this
                // sink.
                __CRevStr_SinkHelper TempEventSinkHelper = new __CRevStr_SinkHelper();
                int TempSinkHelperCookie = 0;
                m_ConnectionPoint.Advise(TempEventSinkHelper, out TempSinkHelperCookie);
                TempEventSinkHelper.m_dwCookie = TempSinkHelperCookie;
                TempEventSinkHelper.m_SelectInCodeDelegate = TempDelegate;
                m_aEventSinkHelpers.Add(TempEventSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// __CRevStr_EventProvider.remove_SelectInCode
        /// </summary>
        public void remove_SelectInCode(__CRevStr_SelectInCodeEventHandler TempDelegate) {
            // Works like remove_FindMenuPopupAsked but matches on the SelectInCode delegate. The
            // last-sink release counts sinks of both events together.
            try {
                System.Threading.Monitor.Enter(this);
                if ((m_aEventSinkHelpers != null)) {
                    int intEventSinkHelperCount = m_aEventSinkHelpers.Count;
                    int intEventSinkHelperIndex = 0;
                    if ((0 < intEventSinkHelperCount)) {
                        for (
                                ; true; 
                                intEventSinkHelperIndex = (intEventSinkHelperIndex + 1)) {
                            __CRevStr_SinkHelper TempEventSinkHelper = ((__CRevStr_SinkHelper)(m_aEventSinkHelpers[intEventSinkHelperIndex]));
                            // Sinks added for FindMenuPopupAsked are skipped here because this
                            // field is null on them.
                            if (((TempEventSinkHelper.m_SelectInCodeDelegate != null) 
                                        && TempEventSinkHelper.m_SelectInCodeDelegate.Equals(TempDelegate))) {
                                m_aEventSinkHelpers.RemoveAt(intEventSinkHelperIndex);
                                m_ConnectionPoint.Unadvise(TempEventSinkHelper.m_dwCookie);
                                // The connection point is released only when this was the only
                                // sink of either kind.
                                if ((intEventSinkHelperCount != 1)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            // Without a match, the scan stops at index count - 1.
                            if ((intEventSinkHelperIndex 
                                        == (intEventSinkHelperCount - 1))) {
                                break;
                            }
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Casts at once, so a container without IConnectionPointContainer throws
        /// InvalidCastException here instead of on the first add. No connection is made until an
        /// add method runs.
        /// </summary>
        public __CRevStr_EventProvider(object container) {
            m_wkConnectionPointContainer = new System.WeakReference(((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container)), false);
        }
        
        /// <summary>
        /// Runs Finalize and then calls GC.SuppressFinalize, so the runtime does not finalize this
        /// object again later.
        /// </summary>
        public void Dispose() {
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }
    }
    
    
    /// <summary>
    /// __CBrowser_SinkHelper
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class __CBrowser_SinkHelper : __CBrowser {
        
        /// <summary>
        /// Has the same layout and forwarding rules as __CRevStr_SinkHelper. Only the implemented
        /// interface and the delegate types differ.
        /// </summary>
        public __CBrowser_FindMenuPopupAskedEventHandler m_FindMenuPopupAskedDelegate;
        
        public __CBrowser_SelectInCodeEventHandler m_SelectInCodeDelegate;
        
        /// <summary>
        /// Holds the Advise cookie for this sink, used by the __CBrowser provider's remove methods.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// __CBrowser_SinkHelper.FindMenuPopupAsked
        /// </summary>
        public void FindMenuPopupAsked(ref GridEX20.jgexHitTestConstants FindHitTest, ref bool bAllowAddNote, ref bool bAllowHighlight, ref int dwSelectItems, ref bool bAllowSearch, ref bool bAllowRefs, ref string sText) {
            // Forwards only when this sink was added for FindMenuPopupAsked. The seven ref
            // arguments go to the handler and back to the source.
            if ((m_FindMenuPopupAskedDelegate != null)) {
                m_FindMenuPopupAskedDelegate(ref FindHitTest, ref bAllowAddNote, ref bAllowHighlight, ref dwSelectItems, ref bAllowSearch, ref bAllowRefs, ref sText);
            }
        }
        
        /// <summary>
        /// __CBrowser_SinkHelper.SelectInCode
        /// </summary>
        public void SelectInCode(int FindRow) {
            // Forwards FindRow only when this sink was added for SelectInCode.
            if ((m_SelectInCodeDelegate != null)) {
                m_SelectInCodeDelegate(FindRow);
            }
        }
        
        /// <summary>
        /// Internal, so only this assembly creates __CBrowser sinks. The provider fills the cookie
        /// and one delegate after Advise.
        /// </summary>
        internal __CBrowser_SinkHelper() {
            m_dwCookie = 0;
            m_FindMenuPopupAskedDelegate = null;
            m_SelectInCodeDelegate = null;
        }
    }
    
    
    /// <summary>
    /// __CBrowser_EventProvider
    /// </summary>
    internal sealed partial class __CBrowser_EventProvider : __CBrowser_Event, System.IDisposable {
        
        /// <summary>
        /// Weak, so a __CBrowser provider does not extend the container's lifetime.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;
        
        /// <summary>
        /// One entry per add call. It is null whenever m_ConnectionPoint is null.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Null until the first add, and again after the last remove.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// __CBrowser_EventProvider.Init
        /// </summary>
        private void Init() {
            // Does the same lookup as the __CRevStr provider but with its own interface ID, so
            // each provider connects to a different source on its container.
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
            // Sixteen bytes for the Guid(byte[]) constructor. They must name a connection point
            // the container supports.
            System.Guid CLSID_ConnectionPoint = new System.Guid(new byte[] {
                        152,
                        93,
                        146,
                        155,
                        190,
                        160,
                        36,
                        70,
                        181,
                        236,
                        185,
                        192,
                        35,
                        31,
                        59,
                        59});
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(m_wkConnectionPointContainer.Target)).FindConnectionPoint(ref CLSID_ConnectionPoint, out tempConnectionPoint);
            m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(tempConnectionPoint));
            // A new sink list is created alongside each newly found connection point.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// __CBrowser_EventProvider.add_FindMenuPopupAsked
        /// </summary>
        public void add_FindMenuPopupAsked(__CBrowser_FindMenuPopupAskedEventHandler TempDelegate) {
            // Each call adds one more connection, even for a delegate that is already subscribed.
            try {
                System.Threading.Monitor.Enter(this);
                if ((m_ConnectionPoint == null)) {
                    // Runs only when nothing is connected, under the lock taken above.
                    Init();
                }
                __CBrowser_SinkHelper TempEventSinkHelper = new __CBrowser_SinkHelper();
                int TempSinkHelperCookie = 0;
                // The cookie from Advise is the only key Unadvise accepts later.
                m_ConnectionPoint.Advise(TempEventSinkHelper, out TempSinkHelperCookie);
                TempEventSinkHelper.m_dwCookie = TempSinkHelperCookie;
                TempEventSinkHelper.m_FindMenuPopupAskedDelegate = TempDelegate;
                // The sink is listed only after Advise succeeds.
                m_aEventSinkHelpers.Add(TempEventSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// __CBrowser_EventProvider.remove_FindMenuPopupAsked
        /// </summary>
        public void remove_FindMenuPopupAsked(__CBrowser_FindMenuPopupAskedEventHandler TempDelegate) {
            // Removes just the first sink holding an equal delegate. One subscription is undone
            // per call.
            try {
                System.Threading.Monitor.Enter(this);
                if ((m_aEventSinkHelpers != null)) {
                    int intEventSinkHelperCount = m_aEventSinkHelpers.Count;
                    int intEventSinkHelperIndex = 0;
                    // The empty-list guard keeps the loop from reading index 0 of an empty list.
                    if ((0 < intEventSinkHelperCount)) {
                        for (
                                ; true; 
                                intEventSinkHelperIndex = (intEventSinkHelperIndex + 1)) {
                            __CBrowser_SinkHelper TempEventSinkHelper = ((__CBrowser_SinkHelper)(m_aEventSinkHelpers[intEventSinkHelperIndex]));
                            if (((TempEventSinkHelper.m_FindMenuPopupAskedDelegate != null) 
                                        && TempEventSinkHelper.m_FindMenuPopupAskedDelegate.Equals(TempDelegate))) {
                                // The index is not reused after RemoveAt, because both branches
                                // below break.
                                m_aEventSinkHelpers.RemoveAt(intEventSinkHelperIndex);
                                m_ConnectionPoint.Unadvise(TempEventSinkHelper.m_dwCookie);
                                // The pre-removal count tells whether this was the last sink.
                                if ((intEventSinkHelperCount != 1)) {
                                    break;
                                }
                                // Releases the connection point so the next add on this provider
                                // looks it up again.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            // Example: with a count of 1 and no match, the loop checks index 0 and
                            // stops.
                            if ((intEventSinkHelperIndex 
                                        == (intEventSinkHelperCount - 1))) {
                                break;
                            }
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// __CBrowser_EventProvider.add_SelectInCode
        /// </summary>
        public void add_SelectInCode(__CBrowser_SelectInCodeEventHandler TempDelegate) {
            // Adds a SelectInCode subscription with its own sink and cookie.
            try {
                System.Threading.Monitor.Enter(this);
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                __CBrowser_SinkHelper TempEventSinkHelper = new __CBrowser_SinkHelper();
                int TempSinkHelperCookie = 0;
                // Advise can fail; the lock is still released by the finally block.
                m_ConnectionPoint.Advise(TempEventSinkHelper, out TempSinkHelperCookie);
                TempEventSinkHelper.m_dwCookie = TempSinkHelperCookie;
                TempEventSinkHelper.m_SelectInCodeDelegate = TempDelegate;
                m_aEventSinkHelpers.Add(TempEventSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// __CBrowser_EventProvider.remove_SelectInCode
        /// </summary>
        public void remove_SelectInCode(__CBrowser_SelectInCodeEventHandler TempDelegate) {
            // Undoes one SelectInCode subscription and ignores a delegate that was never added.
            try {
                System.Threading.Monitor.Enter(this);
                if ((m_aEventSinkHelpers != null)) {
                    int intEventSinkHelperCount = m_aEventSinkHelpers.Count;
                    int intEventSinkHelperIndex = 0;
                    if ((0 < intEventSinkHelperCount)) {
                        for (
                                ; true; 
                                intEventSinkHelperIndex = (intEventSinkHelperIndex + 1)) {
                            __CBrowser_SinkHelper TempEventSinkHelper = ((__CBrowser_SinkHelper)(m_aEventSinkHelpers[intEventSinkHelperIndex]));
                            // The match uses delegate equality, not reference identity.
                            if (((TempEventSinkHelper.m_SelectInCodeDelegate != null) 
                                        && TempEventSinkHelper.m_SelectInCodeDelegate.Equals(TempDelegate))) {
                                m_aEventSinkHelpers.RemoveAt(intEventSinkHelperIndex);
                                m_ConnectionPoint.Unadvise(TempEventSinkHelper.m_dwCookie);
                                if ((intEventSinkHelperCount != 1)) {
                                    break;
                                }
                                // Runs only when the list held exactly one sink before this
                                // removal.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            if ((intEventSinkHelperIndex 
                                        == (intEventSinkHelperCount - 1))) {
                                break;
                            }
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// The constructor makes no COM call beyond the cast. The connection is made lazily by the
        /// add methods.
        /// </summary>
        public __CBrowser_EventProvider(object container) {
            m_wkConnectionPointContainer = new System.WeakReference(((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container)), false);
        }
        
        /// <summary>
        /// Calls Finalize, then asks the runtime to skip the finalizer for this object.
        /// </summary>
        public void Dispose() {
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }
    }
    
    
    /// <summary>
    /// __CCommentsChecker_SinkHelper
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class __CCommentsChecker_SinkHelper : __CCommentsChecker {
        
        /// <summary>
        /// Has the same layout as the other sink helpers, bound to the __CCommentsChecker delegate
        /// types.
        /// </summary>
        public __CCommentsChecker_FindMenuPopupAskedEventHandler m_FindMenuPopupAskedDelegate;
        
        public __CCommentsChecker_SelectInCodeEventHandler m_SelectInCodeDelegate;
        
        /// <summary>
        /// Holds the Advise cookie for this sink, read by the __CCommentsChecker provider on
        /// removal.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// __CCommentsChecker_SinkHelper.FindMenuPopupAsked
        /// </summary>
        public void FindMenuPopupAsked(ref GridEX20.jgexHitTestConstants FindHitTest, ref bool bAllowAddNote, ref bool bAllowHighlight, ref int dwSelectItems, ref bool bAllowSearch, ref bool bAllowRefs, ref string sText) {
            // Ignored unless the sink was added for FindMenuPopupAsked. Ref arguments are passed
            // through both ways.
            if ((m_FindMenuPopupAskedDelegate != null)) {
                m_FindMenuPopupAskedDelegate(ref FindHitTest, ref bAllowAddNote, ref bAllowHighlight, ref dwSelectItems, ref bAllowSearch, ref bAllowRefs, ref sText);
            }
        }
        
        /// <summary>
        /// __CCommentsChecker_SinkHelper.SelectInCode
        /// </summary>
        public void SelectInCode(int FindRow) {
            // Ignored unless the sink was added for SelectInCode.
            if ((m_SelectInCodeDelegate != null)) {
                m_SelectInCodeDelegate(FindRow);
            }
        }
        
        /// <summary>
        /// Starts with no cookie and no delegates until the provider fills them in.
        /// </summary>
        internal __CCommentsChecker_SinkHelper() {
            m_dwCookie = 0;
            m_FindMenuPopupAskedDelegate = null;
            m_SelectInCodeDelegate = null;
        }
    }
    
    
    /// <summary>
    /// __CCommentsChecker_EventProvider
    /// </summary>
    internal sealed partial class __CCommentsChecker_EventProvider : __CCommentsChecker_Event, System.IDisposable {
        
        /// <summary>
        /// Weak reference to the container, read only inside Init.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;
        
        /// <summary>
        /// Sinks in add order. A remove scans it from the front.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Shared by both events of this provider.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// __CCommentsChecker_EventProvider.Init
        /// </summary>
        private void Init() {
            // Looks up the connection point by this provider's own interface ID. It throws if the
            // container is gone or lacks that connection point.
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
            System.Guid CLSID_ConnectionPoint = new System.Guid(new byte[] {
                        160,
                        6,
                        148,
                        178,
                        125,
                        76,
                        151,
                        74,
                        190,
                        77,
                        166,
                        91,
                        247,
                        8,
                        67,
                        127});
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(m_wkConnectionPointContainer.Target)).FindConnectionPoint(ref CLSID_ConnectionPoint, out tempConnectionPoint);
            // Kept until the last sink is removed.
            m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(tempConnectionPoint));
            // A new empty list goes with the newly found connection point.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// __CCommentsChecker_EventProvider.add_FindMenuPopupAsked
        /// </summary>
        public void add_FindMenuPopupAsked(__CCommentsChecker_FindMenuPopupAskedEventHandler TempDelegate) {
            // Subscribes by creating and advising a new FindMenuPopupAsked sink.
            try {
                System.Threading.Monitor.Enter(this);
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                __CCommentsChecker_SinkHelper TempEventSinkHelper = new __CCommentsChecker_SinkHelper();
                int TempSinkHelperCookie = 0;
                // The returned cookie is stored on the sink for later Unadvise.
                m_ConnectionPoint.Advise(TempEventSinkHelper, out TempSinkHelperCookie);
                TempEventSinkHelper.m_dwCookie = TempSinkHelperCookie;
                TempEventSinkHelper.m_FindMenuPopupAskedDelegate = TempDelegate;
                m_aEventSinkHelpers.Add(TempEventSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// __CCommentsChecker_EventProvider.remove_FindMenuPopupAsked
        /// </summary>
        public void remove_FindMenuPopupAsked(__CCommentsChecker_FindMenuPopupAskedEventHandler TempDelegate) {
            // Removes the first equal FindMenuPopupAsked subscription, if any.
            try {
                System.Threading.Monitor.Enter(this);
                if ((m_aEventSinkHelpers != null)) {
                    int intEventSinkHelperCount = m_aEventSinkHelpers.Count;
                    int intEventSinkHelperIndex = 0;
                    if ((0 < intEventSinkHelperCount)) {
                        for (
                                ; true; 
                                intEventSinkHelperIndex = (intEventSinkHelperIndex + 1)) {
                            __CCommentsChecker_SinkHelper TempEventSinkHelper = ((__CCommentsChecker_SinkHelper)(m_aEventSinkHelpers[intEventSinkHelperIndex]));
                            if (((TempEventSinkHelper.m_FindMenuPopupAskedDelegate != null) 
                                        && TempEventSinkHelper.m_FindMenuPopupAskedDelegate.Equals(TempDelegate))) {
                                m_aEventSinkHelpers.RemoveAt(intEventSinkHelperIndex);
                                m_ConnectionPoint.Unadvise(TempEventSinkHelper.m_dwCookie);
                                // Keeps the connection when other sinks remain.
                                if ((intEventSinkHelperCount != 1)) {
                                    break;
                                }
                                // Releases the connection after the last sink, so Init runs on the
                                // next add.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            // Stops once the last index has been checked without a match.
                            if ((intEventSinkHelperIndex 
                                        == (intEventSinkHelperCount - 1))) {
                                break;
                            }
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// __CCommentsChecker_EventProvider.add_SelectInCode
        /// </summary>
        public void add_SelectInCode(__CCommentsChecker_SelectInCodeEventHandler TempDelegate) {
            // Subscribes a SelectInCode delegate through a new sink of its own.
            try {
                System.Threading.Monitor.Enter(this);
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                __CCommentsChecker_SinkHelper TempEventSinkHelper = new __CCommentsChecker_SinkHelper();
                int TempSinkHelperCookie = 0;
                m_ConnectionPoint.Advise(TempEventSinkHelper, out TempSinkHelperCookie);
                TempEventSinkHelper.m_dwCookie = TempSinkHelperCookie;
                TempEventSinkHelper.m_SelectInCodeDelegate = TempDelegate;
                m_aEventSinkHelpers.Add(TempEventSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// __CCommentsChecker_EventProvider.remove_SelectInCode
        /// </summary>
        public void remove_SelectInCode(__CCommentsChecker_SelectInCodeEventHandler TempDelegate) {
            // Removes the first equal SelectInCode subscription, if any.
            try {
                System.Threading.Monitor.Enter(this);
                if ((m_aEventSinkHelpers != null)) {
                    int intEventSinkHelperCount = m_aEventSinkHelpers.Count;
                    int intEventSinkHelperIndex = 0;
                    if ((0 < intEventSinkHelperCount)) {
                        for (
                                ; true; 
                                intEventSinkHelperIndex = (intEventSinkHelperIndex + 1)) {
                            __CCommentsChecker_SinkHelper TempEventSinkHelper = ((__CCommentsChecker_SinkHelper)(m_aEventSinkHelpers[intEventSinkHelperIndex]));
                            if (((TempEventSinkHelper.m_SelectInCodeDelegate != null) 
                                        && TempEventSinkHelper.m_SelectInCodeDelegate.Equals(TempDelegate))) {
                                m_aEventSinkHelpers.RemoveAt(intEventSinkHelperIndex);
                                m_ConnectionPoint.Unadvise(TempEventSinkHelper.m_dwCookie);
                                if ((intEventSinkHelperCount != 1)) {
                                    break;
                                }
                                // Releases the connection only when this was the sole sink of
                                // either event.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            if ((intEventSinkHelperIndex 
                                        == (intEventSinkHelperCount - 1))) {
                                break;
                            }
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Throws InvalidCastException now if the container lacks IConnectionPointContainer.
        /// </summary>
        public __CCommentsChecker_EventProvider(object container) {
            m_wkConnectionPointContainer = new System.WeakReference(((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container)), false);
        }
        
        /// <summary>
        /// Runs Finalize and then suppresses later finalization.
        /// </summary>
        public void Dispose() {
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// __DocCrossRefs_SinkHelper
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class __DocCrossRefs_SinkHelper : __DocCrossRefs {
        
        /// <summary>
        /// Each of the ten delegate fields is called only by the method of the matching name. A
        /// field left null makes that event do nothing on this sink.
        /// </summary>
        public __DocCrossRefs_FindMenuPopupAskedEventHandler m_FindMenuPopupAskedDelegate;
        
        public __DocCrossRefs_FindNewAskedEventHandler m_FindNewAskedDelegate;
        
        public __DocCrossRefs_FindSelectInCodeEventHandler m_FindSelectInCodeDelegate;
        
        public __DocCrossRefs_NewFindEventHandler m_NewFindDelegate;
        
        public __DocCrossRefs_RefreshEventHandler m_RefreshDelegate;
        
        public __DocCrossRefs_CollapseAllEventHandler m_CollapseAllDelegate;
        
        public __DocCrossRefs_ExpandAllEventHandler m_ExpandAllDelegate;
        
        public __DocCrossRefs_HistorySearchEventHandler m_HistorySearchDelegate;
        
        public __DocCrossRefs_HighlightEventHandler m_HighlightDelegate;
        
        public __DocCrossRefs_ClearAllEventHandler m_ClearAllDelegate;
        
        /// <summary>
        /// Advise cookie for this sink. It is zero until set.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// __DocCrossRefs_SinkHelper.FindMenuPopupAsked
        /// </summary>
        public void FindMenuPopupAsked(ref GridEX20.jgexHitTestConstants FindHitTest, ref bool bAllowAddNote, ref int dwSelectItems, ref bool bAllowHighlight, ref string sText) {
            // Takes five parameters instead of the seven used by the other sinks: dwSelectItems
            // comes before bAllowHighlight, and there is no bAllowSearch or bAllowRefs. All five
            // are passed by ref, so handler changes reach the caller.
            if ((m_FindMenuPopupAskedDelegate != null)) {
                m_FindMenuPopupAskedDelegate(ref FindHitTest, ref bAllowAddNote, ref dwSelectItems, ref bAllowHighlight, ref sText);
            }
        }
        
        /// <summary>
        /// __DocCrossRefs_SinkHelper.FindNewAsked
        /// </summary>
        public void FindNewAsked() {
            // No arguments are passed. The call is skipped when no handler is set.
            if ((m_FindNewAskedDelegate != null)) {
                m_FindNewAskedDelegate();
            }
        }
        
        /// <summary>
        /// __DocCrossRefs_SinkHelper.FindSelectInCode
        /// </summary>
        public void FindSelectInCode(ref object oContext) {
            // oContext is passed by ref, so a handler can replace the object and the caller sees
            // the replacement.
            if ((m_FindSelectInCodeDelegate != null)) {
                m_FindSelectInCodeDelegate(ref oContext);
            }
        }
        
        /// <summary>
        /// __DocCrossRefs_SinkHelper.NewFind
        /// </summary>
        public void NewFind(ref string sParCross) {
            // sParCross is passed by ref, so a handler may change the string the caller gets back.
            if ((m_NewFindDelegate != null)) {
                m_NewFindDelegate(ref sParCross);
            }
        }
        
        /// <summary>
        /// __DocCrossRefs_SinkHelper.Refresh
        /// </summary>
        public void Refresh(ref string sParCross) {
            // Takes the same ref string as NewFind, with the same write-back to the caller.
            if ((m_RefreshDelegate != null)) {
                m_RefreshDelegate(ref sParCross);
            }
        }
        
        /// <summary>
        /// __DocCrossRefs_SinkHelper.CollapseAll
        /// </summary>
        public void CollapseAll(ref string sParCross) {
            // Uses the same ref string pattern as Refresh.
            if ((m_CollapseAllDelegate != null)) {
                m_CollapseAllDelegate(ref sParCross);
            }
        }
        
        /// <summary>
        /// __DocCrossRefs_SinkHelper.ExpandAll
        /// </summary>
        public void ExpandAll(ref string sParCross) {
            // Uses the same ref string pattern as CollapseAll.
            if ((m_ExpandAllDelegate != null)) {
                m_ExpandAllDelegate(ref sParCross);
            }
        }
        
        /// <summary>
        /// __DocCrossRefs_SinkHelper.HistorySearch
        /// </summary>
        public void HistorySearch(int iItem) {
            // iItem is passed by value, so handler changes do not return to the caller.
            if ((m_HistorySearchDelegate != null)) {
                m_HistorySearchDelegate(iItem);
            }
        }
        
        /// <summary>
        /// __DocCrossRefs_SinkHelper.Highlight
        /// </summary>
        public void Highlight(ref bool bResumeHighlight) {
            // bResumeHighlight is passed by ref, so the handler's value goes back to the caller.
            if ((m_HighlightDelegate != null)) {
                m_HighlightDelegate(ref bResumeHighlight);
            }
        }
        
        /// <summary>
        /// __DocCrossRefs_SinkHelper.ClearAll
        /// </summary>
        public void ClearAll() {
            // No arguments are passed. The call is skipped when no handler is set.
            if ((m_ClearAllDelegate != null)) {
                m_ClearAllDelegate();
            }
        }
        
        /// <summary>
        /// Clears the cookie and all ten delegates so that every event starts as a no-op.
        /// </summary>
        internal __DocCrossRefs_SinkHelper() {
            m_dwCookie = 0;
            m_FindMenuPopupAskedDelegate = null;
            m_FindNewAskedDelegate = null;
            m_FindSelectInCodeDelegate = null;
            m_NewFindDelegate = null;
            m_RefreshDelegate = null;
            m_CollapseAllDelegate = null;
            m_ExpandAllDelegate = null;
            m_HistorySearchDelegate = null;
            m_HighlightDelegate = null;
            m_ClearAllDelegate = null;
        }
    }
}
