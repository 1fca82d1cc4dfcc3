using System;
using System.IO;
using System.Collections.Specialized;

using LanlaZa.ApplicationServices;
using LanlaZa.EditorInput;
using LanlaZa.PlottingServices;

using Teigha.DatabaseServices;
using Teigha.Geometry;
using Teigha.Runtime;

using System.Collections.Generic;


namespace Example_Net_API
{
    public static class ExPlot
    {
        /// <summary>
        /// This method lists the plot devices in the command line and lets the user select one.
        /// For the selected device every media is listed with its name, paper size and margins.
        /// The plot settings of the current layout are restored afterwards.
        /// </summary>
        [CommandMethod("DOTNET_EXAMPLES", "_ExListAllMedias", "ExListAllMedias", CommandFlags.Modal)]
        public static void exListAllDevices()
        {
            Document acDoc = LanlaZa.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument;
            Editor acEd = acDoc.Editor;
            Database acCurDb = acDoc.Database;

            LanlaZa.PlottingServices.PlotConfigManager.RefreshList(RefreshCode.All); 
            
            PlotConfigInfoCollection pPlotCfgInfoColl = LanlaZa.PlottingServices.PlotConfigManager.Devices;
            
            List<string> deviceNames = new List<string>();
            int nameCnt = 0;
            
            foreach(PlotConfigInfo  pPlotCfgInfoIter in pPlotCfgInfoColl)
            {
                ++nameCnt;
                deviceNames.Add(pPlotCfgInfoIter.DeviceName);
                // List them all
                acEd.WriteMessage("\n{0}: {1}", nameCnt, pPlotCfgInfoIter.DeviceName);
            }
            
            // List all the Medias for the device
            PromptIntegerResult pr = acEd.GetInteger("\nSelect device");

            if (pr.Status == PromptStatus.OK && pr.Value >= 1 && pr.Value <= deviceNames.Count)
            {
                string pSelDevCfgName = deviceNames[pr.Value - 1];
                acEd.WriteMessage("\nMedias for {0}:" , pSelDevCfgName);

                PlotPaperUnit units = PlotPaperUnit.Millimeters ;
                using (Transaction acTrans = acCurDb.TransactionManager.StartTransaction())
                {
                    BlockTableRecord acBlkTblRec = acTrans.GetObject(acCurDb.CurrentSpaceId, OpenMode.ForRead, false, true) as BlockTableRecord;
                    
               
                    if (acBlkTblRec != null)
                    {
                        Layout acLayout = acTrans.GetObject(acBlkTblRec.LayoutId, OpenMode.ForRead, false, true) as Layout;
                        
                        if (acLayout != null)
                        {
                            // the Create PlotSettings flag parameter is true to 
                            // use the Device settings default media as a start point
                            // else false
                            using (PlotSettings pltSettings = new PlotSettings(true))
                            {

                                PlotSettingsValidator psv = PlotSettingsValidator.Current;
                                if (acLayout.IsWriteEnabled == false)
                                    acLayout.UpgradeOpen();

                                // to return the Plotsettings back to current state later on
                                PlotType currPlotType = acLayout.PlotType;
                                PlotPaperUnit currPlotPaperUnits =  acLayout.PlotPaperUnits;
                                bool currUseStdScale = acLayout.UseStandardScale;
                                StdScaleType currCustomScale = acLayout.StdScaleType;
                                string currMediaName = acLayout.CanonicalMediaName;
                                string currPlotConfigName = acLayout.PlotConfigurationName;
                    
                                // Change the PlotSettings for the Plot
                                try
                                {
                                    psv.SetPlotConfigurationName(acLayout, pSelDevCfgName, null /* default media */);
                                }
                                catch (System.Exception exp)
                                {
                                    acEd.WriteMessage("\n{0}", exp.Message);
                                    return;
                                }
                              

                                
                                psv.SetPlotType(acLayout, PlotType.Extents);
                                psv.SetPlotPaperUnits(acLayout, units);
                               
                                psv.SetUseStandardScale(acLayout, false);
                                psv.SetStdScaleType(acLayout, StdScaleType.ScaleToFit );
                                
                                psv.RefreshLists(acLayout);

                                StringCollection canonicalNames = psv.GetCanonicalMediaNameList(acLayout);
                                
                                foreach (string  icanonicalName in canonicalNames)
                                {
                                    psv.SetCanonicalMediaName(acLayout, icanonicalName);

                                    // Don't forget to override this because physically editing custom corner margins
                                    // (through Autocad will change the media sizes in psv.RefreshLists()
                                   
                                    psv.SetPlotPaperUnits(acLayout, units);

                                    double width = acLayout.PlotPaperSize.X;
                                    double height = acLayout.PlotPaperSize.Y;
                                    Point2d maxPoint = acLayout.PlotPaperMargins.MaxPoint;
                                    Point2d minPoint = acLayout.PlotPaperMargins.MinPoint;
                                    string mediaLocalName = psv.GetLocaleMediaName(acLayout, icanonicalName);
                                    
                                    acEd.WriteMessage("\n--> Name: {0}, ID: {1}: Paper Width={2}mm, Paper Height={3}mm \n         Margins: Left={4}mm, Right={5}mm, Top={6}mm, Bottom={7}mm", 
                                        mediaLocalName,
                                        acLayout.CanonicalMediaName,
                                        width,
                                        height,
                                        minPoint.X,
                                        maxPoint.X,
                                        maxPoint.Y,
                                        minPoint.Y);
                                }
                    
                                // change back Plotsettings to original
                                psv.SetPlotType(acLayout, currPlotType);
                                psv.SetPlotPaperUnits(acLayout, currPlotPaperUnits);
                                psv.SetUseStandardScale(acLayout, currUseStdScale);
                                psv.SetStdScaleType(acLayout, currCustomScale );

                                try
                                {
                                    psv.SetPlotConfigurationName(acLayout, currPlotConfigName, currMediaName);
                                }
                                catch (System.Exception e)
                                {
                                    System.Exception ee = e;
                                }
                    
                    

                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Plots the extents of the current layout to a PDF file on A3 media,
        /// scaled to fit and centered. The file is written next to the drawing.
        /// </summary>
        [CommandMethod("DOTNET_EXAMPLES", "_ExPlotToFile", "ExPlotToFile", CommandFlags.Modal)]
        public static void exPlotToFile()
        {
            Document acDoc = LanlaZa.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument;
            Editor acEd = acDoc.Editor;
            Database acCurDb = acDoc.Database;

            string path2 = Path.GetDirectoryName(acDoc.Name);

            using (Transaction acTrans = acCurDb.TransactionManager.StartTransaction())
            {
                BlockTableRecord pBTR = (BlockTableRecord)acTrans.GetObject(acCurDb.CurrentSpaceId, OpenMode.ForRead);

                Layout acLayout = (Layout)acTrans.GetObject(pBTR.LayoutId, OpenMode.ForWrite);

                PlotInfo acPlInfo = new PlotInfo();
                acPlInfo.Layout = pBTR.LayoutId;

                // Create a new PlotSettings object and copy in the values from
                // the selected Layout (optional here as we are using the modelspace)
                PlotSettings acPlSet_temp = new PlotSettings(acLayout.ModelType);

                acPlSet_temp.CopyFrom(acLayout);

                PlotSettingsValidator acPlSetVdr = PlotSettingsValidator.Current;

                LanlaZa.PlottingServices.PlotConfigManager.RefreshList(RefreshCode.All);
                acPlSetVdr.SetPlotType(acPlSet_temp, PlotType.Extents);
                acPlSetVdr.SetUseStandardScale(acPlSet_temp, true);
                acPlSetVdr.SetStdScaleType(acPlSet_temp, StdScaleType.ScaleToFit);
                acPlSetVdr.SetPlotCentered(acPlSet_temp, true);
                acPlSetVdr.SetPlotConfigurationName(acPlSet_temp, "DWG to PDF.pc3", "ISO_A3_(420.00_x_297.00_MM)");
                acPlSetVdr.SetCurrentStyleSheet(acPlSet_temp, "Braratia.ctb");

                acPlSetVdr.RefreshLists(acPlSet_temp);

                acLayout.CopyFrom(acPlSet_temp);
                acPlInfo.OverrideSettings = acPlSet_temp;

                // Validate the provided plot info
                PlotInfoValidator acPlInfoVdr = new PlotInfoValidator();
                acPlInfoVdr.MediaMatchingPolicy = MatchingPolicy.MatchEnabled;
                acPlInfoVdr.Validate(acPlInfo);

                 // Check to see if the plot engine is already in a process..just a safeguard
                if (PlotFactory.ProcessPlotState == ProcessPlotState.NotPlotting)
                {
                    PlotEngine pe = null;
                    try
                    {
                        pe = PlotFactory.CreatePublishEngine();

                        pe.BeginPlot(null, null);

                         // Set the plot config to plot to "file". not to printer
                        PlotConfig currentConfig = acPlInfo.ValidatedConfig;
                        currentConfig.IsPlotToFile = true;

                        pe.BeginDocument(acPlInfo, "TestPrint", null, 1, true,
                            Path.Combine(path2, "TestPrint." + acPlInfo.ValidatedConfig.DefaultFileExtension));

                        PlotPageInfo pgInfo = new PlotPageInfo();
                        pe.BeginPage(pgInfo, acPlInfo, true, null);

                        pe.BeginGenerateGraphics(null);
                        pe.EndGenerateGraphics(null);

                        pe.EndPage(null);
                        pe.EndDocument(null);
                        pe.EndPlot(null);

                        pe.Destroy();
                        pe = null;
                    
                    }
                    catch (System.Exception e)
                    {
                        acEd.WriteMessage("\n{0}", e.Message);
                        if (pe != null)
                            pe.Destroy();
                    }
                }
                else
                {
                    acEd.WriteMessage("\nAnother plot is in progress.");
                }
            }
        }

        /// <summary>
        /// Plots the extents of the current layout to the Bullzip PDF Printer on A4 media,
        /// scaled to fit and centered.
        /// </summary>
        [CommandMethod("DOTNET_EXAMPLES", "_ExPlotToDevice", "ExPlotToDevice", CommandFlags.Modal)]
        public static void exPlotToDevice()
        {
            Document acDoc = LanlaZa.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument;
            Editor acEd = acDoc.Editor;
            Database acCurDb = acDoc.Database;
            
            using (Transaction acTrans = acCurDb.TransactionManager.StartTransaction())
            {
                BlockTableRecord pBTR = (BlockTableRecord)acTrans.GetObject(acCurDb.CurrentSpaceId, OpenMode.ForRead);

                Layout acLayout = (Layout)acTrans.GetObject(pBTR.LayoutId, OpenMode.ForRead);

                PlotInfo acPlInfo = new PlotInfo();
                acPlInfo.Layout = pBTR.LayoutId;

                // Create a new PlotSettings object and copy in the values from 
                // the selected Layout (optional here as we are using the modelspace)
                PlotSettings acPlSet_temp = new PlotSettings(acLayout.ModelType);

                acPlSet_temp.CopyFrom(acLayout);

                PlotSettingsValidator acPlSetVdr = PlotSettingsValidator.Current;

                LanlaZa.PlottingServices.PlotConfigManager.RefreshList(RefreshCode.All);
                acPlSetVdr.SetPlotType(acPlSet_temp, PlotType.Extents);
                acPlSetVdr.SetUseStandardScale(acPlSet_temp, true);
                acPlSetVdr.SetStdScaleType(acPlSet_temp, StdScaleType.ScaleToFit);
                acPlSetVdr.SetPlotCentered(acPlSet_temp, true);
                acPlSetVdr.SetPlotConfigurationName(acPlSet_temp, "Bullzip PDF Printer", "A4");
                acPlSetVdr.SetCurrentStyleSheet(acPlSet_temp, "Braratia.ctb");

                acPlInfo.OverrideSettings = acPlSet_temp;

                // Validate the provided plot info
                PlotInfoValidator acPlInfoVdr = new PlotInfoValidator();
                acPlInfoVdr.MediaMatchingPolicy = MatchingPolicy.MatchEnabled;
                acPlInfoVdr.Validate(acPlInfo);

                // Check to see if the plot engine is already in a process..just a safeguard
                if (PlotFactory.ProcessPlotState == ProcessPlotState.NotPlotting)
                {
                    PlotEngine pe = null;
                    try
                    {
                        pe = PlotFactory.CreatePublishEngine();

                        pe.BeginPlot(null, null);

                        PlotConfig currentConfig = acPlInfo.ValidatedConfig;
                        currentConfig.IsPlotToFile = false;

                        pe.BeginDocument(acPlInfo, "TestPrint", null, 1, false, null);

                        PlotPageInfo pgInfo = new PlotPageInfo();
                        pe.BeginPage(pgInfo, acPlInfo, true, null);

                        pe.BeginGenerateGraphics(null);
                        pe.EndGenerateGraphics(null);

                        pe.EndPage(null);
                        pe.EndDocument(null);
                        pe.EndPlot(null);

                        pe.Destroy();
                        pe = null;

                    }
                    catch (System.Exception e)
                    {
                        acEd.WriteMessage("\n{0}", e.Message);
                        if (pe != null)
                            pe.Destroy();
                    }
                }
                else
                {
                    acEd.WriteMessage("\nAnother plot is in progress.");
                }
            }
        }


        /// <summary>
        /// This method shows the plot preview dialog for one page.
        /// The preview uses the Bullzip PDF Printer on A4 media with the extents
        /// scaled to fit and centered.
        /// </summary>
        [CommandMethod("DOTNET_EXAMPLES", "_ExPlotPreview", "ExPlotPreview", CommandFlags.Modal)]
        public static void exPlotPreview()
        {
            Document acDoc = LanlaZa.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument;
            Editor acEd = acDoc.Editor;
            Database acCurDb = acDoc.Database;

            using (Transaction acTrans = acCurDb.TransactionManager.StartTransaction())
            {
                BlockTableRecord pBTR = (BlockTableRecord)acTrans.GetObject(acCurDb.CurrentSpaceId, OpenMode.ForRead);

                Layout acLayout = (Layout)acTrans.GetObject(pBTR.LayoutId, OpenMode.ForRead);

                PlotInfo acPlInfo = new PlotInfo();
                acPlInfo.Layout = pBTR.LayoutId;

                // Create a new PlotSettings object and copy in the values from
                // the selected Layout (optional here as we are using the modelspace)
                PlotSettings acPlSet_temp = new PlotSettings(acLayout.ModelType);

                acPlSet_temp.CopyFrom(acLayout);

                PlotSettingsValidator acPlSetVdr = PlotSettingsValidator.Current;

                LanlaZa.PlottingServices.PlotConfigManager.RefreshList(RefreshCode.All);
                acPlSetVdr.SetPlotType(acPlSet_temp, PlotType.Extents);
                acPlSetVdr.SetUseStandardScale(acPlSet_temp, true);
                acPlSetVdr.SetStdScaleType(acPlSet_temp, StdScaleType.ScaleToFit);
                acPlSetVdr.SetPlotCentered(acPlSet_temp, true);
                acPlSetVdr.SetPlotConfigurationName(acPlSet_temp, "Bullzip PDF Printer", "A4");
                acPlSetVdr.SetCurrentStyleSheet(acPlSet_temp, "Braratia.ctb");

                acPlInfo.OverrideSettings = acPlSet_temp;

                // Validate the provided plot info
                PlotInfoValidator acPlInfoVdr = new PlotInfoValidator();
                acPlInfoVdr.MediaMatchingPolicy = MatchingPolicy.MatchEnabled;
                acPlInfoVdr.Validate(acPlInfo);

                 // Check to see if the plot engine is already in a process..just a safeguard
                if (PlotFactory.ProcessPlotState == ProcessPlotState.NotPlotting)
                {
                    PlotEngine pe = null;
                    try
                    {
                        // The parameter in the create engine is the number of pages to preview
                        pe = PlotFactory.CreatePreviewEngine(1);

                        pe.BeginPlot(null, null);

                        // The preview does not plot to a file
                        PlotConfig currentConfig = acPlInfo.ValidatedConfig;
                        currentConfig.IsPlotToFile = false;

                        pe.BeginDocument(acPlInfo, acDoc.Name, null, 1, false, "");

                        PlotPageInfo pgInfo = new PlotPageInfo();
                        pe.BeginPage(pgInfo, acPlInfo, true, null);

                        pe.BeginGenerateGraphics(null);
                        pe.EndGenerateGraphics(null);

                        pe.EndPage(null);
                        pe.EndDocument(null);
                        pe.EndPlot(null);

                        pe.Destroy();
                        pe = null;

                    }
                    catch (System.Exception e)
                    {
                        acEd.WriteMessage("\n{0}", e.Message);
                        if (pe != null)
                            pe.Destroy();
                    }
                }
                else
                {
                    acEd.WriteMessage("\nAnother plot is in progress.");
                }
            }
        }
    }
}
