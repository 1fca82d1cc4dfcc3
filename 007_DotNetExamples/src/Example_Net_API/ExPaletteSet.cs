/*
 * Registers commands that lazily build two palette sets and then change or test their properties.
 * One set hosts WPF controls, and the other hosts a Forms control plus a web page. Each set lives
 * in a static field. The first run of its creator command builds it, and later runs toggle its
 * visibility. Every WPF test command calls the WPF creator first when the field is null, so any of
 * them can be run first. Apply buttons on the hosted controls copy the user's settings back into
 * their palette set.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Teigha.Runtime;
using Application = LanlaZa.ApplicationServices.Core.Application;
using LanlaZa.Windows;
using System.Windows.Controls;
using System.Windows;

namespace Example_Net_API
{
	public static class ExPaletteSet
	{
		/// <summary>
		/// Both sets stay null until their creator command runs and are then reused for the whole
		/// session, so a second run never builds a second set.
		/// </summary>
		private static PaletteSet mobjPaletteSetWPF = null;
		private static PaletteSet mobjPaletteSet = null;
		/// <summary>
		/// The hosted controls are kept here so the Apply handlers can read their values later.
		/// </summary>
		private static UserControlWPF objWPF = null;
		private static UserControlForm objForm = null;
		/// <summary>
		/// Starts true, so the first transparency test call passes false.
		/// </summary>
		private static bool EnableTransparency = true;

		[CommandMethod(@"DOTNET_EXAMPLES", @"_ExTestSizePaletteSetWPF", @"ExTestSizePaletteSetWP", CommandFlags.Modal)]
		public static void ExTestSizePaletteSetWPF()
		{
			if (mobjPaletteSetWPF == null)
			{
				// Builds the WPF set on first use so the test has a set to act on.
				ExDetailSelectionWPF();
			}
			System.Drawing.Size tmpSize = mobjPaletteSetWPF.Size;
			// Each side flips around a threshold of 200. A 400 by 300 set requests 100 by 100, and
			// the next call requests 500 by 500.
			if (tmpSize.Width > 200)
				tmpSize.Width = 100;
			else
				tmpSize.Width = 500;

			if (tmpSize.Height > 200)
				tmpSize.Height = 100;
			else
				tmpSize.Height = 500;

			mobjPaletteSetWPF.Size = tmpSize;
		}

		[CommandMethod(@"DOTNET_EXAMPLES", @"_ExTestDockEnabledPaletteSetWPF", @"ExTestDockEnabledPaletteSetWPF", CommandFlags.Modal)]
		public static void ExTestDockEnabledPaletteSetWPF()
		{
			if (mobjPaletteSetWPF == null)
			{
				ExDetailSelectionWPF();
			}

			// Only the Top bit is tested. If Top is allowed, docking is limited to left and right;
			// otherwise it is limited to top and bottom, so repeated calls alternate between the
			// two pairs.
			if ((mobjPaletteSetWPF.DockEnabled & DockSides.Top) == DockSides.Top)
				mobjPaletteSetWPF.DockEnabled = DockSides.Left | DockSides.Right;
			else
				mobjPaletteSetWPF.DockEnabled = DockSides.Top | DockSides.Bottom;
		}

		[CommandMethod(@"DOTNET_EXAMPLES", @"_ExTestSetLocationPaletteSetWPF", @"ExTestSetLocationPaletteSetWPF", CommandFlags.Modal)]
		public static void ExTestSetLocationPaletteSetWPF()
		{
			if (mobjPaletteSetWPF == null)
			{
				ExDetailSelectionWPF();
			}

			mobjPaletteSetWPF.SetLocation(new System.Drawing.Point(10, 10));
		}

		[CommandMethod(@"DOTNET_EXAMPLES", @"_ExTestRolledUpPaletteSetWPF", @"ExTestRolledUpPaletteSetWPF", CommandFlags.Modal)]
		public static void ExTestRolledUpPaletteSetWPF()
		{
			if (mobjPaletteSetWPF == null)
			{
				ExDetailSelectionWPF();
			}

			mobjPaletteSetWPF.RolledUp = !mobjPaletteSetWPF.RolledUp;
		}

		[CommandMethod(@"DOTNET_EXAMPLES", @"_ExTestRecalculateDockSiteLayoutPaletteSetWPF", @"ExTestRecalculateDockSiteLayoutPaletteSetWPF", CommandFlags.Modal)]
		public static void ExTestRecalculateDockSiteLayoutPaletteSetWPF()
		{
			if (mobjPaletteSetWPF == null)
			{
				ExDetailSelectionWPF();
			}

			mobjPaletteSetWPF.RecalculateDockSiteLayout();
		}

		[CommandMethod(@"DOTNET_EXAMPLES", @"_ExTestKeepFocusPaletteSetWPF", @"ExTestKeepFocusPaletteSetWPF", CommandFlags.Modal)]
		public static void ExTestKeepFocusPaletteSetWPF()
		{
			if (mobjPaletteSetWPF == null)
			{
				ExDetailSelectionWPF();
			}

			mobjPaletteSetWPF.KeepFocus = !mobjPaletteSetWPF.KeepFocus;
		}

		[CommandMethod(@"DOTNET_EXAMPLES", @"_ExTestEnableTransparencyPaletteSetWPF", @"ExTestEnableTransparencyPaletteSetWPF", CommandFlags.Modal)]
		public static void ExTestEnableTransparencyPaletteSetWPF()
		{
			if (mobjPaletteSetWPF == null)
			{
				ExDetailSelectionWPF();
			}

			// The flag is kept here rather than read back from the set, and it is flipped before
			// it is applied.
			EnableTransparency = !EnableTransparency;
			mobjPaletteSetWPF.EnableTransparency(EnableTransparency);
		}

		[CommandMethod("DOTNET_EXAMPLES", "_ExPaletteSetWPF", "ExPaletteSetWPF", CommandFlags.Modal)]
		public static void ExDetailSelectionWPF()
		{
			if (mobjPaletteSetWPF == null)
			{
				try
				{
					mobjPaletteSetWPF = new PaletteSet("Palette Set Example WPF", new Guid("F69E9148-2DF8-4911-8442-8C97AF23C2EE"));
					mobjPaletteSetWPF.Style = PaletteSetStyles.ShowPropertiesMenu | PaletteSetStyles.ShowCloseButton;
					mobjPaletteSetWPF.MinimumSize = new System.Drawing.Size(400, 300);
					// The control is created through the set's dispatcher so it belongs to the
					// thread that owns the palette's WPF content.
					mobjPaletteSetWPF.Dispatcher.Invoke(() => { objWPF = new UserControlWPF(); });
					mobjPaletteSetWPF.AddVisual("Example WPF", objWPF);
					System.Windows.Controls.Label label = null;
					mobjPaletteSetWPF.Dispatcher.Invoke(() => { label = new System.Windows.Controls.Label() { Content = "Sample Text" }; });
					mobjPaletteSetWPF.AddVisual("Example WPF 2", label);
					// Alignment is set after the label is added, so the label stretches to fill
					// its tab.
					label.HorizontalAlignment = System.Windows.HorizontalAlignment.Stretch;
					label.VerticalAlignment = VerticalAlignment.Stretch;
					mobjPaletteSetWPF.Close += MobjPaletteSetWPF_Close;
					// Tab 0 is the first one added, the UserControlWPF.
					mobjPaletteSetWPF.Activate(0);
					mobjPaletteSetWPF.Dock = DockSides.None;
					mobjPaletteSetWPF.Opacity = 70;
					mobjPaletteSetWPF.OpacityRollover = 95;
					objWPF.tbName.Text = "New Name";
					// The controls are seeded from values read back from the set after the
					// assignments above, so the sliders start at 70 and 95.
					objWPF.chbAutoRollup.IsChecked = mobjPaletteSetWPF.AutoRollUp;
					objWPF.slOpacity.Value = mobjPaletteSetWPF.Opacity;
					objWPF.slOpacityRollover.Value = mobjPaletteSetWPF.OpacityRollover;
					// Index 0 is None, which matches the Dock value set above.
					objWPF.cbDock.SelectedIndex = 0;
					objWPF.btApply.Click += new RoutedEventHandler(WpfApply_Click);
					mobjPaletteSetWPF.Visible = true;
				}
				catch (System.Exception) { }
			}
			else
			{
				// A later run toggles visibility on the dispatcher instead of rebuilding the set.
				mobjPaletteSetWPF.Dispatcher.Invoke(() => { mobjPaletteSetWPF.Visible = !mobjPaletteSetWPF.Visible; });
			}
		}

		private static void WpfApply_Click(object sender, RoutedEventArgs e)
		{
			if (mobjPaletteSetWPF != null)
			{
				mobjPaletteSetWPF.Name = objWPF.tbName.Text;
				// IsChecked is nullable, and Value needs it to be true or false.
				mobjPaletteSetWPF.AutoRollUp = objWPF.chbAutoRollup.IsChecked.Value;
				// Slider values are doubles, and Convert.ToInt32 rounds them to the nearest even
				// value, so 72.5 becomes 72.
				mobjPaletteSetWPF.Opacity = Convert.ToInt32(objWPF.slOpacity.Value);
				mobjPaletteSetWPF.OpacityRollover = Convert.ToInt32(objWPF.slOpacityRollover.Value);
				// Writing the set's values back makes the sliders show what the set actually kept.
				objWPF.slOpacity.Value = mobjPaletteSetWPF.Opacity;
				objWPF.slOpacityRollover.Value = mobjPaletteSetWPF.OpacityRollover;
				// The indexes follow the XAML item order None, Left, Top, Right, Bottom. An index
				// of -1 or any unknown value falls through to None.
				switch (objWPF.cbDock.SelectedIndex)
				{
					case 1:
						mobjPaletteSetWPF.Dock = DockSides.Left;
						break;
					case 2:
						mobjPaletteSetWPF.Dock = DockSides.Top;
						break;
					case 3:
						mobjPaletteSetWPF.Dock = DockSides.Right;
						break;
					case 4:
						mobjPaletteSetWPF.Dock = DockSides.Bottom;
						break;
					default:
						mobjPaletteSetWPF.Dock = DockSides.None;
						break;
				}
			}
		}

		static void MobjPaletteSetWPF_Close(object sender, EventArgs e)
		{
			Application.ShowAlertDialog("PaletteSet WPF closed");
		}

		[CommandMethod("DOTNET_EXAMPLES", "_ExPaletteSet", "ExPaletteSet", CommandFlags.Modal)]
		public static void ExDetailSelection()
		{
			if (mobjPaletteSet == null)
			{
				try
				{
					mobjPaletteSet = new PaletteSet("Palette Set Example", new Guid("E69A2D79-BD58-4480-AC5D-274AA59A0AA0"));
					mobjPaletteSet.Style = PaletteSetStyles.ShowPropertiesMenu | PaletteSetStyles.ShowCloseButton;
					mobjPaletteSet.MinimumSize = new System.Drawing.Size(300, 400);
					// BeginClose runs first and may veto the close; Close is handled separately.
					mobjPaletteSet.BeginClose += MobjPaletteSet_BeginClose;
					mobjPaletteSet.Close += MobjPaletteSet_Close;
					Uri uri = null;
					// The control and the page address are created on the dispatcher and then
					// added as tabs 0 and 1.
					mobjPaletteSet.Dispatcher.Invoke(() => { objForm = new UserControlForm(); uri = new Uri("https://www.lanlaza.org/"); });
					mobjPaletteSet.Add("Forms Control Example", objForm);
					mobjPaletteSet.Add("Html File Example", uri);
					mobjPaletteSet.Activate(0);
					mobjPaletteSet.Dock = DockSides.Left;
					// AutoRollUp is set before the checkbox reads it, so the box starts checked.
					// The trackbars take the set's own opacity values, which must lie within their
					// 10 to 100 range.
					mobjPaletteSet.AutoRollUp = true;
					objForm.chbAutoRollup.Checked = mobjPaletteSet.AutoRollUp;
					objForm.tbOpacity.Value = mobjPaletteSet.Opacity;
					objForm.tbOpacityRollover.Value = mobjPaletteSet.OpacityRollover;
					// This matches the Dock value of Left set above.
					objForm.rbtDockLeft.Checked = true;
					objForm.btApply.Click += new EventHandler(btApply_Click);
					mobjPaletteSet.Visible = true;
				}
				catch (System.Exception) { }
			}
			else
			{
				mobjPaletteSet.Dispatcher.Invoke(() => { mobjPaletteSet.Visible = !mobjPaletteSet.Visible; });
			}
		}

		static void btApply_Click(object sender, EventArgs e)
		{
			if (mobjPaletteSet != null)
			{
				// The control is recovered from the clicked button's parent, so the button must
				// sit directly on a UserControlForm.
				UserControlForm objUserControlForm = ((sender as System.Windows.Forms.Button).Parent) as UserControlForm;
				mobjPaletteSet.AutoRollUp = objUserControlForm.chbAutoRollup.Checked;
				mobjPaletteSet.Opacity = objUserControlForm.tbOpacity.Value;
				mobjPaletteSet.OpacityRollover = objUserControlForm.tbOpacityRollover.Value;
				objUserControlForm.tbOpacity.Value = mobjPaletteSet.Opacity;
				objUserControlForm.tbOpacityRollover.Value = mobjPaletteSet.OpacityRollover;
				// The radio buttons share one group box, so at most one is checked. If none is
				// checked, Dock keeps its current value.
				if (objUserControlForm.rbtDockNone.Checked)
				{
					mobjPaletteSet.Dock = DockSides.None;
				}
				else if (objUserControlForm.rbtDockLeft.Checked)
				{
					mobjPaletteSet.Dock = DockSides.Left;
				}
				else if (objUserControlForm.rbtDockTop.Checked)
				{
					mobjPaletteSet.Dock = DockSides.Top;
				}
				else if (objUserControlForm.rbtDockRight.Checked)
				{
					mobjPaletteSet.Dock = DockSides.Right;
				}
				else if (objUserControlForm.rbtDockBottom.Checked)
				{
					mobjPaletteSet.Dock = DockSides.Bottom;
				}
			}

			// This runs even when no set exists. With no document open, the handler returns
			// without writing a message.
			var doc = Application.DocumentManager.MdiActiveDocument;
			if (doc == null) {
				return;
			}
			doc.Editor.WriteMessage("\nPalette settings applied.\n");
			doc.Editor.PostCommandPrompt();
		}

		static void MobjPaletteSet_Close(object sender, EventArgs e)
		{
			Application.ShowAlertDialog("PaletteSet closed");
		}

		static void MobjPaletteSet_BeginClose(object sender, PaletteSetBeginCloseEventArgs e)
		{
			// Any answer other than Yes vetoes the close and keeps the set open.
			if (System.Windows.Forms.MessageBox.Show("Close tool palette?", "Confirm", MessageBoxButtons.YesNo) != DialogResult.Yes)
			{
				e.Veto();
			}
		}
	}
}
