using System;
using System.Reflection;
using System.Runtime.InteropServices;
using AxCsFindRefsNet10;
using GridEX20;
using Stubs;
using Xunit;

public class EventTests {
    /// <summary>The by-ref arguments a control passes with FindMenuPopupAsked, as fields so they can be passed by ref.</summary>
    sealed class Menu {
        public jgexHitTestConstants Hit = jgexHitTestConstants.jgexHTCell;
        public bool AddNote, Highlight, Search, Refs;
        public int Items;
        public string Text = "abc";
    }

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
        Assert.Equal(new object[] { true, false, 4, true, false, "abc!" }, new object[] { menu.AddNote, menu.Highlight, menu.Items, menu.Search, menu.Refs, menu.Text });
    }

    [Fact]
    public void CRevStrEventsReachTheirHandlersAndAnswersComeBack() {
        var control = new ActiveXControl(typeof(__CRevStr));
        var events = control.Events<__CRevStr_Event>();
        int row = 0;
        var menu = new Menu { Highlight = true, Refs = true };
        events.add_SelectInCode(findRow => row = findRow);
        events.add_FindMenuPopupAsked((ref jgexHitTestConstants h, ref bool n, ref bool hl, ref int i, ref bool s, ref bool r, ref string t) => Answer(h, ref n, ref hl, ref i, ref s, ref r, ref t));

        control.Raise<__CRevStr>(sink => sink.SelectInCode(12));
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

    // The rules below are shared by the three two-event providers, so they are checked once, on CRevStr's.

    [Fact]
    public void ADelegateAddedTwiceRunsTwiceAndNeedsTwoRemoves() {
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

        events.remove_SelectInCode(other);
        Assert.Equal(0, control.ConnectionPointRequests);
        events.add_SelectInCode(added);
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
        var binding = (ComEventInterfaceAttribute)typeof(__CRevStr_Event).GetCustomAttributes(typeof(ComEventInterfaceAttribute), false)[0];
        var error = Assert.Throws<TargetInvocationException>(() => Activator.CreateInstance(binding.EventProvider, new object()));
        Assert.IsType<InvalidCastException>(error.InnerException);
    }
}
