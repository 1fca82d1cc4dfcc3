/*
 * Lets the user pick the annotation scale of one viewport from a combo box. Initialize reads the
 * viewport's current scale, falling back to the drawing's current annotation scale. It then lists
 * each scale from AnnotativeScaleCommands and preselects the matching entry. OK writes the chosen
 * scale and its Scale value back to the viewport and closes the window.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using LanlaZa.ApplicationServices;
using LanlaZa.EditorInput;
using Teigha.DatabaseServices;
using Application = LanlaZa.ApplicationServices.Core.Application;
using Component = System.ComponentModel.Component;
using Window = System.Windows.Window;

namespace DotNetExamples
{
    /// <summary>
    /// Interaction logic for ViewportScaleUI.xaml
    /// </summary>
    public partial class ViewportScaleUI : Window
    {
        public ViewportScaleUI(ObjectId objViewportId)
        {
            InitializeComponent();
            Initialize(objViewportId);
        }

        private void Initialize(ObjectId objViewportId)
        {
            Id = objViewportId;

            if (objViewportId.IsValid == true)
            {
                Document objDocument = Application.DocumentManager.MdiActiveDocument;
                Editor objEditor = objDocument.Editor;
                // Cannoscale is the fallback when Id does not open as a Viewport. The read
                // transaction is never committed, since nothing is changed.
                AnnotationScale objScale = objDocument.Database.Cannoscale;

                using (Transaction objTransaction = objDocument.Database.TransactionManager.StartTransaction())
                {
                    Viewport objViewport = objTransaction.GetObject(objViewportId, OpenMode.ForRead) as Viewport;

                    if (objViewport != null)
                    {
                        objScale = objViewport.AnnotationScale;
                    }
                }

                var lstScales = AnnotativeScaleCommands.GetAnnotativeScales();
                cmbScale.Items.Clear();
                ComboBoxItem objSelectedItem = null;

                foreach (AnnotationScale objScaleObject in lstScales)
                {
                    ComboBoxItem objItem = new ComboBoxItem();
                    objItem.Content = objScaleObject.Name;
                    objItem.Tag = objScaleObject;

                    // Matching uses Equals. Without a match, the first entry is selected.
                    if (objScale.Equals(objScaleObject))
                        objSelectedItem = objItem;

                    cmbScale.Items.Add(objItem);
                }

                if (objSelectedItem != null)
                {
                    cmbScale.SelectedItem = objSelectedItem;
                }
                else
                {
                    cmbScale.SelectedIndex = 0;
                }
            }
        }

        public ObjectId Id { get; private set; }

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
        /// Returns true on every path, so OK closes the window even with no selection or when Id
        /// does not open as a viewport. The change commits only when the viewport opens for write.
        /// </summary>
        private Boolean UpdateScale()
        {
            ComboBoxItem objSelectedItem = cmbScale.SelectedItem as ComboBoxItem;

            if (objSelectedItem != null)
            {
                AnnotationScale objScale = objSelectedItem.Tag as AnnotationScale;
                Document objDocument = Application.DocumentManager.MdiActiveDocument;
                Editor objEditor = objDocument.Editor;

                using (Transaction objTransaction = objDocument.Database.TransactionManager.StartTransaction())
                {
                    Viewport objViewport = objTransaction.GetObject(Id, OpenMode.ForWrite) as Viewport;

                    if (objViewport != null)
                    {
                        objViewport.AnnotationScale = objScale;
                        // CustomScale is set to the chosen scale's Scale value, so the viewport's
                        // view scale follows its new annotation scale rather than keeping the old
                        // value.
                        objViewport.CustomScale = objScale.Scale;
                        objTransaction.Commit();
                    }
                }
            }

            return true;
        }
    }
}
