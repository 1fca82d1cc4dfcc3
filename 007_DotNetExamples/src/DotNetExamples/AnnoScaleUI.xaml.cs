/*
 * Lets the user pick the drawing's current annotation scale from a combo box filled from
 * AnnotativeScaleCommands.GetAnnotativeScales. Each item shows a scale's name and keeps the
 * AnnotationScale object in its Tag. Add and Edit open EditScaleUI, Remove deletes the selected
 * scale from the database's annotation scale collection, and OK writes the selection to
 * Database.Cannoscale and regenerates. Screen runs after the list is built and after every button
 * or selection change, and sets which buttons are enabled from the selected item and the current
 * scale.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using Teigha.DatabaseServices;
using LanlaZa.ApplicationServices;
using Application = LanlaZa.ApplicationServices.Core.Application;

namespace DotNetExamples
{
   public partial class AnnoScaleUI : Window
   {
      public AnnoScaleUI()
      {
         InitializeComponent();
         Initialize();
      }

      /// <summary>
      /// Preselects the item equal to the drawing's current scale and falls back to the first entry
      /// when none matches; Screen runs last so the buttons agree with that selection.
      /// </summary>
      private void Initialize()
      {
         AnnotationScale objAScale = Application.DocumentManager.MdiActiveDocument.Database.Cannoscale;
         List<AnnotationScale> objAnnoScaleList = AnnotativeScaleCommands.GetAnnotativeScales();
         this.cmbScale.Items.Clear();
         ComboBoxItem objCurrItem = null;
         foreach (AnnotationScale objAS in objAnnoScaleList)
         {
            // Tag keeps the scale object so each handler can read it back from the selected item.
            ComboBoxItem objItem = new ComboBoxItem()
            {
               Content = objAS.Name
               ,
               Tag = objAS
            };
            if (Equals(objAScale, objAS))
            {
               objCurrItem = objItem;
            }
            this.cmbScale.Items.Add(objItem);
         }
         if (null != objCurrItem)
         {
            this.cmbScale.SelectedItem = objCurrItem;
         }
         else
         {
            this.cmbScale.SelectedIndex = 0;
         }

         Screen();
      }

      /// <summary>
      /// The window closes only when SetAnnoScale reports that a scale was applied; with no usable
      /// selection it stays open.
      /// </summary>
      private void BtmOK_OnClick(object sender, RoutedEventArgs e)
      {
         if (SetAnnoScale())
         {
            Close();
         }
      }

      private void BtmCancel_OnClick(object sender, RoutedEventArgs e)
      {
         Close();
      }

      /// <summary>
      /// EditScaleUI gets null here, and a non-null UpdatedAnnotationScale afterwards is appended
      /// to the list and selected.
      /// </summary>
      private void BtmAddScale_OnClick(object sender, RoutedEventArgs e)
      {
         EditScaleUI editScaleUI = new EditScaleUI(null);
         Application.ShowModalWindow(editScaleUI);
         if (null != editScaleUI.UpdatedAnnotationScale)
         {
            ComboBoxItem objNew = new ComboBoxItem()
            {
               Content = editScaleUI.UpdatedAnnotationScale.Name
               ,
               Tag = editScaleUI.UpdatedAnnotationScale
            };
            this.cmbScale.Items.Add(objNew);
            this.cmbScale.SelectedItem = objNew;
         }
         Screen();
      }

      private void BtmEdit_OnClick(object sender, RoutedEventArgs e)
      {
         LanlaZa.ApplicationServices.Document doc = Application.DocumentManager.MdiActiveDocument;
         ComboBoxItem objCur = this.cmbScale.SelectedItem as ComboBoxItem;
         if (null != objCur)
         {
            AnnotationScale objAnnoScale = objCur.Tag as AnnotationScale;
            if (null != objAnnoScale)
            {
               EditScaleUI editScaleUI = new EditScaleUI(objAnnoScale);
               Application.ShowModalWindow(editScaleUI);
               // Re-reads the name from the same scale object after the dialog closes, so the
               // item's text follows any change made to it.
               objCur.Content = objAnnoScale.Name;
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
      /// Edit and OK are enabled whenever the selected item carries a scale; Remove is enabled only
      /// if that scale's name differs from the current Cannoscale's name, so the active scale can't
      /// be removed here.
      /// </summary>
      private void Screen()
      {
         bool bItemSel = false;
         bool bAnnoScaleCurr = false;
         LanlaZa.ApplicationServices.Document doc = Application.DocumentManager.MdiActiveDocument;
         ComboBoxItem objCur = this.cmbScale.SelectedItem as ComboBoxItem;
         if (null != objCur)
         {
            AnnotationScale objAnnoScale = objCur.Tag as AnnotationScale;
            if (null != objAnnoScale)
            {
               bItemSel = true;
               bAnnoScaleCurr = (objAnnoScale.Name == doc.Database.Cannoscale.Name);
            }
         }

         this.btmAddScale.IsEnabled = true;
         this.btmEdit.IsEnabled = bItemSel;
         this.btmRemove.IsEnabled = bItemSel && !bAnnoScaleCurr;
         this.btmOK.IsEnabled = bItemSel;
      }

      /// <summary>
      /// Returns true once the selected scale is written to Cannoscale and the editor has
      /// regenerated; returns false when nothing usable is selected.
      /// </summary>
      private bool SetAnnoScale()
      {
         bool bErr = false;
         LanlaZa.ApplicationServices.Document doc = Application.DocumentManager.MdiActiveDocument;
         ComboBoxItem objCur = this.cmbScale.SelectedItem as ComboBoxItem;
         if (null != objCur)
         {
            AnnotationScale objAnnoScale = objCur.Tag as AnnotationScale;
            if (null != objAnnoScale)
            {
               // Set DATABASE COPY annotation scale
               doc.Database.Cannoscale = objAnnoScale;
               Close();

               doc.Editor.Regen();
               bErr = true;
            }
         }
         return bErr;
      }

      private void RemoveScale()
      {       
         LanlaZa.ApplicationServices.Document doc = Application.DocumentManager.MdiActiveDocument;
         ComboBoxItem objCur = this.cmbScale.SelectedItem as ComboBoxItem;
         if (null != objCur)
         {
            AnnotationScale objAnnoScale = objCur.Tag as AnnotationScale;
            if (null != objAnnoScale)
            {
               ObjectContextManager objContextMgr = doc.Database.ObjectContextManager;
               if (null != objContextMgr)
               {
                  // The scale is removed by name from the ACDB_ANNOTATIONSCALES context
                  // collection.
                  ObjectContextCollection ccol = objContextMgr.GetContextCollection("ACDB_ANNOTATIONSCALES");
                  if (null != ccol)
                  {
                     AnnotativeScaleCommands.RemoveAnnotativeScale(ccol, objAnnoScale.Name);
                     int iIndex = this.cmbScale.SelectedIndex;
                     this.cmbScale.Items.Remove(objCur);
                     // Keeps the same position, clamped to the new last item: removing index 3 of
                     // 4 items selects index 2, and removing the only item gives -1, which clears
                     // the selection.
                     this.cmbScale.SelectedIndex = Math.Min(iIndex, this.cmbScale.Items.Count - 1);
                  }
               }
            }
         }
      }
   }
}
