using System.Windows;
using System.Windows.Controls;
using LanlaZa.ApplicationServices;
 using LanlaZa.EditorInput;
 using Teigha.DatabaseServices;
 using Application = LanlaZa.ApplicationServices.Core.Application;

namespace DotNetExamples
{
    /// <summary>
    /// Interaction logic for ViewportScaleUI.xaml
    /// </summary>
    public partial class ViewportScaleUI
    {
        #region Constructors
        public ViewportScaleUI(ObjectId objViewportId)
        {
            InitializeComponent();

            Initialize(objViewportId);
        }
        #endregion // Constructors

        /// <summary>
        /// Initializes the scale list of the viewport.
        /// </summary>
        /// <param name="objViewportId">Id of the viewport.</param>
        private void Initialize(ObjectId objViewportId)
        {
            Id = objViewportId;
            if (objViewportId.IsValid)
            {
                var objDoc = Application.DocumentManager.MdiActiveDocument;
                var objEditor = objDoc.Editor;
                var objViewportScale = objDoc.Database.Cannoscale;
                using (var objTransaction = objDoc.Database.TransactionManager.StartTransaction())
                {
                    var objViewport = objTransaction.GetObject(objViewportId, OpenMode.ForRead) as Viewport;
                    if (null != objViewport)
                    {
                        objViewportScale = objViewport.AnnotationScale;
                    }
                }

                var objAllScales = AnnotativeScaleCommands.GetAnnotativeScales();

                cmbScale.Items.Clear();
                ComboBoxItem selectedScale = null;

                // All scales
                foreach (var objScale in objAllScales)
                {
                    var objItem = new ComboBoxItem()
                    {
                        Content = objScale.Name,
                        Tag = objScale
                    };

                    if(objViewportScale.Equals(objScale))
                    {
                        selectedScale = objItem;
                    }

                    cmbScale.Items.Add(objItem);
                }

                if (selectedScale != null)
                {
                    cmbScale.SelectedItem = selectedScale;
                }
                else
                    cmbScale.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Updates the scale.
        /// </summary>
        private bool UpdateScale()
        {
            var objItem = cmbScale.SelectedItem as ComboBoxItem;

            if (null != objItem)
            {
                var objAnnotationScale = objItem.Tag as AnnotationScale;
                var objDoc = Application.DocumentManager.MdiActiveDocument;
                var objEditor = objDoc.Editor;
                using (var objTransaction = objDoc.Database.TransactionManager.StartTransaction())
                {

                    var objViewport = objTransaction.GetObject(Id, OpenMode.ForWrite) as Viewport;
                    if (null != objViewport)
                    {
                        objViewport.AnnotationScale = objAnnotationScale;
                        objViewport.CustomScale = objAnnotationScale.Scale;

                        objTransaction.Commit();
                    }
                }
            }

            return true;
        }
        #region Properties
        /// <summary>
        /// Object id of the viewport.
        /// </summary>
        public ObjectId Id { get; private set; }
        #endregion // Properties

        #region Control Event Handlers
        /// <summary>
        /// Handles the OnClick event of the btmOK control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RoutedEventArgs"/> instance containing the event data.</param>
        private void BtmOK_OnClick(object sender, RoutedEventArgs e)
        {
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
