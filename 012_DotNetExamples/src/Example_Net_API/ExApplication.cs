/*
 * Registers a two-level context menu for Circle entities, and adds commands to remove that menu,
 * list the status bar panes and print the plot style path. Each leaf menu item writes its own
 * label to the active document's editor. The static contextMenu field holds the one registered
 * menu instance, so the unregister command can pass that exact object back to
 * RemoveObjectContextMenuExtension.
 */
using System;
using LanlaZa.ApplicationServices;
using LanlaZa.EditorInput;
using LanlaZa.Interop;
using LanlaZa.Windows;
using Teigha.DatabaseServices;
using Teigha.Runtime;

namespace Example_Net_API
{
	public static class ExApplication
	{
		private static ContextMenuExtension contextMenu;

		/// <summary>
		/// Adds context menu extension for Circle entity.
		/// </summary>
		[CommandMethod("DOTNET_EXAMPLES", "ExRegisterContextMenu", "ExRegisterContextMenu", CommandFlags.Modal)]
		public static void ExRegisterContextMenu()
		{
			// Unregistering first removes a menu left from an earlier run. Without it, the field
			// would be overwritten while the old menu is still attached to Circle, and that menu
			// could no longer be removed.
			ExUnregisterContextMenu();
			contextMenu = new ContextMenuExtension();
			MenuItem item1 = new MenuItem("Test 1 submenu");
			contextMenu.MenuItems.Add(item1);
			MenuItem item11 = new MenuItem("Test 1-1");
			item11.Click += Item11_Click;
			item1.MenuItems.Add(item11);
			MenuItem item12 = new MenuItem("Test 1-2");
			item12.Click += Item12_Click;
			item1.MenuItems.Add(item12);

			MenuItem item2 = new MenuItem("Test 2");
			item2.Click += Item2_Click;
			contextMenu.MenuItems.Add(item2);

			// The menu is attached only after all its items and click handlers are built. Removal
			// later needs the same Circle class object and the same menu instance.
			Application.AddObjectContextMenuExtension(RXObject.GetClass(typeof(Circle)), contextMenu);
		}

		private static void Item11_Click(object sender, EventArgs e)
		{
			Editor ed = Application.DocumentManager.MdiActiveDocument.Editor;
			ed.WriteMessage("\nTest 1-1\n");
		}

		private static void Item12_Click(object sender, EventArgs e)
		{
			Editor ed = Application.DocumentManager.MdiActiveDocument.Editor;
			ed.WriteMessage("\nTest 1-2\n");
		}

		private static void Item2_Click(object sender, EventArgs e)
		{
			Editor ed = Application.DocumentManager.MdiActiveDocument.Editor;
			ed.WriteMessage("\nTest 2\n");
		}

		/// <summary>
		/// Remove context menu extension for Circle entity.
		/// </summary>
		[CommandMethod("DOTNET_EXAMPLES", "ExUnregisterContextMenu", "ExUnregisterContextMenu", CommandFlags.Modal)]
		public static void ExUnregisterContextMenu()
		{
			if (null != contextMenu)
			{
				Application.RemoveObjectContextMenuExtension(RXObject.GetClass(typeof(Circle)), contextMenu);
				// Clearing the field makes a second unregister call do nothing.
				contextMenu = null;
			}
		}

		/// <summary>
		/// Display status bar panes info.
		/// </summary>
		[CommandMethod("DOTNET_EXAMPLES", "ExStatusBarCheck", "ExStatusBarCheck", CommandFlags.Modal)]
		public static void ExStatusBarCheck()
		{
			Editor ed = Application.DocumentManager.MdiActiveDocument.Editor;
			StatusBar statusBar = Application.StatusBar;

			ed.WriteMessage("\nPane count = {0}", statusBar.Panes.Count);
			// nPane counts only non-null panes, while the total printed after the slash is the
			// full Count. With one null entry among five panes, the last line would read "Pane
			// 4/5".
			int nPane = 0;
			foreach (Pane pane in statusBar.Panes)
			{
				if (null != pane)
				{
					++nPane;
					ed.WriteMessage("\nPane {0}/{1} \"{2}\" style = {3}",
						nPane, statusBar.Panes.Count, pane.Text, pane.Style);
					// Marks the pane that the status bar returns as its default coordinates pane.
					if (pane.Equals(statusBar.GetDefaultPane(DefaultPane.Coordinates)))
						ed.WriteMessage(" << coordinates");
				}
			}
		}

		/// <summary>
		/// Display printer style sheet folders.
		/// </summary>
		[CommandMethod("DOTNET_EXAMPLES", "ExPrinterStyleSheetDir", "ExPrinterStyleSheetDir", CommandFlags.Modal)]
		public static void ExPrinterStyleSheetDir()
		{
			Editor ed = Application.DocumentManager.MdiActiveDocument.Editor;
			// The cast exposes Files.PrintStylePath; it throws if Preferences is not an
			// ApplicationPreferences.
			ApplicationPreferences pref = (ApplicationPreferences)Application.Preferences;

			ed.WriteMessage("PrinterStyleSheetDir is \"{0}\"", pref.Files.PrintStylePath);
		}
	}
}
