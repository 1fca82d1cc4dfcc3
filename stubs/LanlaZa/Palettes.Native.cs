/*
 * Stand-in for the host's native side: its tool palette windows and their dialog bar manager, as
 * the PaletteSet wrapper reaches them. A palette is a HostPalette, an engine object whose pointer
 * is both the palette and its dialog bar; its window is a Windows Forms tool window with one tab
 * per page, run by the host's window thread (the command line keeps the main thread). The state
 * (name, size, dock side, opacity, rolled up, ...) is kept here and shown by the window. A page
 * holds a Windows Forms control, a WPF visual (in an ElementHost) or, for an HTML page, the
 * page's address (the stand-in has no browser engine). Closing the window asks the palette set's
 * reactor (BeginClose, which may veto), then hides it and tells the reactor (Close).
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Engine;
using LanlaZa.Windows;

// The host's window thread: runs the message loop of the palettes' windows.
internal static class HostUi
{
    private static Control s_invoker;

    internal static void Run(Action action)
    {
        if (s_invoker == null)
        {
            var ready = new ManualResetEvent(false);
            var thread = new Thread(() =>
            {
                s_invoker = new Control();
                s_invoker.CreateControl();
                ready.Set();
                Application.Run();
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            ready.WaitOne();
        }
        if (s_invoker.InvokeRequired)
        {
            s_invoker.Invoke(action);
        }
        else
        {
            action();
        }
    }
}

// A palette set's reactor: the set it tells, and whether the close it was told of was vetoed.
internal sealed class HostPaletteReactor
{
    internal PaletteSet Set;
    internal bool Vetoed;
}

// A tool palette of the host and its window.
internal sealed class HostPalette
{
    internal PaletteSet Set;
    internal string Name;
    internal Guid Id;
    internal uint Style = 0x40 | 0x80 | 0x100 | 0x200;
    internal Size Size = new Size(300, 400);
    internal Size MinimumSize;
    internal Point Location = new Point(100, 100);
    internal bool Visible;
    internal int DockSide = -1;
    internal bool AutoRollUp;
    internal bool RolledUp;
    internal bool KeepFocus;
    internal int Opacity = 100;
    internal int OpacityRollover = 100;
    internal Form Window;
    internal TabControl Tabs;

    // The window, made on the window thread the first time.
    internal void Show()
    {
        HostUi.Run(() =>
        {
            if (Window == null)
            {
                Window = new Form { FormBorderStyle = FormBorderStyle.SizableToolWindow, ShowInTaskbar = false, StartPosition = FormStartPosition.Manual };
                Tabs = new TabControl { Dock = DockStyle.Fill };
                Window.Controls.Add(Tabs);
                Window.FormClosing += OnClosing;
            }
            Window.Text = Name;
            Window.MinimumSize = MinimumSize;
            Window.TopMost = KeepFocus;
            Window.Opacity = (Module1.PaletteTransparency ? Opacity : 100) / 100.0;
            Rectangle screen = Screen.PrimaryScreen.WorkingArea;
            Size size = RolledUp ? new Size(Size.Width, 24) : Size;
            switch (DockSide)
            {
                case 0: Window.Bounds = new Rectangle(screen.Left, screen.Top, size.Width, RolledUp ? size.Height : screen.Height); break;
                case 1: Window.Bounds = new Rectangle(screen.Left, screen.Top, screen.Width, size.Height); break;
                case 2: Window.Bounds = new Rectangle(screen.Right - size.Width, screen.Top, size.Width, RolledUp ? size.Height : screen.Height); break;
                case 3: Window.Bounds = new Rectangle(screen.Left, screen.Bottom - size.Height, screen.Width, size.Height); break;
                default: Window.Bounds = new Rectangle(Location, size); break;
            }
            Window.Visible = Visible;
        });
    }

    // The user closes the window: the reactor is asked, and may veto; otherwise the window hides.
    private void OnClosing(object sender, FormClosingEventArgs e)
    {
        if (e.CloseReason != CloseReason.UserClosing)
        {
            return;
        }
        e.Cancel = true;
        HostPaletteReactor reactor = Module1.PaletteReactor(Set);
        if (reactor != null)
        {
            reactor.Vetoed = false;
            Set.FireBeginClose(new PaletteSetBeginCloseEventArgs(Set));
            if (reactor.Vetoed)
            {
                return;
            }
        }
        Visible = false;
        Window.Visible = false;
        reactor?.Set.FireClose(EventArgs.Empty);
    }

    internal TabPage AddPage(string name, Func<Control> content)
    {
        TabPage page = null;
        HostUi.Run(() =>
        {
            Show();
            page = new TabPage(name);
            Control control = content();
            control.Dock = DockStyle.Fill;
            page.Controls.Add(control);
            Tabs.TabPages.Add(page);
        });
        return page;
    }
}

internal unsafe partial class Module1
{
    private static readonly List<HostPaletteReactor> s_paletteReactors = new List<HostPaletteReactor>();
    private static readonly List<HostPalette> s_palettes = new List<HostPalette>();
    private static readonly object s_dialogBarManager = new object();

    // Whether palettes may be transparent (EnableTransparency).
    internal static bool PaletteTransparency = true;

    internal static HostPaletteReactor PaletteReactor(PaletteSet set) => s_paletteReactors.Find(r => r.Set == set);

    private static HostPalette Palette(void* palette) => Native.Obj<HostPalette>(palette);

    internal static global::CMgdBraratiaToolPalette* CreateToolPalette(PaletteSet a0, string a1, Guid a2)
    {
        var palette = new HostPalette { Set = a0, Name = a1, Id = a2 };
        s_palettes.Add(palette);
        return Native.Ptr<global::CMgdBraratiaToolPalette>(palette);
    }
    internal static void ShowToolPalette(global::CMgdBraratiaToolPalette* a0, bool a1)
    {
        Palette(a0).Visible = a1;
        Palette(a0).Show();
    }
    internal static bool IsToolPaletteVisible(global::CMgdBraratiaToolPalette* a0) => Palette(a0).Visible;
    internal static string GetToolPaletteName(global::CMgdBraratiaToolPalette* a0) => Palette(a0).Name;
    internal static void SetToolPaletteName(global::CMgdBraratiaToolPalette* a0, string a1)
    {
        Palette(a0).Name = a1;
        Palette(a0).Show();
    }
    internal static uint ejt(global::CMgdBraratiaToolPalette* a0) => Palette(a0).Style;
    internal static void ejs(global::CMgdBraratiaToolPalette* a0, global::CMgdBraratiaToolPalette.MgdBraratiaToolPaletteStyle a1) => Palette(a0).Style = (uint)a1;
    internal static Size GetToolPaletteSize(global::CMgdBraratiaToolPalette* a0) => Palette(a0).Size;
    internal static void SetToolPaletteSize(global::CMgdBraratiaToolPalette* a0, Size a1)
    {
        Palette(a0).Size = new Size(Math.Max(a1.Width, Palette(a0).MinimumSize.Width), Math.Max(a1.Height, Palette(a0).MinimumSize.Height));
        Palette(a0).Show();
    }
    internal static Size GetToolPaletteMinimumSize(global::CMgdBraratiaToolPalette* a0) => Palette(a0).MinimumSize;
    internal static void SetToolPaletteMinimumSize(global::CMgdBraratiaToolPalette* a0, Size a1)
    {
        HostPalette palette = Palette(a0);
        palette.MinimumSize = a1;
        palette.Size = new Size(Math.Max(palette.Size.Width, a1.Width), Math.Max(palette.Size.Height, a1.Height));
        palette.Show();
    }
    internal static void SetToolPaletteLocation(global::CMgdBraratiaToolPalette* a0, Point a1)
    {
        Palette(a0).Location = a1;
        Palette(a0).Show();
    }
    internal static global::CMgdBraratiaToolPalettePage* AddToolPalettePage(global::CMgdBraratiaToolPalette* a0, string a1, Control a2) =>
        Native.Ptr<global::CMgdBraratiaToolPalettePage>(Palette(a0).AddPage(a1, () => a2));
    internal static global::CMgdBraratiaToolPalettePage* AddToolPalettePageHTML(global::CMgdBraratiaToolPalette* a0, string a1, string a2) =>
        Native.Ptr<global::CMgdBraratiaToolPalettePage>(Palette(a0).AddPage(a1, () => new Label { Text = a2, TextAlign = ContentAlignment.MiddleCenter }));
    internal static global::CMgdBraratiaToolPalettePage* AddToolPalettePageWPF(global::CMgdBraratiaToolPalette* a0, string a1, System.Windows.Media.Visual a2) =>
        Native.Ptr<global::CMgdBraratiaToolPalettePage>(Palette(a0).AddPage(a1, () => new System.Windows.Forms.Integration.ElementHost { Child = (System.Windows.UIElement)a2 }));
    internal static void ActivateToolPalettePage(global::CMgdBraratiaToolPalette* a0, int a1)
    {
        HostPalette palette = Palette(a0);
        HostUi.Run(() => palette.Tabs.SelectedIndex = a1);
    }

    // The palette set's reactor, built in the holder's memory: the holder keeps the reactor's pointer.
    internal static global::LanlaZa.Windows.PaletteSetReactorsHolder* erg(global::LanlaZa.Windows.PaletteSetReactorsHolder* a0, PaletteSet a1)
    {
        var reactor = new HostPaletteReactor { Set = a1 };
        s_paletteReactors.Add(reactor);
        *(IntPtr*)a0 = Native.Ptr(reactor);
        return a0;
    }
    internal static void erh(global::LanlaZa.Windows.PaletteSetReactorsHolder* a0) => s_paletteReactors.Remove(Native.Obj<HostPaletteReactor>(*(IntPtr*)a0));
    internal static void eri(global::LanlaZa.Windows.PaletteSetReactorsHolder* a0) => Native.Obj<HostPaletteReactor>(*(IntPtr*)a0).Vetoed = true;

    // The dialog bar manager: docking, rolling up, opacity and focus of the palettes.
    internal static global::ACDialogBarMngr* fmi() => Native.Ptr<global::ACDialogBarMngr>(s_dialogBarManager);
    internal static int fpp(global::ACDialogBarMngr* a0, global::ACDialogBar* a1) => Palette(a1).DockSide;
    internal static void fpl(global::ACDialogBarMngr* a0, global::ACDialogBar* a1, int a2, bool a3)
    {
        Palette(a1).DockSide = a2;
        Palette(a1).AutoRollUp = a3;
        Palette(a1).Show();
    }
    internal static void fpm(global::ACDialogBarMngr* a0, global::ACDialogBar* a1)
    {
        Palette(a1).DockSide = -1;
        Palette(a1).Show();
    }
    internal static bool fpq(global::ACDialogBarMngr* a0, global::ACDialogBar* a1) => Palette(a1).AutoRollUp;
    internal static void fpn(global::ACDialogBarMngr* a0, global::ACDialogBar* a1, bool a2) => Palette(a1).AutoRollUp = a2;
    internal static bool foq(global::ACDialogBarMngr* a0, global::ACDialogBar* a1) => !Palette(a1).RolledUp;
    internal static void fop(global::ACDialogBarMngr* a0, global::ACDialogBar* a1, bool a2)
    {
        Palette(a1).RolledUp = !a2;
        Palette(a1).Show();
    }
    internal static void fpk(global::ACDialogBarMngr* a0, global::ACDialogBar* a1, int a2, int a3)
    {
        Palette(a1).Opacity = a2;
        Palette(a1).OpacityRollover = a3;
        Palette(a1).Show();
    }
    internal static void GetDialogBarOpacity(global::ACDialogBarMngr* a0, global::ACDialogBar* a1, int* a2, int* a3)
    {
        *a2 = Palette(a1).Opacity;
        *a3 = Palette(a1).OpacityRollover;
    }
    internal static void fov(global::ACDialogBarMngr* a0, bool a1)
    {
        PaletteTransparency = a1;
        fmb(a0);
    }
    // Lays the palettes' windows out again.
    internal static void fmb(global::ACDialogBarMngr* a0) => s_palettes.ForEach(p => p.Show());
    internal static bool GetKeepFocus(global::ACDialogBar* a0) => Palette(a0).KeepFocus;
    internal static void foo(global::ACDialogBar* a0, bool a1)
    {
        Palette(a0).KeepFocus = a1;
        Palette(a0).Show();
    }
    internal static void fpi(global::ACDialogBarMngr* a0, global::ACDialogBar* a1, bool a2, bool a3)
    {
        Palette(a1).Visible = a2;
        Palette(a1).Show();
    }
}
