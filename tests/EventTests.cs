/*
 * Checks that the event providers bound to each control's __X_Event interface carry events raised
 * by an ActiveXControl to the delegates added with the add_ methods, and carry by-ref writes back
 * to the raiser. Each test builds a control that sources one event interface, gets the provider
 * through Events<TEvent>(), adds handlers, then fires events with Raise, which calls every advised
 * sink. The AdvisedSinks and ConnectionPointRequests counters show when the provider connected,
 * advised and unadvised. The last tests use CRevStr to check adding, removing and disposing.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using AxCsFindRefsNet10;
using GridEX20;
using Stubs;
using Xunit;

public class EventTests {
    /// <summary>The by-ref arguments a control passes with FindMenuPopupAsked, as fields so they can be passed by ref.</summary>
    sealed class Menu {
        /// <summary>
        /// Starts at jgexHTCell because Answer asserts exactly that code, so the hit value must
        /// reach the handler unchanged.
        /// </summary>
        public jgexHitTestConstants Hit = jgexHitTestConstants.jgexHTCell;
        public bool AddNote, Highlight, Search, Refs;
        public int Items;
        /// <summary>
        /// Answer appends "!", so AssertAnswered expects "abc!" only if the handler's write to the
        /// by-ref string came back.
        /// </summary>
        public string Text = "abc";
    }

    /// <summary>
    /// Writes a fixed answer into every by-ref slot. Each value differs from what the tests start
    /// with: addNote false to true, items 0 to 4, search false to true, and highlight and refs true
    /// to false (the tests set both to true). A write that fails to come back therefore shows up in
    /// AssertAnswered.
    /// </summary>
    static void Answer(jgexHitTestConstants hit, ref bool addNote, ref bool highlight, ref int items, ref bool search, ref bool refs, ref string text) {
        Assert.Equal(jgexHitTestConstants.jgexHTCell, hit);
        addNote = true;
        highlight = false;
        items = 4;
        search = true;
        refs = false;
        text += "!";
    }

    static void AssertAnswered(Menu menu) {
        // Boxing the bools, int and string into one object array checks all six answers in a
        // single assertion, in the order AddNote, Highlight, Items, Search, Refs, Text.
        Assert.Equal(new object[] { true, false, 4, true, false, "abc!" }, new object[] { menu.AddNote, menu.Highlight, menu.Items, menu.Search, menu.Refs, menu.Text });
    }

    [Fact]
    public void CRevStrEventsReachTheirHandlersAndAnswersComeBack() {
        var control = new ActiveXControl(typeof(__CRevStr));
        var events = control.Events<__CRevStr_Event>();
        int row = 0;
        // Highlight and Refs start true so that Answer's false writes can be seen.
        var menu = new Menu { Highlight = true, Refs = true };
        events.add_SelectInCode(findRow => row = findRow);
        // Hands each by-ref parameter on to Answer by ref, so Answer's writes pass through the
        // handler's parameters and back to the raiser.
        events.add_FindMenuPopupAsked((ref jgexHitTestConstants h, ref bool n, ref bool hl, ref int i, ref bool s, ref bool r, ref string t) => Answer(h, ref n, ref hl, ref i, ref s, ref r, ref t));

        // The sink receives 12 as findRow, and the handler stores it in row for the check below.
        control.Raise<__CRevStr>(sink => sink.SelectInCode(12));
        // Menu's fields are passed by ref, which is why Menu uses fields: a property cannot be
        // passed by ref. The handler's writes land directly in menu.
        control.Raise<__CRevStr>(sink => sink.FindMenuPopupAsked(ref menu.Hit, ref menu.AddNote, ref menu.Highlight, ref menu.Items, ref menu.Search, ref menu.Refs, ref menu.Text));

        Assert.Equal(12, row);
        AssertAnswered(menu);
    }

    [Fact]
    public void CBrowserEventsReachTheirHandlersAndAnswersComeBack() {
        var control = new ActiveXControl(typeof(__CBrowser));
        var events = control.Events<__CBrowser_Event>();
        int row = 0;
        var menu = new Menu { Highlight = true, Refs = true };
        events.add_SelectInCode(findRow => row = findRow);
        events.add_FindMenuPopupAsked((ref jgexHitTestConstants h, ref bool n, ref bool hl, ref int i, ref bool s, ref bool r, ref string t) => Answer(h, ref n, ref hl, ref i, ref s, ref r, ref t));

        control.Raise<__CBrowser>(sink => sink.SelectInCode(12));
        control.Raise<__CBrowser>(sink => sink.FindMenuPopupAsked(ref menu.Hit, ref menu.AddNote, ref menu.Highlight, ref menu.Items, ref menu.Search, ref menu.Refs, ref menu.Text));

        Assert.Equal(12, row);
        AssertAnswered(menu);
    }

    [Fact]
    public void CCommentsCheckerEventsReachTheirHandlersAndAnswersComeBack() {
        var control = new ActiveXControl(typeof(__CCommentsChecker));
        var events = control.Events<__CCommentsChecker_Event>();
        int row = 0;
        var menu = new Menu { Highlight = true, Refs = true };
        events.add_SelectInCode(findRow => row = findRow);
        events.add_FindMenuPopupAsked((ref jgexHitTestConstants h, ref bool n, ref bool hl, ref int i, ref bool s, ref bool r, ref string t) => Answer(h, ref n, ref hl, ref i, ref s, ref r, ref t));

        control.Raise<__CCommentsChecker>(sink => sink.SelectInCode(12));
        control.Raise<__CCommentsChecker>(sink => sink.FindMenuPopupAsked(ref menu.Hit, ref menu.AddNote, ref menu.Highlight, ref menu.Items, ref menu.Search, ref menu.Refs, ref menu.Text));

        Assert.Equal(12, row);
        AssertAnswered(menu);
    }

    [Fact]
    public void DocCrossRefsEventsEachReachTheirOwnHandlerAndAnswersComeBack() {
        var control = new ActiveXControl(typeof(__DocCrossRefs));
        var events = control.Events<__DocCrossRefs_Event>();
        var log = new List<string>();
        var context = new object();
        // This FindMenuPopupAsked passes five by-ref values, with items before allowHighlight,
        // unlike the seven taken by the two-event interfaces.
        __DocCrossRefs_FindMenuPopupAskedEventHandler findMenuPopupAsked = (ref jgexHitTestConstants h, ref bool addNote, ref int items, ref bool allowHighlight, ref string text) => {
            log.Add("FindMenuPopupAsked " + h);
            addNote = true;
            items = 3;
            allowHighlight = false;
            text += "!";
        };
        __DocCrossRefs_FindNewAskedEventHandler findNewAsked = () => log.Add("FindNewAsked");
        // Writing a fresh object lets Assert.Same prove that the same reference came back, not
        // just an equal value.
        __DocCrossRefs_FindSelectInCodeEventHandler findSelectInCode = (ref object o) => { log.Add("FindSelectInCode"); o = context; };
        __DocCrossRefs_NewFindEventHandler newFind = (ref string s) => { log.Add("NewFind"); s += " new"; };
        __DocCrossRefs_RefreshEventHandler refresh = (ref string s) => { log.Add("Refresh"); s += " refreshed"; };
        __DocCrossRefs_CollapseAllEventHandler collapseAll = (ref string s) => { log.Add("CollapseAll"); s += " collapsed"; };
        __DocCrossRefs_ExpandAllEventHandler expandAll = (ref string s) => { log.Add("ExpandAll"); s += " expanded"; };
        __DocCrossRefs_HistorySearchEventHandler historySearch = item => log.Add("HistorySearch " + item);
        // resume starts true, so the single raise leaves it false.
        __DocCrossRefs_HighlightEventHandler highlight = (ref bool resume) => { log.Add("Highlight"); resume = !resume; };
        __DocCrossRefs_ClearAllEventHandler clearAll = () => log.Add("ClearAll");
        events.add_FindMenuPopupAsked(findMenuPopupAsked);
        events.add_FindNewAsked(findNewAsked);
        events.add_FindSelectInCode(findSelectInCode);
        events.add_NewFind(newFind);
        events.add_Refresh(refresh);
        events.add_CollapseAll(collapseAll);
        events.add_ExpandAll(expandAll);
        events.add_HistorySearch(historySearch);
        events.add_Highlight(highlight);
        events.add_ClearAll(clearAll);

        // The log entry is "FindMenuPopupAsked " plus the enum's name, so jgexHTRowHeader yields
        // "FindMenuPopupAsked jgexHTRowHeader", the expected first entry.
        var hit = jgexHitTestConstants.jgexHTRowHeader;
        bool menuAddNote = false, menuHighlight = true, resumeHighlight = true;
        int menuItems = 0;
        string menuText = "abc", newFindText = "p", refreshText = "p", collapseText = "p", expandText = "p";
        object selected = null;
        // The lambdas capture the locals above, so by-ref writes made during a raise land in those
        // locals and are checked after the loop. The same array is raised again after every
        // handler is removed.
        var raises = new (string Handler, Action<__DocCrossRefs> Call)[] {
            ("FindMenuPopupAsked jgexHTRowHeader", sink => sink.FindMenuPopupAsked(ref hit, ref menuAddNote, ref menuItems, ref menuHighlight, ref menuText)),
            ("FindNewAsked", sink => sink.FindNewAsked()),
            ("FindSelectInCode", sink => sink.FindSelectInCode(ref selected)),
            ("NewFind", sink => sink.NewFind(ref newFindText)),
            ("Refresh", sink => sink.Refresh(ref refreshText)),
            ("CollapseAll", sink => sink.CollapseAll(ref collapseText)),
            ("ExpandAll", sink => sink.ExpandAll(ref expandText)),
            ("HistorySearch 7", sink => sink.HistorySearch(7)),
            ("Highlight", sink => sink.Highlight(ref resumeHighlight)),
            ("ClearAll", sink => sink.ClearAll()),
        };
        foreach (var raise in raises) {
            // Cleared before each raise so the assertion sees only that raise's entries.
            log.Clear();
            control.Raise(raise.Call);
            Assert.Equal(new[] { raise.Handler }, log);
        }
        // The handler turns false, 0, true and "abc" into true, 3, false and "abc!".
        Assert.Equal(new object[] { true, 3, false, "abc!" }, new object[] { menuAddNote, menuItems, menuHighlight, menuText });
        Assert.Same(context, selected);
        Assert.Equal(new[] { "p new", "p refreshed", "p collapsed", "p expanded" }, new[] { newFindText, refreshText, collapseText, expandText });
        Assert.False(resumeHighlight);

        // Removing all ten handlers should unadvise everything: raising all ten events again must
        // log nothing, and no sink may remain.
        events.remove_FindMenuPopupAsked(findMenuPopupAsked);
        events.remove_FindNewAsked(findNewAsked);
        events.remove_FindSelectInCode(findSelectInCode);
        events.remove_NewFind(newFind);
        events.remove_Refresh(refresh);
        events.remove_CollapseAll(collapseAll);
        events.remove_ExpandAll(expandAll);
        events.remove_HistorySearch(historySearch);
        events.remove_Highlight(highlight);
        events.remove_ClearAll(clearAll);
        log.Clear();
        foreach (var raise in raises) {
            control.Raise(raise.Call);
        }
        Assert.Empty(log);
        Assert.Equal(0, control.AdvisedSinks);
    }

    // The rules below are shared by the three two-event providers, so they are checked once, on CRevStr's.

    [Fact]
    public void ADelegateAddedTwiceRunsTwiceAndNeedsTwoRemoves() {
        // The same delegate is added twice. One raise counts 2, one remove leaves a single call
        // (3), and a second remove leaves nothing (still 3, no sinks).
        var control = new ActiveXControl(typeof(__CRevStr));
        var events = control.Events<__CRevStr_Event>();
        int calls = 0;
        __CRevStr_SelectInCodeEventHandler handler = findRow => calls++;
        events.add_SelectInCode(handler);
        events.add_SelectInCode(handler);

        control.Raise<__CRevStr>(sink => sink.SelectInCode(1));
        Assert.Equal(2, calls);
        events.remove_SelectInCode(handler);
        control.Raise<__CRevStr>(sink => sink.SelectInCode(1));
        Assert.Equal(3, calls);
        events.remove_SelectInCode(handler);
        control.Raise<__CRevStr>(sink => sink.SelectInCode(1));
        Assert.Equal(3, calls);
        Assert.Equal(0, control.AdvisedSinks);
    }

    [Fact]
    public void RemovingADelegateNeverAddedChangesNothing() {
        var control = new ActiveXControl(typeof(__CRevStr));
        var events = control.Events<__CRevStr_Event>();
        int calls = 0;
        __CRevStr_SelectInCodeEventHandler added = findRow => calls++, other = findRow => { };

        // Removing before any add must not even ask for a connection point; the counter stays 0.
        events.remove_SelectInCode(other);
        Assert.Equal(0, control.ConnectionPointRequests);
        events.add_SelectInCode(added);
        // Removing a delegate that was never added, or a handler for the other event, leaves the
        // added handler working: one call, one sink.
        events.remove_SelectInCode(other);
        events.remove_FindMenuPopupAsked((ref jgexHitTestConstants h, ref bool n, ref bool hl, ref int i, ref bool s, ref bool r, ref string t) => { });

        control.Raise<__CRevStr>(sink => sink.SelectInCode(1));
        Assert.Equal(1, calls);
        Assert.Equal(1, control.AdvisedSinks);
    }

    [Fact]
    public void RemovingTheLastHandlerReleasesTheConnectionAndTheNextAddConnectsAgain() {
        var control = new ActiveXControl(typeof(__CRevStr));
        var events = control.Events<__CRevStr_Event>();
        string calls = "";
        __CRevStr_SelectInCodeEventHandler first = findRow => calls += "a", second = findRow => calls += "b";
        events.add_SelectInCode(first);
        events.add_SelectInCode(second);

        events.remove_SelectInCode(first);
        control.Raise<__CRevStr>(sink => sink.SelectInCode(1));
        Assert.Equal("b", calls);
        events.remove_SelectInCode(second);
        Assert.Equal(0, control.AdvisedSinks);
        Assert.Equal(1, control.ConnectionPointRequests);

        events.add_SelectInCode(first);
        control.Raise<__CRevStr>(sink => sink.SelectInCode(1));
        Assert.Equal("ba", calls);
        Assert.Equal(2, control.ConnectionPointRequests);
    }

    [Fact]
    public void ASinkMadeForOneEventIgnoresTheOther() {
        var control = new ActiveXControl(typeof(__CRevStr));
        var events = control.Events<__CRevStr_Event>();
        int calls = 0;
        events.add_SelectInCode(findRow => calls++);
        var menu = new Menu();

        control.Raise<__CRevStr>(sink => sink.FindMenuPopupAsked(ref menu.Hit, ref menu.AddNote, ref menu.Highlight, ref menu.Items, ref menu.Search, ref menu.Refs, ref menu.Text));
        Assert.Equal("abc", menu.Text);

        events.add_FindMenuPopupAsked((ref jgexHitTestConstants h, ref bool n, ref bool hl, ref int i, ref bool s, ref bool r, ref string t) => calls += 10);
        control.Raise<__CRevStr>(sink => sink.SelectInCode(1));
        Assert.Equal(1, calls);
    }

    [Fact]
    public void DisposeUnadvisesEverySinkAndALaterAddConnectsAfresh() {
        var control = new ActiveXControl(typeof(__CRevStr));
        var events = control.Events<__CRevStr_Event>();
        int calls = 0;
        ((IDisposable)events).Dispose();
        Assert.Equal(0, control.ConnectionPointRequests);
        events.add_SelectInCode(findRow => calls++);
        events.add_SelectInCode(findRow => calls++);
        events.add_FindMenuPopupAsked((ref jgexHitTestConstants h, ref bool n, ref bool hl, ref int i, ref bool s, ref bool r, ref string t) => calls++);

        ((IDisposable)events).Dispose();
        Assert.Equal(0, control.AdvisedSinks);
        control.Raise<__CRevStr>(sink => sink.SelectInCode(1));
        Assert.Equal(0, calls);

        events.add_SelectInCode(findRow => calls++);
        control.Raise<__CRevStr>(sink => sink.SelectInCode(1));
        Assert.Equal(1, calls);
        Assert.Equal(2, control.ConnectionPointRequests);
    }

    [Fact]
    public void AContainerWithoutConnectionPointsFailsAtConstruction() {
        // Builds the provider with a plain object instead of a connection point container.
        // Activator wraps the constructor's InvalidCastException in a TargetInvocationException,
        // so the test checks the inner exception.
        var binding = (ComEventInterfaceAttribute)typeof(__CRevStr_Event).GetCustomAttributes(typeof(ComEventInterfaceAttribute), false)[0];
        var error = Assert.Throws<TargetInvocationException>(() => Activator.CreateInstance(binding.EventProvider, new object()));
        Assert.IsType<InvalidCastException>(error.InnerException);
    }
}
