using System;
using System.IO;
using System.Collections.Generic;

using LanlaZa.Interop;
using LanlaZa.PlottingServices;
using Teigha.DatabaseServices;
using Teigha.Geometry;
using Teigha.Runtime;
using LanlaZa.PlottingManager;
using LanlaZa.ApplicationServices;
using LanlaZa.EditorInput;
using Application = LanlaZa.ApplicationServices.Core.Application;

namespace Example_Net_API
{
    public static class ExPlot
    {
        [CommandMethod("DOTNET_EXAMPLES", "_ExListAllMedias", "ExListAllMedias", CommandFlags.Modal)]
        public static void exListAllDevices()
        {
            // Get the current document and database
        Document acDoc = Application.DocumentManager.MdiActiveDocument;
        Editor ed = acDoc.Editor;
        Database db = acDoc.Database;

        //List the plot devices.
        PlotConfigManager.RefreshList(RefreshCode.All);
        PlotConfigInfoCollection devices = PlotConfigManager.Devices;
        List<string> devicelist = new List<string>();
        int counter = 0;
        foreach(PlotConfigInfo device in devices)
        {
            counter++;
            devicelist.Add(device.DeviceName);
            ed.WriteMessage("\n{0}: {1}", counter, device.DeviceName);
        }

        PromptIntegerResult pir = ed.GetInteger("\nSelect device");
        if (pir.Status != PromptStatus.OK || pir.Value < 1 || pir.Value > devicelist.Count)
            return;

        string devicename = devicelist[pir.Value - 1];

        ed.WriteMessage("\nMedias for {0}:", devicename);

        //Paper units used for the report
        PlotPaperUnit acPltPaprUnit = PlotPaperUnit.Millimeters;
        using (Transaction vTrans = db.TransactionManager.StartTransaction())
        {
            BlockTableRecord acBlkTblRec = vTrans.GetObject(
                                                            db.CurrentSpaceId,
                                                            OpenMode.ForRead, false, true) as BlockTableRecord;
            if (acBlkTblRec != null)
            {
                Layout acLayout = vTrans.GetObject(acBlkTblRec.LayoutId,
                                                        OpenMode.ForRead, false, true) as Layout;
                if (acLayout != null)
                {
                    using (PlotSettings acPlSet = new PlotSettings(true))
                    {
                        PlotSettingsValidator acPltSetVdr = PlotSettingsValidator.Current;

                        if (!acLayout.IsWriteEnabled)
                        {
                            acLayout.UpgradeOpen();
                        }

                        PlotType oldPlotType = acLayout.PlotType;
                        PlotPaperUnit oldPaperUnits = acLayout.PlotPaperUnits;
                        bool oldUseStandardScale = acLayout.UseStandardScale;
                        StdScaleType oldStandardScale = acLayout.StdScaleType;
                        string oldMedia = acLayout.CanonicalMediaName;
                        string oldDevice = acLayout.PlotConfigurationName;

                        //Set the plot device
                        try
                        {
                            acPltSetVdr.SetPlotConfigurationName(acLayout, devicename, null);
                        }
                        catch (System.Exception ex)
                        {
                            ed.WriteMessage("\nCannot set device {0}: {1}", devicename, ex.Message);
                            return;
                        }
                        //Set the plot type
                        acPltSetVdr.SetPlotType(acLayout,Teigha.DatabaseServices.PlotType.Extents);

                        //Set to use millimeters
                        acPltSetVdr.SetPlotPaperUnits(acLayout, acPltPaprUnit);
                        
                        //Set to scale to fit
                        acPltSetVdr.SetUseStandardScale(acLayout, false);
                        acPltSetVdr.SetStdScaleType(acLayout, Teigha.DatabaseServices.StdScaleType.ScaleToFit);

                        //Refresh the paper sizes list
                        acPltSetVdr.RefreshLists(acLayout);

                        //Report every paper size of the device
                        foreach(string media in acPltSetVdr.GetCanonicalMediaNameList(acLayout))
                        {
                            acPltSetVdr.SetCanonicalMediaName(acLayout, media);
                            acPltSetVdr.SetPlotPaperUnits(acLayout, acPltPaprUnit);
                            // Acquire dimensions
                            double acWidth = acLayout.PlotPaperSize.X;
                            double acHeight = acLayout.PlotPaperSize.Y;
                            Point2d maxMargins = acLayout.PlotPaperMargins.MaxPoint;
                            Point2d minMargins = acLayout.PlotPaperMargins.MinPoint;
                            string locale = acPltSetVdr.GetLocaleMediaName(acLayout, media);
                            ed.WriteMessage("\n-->" +
                                " Name: {0}, ID: {1}: Paper Width={2}mm, Paper Height={3}mm \n" +
                                "         Margins: Left={4}mm, Right={5}mm, Top={6}mm, Bottom={7}mm",
                                locale, acLayout.CanonicalMediaName, acWidth, acHeight, minMargins.X, maxMargins.X, maxMargins.Y, minMargins.Y);
                        }
                        //Restore the original settings.
                        acPltSetVdr.SetPlotType(acLayout, oldPlotType);
                        acPltSetVdr.SetPlotPaperUnits(acLayout, oldPaperUnits);
                        acPltSetVdr.SetUseStandardScale(acLayout, oldUseStandardScale);
                        acPltSetVdr.SetStdScaleType(acLayout, oldStandardScale);

                        try
                        {
                            acPltSetVdr.SetPlotConfigurationName(acLayout, oldDevice, oldMedia);
                        }
                        catch (System.Exception)
                        {
                        }
                    }
                }
            }
        }
        }
        [CommandMethod("DOTNET_EXAMPLES", "_ExPlotToFile", "ExPlotToFile", CommandFlags.Modal)]
        public static void exPlotToFile()
        {
        Document doc = Application.DocumentManager.MdiActiveDocument;
        Editor ed = doc.Editor;
        Database db = doc.Database;
        String path = Path.GetDirectoryName(doc.Name);
        using (Transaction tr = db.TransactionManager.StartTransaction())
        {
            BlockTableRecord btr = (BlockTableRecord)tr.GetObject(db.CurrentSpaceId, OpenMode.ForRead);
            Layout layout = (Layout)tr.GetObject(btr.LayoutId, OpenMode.ForWrite);

            // Create a new PlotInfo
            PlotInfo pi = new PlotInfo();
            pi.Layout = btr.LayoutId;

            PlotSettings ps = new PlotSettings(layout.ModelType);
            ps.CopyFrom(layout);

            // Setup for plot. The proper device, paper size, scale, style sheet etc needs to be set.
            PlotSettingsValidator psv = PlotSettingsValidator.Current;
            PlotConfigManager.RefreshList(RefreshCode.All);

            // Set up the extents to be plotted
            psv.SetPlotType(ps, Teigha.DatabaseServices.PlotType.Extents);

            // Setup standard scale to FitToPaper
            psv.SetUseStandardScale(ps, true);
            psv.SetStdScaleType(ps, Teigha.DatabaseServices.StdScaleType.ScaleToFit);

            // Center the plot
            psv.SetPlotCentered(ps, true);

            // Print to PDF, A3 size...
            psv.SetPlotConfigurationName(ps, "DWG to PDF.pc3", "ISO_A3_(420.00_x_297.00_MM)");
            psv.SetCurrentStyleSheet(ps, "Braratia.ctb");
            psv.RefreshLists(ps);

            // Save the layout to any pending changes to its PlotSettings       
            layout.CopyFrom(ps);
            
            // Set it as override for this layout
            pi.OverrideSettings = ps;
            PlotInfoValidator piv = new PlotInfoValidator();
            piv.MediaMatchingPolicy = MatchingPolicy.MatchEnabled;

            // Validate the configuration of plot info
            piv.Validate(pi);

            // Check to see if a plot is in progress
            if (PlotFactory.ProcessPlotState == ProcessPlotState.NotPlotting)
            {
                PlotEngine pe = null;
                try
                {
                    pe = PlotFactory.CreatePublishEngine();

                    // Begin plot
                    pe.BeginPlot(null, null);

                    pi.ValidatedConfig.IsPlotToFile = true;
                    pe.BeginDocument(pi, "TestPrint", null, 1, true, Path.Combine(path, "TestPrint." + pi.ValidatedConfig.DefaultFileExtension));

                    PlotPageInfo ppi = new PlotPageInfo();
                    pe.BeginPage(ppi, pi, true, null);
                    pe.BeginGenerateGraphics(null);
                    pe.EndGenerateGraphics(null);
                    pe.EndPage(null);
                    pe.EndDocument(null);

                    pe.EndPlot(null);
                }
                catch (System.Exception ex) { ed.WriteMessage("\nPlot failed: {0}", ex.Message); }
                finally { if (pe != null) pe.Destroy(); }
            }
            else
            {
                // Otherwise, a plot is already in progress.
                ed.WriteMessage("\nAnother plot is in progress.");
            }
        }
        }
        [CommandMethod("DOTNET_EXAMPLES", "_ExPlotToDevice", "ExPlotToDevice", CommandFlags.Modal)]
        public static void exPlotToDevice()
        {
        // Get the current document and database
        Document acDoc = Application.DocumentManager.MdiActiveDocument;
        Editor ed = acDoc.Editor;
        Database db = acDoc.Database;
        // Start a transaction
        using (Transaction tr = db.TransactionManager.StartTransaction())
        {
            // Open the current layout
            BlockTableRecord btr = (BlockTableRecord)tr.GetObject(db.CurrentSpaceId, OpenMode.ForRead);
            Layout layout = (Layout)tr.GetObject(btr.LayoutId, OpenMode.ForRead);

            // Create a new PlotInfo
            PlotInfo pi = new PlotInfo();
            pi.Layout = btr.LayoutId;

            // Plot device can be: 'Adobe PDF.PC3' / 'DWF6 ePlot.pc3' / 'DWG To PDF.pc3' / 'PDF Distiller'
            PlotSettings ps = new PlotSettings(layout.ModelType);
            ps.CopyFrom(layout);

            // Setup for plot. The proper device, paper size, scale, style sheet etc needs to be set.
            PlotSettingsValidator psv = PlotSettingsValidator.Current;
            PlotConfigManager.RefreshList(RefreshCode.All);

            // Set up the extents to be plotted
            psv.SetPlotType(ps, Teigha.DatabaseServices.PlotType.Extents);

            // Setup standard scale to FitToPaper
            psv.SetUseStandardScale(ps, true);
            psv.SetStdScaleType(ps, Teigha.DatabaseServices.StdScaleType.ScaleToFit);


            // Center the plot
            psv.SetPlotCentered(ps, true);

            psv.SetPlotConfigurationName(ps, "Bullzip PDF Printer", "A4");
            psv.SetCurrentStyleSheet(ps, "Braratia.ctb");

            pi.OverrideSettings = ps;
            PlotInfoValidator piv = new PlotInfoValidator();
            piv.MediaMatchingPolicy = MatchingPolicy.MatchEnabled;
            piv.Validate(pi);

            // Check to see if a plot is in progress
            if (PlotFactory.ProcessPlotState == ProcessPlotState.NotPlotting)
            {
                PlotEngine pe = null;
                try
                {
                    pe = PlotFactory.CreatePublishEngine();

                    // Begin plot
                    pe.BeginPlot(null, null);
                    pi.ValidatedConfig.IsPlotToFile = false;
                    pe.BeginDocument(pi, "TestPrint", null, 1, false, null);

                    PlotPageInfo ppi = new PlotPageInfo();
                    pe.BeginPage(ppi, pi, true, null);
                    pe.BeginGenerateGraphics(null);
                    pe.EndGenerateGraphics(null);

                    // Finish the sheet
                    pe.EndPage(null);
                    pe.EndDocument(null);

                    // Finish the plot
                    pe.EndPlot(null);
                }
                catch (System.Exception ex) { ed.WriteMessage("\nPlot failed: {0}", ex.Message); }
                finally { if (pe != null) pe.Destroy(); }
            }
            else
            {
                // Otherwise, a plot is already in progress.
                ed.WriteMessage("\nAnother plot is in progress.");
            }
        }
        }
        [CommandMethod("DOTNET_EXAMPLES", "_ExPlotPreview", "ExPlotPreview", CommandFlags.Modal)]
        public static void exPlotPreview()
        {
        // Get the current document and database
        Document acDoc = Application.DocumentManager.MdiActiveDocument;
        Editor ed = acDoc.Editor;
        Database db = acDoc.Database;
        String path = Path.GetDirectoryName(acDoc.Name);

        // Start a transaction
        using (Transaction tr = db.TransactionManager.StartTransaction())
        {
            // Open the current layout
            BlockTableRecord btr = (BlockTableRecord)tr.GetObject(db.CurrentSpaceId, OpenMode.ForRead);
            Layout layout = (Layout)tr.GetObject(btr.LayoutId, OpenMode.ForRead);

            // Create a new PlotInfo
            PlotInfo pi = new PlotInfo();
            pi.Layout = btr.LayoutId;

            // Plot device can be: 'Adobe PDF.PC3' / 'DWF6 ePlot.pc3' / 'DWG To PDF.pc3' / 'PDF Distiller'
            PlotSettings ps = new PlotSettings(layout.ModelType);
            ps.CopyFrom(layout);

            // Setup for plot. The proper device, paper size, scale, style sheet etc needs to be set.
            PlotSettingsValidator psv = PlotSettingsValidator.Current;
            PlotConfigManager.RefreshList(RefreshCode.All);

            // Set up the extents to be plotted
            psv.SetPlotType(ps, Teigha.DatabaseServices.PlotType.Extents);

            // Setup standard scale to FitToPaper
            psv.SetUseStandardScale(ps, true);
            psv.SetStdScaleType(ps, Teigha.DatabaseServices.StdScaleType.ScaleToFit);

            // Center the plot
            psv.SetPlotCentered(ps, true);

            psv.SetPlotConfigurationName(ps, "Bullzip PDF Printer", "A4");
            psv.SetCurrentStyleSheet(ps, "Braratia.ctb");

            pi.OverrideSettings = ps;
            PlotInfoValidator piv = new PlotInfoValidator();
            piv.MediaMatchingPolicy = MatchingPolicy.MatchEnabled;
            piv.Validate(pi);

            // Check to see if a plot is in progress
            if (PlotFactory.ProcessPlotState == ProcessPlotState.NotPlotting)
            {
                PlotEngine pe = null;
                try
                {
                    pe = PlotFactory.CreatePreviewEngine(1/*Preview Type*/);

                    // Begin plot
                    pe.BeginPlot(null, null);
                    pi.ValidatedConfig.IsPlotToFile = false;
                    pe.BeginDocument(pi, acDoc.Name, null, 1, false, "");

                    PlotPageInfo ppi = new PlotPageInfo();
                    pe.BeginPage(ppi, pi, true, null);
                    pe.BeginGenerateGraphics(null);
                    pe.EndGenerateGraphics(null);

                    // Finish the sheet
                    pe.EndPage(null);
                    pe.EndDocument(null);

                    // Finish the plot
                    pe.EndPlot(null);
                }
                catch (System.Exception ex) { ed.WriteMessage("\nPreview failed: {0}", ex.Message); }
                finally { if (pe != null) pe.Destroy(); }
            }
            else
            {
                // Otherwise, a plot is already in progress.
                ed.WriteMessage("\nAnother plot is in progress.");
            }
        }
        }
    }
}
