/*
 * Drives a dialog that either renames an existing annotation scale or creates a new one in the
 * active drawing's annotation-scale context collection. The constructor argument picks the mode: a
 * non-null scale fills the fields and locks the unit boxes so only the name can change, while null
 * leaves the units editable. The OK handler runs validation and the database write in UpdateScale
 * and closes only when that returns true, so rejected input keeps the dialog open.
 * UpdatedAnnotationScale holds the passed-in scale from the start and, after a successful create,
 * the new scale for callers to read.
 */
using System.Windows;
using LanlaZa.ApplicationServices;
 using LanlaZa.ApplicationServices.Core;
 using Teigha.DatabaseServices;
 using Application = LanlaZa.ApplicationServices.Core.Application;

namespace DotNetExamples
{
    /// <summary>
    /// Interaction logic for EditScaleUI.xaml
    /// </summary>
    public partial class EditScaleUI
    {
        #region Constructors
        public EditScaleUI(AnnotationScale objAnnotativeScale)
        {
            InitializeComponent();

            // Must run after InitializeComponent, because Initialize writes to the named controls
            // that call creates.
            Initialize(objAnnotativeScale);
        }
        #endregion // Constructors

        #region Private Methods
        /// <summary>
        /// Initializes the edit annotative scale UI with annotative scale
        /// parameters.
        /// </summary>
        /// <param name="objAnnotativeScale">Annotative scale reference.</param>
        private void Initialize(AnnotationScale objAnnotativeScale)
        {
            // Keep as Updated...
            UpdatedAnnotationScale = objAnnotativeScale;

            // The null test on the passed scale is the single switch between edit mode and new
            // mode, and UpdateScale repeats the same test later.
            if (null != UpdatedAnnotationScale)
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

                var objDB = Application.DocumentManager.MdiActiveDocument.Database;
                txtPaperUnit.Text = "1";
                // New mode defaults to a ratio of 1 paper unit to the drawing's current Dimscale;
                // for example, a Dimscale of 50 gives 1 = 50.
                txtDrawingUnit.Text = objDB.Dimscale.ToString();
            }
        }

        /// <summary>
        /// Updates the scale.
        /// </summary>
        private bool UpdateScale()
        {
            var blnSuccess = false;
            var objDB = Application.DocumentManager.MdiActiveDocument.Database;
            var objAnnotationScalesCollection = objDB.ObjectContextManager;
            if (null != objAnnotationScalesCollection)
            {
                // If the context manager or this collection is null, no branch below runs and the
                // method returns false without showing an alert.
                var objContextCollection = objAnnotationScalesCollection.GetContextCollection("ACDB_ANNOTATIONSCALES");
                if (null != objContextCollection)
                {
                    var strName = txtName.Text;
                    if (false == string.IsNullOrWhiteSpace(strName))
                    {
                        strName = strName.Trim();

                        if(null != UpdatedAnnotationScale)
                        {
                            // Comparing upper-cased names lets a rename that only changes letter
                            // case pass even though a context with that name already exists. For
                            // example, renaming "Detail" to "DETAIL" succeeds.
                            if(UpdatedAnnotationScale.Name.ToUpper() == strName.ToUpper() ||
                                null == objContextCollection.GetContext(strName))
                            {
                                // In edit mode only the name is written; the paper and drawing
                                // units are never read here, which matches their disabled text
                                // boxes.
                                UpdatedAnnotationScale.Name = strName;
                                blnSuccess = true;
                                return blnSuccess;
                            }
                        }

                        // An edit-mode rename that failed the check above also reaches this point;
                        // this test is then false, so control goes to the "name exists" alert.
                        if (null == UpdatedAnnotationScale)
                        {
                            if (null != objContextCollection.GetContext(strName))
                            {
                                blnSuccess = false;
                                Application.ShowAlertDialog("The name exists.");
                                txtName.Focus();
                            }
                            else
                            {
                                double dblPaper = 0.0;
                                var strPaperUnit = txtPaperUnit.Text;
                                // Each unit must parse as a double and be strictly positive, so
                                // "0", "-2" and blank text are rejected. double.TryParse uses the
                                // current culture's number format.
                                if (false == string.IsNullOrWhiteSpace(strPaperUnit) &&
                                    double.TryParse(strPaperUnit, out dblPaper) &&
                                     0.0 < dblPaper)
                                {
                                    double dblDrawing = 0.0;
                                    // The variable strPaperUnit is reused here to hold the
                                    // drawing-unit text.
                                    strPaperUnit = txtDrawingUnit.Text;
                                    if (false == string.IsNullOrWhiteSpace(strPaperUnit) &&
                                        double.TryParse(strPaperUnit, out dblDrawing) &&
                                         0.0 < dblDrawing)
                                    {
                                        // The property is replaced only on this create path, so a
                                        // null result from AddAnnotativeScale also clears it, and
                                        // the alert keeps the dialog open.
                                        UpdatedAnnotationScale = AnnotativeScaleCommands.AddAnnotativeScale(objContextCollection, strName, dblPaper, dblDrawing);
                                        if (null != UpdatedAnnotationScale)
                                        {
                                            blnSuccess = true;
                                        }
                                        else
                                        {
                                            Application.ShowAlertDialog("Was not able to create the annotative scale.");
                                        }
                                    }
                                    else
                                    {
                                        Application.ShowAlertDialog("Invalid scale number");
                                        txtDrawingUnit.Focus();
                                    }
                                }
                                else
                                {
                                    Application.ShowAlertDialog("Invalid scale number");
                                    txtPaperUnit.Focus();
                                }
                            }
                        }
                        else
                        {
                            // This branch runs only in edit mode, when the new name belongs to
                            // another scale.
                            blnSuccess = false;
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

            // Only the create path returns from here with true; the rename path returns early.
            return blnSuccess;
        }
        #endregion // Private Methods

        #region Properties
        /// <summary>
        /// Gets the updated annotation scale.
        /// </summary>
        public AnnotationScale UpdatedAnnotationScale { get; private set; }
        #endregion Properties

        #region Control Event Handlers
        /// <summary>
        /// Handles the OnClick event of the btmOK control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RoutedEventArgs"/> instance containing the event data.</param>
        private void BtmOK_OnClick(object sender, RoutedEventArgs e)
        {
            // A false result leaves the dialog open so the user can correct the field that
            // UpdateScale focused.
            if (UpdateScale())
            {
                Close();
            }
        }

        /// <summary>
        /// Handles the OnClick event of the btmCancel control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RoutedEventArgs"/> instance containing the event data.</param>
        private void BtmCancel_OnClick(object sender, RoutedEventArgs e)
        {
            Close();
        }
        #endregion // Control event handlers
    }
}
