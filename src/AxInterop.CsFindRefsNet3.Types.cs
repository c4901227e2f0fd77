/*
 * Declares the COM event plumbing for four control event sets, __CRevStr, __CBrowser,
 * __CCommentsChecker and __DocCrossRefs: a delegate per event, an IDispatch source interface with
 * its GUID, and an event interface whose ComEventInterfaceAttribute ties it to a provider class.
 * The __DocCrossRefs provider connects lazily: the first add_ call runs Init, which looks up the
 * connection point on a weakly held container and creates the helper list. Each add_ call advises
 * one new sink helper carrying one delegate and its cookie. Each remove_ call unadvises the first
 * matching helper and drops the connection when the last helper goes, and Finalize or Dispose
 * unadvises everything. Every method that touches the shared fields holds a Monitor lock on the
 * provider instance.
 */
namespace AxCsFindRefsNet10 {
    
    
    /// <summary>
    /// Every parameter is passed by ref, so values a handler assigns, such as the allow flags or
    /// dwSelectItems, are what the caller sees once the call returns.
    /// </summary>
    public delegate void __CRevStr_FindMenuPopupAskedEventHandler(ref GridEX20.jgexHitTestConstants FindHitTest, ref bool bAllowAddNote, ref bool bAllowHighlight, ref int dwSelectItems, ref bool bAllowSearch, ref bool bAllowRefs, ref string sText);
    
    /// <summary>
    /// FindRow is passed by value, so a handler cannot send anything back through this event.
    /// </summary>
    public delegate void __CRevStr_SelectInCodeEventHandler(int FindRow);
    
    
    /// <summary>
    /// __CRevStr
    /// </summary>
    [System.Runtime.InteropServices.Guid("e6d0191d-d130-41f3-a5bf-16f26c7ad875")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface __CRevStr {
        
        /// <summary>
        /// Same parameters in the same order as __CRevStr_FindMenuPopupAskedEventHandler; keep the
        /// two in step whenever either one changes.
        /// </summary>
        void FindMenuPopupAsked(ref GridEX20.jgexHitTestConstants FindHitTest, ref bool bAllowAddNote, ref bool bAllowHighlight, ref int dwSelectItems, ref bool bAllowSearch, ref bool bAllowRefs, ref string sText);
        
        /// <summary>
        /// Matches the single int parameter of __CRevStr_SelectInCodeEventHandler.
        /// </summary>
        void SelectInCode(int FindRow);
    }
    
    
    /// <summary>
    /// __CRevStr_Event
    /// </summary>
    [System.Runtime.InteropServices.ComEventInterfaceAttribute(typeof(__CRevStr), typeof(__CRevStr_EventProvider))]
    public interface __CRevStr_Event {
        
        /// <summary>
        /// Handlers are attached and detached through these method pairs, one delegate per call.
        /// The example program keeps each delegate in a variable so the same instance reaches the
        /// matching remove_ call.
        /// </summary>
        void add_FindMenuPopupAsked(__CRevStr_FindMenuPopupAskedEventHandler TempDelegate);
        
        void remove_FindMenuPopupAsked(__CRevStr_FindMenuPopupAskedEventHandler TempDelegate);
        
        void add_SelectInCode(__CRevStr_SelectInCodeEventHandler TempDelegate);
        
        void remove_SelectInCode(__CRevStr_SelectInCodeEventHandler TempDelegate);
    }
    
    
    /// <summary>
    /// __CRevStr_EventProvider
    /// </summary>
    internal sealed partial class __CRevStr_EventProvider {
        
        /// <summary>
        /// __CRevStr_EventProvider.Finalize
        /// </summary>
        public void Finalize() {
            // Tears the connection down under the lock. It unadvises every sink helper by its
            // stored cookie, then releases the connection point and nulls both it and the helper
            // list. When m_ConnectionPoint is already null, nothing happens.
            try {
                System.Threading.Monitor.Enter(this);
                if ((m_ConnectionPoint != null)) {
                    // The count is read once before the loop. The loop starts at index 0 and
                    // breaks after index count - 1, and the 0 < count test keeps an empty list
                    // from reading index 0. Example: with 3 helpers it unadvises indexes 0, 1 and
                    // 2, then stops.
                    int intEventSinkHelperCount = m_aEventSinkHelpers.Count;
                    int intEventSinkHelperIndex = 0;
                    if ((0 < intEventSinkHelperCount)) {
                        for (
                                ; true; 
                                intEventSinkHelperIndex = (intEventSinkHelperIndex + 1)) {
                            __CRevStr_SinkHelper TempEventSinkHelper = ((__CRevStr_SinkHelper)(m_aEventSinkHelpers[intEventSinkHelperIndex]));
                            // The cookie saved on each helper when it was advised is what
                            // identifies that helper's connection to Unadvise.
                            m_ConnectionPoint.Unadvise(TempEventSinkHelper.m_dwCookie);
                            if ((intEventSinkHelperIndex 
                                        == (intEventSinkHelperCount - 1))) {
                                break;
                            }
                        }
                    }
                    // Runs whether or not any helpers were unadvised. Afterwards both fields are
                    // null, which the null test above treats as nothing to tear down, so a second
                    // Finalize call does nothing.
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
    }
    
    
    /// <summary>
    /// Same signature as the __CRevStr and __CCommentsChecker menu delegates, but a distinct
    /// delegate type. A handler typed as one of them cannot be passed where another is expected
    /// without wrapping it in a new delegate.
    /// </summary>
    public delegate void __CBrowser_FindMenuPopupAskedEventHandler(ref GridEX20.jgexHitTestConstants FindHitTest, ref bool bAllowAddNote, ref bool bAllowHighlight, ref int dwSelectItems, ref bool bAllowSearch, ref bool bAllowRefs, ref string sText);
    
    /// <summary>
    /// Single by-value row argument, as in the __CRevStr and __CCommentsChecker versions.
    /// </summary>
    public delegate void __CBrowser_SelectInCodeEventHandler(int FindRow);
    
    
    /// <summary>
    /// __CBrowser
    /// </summary>
    [System.Runtime.InteropServices.Guid("9b925d98-a0be-4624-b5ec-b9c0231f3b3b")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface __CBrowser {
        
        /// <summary>
        /// Keep in step with __CBrowser_FindMenuPopupAskedEventHandler: same seven by-ref
        /// parameters in the same order.
        /// </summary>
        void FindMenuPopupAsked(ref GridEX20.jgexHitTestConstants FindHitTest, ref bool bAllowAddNote, ref bool bAllowHighlight, ref int dwSelectItems, ref bool bAllowSearch, ref bool bAllowRefs, ref string sText);
        
        void SelectInCode(int FindRow);
    }
    
    
    /// <summary>
    /// __CBrowser_Event
    /// </summary>
    [System.Runtime.InteropServices.ComEventInterfaceAttribute(typeof(__CBrowser), typeof(__CBrowser_EventProvider))]
    public interface __CBrowser_Event {
        
        /// <summary>
        /// The add_/remove_ pairs take only __CBrowser delegate types, so delegates declared for
        /// the other controls do not fit here.
        /// </summary>
        void add_FindMenuPopupAsked(__CBrowser_FindMenuPopupAskedEventHandler TempDelegate);
        
        void remove_FindMenuPopupAsked(__CBrowser_FindMenuPopupAskedEventHandler TempDelegate);
        
        void add_SelectInCode(__CBrowser_SelectInCodeEventHandler TempDelegate);
        
        void remove_SelectInCode(__CBrowser_SelectInCodeEventHandler TempDelegate);
    }
    
    
    /// <summary>
    /// __CBrowser_EventProvider
    /// </summary>
    internal sealed partial class __CBrowser_EventProvider {
        
        /// <summary>
        /// __CBrowser_EventProvider.Finalize
        /// </summary>
        public void Finalize() {
            // Same teardown as the __CRevStr provider, applied to __CBrowser_SinkHelper entries.
            // The lock is taken on the provider instance, so the teardown is serialized with any
            // other code that locks the same object.
            try {
                System.Threading.Monitor.Enter(this);
                if ((m_ConnectionPoint != null)) {
                    // Read before the loop, so the walk covers exactly the helpers present when it
                    // started.
                    int intEventSinkHelperCount = m_aEventSinkHelpers.Count;
                    int intEventSinkHelperIndex = 0;
                    if ((0 < intEventSinkHelperCount)) {
                        for (
                                ; true; 
                                intEventSinkHelperIndex = (intEventSinkHelperIndex + 1)) {
                            // Each list entry is cast to __CBrowser_SinkHelper; an entry of any
                            // other type would throw InvalidCastException at this cast.
                            __CBrowser_SinkHelper TempEventSinkHelper = ((__CBrowser_SinkHelper)(m_aEventSinkHelpers[intEventSinkHelperIndex]));
                            m_ConnectionPoint.Unadvise(TempEventSinkHelper.m_dwCookie);
                            if ((intEventSinkHelperIndex 
                                        == (intEventSinkHelperCount - 1))) {
                                break;
                            }
                        }
                    }
                    // Clearing both fields marks the provider as disconnected, which the null test
                    // at the top checks on any later call.
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
    }
    
    
    /// <summary>
    /// Third copy of the shared menu-popup signature. Like the other two, it carries both
    /// bAllowSearch and bAllowRefs, which the __DocCrossRefs version lacks.
    /// </summary>
    public delegate void __CCommentsChecker_FindMenuPopupAskedEventHandler(ref GridEX20.jgexHitTestConstants FindHitTest, ref bool bAllowAddNote, ref bool bAllowHighlight, ref int dwSelectItems, ref bool bAllowSearch, ref bool bAllowRefs, ref string sText);
    
    public delegate void __CCommentsChecker_SelectInCodeEventHandler(int FindRow);
    
    
    /// <summary>
    /// __CCommentsChecker
    /// </summary>
    [System.Runtime.InteropServices.Guid("b29406a0-4c7d-4a97-be4d-a65bf708437f")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface __CCommentsChecker {
        
        /// <summary>
        /// Keep in step with __CCommentsChecker_FindMenuPopupAskedEventHandler, parameter for
        /// parameter.
        /// </summary>
        void FindMenuPopupAsked(ref GridEX20.jgexHitTestConstants FindHitTest, ref bool bAllowAddNote, ref bool bAllowHighlight, ref int dwSelectItems, ref bool bAllowSearch, ref bool bAllowRefs, ref string sText);
        
        void SelectInCode(int FindRow);
    }
    
    
    /// <summary>
    /// __CCommentsChecker_Event
    /// </summary>
    [System.Runtime.InteropServices.ComEventInterfaceAttribute(typeof(__CCommentsChecker), typeof(__CCommentsChecker_EventProvider))]
    public interface __CCommentsChecker_Event {
        
        /// <summary>
        /// Each add_ call here is paired with a remove_ call that takes the same __CCommentsChecker
        /// delegate type.
        /// </summary>
        void add_FindMenuPopupAsked(__CCommentsChecker_FindMenuPopupAskedEventHandler TempDelegate);
        
        void remove_FindMenuPopupAsked(__CCommentsChecker_FindMenuPopupAskedEventHandler TempDelegate);
        
        void add_SelectInCode(__CCommentsChecker_SelectInCodeEventHandler TempDelegate);
        
        void remove_SelectInCode(__CCommentsChecker_SelectInCodeEventHandler TempDelegate);
    }
    
    
    /// <summary>
    /// __CCommentsChecker_EventProvider
    /// </summary>
    internal sealed partial class __CCommentsChecker_EventProvider {
        
        /// <summary>
        /// __CCommentsChecker_EventProvider.Finalize
        /// </summary>
        public void Finalize() {
            // Same teardown as the other providers, for __CCommentsChecker_SinkHelper entries.
            // Monitor.Exit in finally releases the lock even when an Unadvise call throws partway
            // through the walk.
            try {
                System.Threading.Monitor.Enter(this);
                if ((m_ConnectionPoint != null)) {
                    // The count taken here, not a live Count, bounds the loop, so the bound stays
                    // fixed during the walk.
                    int intEventSinkHelperCount = m_aEventSinkHelpers.Count;
                    int intEventSinkHelperIndex = 0;
                    if ((0 < intEventSinkHelperCount)) {
                        for (
                                ; true; 
                                intEventSinkHelperIndex = (intEventSinkHelperIndex + 1)) {
                            __CCommentsChecker_SinkHelper TempEventSinkHelper = ((__CCommentsChecker_SinkHelper)(m_aEventSinkHelpers[intEventSinkHelperIndex]));
                            // Unadvise runs in list order, oldest subscription first.
                            m_ConnectionPoint.Unadvise(TempEventSinkHelper.m_dwCookie);
                            if ((intEventSinkHelperIndex 
                                        == (intEventSinkHelperCount - 1))) {
                                break;
                            }
                        }
                    }
                    // The connection point is released after all cookies are returned, never
                    // before.
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
    }
    
    
    /// <summary>
    /// Differs from the other three menu delegates. It has five parameters, dwSelectItems comes
    /// before bAllowHighlight, and there is no bAllowSearch or bAllowRefs, so handlers written for
    /// the other three cannot be reused here.
    /// </summary>
    public delegate void __DocCrossRefs_FindMenuPopupAskedEventHandler(ref GridEX20.jgexHitTestConstants FindHitTest, ref bool bAllowAddNote, ref int dwSelectItems, ref bool bAllowHighlight, ref string sText);
    
    public delegate void __DocCrossRefs_FindNewAskedEventHandler();
    
    /// <summary>
    /// oContext is an object passed by ref, so a handler may replace it with a different object,
    /// not just read it.
    /// </summary>
    public delegate void __DocCrossRefs_FindSelectInCodeEventHandler(ref object oContext);
    
    /// <summary>
    /// sParCross is by ref, so a handler may replace the string the caller holds. Refresh,
    /// CollapseAll and ExpandAll share this shape but are separate delegate types.
    /// </summary>
    public delegate void __DocCrossRefs_NewFindEventHandler(ref string sParCross);
    
    public delegate void __DocCrossRefs_RefreshEventHandler(ref string sParCross);
    
    public delegate void __DocCrossRefs_CollapseAllEventHandler(ref string sParCross);
    
    public delegate void __DocCrossRefs_ExpandAllEventHandler(ref string sParCross);
    
    /// <summary>
    /// iItem goes by value, so nothing returns through it.
    /// </summary>
    public delegate void __DocCrossRefs_HistorySearchEventHandler(int iItem);
    
    /// <summary>
    /// bResumeHighlight is by ref, so a handler can set the flag that the caller reads back after
    /// the call.
    /// </summary>
    public delegate void __DocCrossRefs_HighlightEventHandler(ref bool bResumeHighlight);
    
    public delegate void __DocCrossRefs_ClearAllEventHandler();
    
    
    /// <summary>
    /// __DocCrossRefs
    /// </summary>
    [System.Runtime.InteropServices.Guid("2b81cefe-e875-42bd-abae-b990c61a3a89")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface __DocCrossRefs {
        
        /// <summary>
        /// Keep in step with __DocCrossRefs_FindMenuPopupAskedEventHandler, which has the same five
        /// parameters in the same order.
        /// </summary>
        void FindMenuPopupAsked(ref GridEX20.jgexHitTestConstants FindHitTest, ref bool bAllowAddNote, ref int dwSelectItems, ref bool bAllowHighlight, ref string sText);
        
        void FindNewAsked();
        
        void FindSelectInCode(ref object oContext);
        
        void NewFind(ref string sParCross);
        
        void Refresh(ref string sParCross);
        
        void CollapseAll(ref string sParCross);
        
        void ExpandAll(ref string sParCross);
        
        void HistorySearch(int iItem);
        
        void Highlight(ref bool bResumeHighlight);
        
        void ClearAll();
    }
    
    
    /// <summary>
    /// __DocCrossRefs_Event
    /// </summary>
    [System.Runtime.InteropServices.ComEventInterfaceAttribute(typeof(__DocCrossRefs), typeof(__DocCrossRefs_EventProvider))]
    public interface __DocCrossRefs_Event {
        
        /// <summary>
        /// Ten events, each with an add_/remove_ pair. __DocCrossRefs_EventProvider below
        /// implements every pair with the same advise-per-delegate pattern, differing only in which
        /// helper field holds the delegate.
        /// </summary>
        void add_FindMenuPopupAsked(__DocCrossRefs_FindMenuPopupAskedEventHandler TempDelegate);
        
        void remove_FindMenuPopupAsked(__DocCrossRefs_FindMenuPopupAskedEventHandler TempDelegate);
        
        void add_FindNewAsked(__DocCrossRefs_FindNewAskedEventHandler TempDelegate);
        
        void remove_FindNewAsked(__DocCrossRefs_FindNewAskedEventHandler TempDelegate);
        
        void add_FindSelectInCode(__DocCrossRefs_FindSelectInCodeEventHandler TempDelegate);
        
        void remove_FindSelectInCode(__DocCrossRefs_FindSelectInCodeEventHandler TempDelegate);
        
        void add_NewFind(__DocCrossRefs_NewFindEventHandler TempDelegate);
        
        void remove_NewFind(__DocCrossRefs_NewFindEventHandler TempDelegate);
        
        void add_Refresh(__DocCrossRefs_RefreshEventHandler TempDelegate);
        
        void remove_Refresh(__DocCrossRefs_RefreshEventHandler TempDelegate);
        
        void add_CollapseAll(__DocCrossRefs_CollapseAllEventHandler TempDelegate);
        
        void remove_CollapseAll(__DocCrossRefs_CollapseAllEventHandler TempDelegate);
        
        void add_ExpandAll(__DocCrossRefs_ExpandAllEventHandler TempDelegate);
        
        void remove_ExpandAll(__DocCrossRefs_ExpandAllEventHandler TempDelegate);
        
        void add_HistorySearch(__DocCrossRefs_HistorySearchEventHandler TempDelegate);
        
        void remove_HistorySearch(__DocCrossRefs_HistorySearchEventHandler TempDelegate);
        
        void add_Highlight(__DocCrossRefs_HighlightEventHandler TempDelegate);
        
        void remove_Highlight(__DocCrossRefs_HighlightEventHandler TempDelegate);
        
        void add_ClearAll(__DocCrossRefs_ClearAllEventHandler TempDelegate);
        
        void remove_ClearAll(__DocCrossRefs_ClearAllEventHandler TempDelegate);
    }
    
    
    /// <summary>
    /// __DocCrossRefs_EventProvider
    /// </summary>
    internal sealed class __DocCrossRefs_EventProvider : __DocCrossRefs_Event, System.IDisposable {
        
        /// <summary>
        /// The container is held through a short weak reference, so the provider alone does not
        /// keep it reachable. It is read only in Init.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;
        
        /// <summary>
        /// Holds one __DocCrossRefs_SinkHelper per successful add_ call, across all ten events, in
        /// subscription order. It is null before the first add_ and again after the last removal or
        /// Finalize.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Null means not connected. The add_ methods test it to decide whether to run Init, and it
        /// is released and cleared together with the helper list.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// __DocCrossRefs_EventProvider.Init
        /// </summary>
        private void Init() {
            // Called only from the add_ methods, under the lock, and only while m_ConnectionPoint
            // is null. It asks the container for the connection point named by the GUID built
            // below, then starts a fresh empty helper list.
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
            // The 16 bytes form the interface ID handed to FindConnectionPoint, which takes it by
            // ref. If the weakly held container has been collected, Target is null and the
            // FindConnectionPoint call throws NullReferenceException, leaving m_ConnectionPoint
            // and the list as they were.
            System.Guid CLSID_ConnectionPoint = new System.Guid(new byte[] {
                        254,
                        206,
                        129,
                        43,
                        117,
                        232,
                        189,
                        66,
                        171,
                        174,
                        185,
                        144,
                        198,
                        26,
                        58,
                        137});
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(m_wkConnectionPointContainer.Target)).FindConnectionPoint(ref CLSID_ConnectionPoint, out tempConnectionPoint);
            m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(tempConnectionPoint));
            // Created only after a connection point is found, so a non-null list implies a
            // connected provider. The remove_ methods rely on this when they test the list for
            // null.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// __DocCrossRefs_EventProvider.add_FindMenuPopupAsked
        /// </summary>
        public void add_FindMenuPopupAsked(__DocCrossRefs_FindMenuPopupAskedEventHandler TempDelegate) {
            // Every add_ method runs these steps under a lock on the provider: connect on first
            // use, advise a brand-new sink helper, record its cookie and delegate, and append it
            // to the list. Adding the same delegate twice advises two separate helpers, and each
            // remove_ call detaches only one of them.
            try {
                System.Threading.Monitor.Enter(this);
                // m_ConnectionPoint doubles as the connected flag. It is null before the first
                // add_ and again after the last remove_ or Finalize, and Init reconnects in both
                // cases.
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                // A new helper is made per call, so helpers are never shared between delegates or
                // between events.
                __DocCrossRefs_SinkHelper TempEventSinkHelper = new __DocCrossRefs_SinkHelper();
                int TempSinkHelperCookie = 0;
                // Advise returns the cookie that remove_ and Finalize later pass to Unadvise. If
                // Advise throws, the helper is never added to the list, and the finally block
                // still releases the lock.
                m_ConnectionPoint.Advise(TempEventSinkHelper, out TempSinkHelperCookie);
                TempEventSinkHelper.m_dwCookie = TempSinkHelperCookie;
                TempEventSinkHelper.m_FindMenuPopupAskedDelegate = TempDelegate;
                // Appended at the end, so the list keeps subscription order and remove_ finds the
                // earliest matching subscription first.
                m_aEventSinkHelpers.Add(TempEventSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// __DocCrossRefs_EventProvider.remove_FindMenuPopupAsked
        /// </summary>
        public void remove_FindMenuPopupAsked(__DocCrossRefs_FindMenuPopupAskedEventHandler TempDelegate) {
            // Detaches at most one subscription. It scans the list in order, and the first helper
            // whose FindMenuPopupAsked delegate equals the argument is removed from the list and
            // unadvised.
            try {
                System.Threading.Monitor.Enter(this);
                // A null list means the provider is not connected, either never used or already
                // torn down, so removing anything then does nothing.
                if ((m_aEventSinkHelpers != null)) {
                    int intEventSinkHelperCount = m_aEventSinkHelpers.Count;
                    int intEventSinkHelperIndex = 0;
                    if ((0 < intEventSinkHelperCount)) {
                        for (
                                ; true; 
                                intEventSinkHelperIndex = (intEventSinkHelperIndex + 1)) {
                            __DocCrossRefs_SinkHelper TempEventSinkHelper = ((__DocCrossRefs_SinkHelper)(m_aEventSinkHelpers[intEventSinkHelperIndex]));
                            // Helpers made for other events leave this field null and are skipped.
                            // Delegate Equals compares target and method, so passing the same
                            // instance that was given to add_ always matches.
                            if (((TempEventSinkHelper.m_FindMenuPopupAskedDelegate != null) 
                                        && TempEventSinkHelper.m_FindMenuPopupAskedDelegate.Equals(TempDelegate))) {
                                // The entry is removed at the current index and the loop exits
                                // right after, so the shifted indexes are never read.
                                m_aEventSinkHelpers.RemoveAt(intEventSinkHelperIndex);
                                m_ConnectionPoint.Unadvise(TempEventSinkHelper.m_dwCookie);
                                // intEventSinkHelperCount is the count before removal. Example:
                                // with two helpers, removing one sees 2 and keeps the connection;
                                // removing the other then sees 1, so the list is now empty and the
                                // connection point is released and both fields nulled.
                                if ((intEventSinkHelperCount != 1)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            // Reaching the last index without a match ends the scan, so a delegate
                            // that was never added, or was already removed, changes nothing.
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
        /// __DocCrossRefs_EventProvider.add_FindNewAsked
        /// </summary>
        public void add_FindNewAsked(__DocCrossRefs_FindNewAskedEventHandler TempDelegate) {
            // Same steps as add_FindMenuPopupAsked. Only m_FindNewAskedDelegate is set on the new
            // helper, so each helper serves a single event.
            try {
                System.Threading.Monitor.Enter(this);
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                __DocCrossRefs_SinkHelper TempEventSinkHelper = new __DocCrossRefs_SinkHelper();
                int TempSinkHelperCookie = 0;
                m_ConnectionPoint.Advise(TempEventSinkHelper, out TempSinkHelperCookie);
                TempEventSinkHelper.m_dwCookie = TempSinkHelperCookie;
                TempEventSinkHelper.m_FindNewAskedDelegate = TempDelegate;
                m_aEventSinkHelpers.Add(TempEventSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// __DocCrossRefs_EventProvider.remove_FindNewAsked
        /// </summary>
        public void remove_FindNewAsked(__DocCrossRefs_FindNewAskedEventHandler TempDelegate) {
            // Same scan as remove_FindMenuPopupAsked, including the release of the connection when
            // the list held a single helper.
            try {
                System.Threading.Monitor.Enter(this);
                if ((m_aEventSinkHelpers != null)) {
                    int intEventSinkHelperCount = m_aEventSinkHelpers.Count;
                    int intEventSinkHelperIndex = 0;
                    if ((0 < intEventSinkHelperCount)) {
                        for (
                                ; true; 
                                intEventSinkHelperIndex = (intEventSinkHelperIndex + 1)) {
                            __DocCrossRefs_SinkHelper TempEventSinkHelper = ((__DocCrossRefs_SinkHelper)(m_aEventSinkHelpers[intEventSinkHelperIndex]));
                            // Matches on m_FindNewAskedDelegate only, so a delegate subscribed to
                            // a different event is never detached by this method.
                            if (((TempEventSinkHelper.m_FindNewAskedDelegate != null) 
                                        && TempEventSinkHelper.m_FindNewAskedDelegate.Equals(TempDelegate))) {
                                m_aEventSinkHelpers.RemoveAt(intEventSinkHelperIndex);
                                m_ConnectionPoint.Unadvise(TempEventSinkHelper.m_dwCookie);
                                if ((intEventSinkHelperCount != 1)) {
                                    break;
                                }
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
        /// __DocCrossRefs_EventProvider.add_FindSelectInCode
        /// </summary>
        public void add_FindSelectInCode(__DocCrossRefs_FindSelectInCodeEventHandler TempDelegate) {
            // The lock spans both connection setup and the list update, so two threads adding at
            // once cannot both run Init or interleave their appends.
            try {
                System.Threading.Monitor.Enter(this);
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                __DocCrossRefs_SinkHelper TempEventSinkHelper = new __DocCrossRefs_SinkHelper();
                int TempSinkHelperCookie = 0;
                m_ConnectionPoint.Advise(TempEventSinkHelper, out TempSinkHelperCookie);
                TempEventSinkHelper.m_dwCookie = TempSinkHelperCookie;
                TempEventSinkHelper.m_FindSelectInCodeDelegate = TempDelegate;
                m_aEventSinkHelpers.Add(TempEventSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// __DocCrossRefs_EventProvider.remove_FindSelectInCode
        /// </summary>
        public void remove_FindSelectInCode(__DocCrossRefs_FindSelectInCodeEventHandler TempDelegate) {
            try {
                System.Threading.Monitor.Enter(this);
                // The list and m_ConnectionPoint are assigned together in Init and nulled
                // together, so a non-null list here means Unadvise below has a connection point to
                // call.
                if ((m_aEventSinkHelpers != null)) {
                    int intEventSinkHelperCount = m_aEventSinkHelpers.Count;
                    int intEventSinkHelperIndex = 0;
                    if ((0 < intEventSinkHelperCount)) {
                        for (
                                ; true; 
                                intEventSinkHelperIndex = (intEventSinkHelperIndex + 1)) {
                            __DocCrossRefs_SinkHelper TempEventSinkHelper = ((__DocCrossRefs_SinkHelper)(m_aEventSinkHelpers[intEventSinkHelperIndex]));
                            if (((TempEventSinkHelper.m_FindSelectInCodeDelegate != null) 
                                        && TempEventSinkHelper.m_FindSelectInCodeDelegate.Equals(TempDelegate))) {
                                m_aEventSinkHelpers.RemoveAt(intEventSinkHelperIndex);
                                m_ConnectionPoint.Unadvise(TempEventSinkHelper.m_dwCookie);
                                if ((intEventSinkHelperCount != 1)) {
                                    break;
                                }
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
        /// __DocCrossRefs_EventProvider.add_NewFind
        /// </summary>
        public void add_NewFind(__DocCrossRefs_NewFindEventHandler TempDelegate) {
            // Each add_ call opens one more advise on the connection point, one per delegate. So n
            // subscriptions across any of the ten events hold n cookies.
            try {
                System.Threading.Monitor.Enter(this);
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                __DocCrossRefs_SinkHelper TempEventSinkHelper = new __DocCrossRefs_SinkHelper();
                int TempSinkHelperCookie = 0;
                m_ConnectionPoint.Advise(TempEventSinkHelper, out TempSinkHelperCookie);
                TempEventSinkHelper.m_dwCookie = TempSinkHelperCookie;
                TempEventSinkHelper.m_NewFindDelegate = TempDelegate;
                m_aEventSinkHelpers.Add(TempEventSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// __DocCrossRefs_EventProvider.remove_NewFind
        /// </summary>
        public void remove_NewFind(__DocCrossRefs_NewFindEventHandler TempDelegate) {
            try {
                System.Threading.Monitor.Enter(this);
                if ((m_aEventSinkHelpers != null)) {
                    int intEventSinkHelperCount = m_aEventSinkHelpers.Count;
                    int intEventSinkHelperIndex = 0;
                    if ((0 < intEventSinkHelperCount)) {
                        for (
                                ; true; 
                                intEventSinkHelperIndex = (intEventSinkHelperIndex + 1)) {
                            __DocCrossRefs_SinkHelper TempEventSinkHelper = ((__DocCrossRefs_SinkHelper)(m_aEventSinkHelpers[intEventSinkHelperIndex]));
                            if (((TempEventSinkHelper.m_NewFindDelegate != null) 
                                        && TempEventSinkHelper.m_NewFindDelegate.Equals(TempDelegate))) {
                                m_aEventSinkHelpers.RemoveAt(intEventSinkHelperIndex);
                                m_ConnectionPoint.Unadvise(TempEventSinkHelper.m_dwCookie);
                                // The count covers helpers of every event type, so the connection
                                // stays open while any other event still has a subscriber.
                                // Example: with one NewFind and one Refresh subscriber, removing
                                // NewFind sees a count of 2 and keeps the connection for Refresh.
                                if ((intEventSinkHelperCount != 1)) {
                                    break;
                                }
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
        /// __DocCrossRefs_EventProvider.add_Refresh
        /// </summary>
        public void add_Refresh(__DocCrossRefs_RefreshEventHandler TempDelegate) {
            // The whole body runs under the lock, and finally releases it even when Init or Advise
            // throws.
            try {
                System.Threading.Monitor.Enter(this);
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                __DocCrossRefs_SinkHelper TempEventSinkHelper = new __DocCrossRefs_SinkHelper();
                int TempSinkHelperCookie = 0;
                m_ConnectionPoint.Advise(TempEventSinkHelper, out TempSinkHelperCookie);
                TempEventSinkHelper.m_dwCookie = TempSinkHelperCookie;
                TempEventSinkHelper.m_RefreshDelegate = TempDelegate;
                m_aEventSinkHelpers.Add(TempEventSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// __DocCrossRefs_EventProvider.remove_Refresh
        /// </summary>
        public void remove_Refresh(__DocCrossRefs_RefreshEventHandler TempDelegate) {
            try {
                System.Threading.Monitor.Enter(this);
                if ((m_aEventSinkHelpers != null)) {
                    int intEventSinkHelperCount = m_aEventSinkHelpers.Count;
                    int intEventSinkHelperIndex = 0;
                    if ((0 < intEventSinkHelperCount)) {
                        for (
                                ; true; 
                                intEventSinkHelperIndex = (intEventSinkHelperIndex + 1)) {
                            __DocCrossRefs_SinkHelper TempEventSinkHelper = ((__DocCrossRefs_SinkHelper)(m_aEventSinkHelpers[intEventSinkHelperIndex]));
                            if (((TempEventSinkHelper.m_RefreshDelegate != null) 
                                        && TempEventSinkHelper.m_RefreshDelegate.Equals(TempDelegate))) {
                                // The helper leaves the list before Unadvise runs. If Unadvise
                                // throws, no later remove_ or Finalize will see that helper again.
                                m_aEventSinkHelpers.RemoveAt(intEventSinkHelperIndex);
                                m_ConnectionPoint.Unadvise(TempEventSinkHelper.m_dwCookie);
                                if ((intEventSinkHelperCount != 1)) {
                                    break;
                                }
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
        /// __DocCrossRefs_EventProvider.add_CollapseAll
        /// </summary>
        public void add_CollapseAll(__DocCrossRefs_CollapseAllEventHandler TempDelegate) {
            try {
                System.Threading.Monitor.Enter(this);
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                __DocCrossRefs_SinkHelper TempEventSinkHelper = new __DocCrossRefs_SinkHelper();
                int TempSinkHelperCookie = 0;
                m_ConnectionPoint.Advise(TempEventSinkHelper, out TempSinkHelperCookie);
                TempEventSinkHelper.m_dwCookie = TempSinkHelperCookie;
                // The cookie and delegate are written after Advise returns and before the helper
                // goes into the list, which is where remove_ and Finalize read them.
                TempEventSinkHelper.m_CollapseAllDelegate = TempDelegate;
                m_aEventSinkHelpers.Add(TempEventSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// __DocCrossRefs_EventProvider.remove_CollapseAll
        /// </summary>
        public void remove_CollapseAll(__DocCrossRefs_CollapseAllEventHandler TempDelegate) {
            try {
                System.Threading.Monitor.Enter(this);
                if ((m_aEventSinkHelpers != null)) {
                    int intEventSinkHelperCount = m_aEventSinkHelpers.Count;
                    int intEventSinkHelperIndex = 0;
                    // The list is empty but non-null only when an add_ connected and its Advise
                    // call then threw. This guard makes removal a no-op in that case.
                    if ((0 < intEventSinkHelperCount)) {
                        for (
                                ; true; 
                                intEventSinkHelperIndex = (intEventSinkHelperIndex + 1)) {
                            __DocCrossRefs_SinkHelper TempEventSinkHelper = ((__DocCrossRefs_SinkHelper)(m_aEventSinkHelpers[intEventSinkHelperIndex]));
                            if (((TempEventSinkHelper.m_CollapseAllDelegate != null) 
                                        && TempEventSinkHelper.m_CollapseAllDelegate.Equals(TempDelegate))) {
                                m_aEventSinkHelpers.RemoveAt(intEventSinkHelperIndex);
                                m_ConnectionPoint.Unadvise(TempEventSinkHelper.m_dwCookie);
                                if ((intEventSinkHelperCount != 1)) {
                                    break;
                                }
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
        /// __DocCrossRefs_EventProvider.add_ExpandAll
        /// </summary>
        public void add_ExpandAll(__DocCrossRefs_ExpandAllEventHandler TempDelegate) {
            // Its delegate type has the same shape as the CollapseAll one, yet only an
            // __DocCrossRefs_ExpandAllEventHandler can be passed here.
            try {
                System.Threading.Monitor.Enter(this);
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                __DocCrossRefs_SinkHelper TempEventSinkHelper = new __DocCrossRefs_SinkHelper();
                int TempSinkHelperCookie = 0;
                m_ConnectionPoint.Advise(TempEventSinkHelper, out TempSinkHelperCookie);
                TempEventSinkHelper.m_dwCookie = TempSinkHelperCookie;
                TempEventSinkHelper.m_ExpandAllDelegate = TempDelegate;
                m_aEventSinkHelpers.Add(TempEventSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// __DocCrossRefs_EventProvider.remove_ExpandAll
        /// </summary>
        public void remove_ExpandAll(__DocCrossRefs_ExpandAllEventHandler TempDelegate) {
            try {
                System.Threading.Monitor.Enter(this);
                if ((m_aEventSinkHelpers != null)) {
                    int intEventSinkHelperCount = m_aEventSinkHelpers.Count;
                    int intEventSinkHelperIndex = 0;
                    if ((0 < intEventSinkHelperCount)) {
                        for (
                                ; true; 
                                intEventSinkHelperIndex = (intEventSinkHelperIndex + 1)) {
                            __DocCrossRefs_SinkHelper TempEventSinkHelper = ((__DocCrossRefs_SinkHelper)(m_aEventSinkHelpers[intEventSinkHelperIndex]));
                            // Matches only on m_ExpandAllDelegate. A CollapseAll subscription made
                            // with a same-bodied handler is a different delegate type and is left
                            // alone.
                            if (((TempEventSinkHelper.m_ExpandAllDelegate != null) 
                                        && TempEventSinkHelper.m_ExpandAllDelegate.Equals(TempDelegate))) {
                                m_aEventSinkHelpers.RemoveAt(intEventSinkHelperIndex);
                                m_ConnectionPoint.Unadvise(TempEventSinkHelper.m_dwCookie);
                                if ((intEventSinkHelperCount != 1)) {
                                    break;
                                }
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
        /// __DocCrossRefs_EventProvider.add_HistorySearch
        /// </summary>
        public void add_HistorySearch(__DocCrossRefs_HistorySearchEventHandler TempDelegate) {
            // The stored delegate takes the history index by value.
            try {
                System.Threading.Monitor.Enter(this);
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                __DocCrossRefs_SinkHelper TempEventSinkHelper = new __DocCrossRefs_SinkHelper();
                int TempSinkHelperCookie = 0;
                m_ConnectionPoint.Advise(TempEventSinkHelper, out TempSinkHelperCookie);
                TempEventSinkHelper.m_dwCookie = TempSinkHelperCookie;
                TempEventSinkHelper.m_HistorySearchDelegate = TempDelegate;
                m_aEventSinkHelpers.Add(TempEventSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// __DocCrossRefs_EventProvider.remove_HistorySearch
        /// </summary>
        public void remove_HistorySearch(__DocCrossRefs_HistorySearchEventHandler TempDelegate) {
            try {
                System.Threading.Monitor.Enter(this);
                if ((m_aEventSinkHelpers != null)) {
                    int intEventSinkHelperCount = m_aEventSinkHelpers.Count;
                    int intEventSinkHelperIndex = 0;
                    if ((0 < intEventSinkHelperCount)) {
                        for (
                                ; true; 
                                intEventSinkHelperIndex = (intEventSinkHelperIndex + 1)) {
                            __DocCrossRefs_SinkHelper TempEventSinkHelper = ((__DocCrossRefs_SinkHelper)(m_aEventSinkHelpers[intEventSinkHelperIndex]));
                            // Matches only on m_HistorySearchDelegate; the first equal entry is
                            // removed and the scan stops, even if later entries hold the same
                            // delegate.
                            if (((TempEventSinkHelper.m_HistorySearchDelegate != null) 
                                        && TempEventSinkHelper.m_HistorySearchDelegate.Equals(TempDelegate))) {
                                m_aEventSinkHelpers.RemoveAt(intEventSinkHelperIndex);
                                m_ConnectionPoint.Unadvise(TempEventSinkHelper.m_dwCookie);
                                if ((intEventSinkHelperCount != 1)) {
                                    break;
                                }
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
        /// __DocCrossRefs_EventProvider.add_Highlight
        /// </summary>
        public void add_Highlight(__DocCrossRefs_HighlightEventHandler TempDelegate) {
            // Each Highlight subscriber gets its own helper and cookie, like every other event
            // here.
            try {
                System.Threading.Monitor.Enter(this);
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                __DocCrossRefs_SinkHelper TempEventSinkHelper = new __DocCrossRefs_SinkHelper();
                int TempSinkHelperCookie = 0;
                m_ConnectionPoint.Advise(TempEventSinkHelper, out TempSinkHelperCookie);
                TempEventSinkHelper.m_dwCookie = TempSinkHelperCookie;
                TempEventSinkHelper.m_HighlightDelegate = TempDelegate;
                m_aEventSinkHelpers.Add(TempEventSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// __DocCrossRefs_EventProvider.remove_Highlight
        /// </summary>
        public void remove_Highlight(__DocCrossRefs_HighlightEventHandler TempDelegate) {
            try {
                System.Threading.Monitor.Enter(this);
                if ((m_aEventSinkHelpers != null)) {
                    int intEventSinkHelperCount = m_aEventSinkHelpers.Count;
                    int intEventSinkHelperIndex = 0;
                    if ((0 < intEventSinkHelperCount)) {
                        for (
                                ; true; 
                                intEventSinkHelperIndex = (intEventSinkHelperIndex + 1)) {
                            __DocCrossRefs_SinkHelper TempEventSinkHelper = ((__DocCrossRefs_SinkHelper)(m_aEventSinkHelpers[intEventSinkHelperIndex]));
                            // When this removes the only remaining helper, the connection point is
                            // released, and the next add_ of any event runs Init again.
                            if (((TempEventSinkHelper.m_HighlightDelegate != null) 
                                        && TempEventSinkHelper.m_HighlightDelegate.Equals(TempDelegate))) {
                                m_aEventSinkHelpers.RemoveAt(intEventSinkHelperIndex);
                                m_ConnectionPoint.Unadvise(TempEventSinkHelper.m_dwCookie);
                                if ((intEventSinkHelperCount != 1)) {
                                    break;
                                }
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
        /// __DocCrossRefs_EventProvider.add_ClearAll
        /// </summary>
        public void add_ClearAll(__DocCrossRefs_ClearAllEventHandler TempDelegate) {
            // The delegate takes no arguments; the subscription steps are the same as for the
            // other events.
            try {
                System.Threading.Monitor.Enter(this);
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                __DocCrossRefs_SinkHelper TempEventSinkHelper = new __DocCrossRefs_SinkHelper();
                int TempSinkHelperCookie = 0;
                m_ConnectionPoint.Advise(TempEventSinkHelper, out TempSinkHelperCookie);
                TempEventSinkHelper.m_dwCookie = TempSinkHelperCookie;
                TempEventSinkHelper.m_ClearAllDelegate = TempDelegate;
                m_aEventSinkHelpers.Add(TempEventSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// __DocCrossRefs_EventProvider.remove_ClearAll
        /// </summary>
        public void remove_ClearAll(__DocCrossRefs_ClearAllEventHandler TempDelegate) {
            try {
                System.Threading.Monitor.Enter(this);
                if ((m_aEventSinkHelpers != null)) {
                    int intEventSinkHelperCount = m_aEventSinkHelpers.Count;
                    int intEventSinkHelperIndex = 0;
                    if ((0 < intEventSinkHelperCount)) {
                        for (
                                ; true; 
                                intEventSinkHelperIndex = (intEventSinkHelperIndex + 1)) {
                            __DocCrossRefs_SinkHelper TempEventSinkHelper = ((__DocCrossRefs_SinkHelper)(m_aEventSinkHelpers[intEventSinkHelperIndex]));
                            // Matches only on m_ClearAllDelegate. A helper whose field is null is
                            // never treated as a match, even when the argument is null.
                            if (((TempEventSinkHelper.m_ClearAllDelegate != null) 
                                        && TempEventSinkHelper.m_ClearAllDelegate.Equals(TempDelegate))) {
                                m_aEventSinkHelpers.RemoveAt(intEventSinkHelperIndex);
                                m_ConnectionPoint.Unadvise(TempEventSinkHelper.m_dwCookie);
                                if ((intEventSinkHelperCount != 1)) {
                                    break;
                                }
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
        /// Connects nothing. It only records the container, and the connection point is looked up
        /// on the first add_ call.
        /// </summary>
        public __DocCrossRefs_EventProvider(object container) {
            // The cast makes the constructor throw InvalidCastException when the container does
            // not implement IConnectionPointContainer. The false argument makes this a short weak
            // reference that does not track resurrection.
            m_wkConnectionPointContainer = new System.WeakReference(((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container)), false);
        }
        
        /// <summary>
        /// __DocCrossRefs_EventProvider.Finalize
        /// </summary>
        public void Finalize() {
            // Unadvises every remaining helper of any event, then releases the connection point
            // and nulls both fields. A provider that was never connected, or was already torn
            // down, is left unchanged.
            try {
                System.Threading.Monitor.Enter(this);
                if ((m_ConnectionPoint != null)) {
                    // Read before the walk, so the loop visits exactly the helpers present at the
                    // start, in subscription order.
                    int intEventSinkHelperCount = m_aEventSinkHelpers.Count;
                    int intEventSinkHelperIndex = 0;
                    if ((0 < intEventSinkHelperCount)) {
                        for (
                                ; true; 
                                intEventSinkHelperIndex = (intEventSinkHelperIndex + 1)) {
                            __DocCrossRefs_SinkHelper TempEventSinkHelper = ((__DocCrossRefs_SinkHelper)(m_aEventSinkHelpers[intEventSinkHelperIndex]));
                            // Each cookie returned by Advise in an add_ call is given back here
                            // exactly once.
                            m_ConnectionPoint.Unadvise(TempEventSinkHelper.m_dwCookie);
                            if ((intEventSinkHelperIndex 
                                        == (intEventSinkHelperCount - 1))) {
                                break;
                            }
                        }
                    }
                    // Released even when the list was empty. Clearing both fields lets a later
                    // add_ call run Init and connect again.
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Runs the same teardown as Finalize.
        /// </summary>
        public void Dispose() {
            this.Finalize();
            // Tells the runtime not to run a finalizer for this object once the teardown has been
            // done here.
            System.GC.SuppressFinalize(this);
        }
    }
}
