// Does a host program's part with a CRevStr control: listens to its two events, answers the menu
// request, then stops listening. Usage: example.exe ROW [TEXT]
using System;
using AxCsFindRefsNet10;
using GridEX20;
using Stubs;

static class Program {
    /// <summary>
    /// ROW must be the first argument: with no arguments args[0] throws, and a non-integer ROW
    /// makes int.Parse throw. TEXT defaults to an empty string.
    /// </summary>
    static void Main(string[] args) {
        int row = int.Parse(args[0]);
        string text = args.Length > 1 ? args[1] : "";
        // Counts handler invocations. It is reset to zero before the last raise, so the final line
        // reports only calls made after both handlers are removed.
        int calls = 0;

        var control = new ActiveXControl(typeof(__CRevStr));
        var events = control.Events<__CRevStr_Event>();
        // Both handlers are held in variables so the very same delegate instances can later be
        // passed to the remove calls.
        __CRevStr_SelectInCodeEventHandler onSelectInCode = findRow => {
            calls++;
            Console.WriteLine($"SelectInCode handler: row {findRow}");
        };
        __CRevStr_FindMenuPopupAskedEventHandler onFindMenuPopupAsked = (ref jgexHitTestConstants hitTest, ref bool allowAddNote, ref bool allowHighlight, ref int selectItems, ref bool allowSearch, ref bool allowRefs, ref string menuText) => {
            calls++;
            Console.WriteLine($"FindMenuPopupAsked handler: {hitTest}, text \"{menuText}\"");
            // For TEXT "find all refs" both flags become true and selectItems becomes 3; for an
            // empty TEXT both stay false and selectItems is 0.
            allowSearch = allowRefs = menuText.Length > 0;
            selectItems = menuText.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).Length;
        };
        events.add_SelectInCode(onSelectInCode);
        events.add_FindMenuPopupAsked(onFindMenuPopupAsked);

        control.Raise<__CRevStr>(sink => sink.SelectInCode(row));
        var hit = jgexHitTestConstants.jgexHTCell;
        bool addNote = false, highlight = false, search = false, refs = false;
        int selected = 0;
        control.Raise<__CRevStr>(sink => sink.FindMenuPopupAsked(ref hit, ref addNote, ref highlight, ref selected, ref search, ref refs, ref text));
        Console.WriteLine($"Back at the control: allow search {search}, allow refs {refs}, selected items {selected}");

        events.remove_SelectInCode(onSelectInCode);
        events.remove_FindMenuPopupAsked(onFindMenuPopupAsked);
        calls = 0;
        control.Raise<__CRevStr>(sink => sink.SelectInCode(row));
        Console.WriteLine($"After removing both handlers: {control.AdvisedSinks} sinks advised, a further SelectInCode reached {calls} handlers");
    }
}
