/*
 * Gives the host CAD application three modal commands for managing annotation scales: one sets the
 * scales of a picked Text or MText, one works on a picked viewport, and one opens a general scale
 * window. Each command prompts the user where needed and then passes an ObjectId, not an open
 * object, to a modal window. The window returns to this class's internal helpers to list, add,
 * remove or assign annotation scales. SetAnnotative and SetAnnotativeScales work inside a
 * transaction the caller supplies and commits. GetAnnotativeScaleListForEntity opens and commits
 * its own transaction. The helpers that need the drawing read it from the active document.
 */
using System.Collections.Generic;
using System.Linq;
using LanlaZa.ApplicationServices;
using LanlaZa.EditorInput;
using Teigha.DatabaseServices;
using Teigha.Runtime;
using Application = LanlaZa.ApplicationServices.Core.Application;
using Entity = Teigha.DatabaseServices.Entity;

namespace DotNetExamples
{
    public static class AnnotativeScaleCommands
    {
        #region Constants

        /// <summary>
        /// Name of the annotation-scale context collection. Both the drawing-wide lookup in
        /// GetAnnotativeScales and the per-object lookup in ObjectContexts.GetContexts read this
        /// collection.
        /// </summary>
        internal const string NAME_ANNOTATIVE_SCALE = "ACDB_ANNOTATIONSCALES";
        /// <summary>
        /// Suffix matched case-sensitively at the end of a scale name, so a scale named "1:50_XREF"
        /// is left out of GetAnnotativeScales while "1:50_xref" is kept.
        /// </summary>
        private const string FILTER_ANNOTATIVE_SCALE_ENDS_WITH_XREF = "_XREF";

        #endregion

        #region Command Methods

        /// <summary>
        /// Registered in the DOTNET_EXAMPLES group with an underscore-prefixed global name and a
        /// local name. The Modal flag keeps the command from starting while another command is
        /// active.
        /// </summary>
        [CommandMethod("DOTNET_EXAMPLES", "_SetAnnoScales", "SetAnnoScales", CommandFlags.Modal)]
        public static void AnnoScales()
        {
            SetAnnotativeScalesForEntities();
        }

        [CommandMethod("DOTNET_EXAMPLES", "_SetViewportScale", "SetViewportScale", CommandFlags.Modal)]
        public static void SetViewportScale()
        {
            SetAnnotativeScaleForViewport();
        }

        [CommandMethod("DOTNET_EXAMPLES", "_AnnoScale", "AnnoScale", CommandFlags.Modal)]
        public static void AnnoScale()
        {
            SetAnnotativeScale();
        }

        #endregion

        #region Helper Methods

        private static void SetAnnotativeScale()
        {
            // ShowModalWindow blocks, so the command does not return until the user closes the
            // window.
            var objEditScalesWindow = new AnnoScaleUI();
            Application.ShowModalWindow(objEditScalesWindow);
        }

        public static void SetAnnotativeScaleForViewport()
        {
            // Asking the user to select the viewport
            var objViewportObjectId = SelectViewport();
            // SelectViewport returns ObjectId.Null on Esc or any other non-OK prompt result, and
            // its IsValid is false, so no window opens in that case.
            if (objViewportObjectId.IsValid)
            {
                var objEditViewportScaleWindow = new ViewportScaleUI(objViewportObjectId);
                Application.ShowModalWindow(objEditViewportScaleWindow);
            }
        }

        public static void SetAnnotativeScalesForEntities()
        {
            // Read the active database and ask the user to pick an entity
            var objDocument = Application.DocumentManager.MdiActiveDocument;
            var objEditor = objDocument.Editor;
            var objDatabase = objDocument.Database;

            // AllowNone lets the user press Enter at the prompt, which gives status None, and the
            // status check below then treats it like a cancel.
            var objPromptEntityOptions = new PromptEntityOptions("\nSelect entity");
            objPromptEntityOptions.AllowNone = true;
            objPromptEntityOptions.AllowObjectOnLockedLayer = false;

            // Must be a Text or MText
            objPromptEntityOptions.SetRejectMessage("Needs to be a Text or MText object.");
            // The reject message is set before the allowed classes, as the prompt API requires.
            // Passing true demands an exact class match, so types derived from DBText, such as
            // attribute definitions, are rejected.
            objPromptEntityOptions.AddAllowedClass(typeof (DBText), true);
            objPromptEntityOptions.AddAllowedClass(typeof (MText), true);

            var objPromptEntityResult = objEditor.GetEntity(objPromptEntityOptions);
            // Any status other than OK, whether None from Enter or Cancel from Esc, ends the
            // command without a message.
            if (objPromptEntityResult.Status != PromptStatus.OK)
            {
                return;
            }

            // Show the dialog
            var objEditScalesWindow = new AnnotativeScalesUI(objPromptEntityResult.ObjectId);
            // The window receives only the entity id and must open the entity itself when it reads
            // or writes scales.
            Application.ShowModalWindow(objEditScalesWindow);
        }


        /// <summary>
        /// Switches a text entity's annotative state inside the caller's open transaction, and the
        /// caller must commit it. For example, blnAnnotative true on an entity whose state is False
        /// upgrades it, sets True, adds the current annotation scale and writes xdata with flag 1.
        /// Calling it again does nothing.
        /// </summary>
        internal static void SetAnnotative(bool blnAnnotative, ObjectId objId, Transaction objTransaction)
        {
            var objEntity = objTransaction.GetObject(objId, OpenMode.ForRead) as Entity;
            var objDocument = Application.DocumentManager.MdiActiveDocument;

            // An id that does not open as an Entity gives null, which fails both type tests, so
            // such ids are ignored along with every other entity type.
            if (objEntity is DBText || objEntity is MText)
            {
                // Acts only when the requested state differs from the current one. An entity
                // reporting NotApplicable is never changed.
                if (objEntity.Annotative != AnnotativeStates.NotApplicable && !(objEntity is BlockReference) &&
                    ((blnAnnotative && objEntity.Annotative == AnnotativeStates.False) ||
                     (!blnAnnotative && objEntity.Annotative == AnnotativeStates.True)))
                {
                    // The entity was opened ForRead, and setting Annotative, adding a context and
                    // writing xdata all need write access, so the upgrade must come first.
                    objEntity.UpgradeOpen();

                    objEntity.Annotative = blnAnnotative ? AnnotativeStates.True : AnnotativeStates.False;

                    if (blnAnnotative)
                    {
                        // Newly annotative text gets the drawing's current annotation scale
                        // (Cannoscale) as a context. Turning annotative off adds or removes no
                        // contexts here.
                        objEntity.AddContext(objDocument.Database.Cannoscale);
                    }

                    // Xdata is written last, while the entity is still write-open, and its flag
                    // mirrors the new state.
                    SetAnnotativeXdata(objEntity, blnAnnotative, objTransaction, objDocument.Database);
                }
            }
        }

        /// <summary>
        /// Returns the entity's annotation scales sorted by descending Scale. It returns null when
        /// the id is invalid, when the entity is not annotative, or when anything throws, for
        /// example when the id does not open as an Entity. An annotative entity with no scale
        /// contexts yields an empty list.
        /// </summary>
        internal static List<AnnotationScale> GetAnnotativeScaleListForEntity(ObjectId objEntityId)
        {
            List<AnnotationScale> objAnnotationScales = null;
            try
            {
                if (objEntityId.IsValid)
                {
                    // Uses its own transaction on the entity's database, so callers need no open
                    // transaction.
                    using (var objTransaction = objEntityId.Database.TransactionManager.StartTransaction())
                    {
                        var objEntity = objTransaction.GetObject(objEntityId, OpenMode.ForRead) as Entity;
                        if (objEntity.Annotative == AnnotativeStates.True)
                        {
                            objAnnotationScales = new List<AnnotationScale>();
                            var objObjectContexts = ObjectContexts.GetContexts(objEntity,
                                                                               NAME_ANNOTATIVE_SCALE);
                            if (objObjectContexts != null)
                            {
                                // Non-AnnotationScale contexts are filtered out before casting.
                                // Scales with Scale values 0.5 and 1.0 come back as 1.0 first,
                                // then 0.5.
                                objAnnotationScales.AddRange(objObjectContexts.Where(objItem =>
                                                                                  objItem is AnnotationScale).
                                    OrderByDescending(objItem => ((AnnotationScale) objItem).Scale).Select(
                                        objItem => (AnnotationScale) objItem));
                            }
                        }

                        // Nothing was modified; committing simply ends the read-only transaction
                        // normally.
                        objTransaction.Commit();
                    }
                }
            }
            catch (System.Exception)
            {
                return null;
            }
            return objAnnotationScales;
        }

        /// <summary>
        /// Lists the active drawing's annotation scales, largest Scale first, without names ending
        /// in the xref suffix. It returns null when there is no active document or the collection
        /// cannot be obtained, and may return an empty list.
        /// </summary>
        internal static List<AnnotationScale> GetAnnotativeScales()
        {
            var objDocument = Application.DocumentManager.MdiActiveDocument;
            if (objDocument != null)
            {
                var objObjectContextManager = objDocument.Database.ObjectContextManager;
                if (objObjectContextManager != null)
                {
                    var objObjectContextCollection = objObjectContextManager.GetContextCollection(NAME_ANNOTATIVE_SCALE);
                    if (objObjectContextCollection != null)
                    {
                        var objList = new List<AnnotationScale>();
                        foreach (var objItem in objObjectContextCollection)
                        {
                            var objAnnotationScale = objItem as AnnotationScale;
                            if (objAnnotationScale != null)
                            {
                                // Preventing XREF scales from being used
                                if (!objAnnotationScale.Name.EndsWith(FILTER_ANNOTATIVE_SCALE_ENDS_WITH_XREF))
                                {
                                    objList.Add(objAnnotationScale);
                                }
                            }
                        }
                        // The sorted sequence is copied into a new list, so the result is
                        // independent of the filtering list.
                        return new List<AnnotationScale>(objList.OrderByDescending(objScale => objScale.Scale));
                    }
                }
            }
            return null;
        }


        /// <summary>
        /// Makes the entity's scales match objAnnotativeScales within the caller's transaction by
        /// adding missing scales and then removing unlisted ones. For example, an entity holding
        /// 1:1 and 1:2 given the list 1:2 and 1:4 gains 1:4 and loses 1:1. Only already-annotative
        /// Text or MText is touched, so SetAnnotative must run first to turn annotation on.
        /// </summary>
        internal static void SetAnnotativeScales(ObjectId objId, List<AnnotationScale> objAnnotativeScales,
                                                 Transaction objTransaction)
        {
            var objDocument = Application.DocumentManager.MdiActiveDocument;
            var objEntity = objTransaction.GetObject(objId, OpenMode.ForRead) as Entity;

            if (objEntity is DBText || objEntity is MText)
            {
                if (objEntity.Annotative == AnnotativeStates.True)
                {
                    // Write access is needed before any context is added.
                    objEntity.UpgradeOpen();

                    var objBlockReference = objEntity as BlockReference;
                    if (objBlockReference != null)
                    {
                        var objBraratiaDatabase = Application.DocumentManager.MdiActiveDocument.Database;
                        // The two lists are filled together, one entry per attribute, so index
                        // intItemCount in the second list matches the attribute being processed in
                        // the first.
                        var objAttributeReferenceList = new List<AttributeReference>();
                        var objIsMTextAttributesList = new List<bool>();

                        // Check for TextAttributeReferences and UpdateOpen them.
                        if (objBlockReference.AttributeCollection.Count > 0)
                        {
                            foreach (ObjectId objItem in objBlockReference.AttributeCollection)
                            {
                                if (objItem.IsValid)
                                {
                                    var objAttributeReference =
                                        objTransaction.GetObject(objItem, OpenMode.ForWrite) as AttributeReference;
                                    if (objAttributeReference != null)
                                    {
                                        objAttributeReferenceList.Add(objAttributeReference);
                                        objIsMTextAttributesList.Add(objAttributeReference.IsMTextAttribute);
                                        objAttributeReference.AddContext(objDocument.Database.Cannoscale);
                                    }
                                }
                            }
                        }

                        // Set entity contexts
                        foreach (AnnotationScale objAnnotativeScale in objAnnotativeScales)
                        {
                            if (!objEntity.HasContext(objAnnotativeScale))
                            {
                                objEntity.AddContext(objAnnotativeScale);
                            }
                        }

                        // Remove not selected contexts from entity
                        var objObjectContexts = ObjectContexts.GetContexts(objEntity, NAME_ANNOTATIVE_SCALE);
                        if (objObjectContexts != null)
                        {
                            // UpgradeOpen is called only while the object is still read-only,
                            // because upgrading an object already open for write raises an error.
                            if (!objEntity.IsWriteEnabled)
                            {
                                objEntity.UpgradeOpen();
                            }
                            foreach (var objObjectContext in objObjectContexts)
                            {
                                var objContext = objObjectContext as AnnotationScale;
                                if (objContext != null && !objAnnotativeScales.Contains(objContext))
                                {
                                    // The add pass runs before this removal pass, so a scale that
                                    // is both present and requested is kept.
                                    ObjectContexts.RemoveContext(objEntity, objObjectContext);
                                }
                            }
                        }

                        // Attributes
                        if (objAttributeReferenceList.Count > 0)
                        {
                            var intItemCount = 0;

                            foreach (var objAttributeReference in objAttributeReferenceList)
                            {
                                // Set attribute's contexts
                                foreach (AnnotationScale objAnnotativeScale in objAnnotativeScales)
                                {
                                    if (!objAttributeReference.HasContext(objAnnotativeScale))
                                    {
                                        // Restore IsMTextAttribute after AddContext (bug in Managed 
                                        // .NET .AddContext()
                                        objEntity.AddContext(objAnnotativeScale);
                                        objAttributeReference.IsMTextAttribute = objIsMTextAttributesList[intItemCount];
                                    }
                                }

                                // Remove not selected contexts from attribute
                                var objAttributeContexts = ObjectContexts.GetContexts(objAttributeReference,
                                                                                      NAME_ANNOTATIVE_SCALE);
                                if (objObjectContexts != null)
                                {
                                    if (!objAttributeReference.IsWriteEnabled)
                                    {
                                        objAttributeReference.UpgradeOpen();
                                    }
                                    foreach (var objObjectContext in objAttributeContexts)
                                    {
                                        var objContext = objObjectContext as AnnotationScale;
                                        if (objContext != null && !objAnnotativeScales.Contains(objContext))
                                        {
                                            ObjectContexts.RemoveContext(objAttributeReference, objContext);
                                        }
                                    }
                                }
                                // Advancing once per attribute keeps the index aligned with the
                                // parallel list.
                                intItemCount++;
                            }
                        }
                    }
                    else
                    {
                        // Set entity contexts
                        foreach (AnnotationScale objAnnotativeScale in objAnnotativeScales)
                        {
                            // Only missing scales are added, so a duplicate entry in the requested
                            // list is skipped the second time.
                            if (!objEntity.HasContext(objAnnotativeScale))
                            {
                                objEntity.AddContext(objAnnotativeScale);
                            }
                        }

                        // Remove not selected contexts
                        var objObjectContexts = ObjectContexts.GetContexts(objEntity, NAME_ANNOTATIVE_SCALE);
                        // GetContexts returns null rather than an empty list when the entity holds
                        // none of these scales, which leaves nothing to remove.
                        if (objObjectContexts != null)
                        {
                            if (!objEntity.IsWriteEnabled)
                            {
                                objEntity.UpgradeOpen();
                            }
                            foreach (var objObjectContext in objObjectContexts)
                            {
                                var objContext = objObjectContext as AnnotationScale;
                                // Any held scale not in the requested list is removed. An empty
                                // list therefore strips every annotation scale from the entity.
                                if (objContext != null && !objAnnotativeScales.Contains(objContext))
                                {
                                    ObjectContexts.RemoveContext(objEntity, objObjectContext);
                                }
                            }
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Creates a scale in the given collection when its name is free. For example, "1:50" with
        /// 1 paper unit and 50 drawing units is added and returned. It returns null without changes
        /// when the name already exists, and also when any step throws.
        /// </summary>
        public static AnnotationScale AddAnnotativeScale(ObjectContextCollection objContextCollection, string strName,
                                                         double dblPaperUnits, double dblDrawingUnits)
        {
            try
            {
                if (objContextCollection.GetContext(strName) == null)
                {
                    var objAnnotationScale = new AnnotationScale();
                    objAnnotationScale.Name = strName;
                    objAnnotationScale.PaperUnits = dblPaperUnits;
                    objAnnotationScale.DrawingUnits = dblDrawingUnits;
                    objContextCollection.AddContext(objAnnotationScale);
                    return objAnnotationScale;
                }
            }
            catch (System.Exception)
            {
                return null;
            }
            return null;
        }


        /// <summary>
        /// Removes the named scale if the collection has it, and a missing name is a no-op.
        /// Exceptions from the collection reach the caller.
        /// </summary>
        public static void RemoveAnnotativeScale(ObjectContextCollection objContextCollection, string strName)
        {
            try
            {
                if (objContextCollection.HasContext(strName))
                {
                    objContextCollection.RemoveContext(strName);
                }
            }
            catch (System.Exception)
            {
                throw;
            }
        }


        /// <summary>
        /// A plain entity prompt with no type filter. It returns the picked id, or ObjectId.Null
        /// for any non-OK result.
        /// </summary>
        private static ObjectId SelectViewport()
        {
            var objDocument = Application.DocumentManager.MdiActiveDocument;
            var objEditor = objDocument.Editor;
            var objDatabase = objDocument.Database;

            var objPromptEntityOptions = new PromptEntityOptions("\nSelect Viewport");
            var objPromptEntityResult = objEditor.GetEntity(objPromptEntityOptions);

            if (objPromptEntityResult.Status != PromptStatus.OK)
            {
                return ObjectId.Null;
            }

            return objPromptEntityResult.ObjectId;
        }


        private static void SetAnnotativeXdata(Entity objEntity, bool blnAnnotative, Transaction objTransaction,
                                               Database objDatabase)
        {
            // Make sure the application name for the annotative xdata is registered
            var objRegAppTable = (RegAppTable) objTransaction.GetObject(objDatabase.RegAppTableId, OpenMode.ForRead);
            // Xdata under an unregistered application name is rejected by the database, so the
            // name is registered before the xdata is assigned. The new record is added to the
            // caller's transaction and is committed with it.
            if (!objRegAppTable.Has("AcadAnnotative"))
            {
                objRegAppTable.UpgradeOpen();
                var objRegAppTableRecord = new RegAppTableRecord();
                objRegAppTableRecord.Name = "AcadAnnotative";
                objRegAppTable.Add(objRegAppTableRecord);
                objTransaction.AddNewlyCreatedDBObject(objRegAppTableRecord, true);
            }

            // Layout: the application name, a string tag, and a brace-delimited group of two
            // 16-bit integers. The first integer is the constant 1, and the second is 1 or 0 from
            // blnAnnotative.
            objEntity.XData = new ResultBuffer(new[]
                {
                    new TypedValue((int) DxfCode.ExtendedDataRegAppName, "AcadAnnotative"),
                    new TypedValue((int) DxfCode.ExtendedDataAsciiString, "AnnotativeData"),
                    new TypedValue((int) DxfCode.ExtendedDataControlString, "{"),
                    new TypedValue((int) DxfCode.ExtendedDataInteger16, 1),
                    new TypedValue((int) DxfCode.ExtendedDataInteger16, blnAnnotative ? 1 : 0),
                    new TypedValue((int) DxfCode.ExtendedDataControlString, "}")
                });
        }


        /// <summary>
        /// Wraps context access on a DBObject so that each add or remove first checks HasContext,
        /// and lists only the scales an object actually holds.
        /// </summary>
        private static class ObjectContexts
        {
            /// <summary>
            /// Allow the get of contexts for a specific DBObject type.
            /// </summary>
            /// <param name="objDBObject">DBObject</param>
            /// <param name="strCollectionName">Name of the collection, eg: AnnotationScales</param>
            /// <returns>Valid List with ObjectContexts or null if no valid contexts exist</returns>
            public static List<ObjectContext> GetContexts(DBObject objDBObject, string strCollectionName)
            {
                // Walks every context in the drawing's named collection and keeps those the object
                // holds, so the result follows the collection's order.
                var objList = new List<ObjectContext>();

                var objObjectContextManager = objDBObject.Database.ObjectContextManager;
                if (objObjectContextManager != null)
                {
                    // Get all AnnotationScales in the current drawing
                    var objObjectContextCollection = objObjectContextManager.GetContextCollection(strCollectionName);
                    if (objObjectContextCollection != null)
                    {
                        // Add all objects that are part of the context collection
                        foreach (var objItem in objObjectContextCollection)
                        {
                            var objAnnotationScale = objItem as AnnotationScale;
                            // The object must cast successfully for the DBObject has to contains the context, also
                            // to keep the return typed list valid
                            if (objDBObject.HasContext(objAnnotationScale))
                            {
                                // If the DBObject has the context - add it to the list
                                objList.Add(objAnnotationScale);
                            }
                        }
                    }
                }

                // An empty result is returned as null, and callers test for null instead of
                // checking the count.
                if (objList.Count > 0)
                {
                    return objList;
                }
                return null;
            }


            /// <summary>
            /// Removes a specified context from an object.
            /// </summary>
            /// <param name="objDBObject">DBObject</param>
            /// <param name="objObjectContext">ObjectContext, should be a cast of an AnnotationScale.</param>
            public static void RemoveContext(DBObject objDBObject, ObjectContext objObjectContext)
            {
                // Removing a scale the object does not hold is a no-op because of this check.
                var objAnnotationScale = objObjectContext as AnnotationScale;
                if (objDBObject.HasContext(objAnnotationScale))
                {
                    objDBObject.RemoveContext(objAnnotationScale);
                }
            }

            /// <summary>
            /// Adds a specified context to an object.
            /// </summary>
            /// <param name="objDBObject">DBObject</param>
            /// <param name="objObjectContext">ObjectContext, should be a cast of an AnnotationScale.</param>
            public static void AddContext(DBObject objDBObject, ObjectContext objObjectContext)
            {
                // Adding a scale the object already holds is skipped, so repeated calls leave one
                // context.
                var objAnnotationScale = objObjectContext as AnnotationScale;
                if (!objDBObject.HasContext(objAnnotationScale))
                {
                    objDBObject.AddContext(objAnnotationScale);
                }
            }
            
        }

        #endregion
    }
}
