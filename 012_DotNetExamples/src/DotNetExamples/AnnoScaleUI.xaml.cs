/*
 * A window that lists the annotation scales returned by
 * AnnotativeScaleCommands.GetAnnotativeScales and lets the user add, edit or remove one, or make
 * the selected one the active drawing's current scale (Cannoscale). Each combo box item keeps its
 * AnnotationScale in Tag, and every handler reads the selection back through that Tag. Each
 * handler that changes the list or its selection ends by calling Screen, which recomputes which
 * buttons are enabled. Choosing OK assigns the scale and regenerates the drawing.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Collections.Generic;
using LanlaZa.ApplicationServices;
using Teigha.DatabaseServices;
using Application = LanlaZa.ApplicationServices.Core.Application;

namespace DotNetExamples
{
    /// <summary>
    /// Interaction logic for AnnoScaleUI.xaml
    /// </summary>
    public partial class AnnoScaleUI : Window
    {
        public AnnoScaleUI()
        {
            // InitializeComponent must run first, because Initialize fills cmbScale, which it
            // creates.
            InitializeComponent();

            Initialize();
        }

        private void Initialize()
        {
            Document doc = Application.DocumentManager.MdiActiveDocument;

            // The drawing's current scale is read once here, only to decide which item starts out
            // selected.
            AnnotationScale currentScale = doc.Database.Cannoscale;

            List<AnnotationScale> annotativeScales = AnnotativeScaleCommands.GetAnnotativeScales();

            cmbScale.Items.Clear();
            ComboBoxItem currentItem = null;
            foreach (AnnotationScale annotativeScale in annotativeScales)
            {
                // Tag keeps the AnnotationScale itself, so later handlers can recover it from the
                // selected item without a name lookup.
                ComboBoxItem comboboxItem = new ComboBoxItem()
                {
                    Content = annotativeScale.Name,
                    Tag = annotativeScale
                };

                // When no listed scale equals the current one, currentItem stays null and the code
                // below falls back to selecting index 0.
                if (currentScale.Equals(annotativeScale))
                    currentItem = comboboxItem;

                cmbScale.Items.Add(comboboxItem);
            }


            if(currentItem != null)
                cmbScale.SelectedItem = currentItem;
            else
                cmbScale.SelectedIndex = 0;

            Screen();
        }

        private void BtmOK_OnClick(object sender, RoutedEventArgs e)
        {
            // The window closes only when a scale was actually applied, so OK does nothing without
            // a usable selection.
            if (SetAnnoScale())
                Close();
        }

        private void BtmCancel_OnClick(object sender, RoutedEventArgs e)
        {
            Close();
        }

        private void BtmAddScale_OnClick(object sender, RoutedEventArgs e)
        {
            EditScaleUI dialog = new EditScaleUI(null);
            Application.ShowModalWindow(dialog);
            // An item is added and selected only when the dialog reports an
            // UpdatedAnnotationScale; otherwise the list is left unchanged.
            if (dialog.UpdatedAnnotationScale != null)
            {
                ComboBoxItem comboboxItem = new ComboBoxItem()
                {
                    Content = dialog.UpdatedAnnotationScale.Name,
                    Tag = dialog.UpdatedAnnotationScale
                };

                cmbScale.Items.Add(comboboxItem);
                cmbScale.SelectedItem = comboboxItem;
            }
            
            Screen();
        }

        private void BtmEdit_OnClick(object sender, RoutedEventArgs e)
        {
            if (cmbScale.SelectedItem is ComboBoxItem item)
            {
                if (item.Tag is AnnotationScale scale)
                {
                    EditScaleUI dialog = new EditScaleUI(scale);
                    Application.ShowModalWindow(dialog);
                    // The label is re-read from the Tag's scale after the dialog, so the list
                    // shows that object's name as it stands now.
                    item.Content = scale.Name;
                }
            }

            Screen();
        }

        private void BtmRemove_OnClick(object sender, RoutedEventArgs e)
        {
            RemoveScale();

            Screen();
        }

        private void CmbScale_OnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            Screen();
        }

        /// <summary>
        /// Edit and OK need a selected scale, Add is always on, and Remove is also disabled for the
        /// drawing's current scale, which is matched by name rather than by object.
        /// </summary>
        private void Screen()
        {
            // Find the selected item
            bool isSelected = false;
            bool isCurrent = false;

            Document doc = Application.DocumentManager.MdiActiveDocument;

            if (cmbScale.SelectedItem is ComboBoxItem item)
                if (item.Tag is AnnotationScale scale)
                {
                    isSelected = true;
                    isCurrent = scale.Name == doc.Database.Cannoscale.Name;
                }

            btmAddScale.IsEnabled = true;
            btmEdit.IsEnabled = isSelected;
            btmRemove.IsEnabled = isSelected && !isCurrent;
            btmOK.IsEnabled = isSelected;
        }

        private bool SetAnnoScale()
        {
            bool isSet = false;
            Document doc = Application.DocumentManager.MdiActiveDocument;

            if (cmbScale.SelectedItem is ComboBoxItem item)
            {
                if (item.Tag is AnnotationScale scale)
                {
                    doc.Database.Cannoscale = scale;
                    Close();
                    // Regen redraws the drawing so annotative objects reflect the newly assigned
                    // current scale.
                    doc.Editor.Regen();
                    isSet = true;
                }
            }

            return isSet;
        }
        private void RemoveScale()
        {
            Document doc = Application.DocumentManager.MdiActiveDocument;

            if (cmbScale.SelectedItem is ComboBoxItem item)
            {
                if (item.Tag is AnnotationScale scale)
                {
                    ObjectContextManager ocm = doc.Database.ObjectContextManager;
                    if (ocm != null)
                    {
                        // The scale is removed from the database's annotation scale context
                        // collection before the matching item leaves the list.
                        ObjectContextCollection occ = ocm.GetContextCollection("ACDB_ANNOTATIONSCALES");
                        if (occ != null)
                        {
                            AnnotativeScaleCommands.RemoveAnnotativeScale(occ, scale.Name);

                            // The old index is captured before removal and then clamped to the new
                            // last index; e.g. with 3 items, removing index 2 gives Min(2, 1) = 1,
                            // and emptying the list gives -1, which clears the selection.
                            int selectedIndex = cmbScale.SelectedIndex;

                            cmbScale.Items.Remove(item);

                            cmbScale.SelectedIndex = Math.Min(selectedIndex, cmbScale.Items.Count - 1);
                        }
                    }
                }
            }
        }
    }
}
