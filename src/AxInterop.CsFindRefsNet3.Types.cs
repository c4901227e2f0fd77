namespace AxCsFindRefsNet10 {
    
    
    public delegate void __CRevStr_FindMenuPopupAskedEventHandler(ref GridEX20.jgexHitTestConstants FindHitTest, ref bool bAllowAddNote, ref bool bAllowHighlight, ref int dwSelectItems, ref bool bAllowSearch, ref bool bAllowRefs, ref string sText);
    
    public delegate void __CRevStr_SelectInCodeEventHandler(int FindRow);
    
    
    /// <summary>
    /// __CRevStr
    /// </summary>
    [System.Runtime.InteropServices.Guid("e6d0191d-d130-41f3-a5bf-16f26c7ad875")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface __CRevStr {
        
        void FindMenuPopupAsked(ref GridEX20.jgexHitTestConstants FindHitTest, ref bool bAllowAddNote, ref bool bAllowHighlight, ref int dwSelectItems, ref bool bAllowSearch, ref bool bAllowRefs, ref string sText);
        
        void SelectInCode(int FindRow);
    }
    
    
    /// <summary>
    /// __CRevStr_Event
    /// </summary>
    [System.Runtime.InteropServices.ComEventInterfaceAttribute(typeof(__CRevStr), typeof(__CRevStr_EventProvider))]
    public interface __CRevStr_Event {
        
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
            try {
                System.Threading.Monitor.Enter(this);
                if ((m_ConnectionPoint != null)) {
                    int intEventSinkHelperCount = m_aEventSinkHelpers.Count;
                    int intEventSinkHelperIndex = 0;
                    if ((0 < intEventSinkHelperCount)) {
                        for (
                                ; true; 
                                intEventSinkHelperIndex = (intEventSinkHelperIndex + 1)) {
                            __CRevStr_SinkHelper TempEventSinkHelper = ((__CRevStr_SinkHelper)(m_aEventSinkHelpers[intEventSinkHelperIndex]));
                            m_ConnectionPoint.Unadvise(TempEventSinkHelper.m_dwCookie);
                            if ((intEventSinkHelperIndex 
                                        == (intEventSinkHelperCount - 1))) {
                                break;
                            }
                        }
                    }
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
    
    
    public delegate void __CBrowser_FindMenuPopupAskedEventHandler(ref GridEX20.jgexHitTestConstants FindHitTest, ref bool bAllowAddNote, ref bool bAllowHighlight, ref int dwSelectItems, ref bool bAllowSearch, ref bool bAllowRefs, ref string sText);
    
    public delegate void __CBrowser_SelectInCodeEventHandler(int FindRow);
    
    
    /// <summary>
    /// __CBrowser
    /// </summary>
    [System.Runtime.InteropServices.Guid("9b925d98-a0be-4624-b5ec-b9c0231f3b3b")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface __CBrowser {
        
        void FindMenuPopupAsked(ref GridEX20.jgexHitTestConstants FindHitTest, ref bool bAllowAddNote, ref bool bAllowHighlight, ref int dwSelectItems, ref bool bAllowSearch, ref bool bAllowRefs, ref string sText);
        
        void SelectInCode(int FindRow);
    }
    
    
    /// <summary>
    /// __CBrowser_Event
    /// </summary>
    [System.Runtime.InteropServices.ComEventInterfaceAttribute(typeof(__CBrowser), typeof(__CBrowser_EventProvider))]
    public interface __CBrowser_Event {
        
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
            try {
                System.Threading.Monitor.Enter(this);
                if ((m_ConnectionPoint != null)) {
                    int intEventSinkHelperCount = m_aEventSinkHelpers.Count;
                    int intEventSinkHelperIndex = 0;
                    if ((0 < intEventSinkHelperCount)) {
                        for (
                                ; true; 
                                intEventSinkHelperIndex = (intEventSinkHelperIndex + 1)) {
                            __CBrowser_SinkHelper TempEventSinkHelper = ((__CBrowser_SinkHelper)(m_aEventSinkHelpers[intEventSinkHelperIndex]));
                            m_ConnectionPoint.Unadvise(TempEventSinkHelper.m_dwCookie);
                            if ((intEventSinkHelperIndex 
                                        == (intEventSinkHelperCount - 1))) {
                                break;
                            }
                        }
                    }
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
    
    
    public delegate void __CCommentsChecker_FindMenuPopupAskedEventHandler(ref GridEX20.jgexHitTestConstants FindHitTest, ref bool bAllowAddNote, ref bool bAllowHighlight, ref int dwSelectItems, ref bool bAllowSearch, ref bool bAllowRefs, ref string sText);
    
    public delegate void __CCommentsChecker_SelectInCodeEventHandler(int FindRow);
    
    
    /// <summary>
    /// __CCommentsChecker
    /// </summary>
    [System.Runtime.InteropServices.Guid("b29406a0-4c7d-4a97-be4d-a65bf708437f")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface __CCommentsChecker {
        
        void FindMenuPopupAsked(ref GridEX20.jgexHitTestConstants FindHitTest, ref bool bAllowAddNote, ref bool bAllowHighlight, ref int dwSelectItems, ref bool bAllowSearch, ref bool bAllowRefs, ref string sText);
        
        void SelectInCode(int FindRow);
    }
    
    
    /// <summary>
    /// __CCommentsChecker_Event
    /// </summary>
    [System.Runtime.InteropServices.ComEventInterfaceAttribute(typeof(__CCommentsChecker), typeof(__CCommentsChecker_EventProvider))]
    public interface __CCommentsChecker_Event {
        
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
            try {
                System.Threading.Monitor.Enter(this);
                if ((m_ConnectionPoint != null)) {
                    int intEventSinkHelperCount = m_aEventSinkHelpers.Count;
                    int intEventSinkHelperIndex = 0;
                    if ((0 < intEventSinkHelperCount)) {
                        for (
                                ; true; 
                                intEventSinkHelperIndex = (intEventSinkHelperIndex + 1)) {
                            __CCommentsChecker_SinkHelper TempEventSinkHelper = ((__CCommentsChecker_SinkHelper)(m_aEventSinkHelpers[intEventSinkHelperIndex]));
                            m_ConnectionPoint.Unadvise(TempEventSinkHelper.m_dwCookie);
                            if ((intEventSinkHelperIndex 
                                        == (intEventSinkHelperCount - 1))) {
                                break;
                            }
                        }
                    }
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
    
    
    public delegate void __DocCrossRefs_FindMenuPopupAskedEventHandler(ref GridEX20.jgexHitTestConstants FindHitTest, ref bool bAllowAddNote, ref int dwSelectItems, ref bool bAllowHighlight, ref string sText);
    
    public delegate void __DocCrossRefs_FindNewAskedEventHandler();
    
    public delegate void __DocCrossRefs_FindSelectInCodeEventHandler(ref object oContext);
    
    public delegate void __DocCrossRefs_NewFindEventHandler(ref string sParCross);
    
    public delegate void __DocCrossRefs_RefreshEventHandler(ref string sParCross);
    
    public delegate void __DocCrossRefs_CollapseAllEventHandler(ref string sParCross);
    
    public delegate void __DocCrossRefs_ExpandAllEventHandler(ref string sParCross);
    
    public delegate void __DocCrossRefs_HistorySearchEventHandler(int iItem);
    
    public delegate void __DocCrossRefs_HighlightEventHandler(ref bool bResumeHighlight);
    
    public delegate void __DocCrossRefs_ClearAllEventHandler();
    
    
    /// <summary>
    /// __DocCrossRefs
    /// </summary>
    [System.Runtime.InteropServices.Guid("2b81cefe-e875-42bd-abae-b990c61a3a89")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface __DocCrossRefs {
        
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
}
