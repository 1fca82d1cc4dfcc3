/*
 * Stand-in for the host's native side: its windows that the LanlaZa.Windows wrappers reach. The
 * linetype, lineweight and colour dialogs ask on the command line (one answer per line; an empty
 * answer keeps the preset, ESC, *Cancel* or the end of input cancels, a wrong answer is said and
 * asked again). The status bar has the host's panes, the coordinates pane first: it shows the last
 * point given at a point prompt of the active document. Object context menus are kept per
 * runtime class; the host's CONTEXTMENU command shows them (ShowObjectContextMenu) and runs the
 * item picked through the menu provider, as a right click would.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using Engine;
using LanlaZa.Windows;

// A pane of the host's status bar.
internal sealed class HostPane
{
    internal DefaultPane Kind;
    internal string Text;
    internal int Style;
    internal Pane Wrapper;
}

// The host's status bar.
internal sealed class HostStatusBar
{
    internal readonly List<HostPane> Panes = new List<HostPane>();
}

// A native menu context: the managed menu provider it calls back.
internal sealed class HostMenuContext
{
    internal IIcMgdMenuProvider Provider;
}

internal unsafe partial class Module1
{
    private static HostStatusBar s_statusBar;
    private static readonly List<KeyValuePair<IntPtr, HostMenuContext>> s_objectContextMenus = new List<KeyValuePair<IntPtr, HostMenuContext>>();

    // Asks until the answer is empty (keep), accepted, or cancelled: ESC, *Cancel* or the end of input (null).
    private static string Ask(string prompt, string current, Func<string, bool> accept, string wrong)
    {
        while (true)
        {
            Session.Write("\n" + prompt + " <" + current + ">: ");
            string answer = Session.ReadLine();
            if (answer == null || Session.IsCancel(answer))
            {
                return null;
            }
            answer = answer.Trim();
            if (answer.Length == 0 || accept(answer))
            {
                return answer;
            }
            Session.Write(wrong);
        }
    }

    private static bool IsByBlockByLayer(string name) => name.Equals("ByBlock", StringComparison.OrdinalIgnoreCase) || name.Equals("ByLayer", StringComparison.OrdinalIgnoreCase);

    internal static bool ShowLinetypeDialog(ref global::Teigha.DatabaseServices.ObjectId a0, bool a1)
    {
        Drawing drawing = Session.WorkingDatabase;
        DbObject current = a0.IsNull ? null : Native.Obj<DbObject>(new IntPtr(a0.OldId));
        string answer = Ask("Linetype", current?.Get<string>("Name") ?? "",
            name => drawing.Record("LTYPE", name) != null && (a1 || !IsByBlockByLayer(name)), "No such linetype.");
        if (answer == null)
        {
            return false;
        }
        if (answer.Length != 0)
        {
            a0 = new global::Teigha.DatabaseServices.ObjectId(Native.Ptr(drawing.Record("LTYPE", answer)));
        }
        return true;
    }

    // The lineweights the host offers, in hundredths of a millimetre.
    private static readonly int[] s_lineWeights = { 0, 5, 9, 13, 15, 18, 20, 25, 30, 35, 40, 50, 53, 60, 70, 80, 90, 100, 106, 120, 140, 158, 200, 211 };

    // ByLayer -1, ByBlock -2, Default -3, or one of the host's lineweights.
    private static int? LineWeightValue(string text, bool byBlockByLayer)
    {
        int index = Array.FindIndex(new[] { "ByLayer", "ByBlock", "Default" }, n => n.Equals(text, StringComparison.OrdinalIgnoreCase));
        if (index >= 0)
        {
            return byBlockByLayer || index == 2 ? -index - 1 : (int?)null;
        }
        return int.TryParse(text, NumberStyles.None, CultureInfo.InvariantCulture, out int w) && Array.IndexOf(s_lineWeights, w) >= 0 ? w : (int?)null;
    }

    internal static bool ShowLineWeightDialog(ref global::Teigha.DatabaseServices.LineWeight a0, bool a1)
    {
        int value = (int)a0;
        string current = value < 0 && value >= -3 ? new[] { "ByLayer", "ByBlock", "Default" }[-value - 1] : value.ToString(CultureInfo.InvariantCulture);
        string answer = Ask("Lineweight (ByLayer, ByBlock, Default or hundredths of a millimetre)", current, text => LineWeightValue(text, a1) != null, "Not a lineweight.");
        if (answer == null)
        {
            return false;
        }
        if (answer.Length != 0)
        {
            a0 = (global::Teigha.DatabaseServices.LineWeight)LineWeightValue(answer, a1).Value;
        }
        return true;
    }

    internal static global::Teigha.Colors.Color ShowColorDialog(global::Teigha.Colors.Color a0, bool a1, ColorDialog.ColorTabs a2)
    {
        string current = a0 == null ? "BYLAYER" : a0.ToString(CultureInfo.InvariantCulture);
        string answer = Ask("Color (index 1-255, ByLayer, ByBlock or red,green,blue)", current, text => ColorValue(text, a1) != null, "Not a colour.");
        if (answer == null)
        {
            return null;
        }
        global::Teigha.Colors.Color color = new global::Teigha.Colors.Color();
        Native.Obj<int[]>(color.UnmanagedObject)[0] = ColorValue(answer.Length != 0 ? answer : current, true).Value;
        return color;
    }

    // The colour an answer names (a colour index, or red,green,blue with the true-colour flag).
    private static int? ColorValue(string text, bool byBlockByLayer)
    {
        if (text.Equals("ByLayer", StringComparison.OrdinalIgnoreCase))
        {
            return byBlockByLayer ? 256 : (int?)null;
        }
        if (text.Equals("ByBlock", StringComparison.OrdinalIgnoreCase))
        {
            return byBlockByLayer ? 0 : (int?)null;
        }
        string[] parts = text.Split(',');
        if (parts.Length == 1)
        {
            return int.TryParse(text, NumberStyles.None, CultureInfo.InvariantCulture, out int index) && index >= 1 && index <= 255 ? index : (int?)null;
        }
        if (parts.Length == 3 && byte.TryParse(parts[0].Trim(), out byte r) && byte.TryParse(parts[1].Trim(), out byte g) && byte.TryParse(parts[2].Trim(), out byte b))
        {
            return 0x1000000 | r << 16 | g << 8 | b;
        }
        return null;
    }

    internal static global::CStatusBarManager* GetStatusBarManager()
    {
        if (s_statusBar == null)
        {
            s_statusBar = new HostStatusBar();
            s_statusBar.Panes.Add(new HostPane { Kind = DefaultPane.Coordinates });
            foreach (var pane in new[] { (DefaultPane.Snap, "SNAP"), (DefaultPane.Grid, "GRID"), (DefaultPane.Ortho, "ORTHO"), (DefaultPane.Polar, "POLAR"),
                (DefaultPane.ObjectSnap, "OSNAP"), (DefaultPane.ObjectTrack, "OTRACK"), (DefaultPane.LineWeight, "LWT"), (DefaultPane.PaperModel, "MODEL") })
            {
                s_statusBar.Panes.Add(new HostPane { Kind = pane.Item1, Text = pane.Item2 });
            }
        }
        return Native.Ptr<global::CStatusBarManager>(s_statusBar);
    }

    private static Pane PaneWrapper(HostPane pane) => pane.Wrapper ?? (pane.Wrapper = new Pane(Native.Ptr<global::IcUiPane>(pane)));

    internal static int GetPaneCount(global::CStatusBarManager* a0) => Native.Obj<HostStatusBar>(a0).Panes.Count;
    internal static Pane GetPaneAt(global::CStatusBarManager* a0, int a1) => PaneWrapper(Native.Obj<HostStatusBar>(a0).Panes[a1]);
    internal static Pane GetDefaultPane(global::CStatusBarManager* a0, DefaultPane a1)
    {
        HostPane pane = Native.Obj<HostStatusBar>(a0).Panes.Find(p => p.Kind == a1);
        return pane == null ? null : PaneWrapper(pane);
    }
    internal static string GetPaneText(global::IcUiPane* a0)
    {
        HostPane pane = Native.Obj<HostPane>(a0);
        double[] p = Session.ActiveDocument.LastPoint;
        return pane.Kind == DefaultPane.Coordinates ? string.Format(CultureInfo.InvariantCulture, "{0:F4}, {1:F4}, {2:F4}", p[0], p[1], p[2]) : pane.Text;
    }
    internal static int GetPaneStyle(global::IcUiPane* a0) => Native.Obj<HostPane>(a0).Style;

    internal static global::IcMgdMenuContext* CreateMgdMenuContext(IIcMgdMenuProvider a0) => Native.Ptr<global::IcMgdMenuContext>(new HostMenuContext { Provider = a0 });

    internal static void icedAddObjectContextMenu(global::OdRxClass* a0, global::IcEdUIContext* a1)
    {
        s_objectContextMenus.Add(new KeyValuePair<IntPtr, HostMenuContext>(new IntPtr(a0), Native.Obj<HostMenuContext>(a1)));
    }

    internal static void icedRemoveObjectContextMenu(global::OdRxClass* a0, global::IcEdUIContext* a1)
    {
        HostMenuContext context = Native.Obj<HostMenuContext>(a1);
        s_objectContextMenus.RemoveAll(p => p.Key == new IntPtr(a0) && p.Value == context);
    }

    // The host's right click on an object of that class (runtime class name or DXF name): lists the
    // menus registered for it, asks for an item number and runs that item's command.
    internal static void ShowObjectContextMenu(string className)
    {
        var items = new List<KeyValuePair<HostMenuContext, MenuItem>>();
        foreach (var registered in s_objectContextMenus)
        {
            object cls = Native.Obj(registered.Key);
            string name = (string)cls.GetType().GetField("Name", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(cls);
            string dxfName = (string)cls.GetType().GetField("DxfName", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(cls);
            if (className.Equals(name, StringComparison.OrdinalIgnoreCase) || className.Equals(dxfName, StringComparison.OrdinalIgnoreCase))
            {
                // The menu the provider's extension holds.
                object provider = registered.Value.Provider;
                var menu = (ContextMenuExtension)provider.GetType().GetField("m_owner").GetValue(provider);
                ListMenuItems(registered.Value, menu.MenuItems, "  ", items);
            }
        }
        if (items.Count == 0)
        {
            Session.WriteLine("No context menu for " + className + ".");
            return;
        }
        Session.Write("Item number: ");
        string answer = Session.ReadLine();
        if (answer == null || answer.Trim().Length == 0)
        {
            return;
        }
        if (!int.TryParse(answer.Trim(), out int number) || number < 1 || number > items.Count || items[number - 1].Value == null)
        {
            Session.WriteLine("No such item.");
            return;
        }
        items[number - 1].Key.Provider.onCommand(items[number - 1].Value.ID);
    }

    // Writes each item with its number; a submenu's number has no command (null).
    private static void ListMenuItems(HostMenuContext context, MenuItemCollection menuItems, string indent, List<KeyValuePair<HostMenuContext, MenuItem>> items)
    {
        foreach (MenuItem item in menuItems)
        {
            bool submenu = item.MenuItems.Count != 0;
            items.Add(new KeyValuePair<HostMenuContext, MenuItem>(context, submenu ? null : item));
            Session.WriteLine(indent + items.Count + " " + item.Text + (submenu ? " >" : ""));
            if (submenu)
            {
                ListMenuItems(context, item.MenuItems, indent + "  ", items);
            }
        }
    }
}
