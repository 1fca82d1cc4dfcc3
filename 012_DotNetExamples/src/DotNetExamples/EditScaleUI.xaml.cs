/*
 * Creates a new annotation scale or renames an existing one. Given a scale, the window opens in
 * edit mode with only the name editable. Given null, it opens in create mode with paper units
 * defaulting to 1 and drawing units to the database's Dimscale. OK runs UpdateScale, which checks
 * the name against the drawing's annotation scale collection and either renames the given scale or
 * adds a new one through AnnotativeScaleCommands. The window closes only on success, and the
 * caller reads the result from UpdatedAnnotationScale.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using LanlaZa.ApplicationServices;
using Teigha.DatabaseServices;
using Teigha.Runtime;
using Application = LanlaZa.ApplicationServices.Core.Application;
using Component = System.ComponentModel.Component;
using Window = System.Windows.Window;

namespace DotNetExamples
{
    /// <summary>
    /// Interaction logic for EditScaleUI.xaml
    /// </summary>
    public partial class EditScaleUI : Window
    {
        public EditScaleUI(AnnotationScale objAnnotativeScale)
        {
            InitializeComponent();
            Initialize(objAnnotativeScale);
        }

        /// <summary>
        /// Null selects create mode. In edit mode the unit boxes are disabled, since only the name
        /// of an existing scale is changed.
        /// </summary>
        private void Initialize(AnnotationScale objAnnotativeScale)
        {
            UpdatedAnnotationScale = objAnnotativeScale;

            if (UpdatedAnnotationScale != null)
            {
                Title = "Edit Annotative Scale";

                txtName.Text = objAnnotativeScale.Name;
                txtPaperUnit.Text = objAnnotativeScale.PaperUnits.ToString();
                txtDrawingUnit.Text = objAnnotativeScale.DrawingUnits.ToString();

                lblPaperUnit.IsEnabled = false;
                txtPaperUnit.IsEnabled = false;
                lblEqual.IsEnabled = false;
                lblDrawingUnit.IsEnabled = false;
                txtDrawingUnit.IsEnabled = false;
            }
            else
            {
                Title = "New Annotative Scale";

                lblPaperUnit.IsEnabled = true;
                txtPaperUnit.IsEnabled = true;
                lblEqual.IsEnabled = true;
                lblDrawingUnit.IsEnabled = true;
                txtDrawingUnit.IsEnabled = true;

                Document objDocument = Application.DocumentManager.MdiActiveDocument;
                Database objDatabase = objDocument.Database;

                txtPaperUnit.Text = "1";
                txtDrawingUnit.Text = objDatabase.Dimscale.ToString();
            }
        }

        /// <summary>
        /// Holds the scale passed in, or the newly created one after a successful create. It is
        /// null in create mode until creation succeeds.
        /// </summary>
        public AnnotationScale UpdatedAnnotationScale { get; private set; }

        private void BtmOK_OnClick(object sender, RoutedEventArgs e)
        {
            if (UpdateScale())
            {
                Close();
            }
        }

        private void BtmCancel_OnClick(object sender, RoutedEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Returns false without any message when the context manager or the collection looked up
        /// by name is missing. Each validation failure shows an alert, moves focus to the offending
        /// box where there is one, and returns false.
        /// </summary>
        private Boolean UpdateScale()
        {
            Boolean bOk = false;
            Document objDocument = Application.DocumentManager.MdiActiveDocument;
            Database objDatabase = objDocument.Database;
            ObjectContextManager objContextManager = objDatabase.ObjectContextManager;

            if (objContextManager != null)
            {
                ObjectContextCollection objContextCollection = objContextManager.GetContextCollection("ACDB_ANNOTATIONSCALES");

                if (objContextCollection != null)
                {
                    String strScaleName = txtName.Text;

                    if (string.IsNullOrWhiteSpace(strScaleName) == false)
                    {
                        // Trimming happens only after the blank check, so a name made only of
                        // spaces is rejected as missing.
                        strScaleName = strScaleName.Trim();

                        // In edit mode a rename is accepted in two cases: the new name differs
                        // from the old one only in letter case (for example "Scale a" to "SCALE
                        // A"), or no scale with the new name exists. The Name is then set directly
                        // on the existing object.
                        if (UpdatedAnnotationScale != null && (UpdatedAnnotationScale.Name.ToUpper() == strScaleName.ToUpper() || 
                        objContextCollection.GetContext(strScaleName) == null))
                        {
                            UpdatedAnnotationScale.Name = strScaleName;

                            bOk = true;
                        }
                        else if (UpdatedAnnotationScale == null)
                        {
                            if (objContextCollection.GetContext(strScaleName) != null)
                            {
                                bOk = false;
                                Application.ShowAlertDialog("The name exists.");
                                txtName.Focus();
                            }
                            else
                            {
                                String strPaperUnits = txtPaperUnit.Text;
                                Double dblPaperUnits = 0.0;

                                // Each unit value must parse with double.TryParse under the
                                // current culture and be strictly positive. Writing the test as
                                // !(0 < x) also rejects NaN, so "0" and "-2" both fail.
                                if (string.IsNullOrWhiteSpace(strPaperUnits) == true || double.TryParse(strPaperUnits, out dblPaperUnits) == false || !(0 < dblPaperUnits))
                                {
                                    Application.ShowAlertDialog("Invalid scale number");
                                    txtPaperUnit.Focus();
                                }
                                else
                                {
                                    String strDrawingUnits = txtDrawingUnit.Text;
                                    Double dblDrawingUnits = 0.0;

                                    if (string.IsNullOrWhiteSpace(strDrawingUnits) == true || double.TryParse(strDrawingUnits, out dblDrawingUnits) == false || !(0 < dblDrawingUnits))
                                    {
                                        Application.ShowAlertDialog("Invalid scale number");
                                        txtDrawingUnit.Focus();
                                    }
                                    else
                                    {
                                        // If the call returns null, UpdatedAnnotationScale becomes
                                        // null again, and a later OK retries in create mode.
                                        UpdatedAnnotationScale = AnnotativeScaleCommands.AddAnnotativeScale(objContextCollection, strScaleName, dblPaperUnits, dblDrawingUnits);

                                        if (UpdatedAnnotationScale != null)
                                        {
                                            bOk = true;
                                        }
                                        else
                                        {
                                            Application.ShowAlertDialog("Was not able to create the annotative scale.");
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            bOk = false;
                            Application.ShowAlertDialog("The name exists.");
                            txtName.Focus();
                        }
                    }
                    else
                    {
                        Application.ShowAlertDialog("No name specified");
                        txtName.Focus();
                    }
                }
            }

            return bOk;
        }
    }
}
