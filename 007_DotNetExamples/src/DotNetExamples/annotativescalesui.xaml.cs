using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using LanlaZa.ApplicationServices;
using LanlaZa.EditorInput;
 using Teigha.DatabaseServices;
 using Application = LanlaZa.ApplicationServices.Core.Application;

namespace DotNetExamples
{
    /// <summary>
    /// Interaction logic for AnnotativeScalesUI.xaml
    /// </summary>
    public partial class AnnotativeScalesUI
    {
        #region Constructors
        public AnnotativeScalesUI(ObjectId objItem)
        {
            InitializeComponent();

            Initialize(objItem);
        }
        #endregion // Constructors

        #region Private Methods
        /// <summary>
        /// Initializes the edit annotative scale list of an entity or all entities.
        /// </summary>
        /// <param name="objItemId">Id of an entity.</param>
        private void Initialize(ObjectId objItemId)
        {
            Id = objItemId;
            if (objItemId.IsValid)
            {
                var objItemScales = AnnotativeScaleCommands.GetAnnotativeScaleListForEntity(objItemId);
                var objAllScales = AnnotativeScaleCommands.GetAnnotativeScales();

                lstScales.Items.Clear();
                lstScalesSet.Items.Clear();
                if (null != objItemScales && 0 < objItemScales.Count)
                {
                    chkAnnotative.IsChecked = true;

                    foreach (var objScale in objItemScales)
                    {
                        var objItem = new ListBoxItem()
                        {
                            Content = objScale.Name,
                            ToolTip = string.Format("Scale: {0}", objScale.Scale),
                            Tag = objScale
                        };

                        lstScalesSet.Items.Add(objItem);
                    }

                    // Display rest of them.
                    foreach (var objScale in objAllScales)
                    {
                        if (!objItemScales.Contains(objScale))
                        {
                            var objItem = new ListBoxItem()
                            {
                                Content = objScale.Name,
                                ToolTip = string.Format("Scale: {0}", objScale.Scale),
                                Tag = objScale
                            };

                            lstScales.Items.Add(objItem);
                        }
                    }
                }
                else
                {
                    chkAnnotative.IsChecked = false;

                    // All scales
                    foreach (var objScale in objAllScales)
                    {
                        var objItem = new ListBoxItem()
                        {
                            Content = objScale.Name,
                            ToolTip = string.Format("Scale: {0}", objScale.Scale),
                            Tag = objScale
                        };

                        lstScales.Items.Add(objItem);
                    }
                }
            }

            Screen();
        }

        /// <summary>
        /// Screens the screen according to the flags.
        /// </summary>
        private void Screen()
        {
            if (true == chkAnnotative.IsChecked)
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
        /// Sets screen of the Add buttons.
        /// </summary>
        private void ScreenAddRemoveButtons()
        {
            if (true == chkAnnotative.IsChecked)
            {
                btnAdd.IsEnabled = (null != lstScales.SelectedItem);
                btnRemove.IsEnabled = (null != lstScalesSet.SelectedItem);
                btmOK.IsEnabled = (0 < lstScalesSet.Items.Count);
                btnSelect.IsEnabled = (0 < lstScalesSet.Items.Count);
            }
            else
            {
                btmOK.IsEnabled = true;
                btnSelect.IsEnabled = true;
            }
        }

        /// <summary>
        /// Adds selected scales to scale list.
        /// </summary>
        private void AddAnnotativeScales()
        {
            MoveItemsFromTo(lstScales, lstScalesSet);
        }

        /// <summary>
        /// Removes selected scales from scale list.
        /// </summary>
        private void RemoveAnnotativeScales()
        {
            MoveItemsFromTo(lstScalesSet, lstScales);
        }

        /// <summary>
        /// Moves items to and from.
        /// </summary>
        /// <param name="objListBoxFrom">From list box.</param>
        /// <param name="objListBoxTo">To list box.</param>
        private void MoveItemsFromTo(ListBox objListBoxFrom, ListBox objListBoxTo)
        {
            if (null != objListBoxFrom.SelectedItems)
            {
                // Start this way instead of for loop because we can not
                // move them from one to other while iterating over them
                // in for loop.
                var movedItems = new List<ListBoxItem>();
                foreach (var objSelectedItem in objListBoxFrom.SelectedItems)
                {
                    var objItem = objSelectedItem as ListBoxItem;
                    if (null != objItem)
                    {
                        // Keep this in returning box.
                        movedItems.Add(objItem);
                    }
                }

                foreach (var objItem in movedItems)
                {
                    // Move selected items.
                    objListBoxFrom.Items.Remove(objItem);
                    objListBoxTo.Items.Add(objItem);
                }

                if (1 < objListBoxTo.Items.Count)
                {
                    var objNewItemCollection = new List<ListBoxItem>(from ListBoxItem objItem in objListBoxTo.Items
                                                                     orderby ((AnnotationScale)objItem.Tag).Scale descending
                                                                     select objItem);

                    objListBoxTo.Items.Clear();
                    foreach(var objItem in objNewItemCollection)
                    {
                        objListBoxTo.Items.Add(objItem);
                    }
                }
            }

            // Screen communication buttons according to item existence
            // in two sides.
            ScreenAddRemoveButtons();
        }

        /// <summary>
        /// Updates the entity with the annotative scales.
        /// </summary>
        private bool UpdateEntity()
        {
            var blnAnnotative = chkAnnotative.IsChecked.GetValueOrDefault(false);
            var objAnnotationScaleList = new List<AnnotationScale>(from ListBoxItem objItem in lstScalesSet.Items 
                                                                   select objItem.Tag as AnnotationScale);

            if (false == blnAnnotative ||
                 0 < objAnnotationScaleList.Count)
            {
                var objDoc = Application.DocumentManager.MdiActiveDocument;
                using (var objTransaction = objDoc.Database.TransactionManager.StartTransaction())
                {
                    AnnotativeScaleCommands.SetAnnotative(blnAnnotative, Id, objTransaction);

                    // Set annotative scale of the entity
                    if (true == blnAnnotative)
                    {
                        AnnotativeScaleCommands.SetAnnotativeScales(Id, objAnnotationScaleList, objTransaction);
                    }

                    objTransaction.Commit();
                }

                return true;
            }

            return false;
        }

        /// <summary>
        /// Updates the entities with the Annotative scales.
        /// </summary>
        private void UpdateEntities()
        {
            var blnAnnotative = chkAnnotative.IsChecked.GetValueOrDefault(false);
            var objAnnotationScaleList = new List<AnnotationScale>(from ListBoxItem objItem in lstScalesSet.Items
                                                                   select objItem.Tag as AnnotationScale);

            if (false == blnAnnotative ||
                 0 < objAnnotationScaleList.Count)
            {
                var objDoc = Application.DocumentManager.MdiActiveDocument;
                var objEditor = objDoc.Editor;

                // Need to finish before proceeding.
                using (var objUserInteraction = objEditor.StartUserInteraction(this))
                {
                    try
                    {
                        var objPromptSelectionOptions = new PromptSelectionOptions();

                        var objSelectionRes = objEditor.GetSelection(objPromptSelectionOptions);

                        if (objSelectionRes.Status == PromptStatus.OK)
                        {
                            // Start a transaction.
                            using (var objTransaction = objDoc.Database.TransactionManager.StartTransaction())
                            {
                                foreach (SelectedObject objSelectedObject in objSelectionRes.Value)
                                {
                                    if (objSelectedObject.ObjectId.IsValid)
                                    {
                                        AnnotativeScaleCommands.SetAnnotative(blnAnnotative, objSelectedObject.ObjectId, objTransaction);

                                        // Set annotative scale of the entity
                                        if (true == blnAnnotative)
                                        {
                                            AnnotativeScaleCommands.SetAnnotativeScales(objSelectedObject.ObjectId, objAnnotationScaleList, objTransaction);
                                        }
                                    }
                                }

                                objTransaction.Commit();
                            }
                        }
                    }
                    finally
                    {
                        // Need to finish.
                        objUserInteraction.End();

                        // Set focus back to this window.
                        Focus();
                    }
                }
            }
        }
        #endregion // Private Methods

        #region Properties
        /// <summary>
        /// Object id of the entity.
        /// </summary>
        public ObjectId Id { get; private set; }
        #endregion // Properties

        #region Control Event Handlers
        /// <summary>
        /// Handles the OnClick event of the chkAnnotative control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RoutedEventArgs"/> instance containing the event data.</param>
        private void ChkAnnotative_OnClick(object sender, RoutedEventArgs e)
        {
            Screen();
        }

        /// <summary>
        /// Handles the OnClick event of the btnAdd control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RoutedEventArgs"/> instance containing the event data.</param>
        private void BtnAdd_OnClick(object sender, RoutedEventArgs e)
        {
            AddAnnotativeScales();
        }

        /// <summary>
        /// Handles the OnClick event of the btnRemove control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RoutedEventArgs"/> instance containing the event data.</param>
        private void BtnRemove_OnClick(object sender, RoutedEventArgs e)
        {
            RemoveAnnotativeScales();
        }

        /// <summary>
        /// Handles the SelectionChanged event of the lstScalesSet control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="SelectionChangedEventArgs"/> instance containing the event data.</param>
        private void LstScalesSet_OnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ScreenAddRemoveButtons();
        }

        /// <summary>
        /// Handles the SelectionChanged event of the lstScales control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="SelectionChangedEventArgs"/> instance containing the event data.</param>
        private void LstScales_OnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ScreenAddRemoveButtons();
        }

        /// <summary>
        /// Handles the MouseDoubleClick event of the lstScales control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="MouseButtonEventArgs"/> instance containing the event data.</param>
        private void LstScales_OnMouseDoubleClick(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            OnMouseUp(e);

            AddAnnotativeScales();
        }

        /// <summary>
        /// Handles the MouseDoubleClick event of the lstScalesSet control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="MouseButtonEventArgs"/> instance containing the event data.</param>
        private void LstScalesSet_OnMouseDoubleClick(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            RemoveAnnotativeScales();
        }

        /// <summary>
        /// Handles the OnClick event of the btmOK control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RoutedEventArgs"/> instance containing the event data.</param>
        private void BtmOK_OnClick(object sender, RoutedEventArgs e)
        {
            if (UpdateEntity())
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

        /// <summary>
        /// Handles the OnClick event of the btnSelect control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RoutedEventArgs"/> instance containing the event data.</param>
        private void BtnSelect_OnClick(object sender, RoutedEventArgs e)
        {
            UpdateEntities();
        }
        #endregion // Control event handlers
    }
}
