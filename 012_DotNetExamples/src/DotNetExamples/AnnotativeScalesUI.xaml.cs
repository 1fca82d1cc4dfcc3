/*
 * Lets the user choose which annotation scales one drawing object carries, and apply the same
 * setting to other objects picked in the drawing. The constructor stores the object id and fills
 * two list boxes: one with the scales the entity lookup returns for that object, the other with
 * the remaining scales from AnnotativeScaleCommands. Button and double-click handlers move items
 * between the lists through one shared routine that keeps the target list sorted, and each change
 * re-runs the enable rules. OK writes the annotative flag and the chosen list to the stored object
 * in one transaction. Select applies the same values to objects the user picks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using LanlaZa.ApplicationServices;
using LanlaZa.EditorInput;
using Teigha.DatabaseServices;
using Teigha.Geometry;
using Application = LanlaZa.ApplicationServices.Core.Application;
using Component = System.ComponentModel.Component;
using Window = System.Windows.Window;

namespace DotNetExamples
{
    /// <summary>
    /// Interaction logic for AnnotativeScalesUI.xaml
    /// </summary>
    public partial class AnnotativeScalesUI : Window
    {
        public AnnotativeScalesUI(ObjectId objItem)
        {
            InitializeComponent();
            Initialize(objItem);
        }

        /// <summary>
        /// Fills both lists only for a valid id. With an invalid id the lists are left as they are
        /// and only the enable rules run. Each ListBoxItem keeps its AnnotationScale in Tag, which
        /// the sorting and update methods read back.
        /// </summary>
        private void Initialize(ObjectId objItemId)
        {
            Id = objItemId;

            if (objItemId.IsValid == true)
            {
                List<AnnotationScale> lstEntityAnnotativeScales = AnnotativeScaleCommands.GetAnnotativeScaleListForEntity(objItemId);
                List<AnnotationScale> lstAnnotativeScales = AnnotativeScaleCommands.GetAnnotativeScales();

                lstScales.Items.Clear();
                lstScalesSet.Items.Clear();

                // A null or empty result from the entity lookup is treated as a non-annotative
                // object: the checkbox is cleared and every scale goes into the available list.
                if (lstEntityAnnotativeScales != null && 0 < lstEntityAnnotativeScales.Count)
                {
                    chkAnnotative.IsChecked = true;

                    foreach (AnnotationScale annotativeScale in lstEntityAnnotativeScales)
                    {
                        ListBoxItem item = new ListBoxItem();
                        item.Content = annotativeScale.Name;
                        item.ToolTip = string.Format("Scale: {0}", annotativeScale.Scale);
                        item.Tag = annotativeScale;

                        lstScalesSet.Items.Add(item);
                    }

                    foreach (AnnotationScale annotativeScale in lstAnnotativeScales)
                    {
                        // Only scales not already on the object are offered here. Contains relies
                        // on how AnnotationScale compares for equality, so a scale that counts as
                        // equal to one in the set list is left out.
                        if (lstEntityAnnotativeScales.Contains(annotativeScale) == false)
                        {
                            ListBoxItem item = new ListBoxItem();
                            item.Content = annotativeScale.Name;
                            item.ToolTip = string.Format("Scale: {0}", annotativeScale.Scale);
                            item.Tag = annotativeScale;

                            lstScales.Items.Add(item);
                        }
                    }
                }
                else
                {
                    chkAnnotative.IsChecked = false;

                    foreach (AnnotationScale annotativeScale in lstAnnotativeScales)
                    {
                        ListBoxItem item = new ListBoxItem();
                        item.Content = annotativeScale.Name;
                        item.ToolTip = string.Format("Scale: {0}", annotativeScale.Scale);
                        item.Tag = annotativeScale;

                        lstScales.Items.Add(item);
                    }
                }
            }

            Screen();
        }

        /// <summary>
        /// Id is the object the OK button writes to. Select ignores it and works on newly picked
        /// objects instead.
        /// </summary>
        public ObjectId Id { get; private set; }

        private void ChkAnnotative_OnClick(object sender, RoutedEventArgs e)
        {
            Screen();
        }

        private void BtnAdd_OnClick(object sender, RoutedEventArgs e)
        {
            AddAnnotativeScales();
        }

        private void BtnRemove_OnClick(object sender, RoutedEventArgs e)
        {
            RemoveAnnotativeScales();
        }

        private void LstScalesSet_OnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ScreenAddRemoveButtons();
        }

        private void LstScales_OnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ScreenAddRemoveButtons();
        }

        private void LstScales_OnMouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            OnMouseUp(e);
            AddAnnotativeScales();
        }

        private void LstScalesSet_OnMouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            RemoveAnnotativeScales();
        }

        private void BtmOK_OnClick(object sender, RoutedEventArgs e)
        {
            // The window closes only when UpdateEntity accepted the input. Otherwise it stays open
            // with its current lists.
            if (UpdateEntity())
            {
                Close();
            }
        }

        private void BtmCancel_OnClick(object sender, RoutedEventArgs e)
        {
            Close();
        }

        private void BtnSelect_OnClick(object sender, RoutedEventArgs e)
        {
            UpdateEntities();
        }

        /// <summary>
        /// Turns the scale controls on or off to follow the checkbox. Add and Remove are first set
        /// as a group and then narrowed by ScreenAddRemoveButtons, so in the checked state they end
        /// up tied to the current selections.
        /// </summary>
        private void Screen()
        {
            if (chkAnnotative.IsChecked == true)
            {
                lstScales.IsEnabled = true;
                lblScales.IsEnabled = true;
                lstScalesSet.IsEnabled = true;
                lblScalesSet.IsEnabled = true;
                btnAdd.IsEnabled = true;
                btnRemove.IsEnabled = true;

                ScreenAddRemoveButtons();
            }
            else
            {
                lstScales.IsEnabled = false;
                lblScales.IsEnabled = false;
                lstScalesSet.IsEnabled = false;
                lblScalesSet.IsEnabled = false;
                btnAdd.IsEnabled = false;
                btnRemove.IsEnabled = false;

                ScreenAddRemoveButtons();
            }
        }

        /// <summary>
        /// With annotative checked, Add needs a selection in the available list and Remove needs a
        /// selection in the set list. OK and Select need at least one set scale, matching
        /// UpdateEntity's refusal of an annotative object with no scales. With it unchecked, OK and
        /// Select are enabled and the scale lists do not matter.
        /// </summary>
        private void ScreenAddRemoveButtons()
        {
            if (chkAnnotative.IsChecked == true)
            {
                btnAdd.IsEnabled = lstScales.SelectedItem != null;
                btnRemove.IsEnabled = lstScalesSet.SelectedItem != null;
                btmOK.IsEnabled = 0 < lstScalesSet.Items.Count;
                btnSelect.IsEnabled = 0 < lstScalesSet.Items.Count;
            }
            else
            {
                btmOK.IsEnabled = true;
                btnSelect.IsEnabled = true;
            }
        }

        private void AddAnnotativeScales()
        {
            MoveItemsFromTo(lstScales, lstScalesSet);
        }

        private void RemoveAnnotativeScales()
        {
            MoveItemsFromTo(lstScalesSet, lstScales);
        }

        /// <summary>
        /// Moves the selected items of one list box to the other, then sorts the target by scale,
        /// largest first.
        /// </summary>
        private void MoveItemsFromTo(ListBox objListBoxFrom, ListBox objListBoxTo)
        {
            if (objListBoxFrom.SelectedItems != null)
            {
                // The selected items are copied out first, because removing them from Items while
                // enumerating SelectedItems would change the collection being walked.
                List<ListBoxItem> lstSelectedItems = new List<ListBoxItem>();

                foreach (Object objItem in objListBoxFrom.SelectedItems)
                {
                    ListBoxItem item = objItem as ListBoxItem;

                    if (item != null)
                    {
                        lstSelectedItems.Add(item);
                    }
                }

                foreach (ListBoxItem item in lstSelectedItems)
                {
                    objListBoxFrom.Items.Remove(item);
                    objListBoxTo.Items.Add(item);
                }

                // Sorting is skipped for zero or one item. Otherwise items are reordered by the
                // Scale of the AnnotationScale in Tag, descending: scales 1, 0.25 and 0.5 end up
                // as 1, 0.5, 0.25. The source list keeps its existing order minus the moved items.
                if (1 < objListBoxTo.Items.Count)
                {
                    List<ListBoxItem> lstItems = new List<ListBoxItem>(from ListBoxItem objItem in objListBoxTo.Items
                                                                       orderby (objItem.Tag as AnnotationScale).Scale descending
                                                                       select objItem);
                    objListBoxTo.Items.Clear();

                    foreach (ListBoxItem item in lstItems)
                    {
                        objListBoxTo.Items.Add(item);
                    }
                }
            }

            // Runs even when nothing was selected, so the OK and Select states always follow the
            // new item counts.
            ScreenAddRemoveButtons();
        }

        /// <summary>
        /// Returns false, which leaves the dialog open, only when annotative is checked and the set
        /// list is empty. Otherwise the flag is written first and, when annotative, the scale list
        /// second, both inside one transaction that commits together.
        /// </summary>
        private Boolean UpdateEntity()
        {
            Boolean bIsAnnotative = chkAnnotative.IsChecked == true;
            List<AnnotationScale> lstEntityAnnotative = new List<AnnotationScale>(from ListBoxItem objItem in lstScalesSet.Items
                                                                                  select objItem.Tag as AnnotationScale);

            if (bIsAnnotative == false || 0 < lstEntityAnnotative.Count)
            {
                Document mdiActiveDocument = Application.DocumentManager.MdiActiveDocument;

                using (Transaction objTransaction = mdiActiveDocument.Database.TransactionManager.StartTransaction())
                {
                    AnnotativeScaleCommands.SetAnnotative(bIsAnnotative, Id, objTransaction);

                    // When annotative is unchecked, the set list is ignored and only the flag is
                    // written.
                    if (bIsAnnotative == true)
                    {
                        AnnotativeScaleCommands.SetAnnotativeScales(Id, lstEntityAnnotative, objTransaction);
                    }

                    objTransaction.Commit();
                }

                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Uses the same guard and writes as UpdateEntity, but applies them to each object the user
        /// selects in the drawing instead of to Id. The dialog stays open afterwards.
        /// </summary>
        private void UpdateEntities()
        {
            Boolean bIsAnnotative = chkAnnotative.IsChecked == true;
            List<AnnotationScale> lstEntityAnnotative = new List<AnnotationScale>(from ListBoxItem objItem in lstScalesSet.Items
                                                                                  select objItem.Tag as AnnotationScale);

            if (bIsAnnotative == false || 0 < lstEntityAnnotative.Count)
            {
                Document mdiActiveDocument = Application.DocumentManager.MdiActiveDocument;
                Editor objEditor = mdiActiveDocument.Editor;

                // StartUserInteraction lets the editor take input while this window is shown. The
                // finally block ends the interaction and returns focus to the window even if
                // selection or the writes throw.
                using (EditorUserInteraction objUserInteraction = objEditor.StartUserInteraction(this))
                {
                    try
                    {
                        PromptSelectionOptions objSelectOptions = new PromptSelectionOptions();
                        PromptSelectionResult objSelection = objEditor.GetSelection(objSelectOptions);

                        // Nothing is written when selection is cancelled or fails. Otherwise each
                        // valid selected id receives the same flag and scale list, and all changes
                        // commit in one transaction.
                        if (objSelection.Status == PromptStatus.OK)
                        {
                            // Select Entities
                            using (Transaction objTransaction = mdiActiveDocument.Database.TransactionManager.StartTransaction())
                            {
                                foreach (SelectedObject objSelectedItem in objSelection.Value)
                                {
                                    if (objSelectedItem.ObjectId.IsValid == true)
                                    {
                                        AnnotativeScaleCommands.SetAnnotative(bIsAnnotative, objSelectedItem.ObjectId, objTransaction);

                                        if (bIsAnnotative == true)
                                        {
                                            AnnotativeScaleCommands.SetAnnotativeScales(objSelectedItem.ObjectId, lstEntityAnnotative, objTransaction);
                                        }
                                    }
                                }

                                objTransaction.Commit();
                            }
                        }
                    }
                    finally
                    {
                        objUserInteraction.End();
                        Focus();
                    }
                }
            }
        }
    }
}
