/*
 * Builds two dockable tool palettes, one holding a WPF control and one holding a Windows Forms
 * control, and drives them through CAD commands. Each palette lives in a static field and is
 * created on the first run of its command; later runs of that command only toggle its visibility.
 * The WPF test commands first create the WPF palette if it is missing, then change one property
 * each. Each control's Apply button copies the control's values into its palette and then writes
 * the opacities back into the sliders or trackbars. Closing either palette shows an alert, and the
 * forms palette first asks the user to confirm.
 */
using System;
using System.Windows;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Drawing;

#region Lanlaza
using Teigha.Runtime;

using LanlaZa.Windows;

using LanlaZa.ApplicationServices;
using Application = LanlaZa.ApplicationServices.Core.Application;
#endregion
namespace Example_Net_API
{
    /// <summary>
    /// This sample project illustrates PaletteSets and UserControls
    /// as well as the controls themselves.
    /// </summary>
    [System.Runtime.Versioning.SupportedOSPlatform("windows")]
    public static class ExPaletteSet
    {
        /// <summary>
        /// Stays null until ExDetailSelectionWPF succeeds; every WPF test command calls that method
        /// first when the field is null, then uses the field directly.
        /// </summary>
        static private PaletteSet mobjPaletteSetWPF = null;
        static private PaletteSet mobjPaletteSet = null;
        /// <summary>
        /// Content of the first WPF tab; WpfApply_Click reads its controls through this field, so
        /// it must be assigned before btApply is wired.
        /// </summary>
        /// The field stands in a nested class, so that a runtime without WPF (Mono) can still load
        /// this class and run the Windows Forms palette.
        static private UserControlWPF objWPF { get => WpfFields.objWPF; set => WpfFields.objWPF = value; }
        private static class WpfFields { internal static UserControlWPF objWPF = null; }
        /// <summary>
        /// Assigned during palette setup; btApply_Click does not use this field and finds the
        /// control through the clicked button instead.
        /// </summary>
        static private UserControlForm objForm = null;
        /// <summary>
        /// Tracks the transparency state that was last passed to the palette; it starts true, so
        /// the first toggle command passes false.
        /// </summary>
        static private Boolean EnableTransparency = true;

        [CommandMethod("DOTNET_EXAMPLES", "_ExTestSizePaletteSetWPF", "ExTestSizePaletteSetWPF", CommandFlags.Modal)]
        public static void ExTestSizePaletteSetWPF()
        {
            // Create the palette on first use so the Size read below has an object to read from.
            if (mobjPaletteSetWPF == null)
            {
                ExDetailSelectionWPF();
            }
            System.Drawing.Size newSize = mobjPaletteSetWPF.Size;

            // Each dimension flips between 100 and 500: a width of 500 becomes 100, and a width of
            // 100 (or anything up to 200) becomes 500.
            if (newSize.Width > 200)
                newSize.Width = 100;
            else
                newSize.Width = 500;


            if (newSize.Height > 200)
                newSize.Height = 100;
            else
                newSize.Height = 500;


            mobjPaletteSetWPF.Size = newSize;
        }

        [CommandMethod("DOTNET_EXAMPLES", "_ExTestDockEnabledPaletteSetWPF", "ExTestDockEnabledPaletteSetWPF", CommandFlags.Modal)]
        public static void ExTestDockEnabledPaletteSetWPF()
        {
            if (mobjPaletteSetWPF == null)
            {
                ExDetailSelectionWPF();
            }

            // Only the Top bit is tested: if Top is allowed, the allowed sides become Left|Right,
            // otherwise Top|Bottom, so repeated runs alternate between the two pairs.
            if ((mobjPaletteSetWPF.DockEnabled & DockSides.Top) == DockSides.Top)
            {
                mobjPaletteSetWPF.DockEnabled = DockSides.Left | DockSides.Right;
            }
            else
            {
                mobjPaletteSetWPF.DockEnabled = DockSides.Top | DockSides.Bottom;
            }

        }

        [CommandMethod("DOTNET_EXAMPLES", "_ExTestSetLocationPaletteSetWPF", "ExTestSetLocationPaletteSetWPF", CommandFlags.Modal)]
        public static void ExTestSetLocationPaletteSetWPF()
        {
            if (mobjPaletteSetWPF == null)
            {
                ExDetailSelectionWPF();
            }
            mobjPaletteSetWPF.SetLocation(new System.Drawing.Point(10, 10));
        }

        [CommandMethod("DOTNET_EXAMPLES", "_ExTestRolledUpPaletteSetWPF", "ExTestRolledUpPaletteSetWPF", CommandFlags.Modal)]
        public static void ExTestRolledUpPaletteSetWPF()
        {
            if (mobjPaletteSetWPF == null)
            {
                ExDetailSelectionWPF();
            }
            // Toggles, so each run reverses the previous one.
            mobjPaletteSetWPF.RolledUp = !mobjPaletteSetWPF.RolledUp;
        }

        [CommandMethod("DOTNET_EXAMPLES", "_ExTestRecalculateDockSiteLayoutPaletteSetWPF", "ExTestRecalculateDockSiteLayoutPaletteSetWPF", CommandFlags.Modal)]
        public static void ExTestRecalculateDockSiteLayoutPaletteSetWPF()
        {
            if (mobjPaletteSetWPF == null)
            {
                ExDetailSelectionWPF();
            }
            mobjPaletteSetWPF.RecalculateDockSiteLayout();
        }

        [CommandMethod("DOTNET_EXAMPLES", "_ExTestKeepFocusPaletteSetWPF", "ExTestKeepFocusPaletteSetWPF", CommandFlags.Modal)]
        public static void ExTestKeepFocusPaletteSetWPF()
        {
            if (mobjPaletteSetWPF == null)
            {
                ExDetailSelectionWPF();
            }

            // Toggles the current value, so running the command twice restores the original
            // setting.
            mobjPaletteSetWPF.KeepFocus = !mobjPaletteSetWPF.KeepFocus;
        }

        [CommandMethod("DOTNET_EXAMPLES", "_ExTestEnableTransparencyPaletteSetWPF", "ExTestEnableTransparencyPaletteSetWPF", CommandFlags.Modal)]
        public static void ExTestEnableTransparencyPaletteSetWPF()
        {
            if (mobjPaletteSetWPF == null)
            {
                ExDetailSelectionWPF();
            }
            // The new state comes from this field rather than from the palette: flip the field
            // first, then pass the result, so the calls alternate false, true, false.
            EnableTransparency = !EnableTransparency;
            mobjPaletteSetWPF.EnableTransparency(EnableTransparency);
        }

        /// <summary>
        /// Creates, fills and shows the WPF palette on the first call; on later calls it only
        /// toggles Visible.
        /// </summary>
        [CommandMethod("DOTNET_EXAMPLES", "_ExPaletteSetWPF", "ExPaletteSetWPF", CommandFlags.Modal)]
        public static void ExDetailSelectionWPF()
        {
            if (mobjPaletteSetWPF == null)
            {
                try
                {
                    // Create a new PaletteSet
                    mobjPaletteSetWPF = new PaletteSet("Palette Set Example WPF",
                        new Guid("F69E9148-2DF8-4911-8442-8C97AF23C2EE"));

                    mobjPaletteSetWPF.Style = PaletteSetStyles.ShowCloseButton |
                        PaletteSetStyles.ShowAutoHideButton;

                    mobjPaletteSetWPF.MinimumSize =
                        new System.Drawing.Size(400, 300);

                    // WPF objects belong to the thread that creates them, so the control is built
                    // on the palette's dispatcher; Invoke blocks until objWPF is assigned, so
                    // AddVisual receives the new control.
                    mobjPaletteSetWPF.Dispatcher.Invoke(() => objWPF = new UserControlWPF());

                    // Add the UserControl to the PaletteSet
                    mobjPaletteSetWPF.AddVisual("Example WPF", objWPF);

                    System.Windows.Controls.Label labelControl = null;
                    // The second tab's label is built on the dispatcher for the same reason, and
                    // the captured local is set before Invoke returns.
                    mobjPaletteSetWPF.Dispatcher.Invoke(() => labelControl = new System.Windows.Controls.Label
                    {
                        Content = "Sample Text",
                    });
                    mobjPaletteSetWPF.AddVisual("Example WPF 2", labelControl);

                    labelControl.HorizontalAlignment = System.Windows.HorizontalAlignment.Stretch;
                    labelControl.VerticalAlignment = System.Windows.VerticalAlignment.Stretch;

                    // Attach an event handler for the Close event
                    mobjPaletteSetWPF.Close +=
                        new EventHandler(MobjPaletteSetWPF_Close);

                    // Activate the first tab in the tabbed view
                    mobjPaletteSetWPF.Activate(0);

                    // Disable docking
                    mobjPaletteSetWPF.Dock = DockSides.None;
                    // These values lie in the sliders' 10 to 100 range and are copied into the
                    // sliders below.
                    mobjPaletteSetWPF.Opacity = 70;
                    mobjPaletteSetWPF.OpacityRollover = 95;

                    // Apply copies this text into the palette's Name.
                    objWPF.tbName.Text = "New Name";

                    // Pre-set the Auto-hide checkbox
                    objWPF.chbAutoRollup.IsChecked = mobjPaletteSetWPF.AutoRollUp;

                    objWPF.slOpacity.Value = mobjPaletteSetWPF.Opacity;
                    objWPF.slOpacityRollover.Value = mobjPaletteSetWPF.OpacityRollover;

                    // Index 0 is the None item, which matches the Dock = None set above.
                    objWPF.cbDock.SelectedIndex = 0;
                    // An explicit delegate: a cached method-group delegate would put a WPF type into
                    // the class that caches the Windows Forms palette's handlers too.
                    objWPF.btApply.Click += new RoutedEventHandler(WpfApply_Click);

                    // Activate the PaletteSet
                    mobjPaletteSetWPF.Visible = true;
                }
                catch (System.Exception ex)
                {
                    // Setup failures are caught here, so the command returns without raising; the
                    // field keeps whatever was assigned before the failure.
                    System.Exception gottenException = ex;
                }
            }
            else
            {
                // The toggle runs on the palette's dispatcher: one run hides a shown palette and
                // the next run shows it again.
                mobjPaletteSetWPF.Dispatcher.Invoke(() => mobjPaletteSetWPF.Visible = !mobjPaletteSetWPF.Visible);
            }
        }

        private static void WpfApply_Click(object sender, RoutedEventArgs e)
        {
            if (mobjPaletteSetWPF != null)
            {
                mobjPaletteSetWPF.Name = objWPF.tbName.Text;
                // IsChecked is a bool?; the checkbox is not three-state and is seeded from a bool,
                // so Value is true or false.
                mobjPaletteSetWPF.AutoRollUp = objWPF.chbAutoRollup.IsChecked.Value;
                // Slider values are doubles; Convert.ToInt32 rounds ties to the even integer, so
                // 72.5 becomes 72 and 73.6 becomes 74.
                mobjPaletteSetWPF.Opacity = Convert.ToInt32(objWPF.slOpacity.Value);
                mobjPaletteSetWPF.OpacityRollover = Convert.ToInt32(objWPF.slOpacityRollover.Value);
                // Read back so the sliders show the values the palette kept, for example the
                // rounded integers.
                objWPF.slOpacity.Value = mobjPaletteSetWPF.Opacity;
                objWPF.slOpacityRollover.Value = mobjPaletteSetWPF.OpacityRollover;

                // The index follows the XAML item order None, Left, Top, Right, Bottom; index 0,
                // or -1 when nothing is selected, falls to the default and undocks the palette.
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

        private static void MobjPaletteSetWPF_Close(object sender, EventArgs e)
        {
            Application.ShowAlertDialog("PaletteSet WPF closed");
        }

        /// <summary>
        /// Follows the same pattern as the WPF command: the first call builds a forms palette with
        /// a control tab and a web tab, and later calls toggle visibility.
        /// </summary>
        [CommandMethod("DOTNET_EXAMPLES", "_ExPaletteSet", "ExPaletteSet", CommandFlags.Modal)]
        public static void ExDetailSelection()
        {
            if (mobjPaletteSet == null)
            {
                try
                {
                    // Create a new PaletteSet
                    mobjPaletteSet = new PaletteSet("Palette Set Example",
                new Guid("E69A2D79-BD58-4480-AC5D-274AA59A0AA0"));

                    mobjPaletteSet.Style = PaletteSetStyles.ShowCloseButton |
                        PaletteSetStyles.ShowAutoHideButton;

                    mobjPaletteSet.MinimumSize =
                        new System.Drawing.Size(300, 400);

                    // BeginClose gives the handler a chance to veto closing; Close is handled
                    // separately to show the alert.
                    mobjPaletteSet.BeginClose +=
                        MobjPaletteSet_BeginClose;
                    mobjPaletteSet.Close +=
                        new EventHandler(MobjPaletteSet_Close);

                    // Add a user control
                    System.Uri webUri = null;
                    // The palette's dispatcher is this thread's (Dispatcher.CurrentDispatcher), so the
                    // work runs here directly: Mono's dispatcher has no Invoke(Action) and its
                    // Invoke(priority, Delegate) does not return.
                    objForm = new UserControlForm();
                    webUri = new System.Uri("https://www.lanlaza.org/");

                    mobjPaletteSet.Add("Forms Control Example", objForm);
                    // The second tab is given a Uri, not a control.
                    mobjPaletteSet.Add("Html File Example", webUri);

                    // Activate the first tab in the tabbed view
                    mobjPaletteSet.Activate(0);

                    // Docked left with auto-rollup on; the checkbox and the Left radio button
                    // below are set to match.
                    mobjPaletteSet.Dock = DockSides.Left;
                    mobjPaletteSet.AutoRollUp = true;

                    // Pre-set the Auto-hide checkbox
                    objForm.chbAutoRollup.Checked = mobjPaletteSet.AutoRollUp;

                    // The trackbars accept only 10 to 100, and TrackBar throws
                    // ArgumentOutOfRangeException if a value outside that range is assigned.
                    objForm.tbOpacity.Value = mobjPaletteSet.Opacity;
                    objForm.tbOpacityRollover.Value = mobjPaletteSet.OpacityRollover;

                    objForm.rbtDockLeft.Checked = true;
                    objForm.btApply.Click += btApply_Click;

                    // Activate the PaletteSet
                    mobjPaletteSet.Visible = true;
                }
                catch (System.Exception ex)
                {
                    System.Exception gottenException = ex;
                }
            }
            else
            {
                mobjPaletteSet.Visible = !mobjPaletteSet.Visible;
            }
        }

        private static void btApply_Click(object sender, EventArgs e)
        {
            if (mobjPaletteSet != null)
            {
                // The button's parent is the UserControlForm because btApply is added straight to
                // its Controls and not inside the group box.
                UserControlForm objForm = ((sender as System.Windows.Forms.Button).Parent as UserControlForm);

                mobjPaletteSet.AutoRollUp = objForm.chbAutoRollup.Checked;
                mobjPaletteSet.Opacity = objForm.tbOpacity.Value;
                mobjPaletteSet.OpacityRollover = objForm.tbOpacityRollover.Value;
                objForm.tbOpacity.Value = mobjPaletteSet.Opacity;
                objForm.tbOpacityRollover.Value = mobjPaletteSet.OpacityRollover;

                // The radio buttons share one group box, so at most one is checked; if none is
                // checked, the dock side stays unchanged.
                if (objForm.rbtDockNone.Checked)
                {
                    mobjPaletteSet.Dock = DockSides.None;
                }
                else if (objForm.rbtDockLeft.Checked)
                {
                    mobjPaletteSet.Dock = DockSides.Left;
                }
                else if (objForm.rbtDockTop.Checked)
                {
                    mobjPaletteSet.Dock = DockSides.Top;
                }
                else if (objForm.rbtDockRight.Checked)
                {
                    mobjPaletteSet.Dock = DockSides.Right;
                }
                else if (objForm.rbtDockBottom.Checked)
                {
                    mobjPaletteSet.Dock = DockSides.Bottom;
                }
            }

            // This runs even when the palette is null; with no active document the handler ends
            // here without a message.
            Document doc = Application.DocumentManager.MdiActiveDocument;

            if (doc == null)
                return;

            doc.Editor.WriteMessage("\nPalette settings applied.\n");
            // Shows the command prompt again after the message.
            doc.Editor.PostCommandPrompt();
        }

        static private void MobjPaletteSet_Close(object sender, System.EventArgs e)
        {
            Application.ShowAlertDialog("PaletteSet closed");
        }

        static private void MobjPaletteSet_BeginClose(object sender,
            PaletteSetBeginCloseEventArgs e)
        {
            // Any answer other than Yes vetoes closing, so the palette stays open.
            if (System.Windows.Forms.MessageBox.Show("Close tool palette?",
                "Confirm", MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                e.Veto();
            }
        }

    }

    /// <summary>
    /// Summary description for UserControlForm.
    /// </summary>
    public class UserControlForm : System.Windows.Forms.UserControl
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Public so ExPaletteSet can set and read the controls directly.
		/// </summary>
		public Button btApply;
		public CheckBox chbAutoRollup;
		public TrackBar tbOpacity;
		public TrackBar tbOpacityRollover;
		public Label lbOpacity;
		public Label lbOpacityRollover;
		public GroupBox gbxDock;
		public RadioButton rbtDockBottom;
		public RadioButton rbtDockRight;
		public RadioButton rbtDockTop;
		public RadioButton rbtDockLeft;
		public RadioButton rbtDockNone;


		public UserControlForm()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            btApply = new System.Windows.Forms.Button();
            chbAutoRollup = new System.Windows.Forms.CheckBox();
            tbOpacity = new System.Windows.Forms.TrackBar();
            tbOpacityRollover = new System.Windows.Forms.TrackBar();
            lbOpacity = new System.Windows.Forms.Label();
            lbOpacityRollover = new System.Windows.Forms.Label();
            gbxDock = new System.Windows.Forms.GroupBox();
            rbtDockBottom = new System.Windows.Forms.RadioButton();
            rbtDockRight = new System.Windows.Forms.RadioButton();
            rbtDockTop = new System.Windows.Forms.RadioButton();
            rbtDockLeft = new System.Windows.Forms.RadioButton();
            rbtDockNone = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)tbOpacity).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tbOpacityRollover).BeginInit();
            gbxDock.SuspendLayout();
            SuspendLayout();
            // 
            // btApply
            // 
            btApply.Location = new System.Drawing.Point(60, 297);
            btApply.Name = "btApply";
            btApply.Size = new System.Drawing.Size(75, 23);
            btApply.TabIndex = 0;
            btApply.Text = "Apply";
            btApply.UseVisualStyleBackColor = true;
            // 
            // chbAutoRollup
            // 
            chbAutoRollup.AutoSize = true;
            chbAutoRollup.Location = new System.Drawing.Point(15, 15);
            chbAutoRollup.Name = "chbAutoRollup";
            chbAutoRollup.Size = new System.Drawing.Size(81, 17);
            chbAutoRollup.TabIndex = 1;
            chbAutoRollup.Text = "Auto Rollup";
            chbAutoRollup.UseVisualStyleBackColor = true;
            // 
            // tbOpacity
            // 
            tbOpacity.Location = new System.Drawing.Point(15, 52);
            tbOpacity.Maximum = 100;
            tbOpacity.Minimum = 10;
            tbOpacity.Name = "tbOpacity";
            tbOpacity.Size = new System.Drawing.Size(120, 45);
            tbOpacity.TabIndex = 2;
            tbOpacity.TickFrequency = 10;
            tbOpacity.Value = 100;
            // 
            // tbOpacityRollover
            // 
            tbOpacityRollover.Location = new System.Drawing.Point(15, 116);
            tbOpacityRollover.Maximum = 100;
            tbOpacityRollover.Minimum = 10;
            tbOpacityRollover.Name = "tbOpacityRollover";
            tbOpacityRollover.Size = new System.Drawing.Size(120, 45);
            tbOpacityRollover.TabIndex = 3;
            tbOpacityRollover.TickFrequency = 10;
            tbOpacityRollover.Value = 100;
            // 
            // lbOpacity
            // 
            lbOpacity.AutoSize = true;
            lbOpacity.Location = new System.Drawing.Point(15, 42);
            lbOpacity.Name = "lbOpacity";
            lbOpacity.Size = new System.Drawing.Size(43, 13);
            lbOpacity.TabIndex = 4;
            lbOpacity.Text = "Opacity";
            // 
            // lbOpacityRollover
            // 
            lbOpacityRollover.AutoSize = true;
            lbOpacityRollover.Location = new System.Drawing.Point(15, 100);
            lbOpacityRollover.Name = "lbOpacityRollover";
            lbOpacityRollover.Size = new System.Drawing.Size(85, 13);
            lbOpacityRollover.TabIndex = 5;
            lbOpacityRollover.Text = "Rollover Opacity";
            // 
            // gbxDock
            // 
            gbxDock.Controls.Add(rbtDockBottom);
            gbxDock.Controls.Add(rbtDockRight);
            gbxDock.Controls.Add(rbtDockTop);
            gbxDock.Controls.Add(rbtDockLeft);
            gbxDock.Controls.Add(rbtDockNone);
            gbxDock.Location = new System.Drawing.Point(15, 155);
            gbxDock.Name = "gbxDock";
            gbxDock.Size = new System.Drawing.Size(120, 136);
            gbxDock.TabIndex = 10;
            gbxDock.TabStop = false;
            gbxDock.Text = "Dock";
            // 
            // rbtDockBottom
            // 
            rbtDockBottom.AutoSize = true;
            rbtDockBottom.Location = new System.Drawing.Point(6, 111);
            rbtDockBottom.Name = "rbtDockBottom";
            rbtDockBottom.Size = new System.Drawing.Size(58, 17);
            rbtDockBottom.TabIndex = 14;
            rbtDockBottom.TabStop = true;
            rbtDockBottom.Text = "Bottom";
            rbtDockBottom.UseVisualStyleBackColor = true;
            // 
            // rbtDockRight
            // 
            rbtDockRight.AutoSize = true;
            rbtDockRight.Location = new System.Drawing.Point(6, 88);
            rbtDockRight.Name = "rbtDockRight";
            rbtDockRight.Size = new System.Drawing.Size(50, 17);
            rbtDockRight.TabIndex = 13;
            rbtDockRight.TabStop = true;
            rbtDockRight.Text = "Right";
            rbtDockRight.UseVisualStyleBackColor = true;
            // 
            // rbtDockTop
            // 
            rbtDockTop.AutoSize = true;
            rbtDockTop.Location = new System.Drawing.Point(6, 65);
            rbtDockTop.Name = "rbtDockTop";
            rbtDockTop.Size = new System.Drawing.Size(44, 17);
            rbtDockTop.TabIndex = 12;
            rbtDockTop.TabStop = true;
            rbtDockTop.Text = "Top";
            rbtDockTop.UseVisualStyleBackColor = true;
            // 
            // rbtDockLeft
            // 
            rbtDockLeft.AutoSize = true;
            rbtDockLeft.Location = new System.Drawing.Point(6, 42);
            rbtDockLeft.Name = "rbtDockLeft";
            rbtDockLeft.Size = new System.Drawing.Size(43, 17);
            rbtDockLeft.TabIndex = 11;
            rbtDockLeft.TabStop = true;
            rbtDockLeft.Text = "Left";
            rbtDockLeft.UseVisualStyleBackColor = true;
            // 
            // rbtDockNone
            // 
            rbtDockNone.AutoSize = true;
            rbtDockNone.Location = new System.Drawing.Point(6, 19);
            rbtDockNone.Name = "rbtDockNone";
            rbtDockNone.Size = new System.Drawing.Size(51, 17);
            rbtDockNone.TabIndex = 10;
            rbtDockNone.TabStop = true;
            rbtDockNone.Text = "None";
            rbtDockNone.UseVisualStyleBackColor = true;
            // 
            // UserControlForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(gbxDock);
            Controls.Add(lbOpacityRollover);
            Controls.Add(lbOpacity);
            Controls.Add(tbOpacityRollover);
            Controls.Add(tbOpacity);
            Controls.Add(chbAutoRollup);
            Controls.Add(btApply);
            Name = "UserControlForm";
            Size = new System.Drawing.Size(150, 330);
            ((System.ComponentModel.ISupportInitialize)tbOpacity).EndInit();
            ((System.ComponentModel.ISupportInitialize)tbOpacityRollover).EndInit();
            gbxDock.ResumeLayout(false);
            gbxDock.PerformLayout();
            ResumeLayout(false);
            PerformLayout();

        }
		#endregion
	}
}
