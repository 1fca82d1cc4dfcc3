/*
 * Defines four commands that preview geometry while the user moves the cursor, then either report
 * the sampled value or move real entities. Three of them build a temporary Circle or Line, hand it
 * to a nested EntityJig and call Editor.Drag. During the drag the editor repeatedly calls the
 * jig's Sampler to read input and, when that returns OK, calls Update to reshape the entity. The
 * drag status is then read back: OK prints the value, Keyword prints the typed string, and
 * anything else ends the command. ExampleDrawJig instead opens the selected entities in a
 * transaction, previews them displaced through ExDrawJig, and applies that displacement and
 * commits only when the drag ends with OK.
 */
using System;
using System.Collections.Generic;
using Teigha.DatabaseServices;
using LanlaZa.ApplicationServices;
using Teigha.Geometry;
using Teigha.Runtime;
using LanlaZa.EditorInput;
namespace Example_Net_API
{
    public static class ExJig
    {
        /// <summary>
        /// Asks for a radius, then drags a circle of that radius so its centre follows the cursor,
        /// and prints the picked point.
        /// </summary>
        [CommandMethod("DOTNET_EXAMPLES", "ExJigPoint", "ExJigPoint", CommandFlags.Modal)]
        public static void ExJigPoint()
        {
            Document acDoc = LanlaZa.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument;
            Editor acDocEd = acDoc.Editor;

            PromptDistanceOptions pntOpts = new
                                          PromptDistanceOptions("\nRadius Circle");
            PromptDoubleResult pntRes =
                                          acDocEd.GetDistance(pntOpts);

            // Cancel or any other non-OK answer ends the command before a jig is created.
            if (pntRes.Status != PromptStatus.OK)
                return;

            // The circle starts at the origin; PointJig.Update moves its centre, so this position
            // is replaced after the first accepted sample.
            Circle objCirc = new Circle(Point3d.Origin, Vector3d.ZAxis, pntRes.Value);
            // A null base point leaves UseBasePoint off in PointJig.Sampler, so the prompt
            // measures from no fixed point.
            PointJig ptJig = new PointJig(objCirc, null, "\nTest JigPoint");
            // Seeding the status with Keyword makes the loop body run at least once.
            PromptStatus prStat = PromptStatus.Keyword;
            while (prStat == PromptStatus.Keyword)
            {
                PromptResult prRes = acDocEd.Drag(ptJig);
                prStat = prRes.Status;
                if (prStat == PromptStatus.OK || prStat == PromptStatus.Keyword)
                {
                    if (prStat == PromptStatus.OK)
                    {
                        // The drag result is read as a PromptPointResult to reach the picked
                        // point.
                        PromptPointResult ptRes =
                        prRes as PromptPointResult;

                        acDocEd.WriteMessage("\nResult: {0}", ptRes.Value);
                        return;
                    }
                    if (prStat == PromptStatus.Keyword)
                    {
                        PromptPointResult ptRes =
                        prRes as PromptPointResult;
                        // StringResult holds the keyword text the user typed.
                        acDocEd.WriteMessage("\nResult Keyword: {0}", ptRes.StringResult);
                        //jig again or abort
                        return;
                    }
                }
                else break;
            }
        }

        /// <summary>
        /// Asks for a line length and a base point, then drags the line around the base point and
        /// prints the sampled angle.
        /// </summary>
        [CommandMethod("DOTNET_EXAMPLES", "ExJigAngle", "ExJigAngle", CommandFlags.Modal)]
        public static void ExJigAngle()
        {
            Document acDoc = LanlaZa.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument;
            Editor acDocEd = acDoc.Editor;

            PromptDistanceOptions pntLength = new
                                          PromptDistanceOptions("\nLength Line");
            PromptDoubleResult pntRes =
                                          acDocEd.GetDistance(pntLength);

            if (pntRes.Status != PromptStatus.OK)
                return;

            PromptPointOptions pntOpts = new PromptPointOptions("\nPick base point");
            PromptPointResult ptRes = acDocEd.GetPoint(pntOpts);

            if (ptRes.Status != PromptStatus.OK) return;

            // Example: length 10 and base (100,50,0) give a line from the origin to (10,0,0),
            // displaced by (100,50,0) minus (20,0,0), so it runs from (80,50,0) to (90,50,0),
            // along X and ending one length short of the base point.
            Line objLine = new Line(Point3d.Origin, new Point3d(pntRes.Value, 0.0, 0.0));
            objLine.TransformBy(Matrix3d.Displacement(ptRes.Value.GetAsVector() - new Vector3d(pntRes.Value * 2, 0, 0)));

            // The same base point is both the centre of rotation in AngleJig.Update and the base
            // point of the angle prompt.
            AngleJig angJig = new AngleJig(objLine, ptRes.Value, "\nTest JigAngle");
            PromptStatus prStat = PromptStatus.Keyword;
            while (prStat == PromptStatus.Keyword)
            {
                PromptResult prRes = acDocEd.Drag(angJig);
                prStat = prRes.Status;
                if (prStat == PromptStatus.OK || prStat == PromptStatus.Keyword)
                {
                    if (prStat == PromptStatus.OK)
                    {
                        PromptDoubleResult ptRes2 =
                        prRes as PromptDoubleResult;

                        acDocEd.WriteMessage("\nResult: {0}", ptRes2.Value);
                        return;
                    }
                    if (prStat == PromptStatus.Keyword)
                    {
                        PromptDoubleResult ptRes2 =
                        prRes as PromptDoubleResult;
                        acDocEd.WriteMessage("\nResult Keyword: {0}", ptRes2.StringResult);
                        //jig again or abort
                        return;
                    }
                }
                else break;
            }
        }

        /// <summary>
        /// Picks a centre, then drags a circle whose radius follows the cursor distance from that
        /// centre, and prints the final distance.
        /// </summary>
        [CommandMethod("DOTNET_EXAMPLES", "ExJigDistance", "ExJigDistance", CommandFlags.Modal)]
        public static void ExJigDistance()
        {
            Document acDoc = LanlaZa.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument;
            Editor acDocEd = acDoc.Editor;

            PromptPointOptions pntOpts = new PromptPointOptions("\nPick base point");
            PromptPointResult ptRes = acDocEd.GetPoint(pntOpts);

            if (ptRes.Status != PromptStatus.OK)
                return;

            // Radius 1.0 is only the initial size; DistanceJig.Update replaces it with each
            // sampled distance.
            Circle objCirc = new Circle(ptRes.Value, Vector3d.ZAxis, 1.0);
            DistanceJig disJig = new DistanceJig(objCirc, ptRes.Value, "\nTest DistanceJig");
            PromptStatus prStat = PromptStatus.Keyword;
            while (prStat == PromptStatus.Keyword)
            {
                PromptResult prRes = LanlaZa.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Editor.Drag(disJig);
                prStat = prRes.Status;
                if (prStat == PromptStatus.OK || prStat == PromptStatus.Keyword)
                {
                    if (prStat == PromptStatus.OK)
                    {
                        PromptDoubleResult disRes =
                        prRes as PromptDoubleResult;

                        acDocEd.WriteMessage("\nResult: {0}", disRes.Value);
                        return;
                    }
                    if (prStat == PromptStatus.Keyword)
                    {
                        PromptDoubleResult disRes =
                        prRes as PromptDoubleResult;
                        acDocEd.WriteMessage("\nResult Keyword: {0}", disRes.StringResult);
                        //jig again or abort
                        return;
                    }
                }
                else break;
            }
        }

        /// <summary>
        /// Moves a circle's centre to the sampled cursor point; mEndPoint holds the last accepted
        /// point and is what Update applies.
        /// </summary>
        class PointJig : EntityJig
        {
            public Point3d mEndPoint;
            Point3d? mpntBasePoint;
            string mstrPrompt;
            public PointJig(Entity objEntity, Point3d? pntBasePoint, string strPrompt)
                : base(objEntity)
            {
                mpntBasePoint = pntBasePoint;
                mstrPrompt = strPrompt;
            }
            /// <summary>
            /// Treats the jigged entity as a Circle and applies the point stored by the latest
            /// Sampler call.
            /// </summary>
            protected override bool Update()
            {
                (this.Entity as Circle).Center = mEndPoint;
                return true;
            }
            /// <summary>
            /// Reads one cursor position per call. Cancel aborts the drag, and an unchanged point
            /// returns NoChange so the entity is not updated again. Otherwise the new point is
            /// stored and OK makes the editor call Update.
            /// </summary>
            protected override SamplerStatus Sampler(JigPrompts prompts)
            {
                JigPromptPointOptions jigOpts = new JigPromptPointOptions(mstrPrompt);

                // When a base point is given, the prompt measures from it.
                if (mpntBasePoint != null)
                {
                    jigOpts.BasePoint = mpntBasePoint.Value;
                    jigOpts.UseBasePoint = true;
                }
                jigOpts.UserInputControls = (UserInputControls.Accept3dCoordinates
                    | UserInputControls.GovernedByOrthoMode
                    | UserInputControls.UseBasePointElevation
                    | UserInputControls.UseBasePointElevation);

                PromptPointResult pntRes = prompts.AcquirePoint(jigOpts);
                if (pntRes.Status == PromptStatus.Cancel)
                    return SamplerStatus.Cancel;
                if (pntRes.Value.Equals(mEndPoint))
                    return SamplerStatus.NoChange;
                else
                    mEndPoint = pntRes.Value;
                return SamplerStatus.OK;
            }
        }
        /// <summary>
        /// Rotates an entity about a fixed base point around the Z axis. mdblRotation is the last
        /// sampled angle and mdblBaseAngle the angle already applied to the entity, so each Update
        /// rotates only by the difference.
        /// </summary>
        class AngleJig : EntityJig
        {
            public double mdblRotation = 0;
            double mdblBaseAngle = 0;
            Point3d mpntBasePoint;
            string mstrPrompt;
            public AngleJig(Entity objEntity,
              Point3d pntBasePoint, string strPrompt) : base(objEntity)
            {
                mpntBasePoint = pntBasePoint;
                mstrPrompt = strPrompt;
            }
            protected override bool Update()
            {
                // TransformBy changes the entity cumulatively, so rotating by the increment keeps
                // it at the absolute sampled angle: after 0.5 rad has been applied, a new sample
                // of 0.8 rotates by 0.3. Recording mdblBaseAngle afterwards keeps the next
                // increment correct.
                base.Entity.TransformBy(
                  Matrix3d.Rotation(mdblRotation - mdblBaseAngle, Vector3d.ZAxis, mpntBasePoint));
                mdblBaseAngle = mdblRotation;
                return true;
            }
            protected override SamplerStatus Sampler(JigPrompts prompts)
            {
                JigPromptAngleOptions jigOpts = new
                                            JigPromptAngleOptions(mstrPrompt);

                jigOpts.BasePoint = mpntBasePoint;
                jigOpts.UseBasePoint = true;

                jigOpts.UserInputControls = (UserInputControls.Accept3dCoordinates
                      | UserInputControls.GovernedByOrthoMode
                      | UserInputControls.UseBasePointElevation
                      | UserInputControls.UseBasePointElevation);
                // The angle is measured at the base point; Cancel aborts, and a value equal to the
                // last one skips Update.
                PromptDoubleResult angRes = prompts.AcquireAngle(jigOpts);
                if (angRes.Status == PromptStatus.Cancel)
                    return SamplerStatus.Cancel;
                if (angRes.Value.Equals(mdblRotation))
                    return SamplerStatus.NoChange;
                else
                    mdblRotation = angRes.Value;
                return SamplerStatus.OK;
            }
        }
        /// <summary>
        /// Sets a circle's radius to the distance sampled from a fixed base point; mdblDistance
        /// holds the last accepted distance.
        /// </summary>
        class DistanceJig : EntityJig
        {
            public double mdblDistance = 0;
            Point3d mpntBasePoint;
            string mstrPrompt;
            public DistanceJig(Entity objEntity, Point3d pntBasePoint, string strPrompt) : base(objEntity)
            {
                mpntBasePoint = pntBasePoint;
                mstrPrompt = strPrompt;
            }
            /// <summary>
            /// Treats the jigged entity as a Circle and applies the distance stored by the latest
            /// Sampler call.
            /// </summary>
            protected override bool Update()
            {
                (this.Entity as Circle).Radius = mdblDistance;
                return true;
            }
            protected override SamplerStatus Sampler(JigPrompts prompts)
            {
                JigPromptDistanceOptions jigOpts = new JigPromptDistanceOptions(mstrPrompt);

                jigOpts.BasePoint = mpntBasePoint;
                jigOpts.UseBasePoint = true;
                jigOpts.DefaultValue = 4000;

                jigOpts.UserInputControls = (UserInputControls.Accept3dCoordinates
                      | UserInputControls.GovernedByOrthoMode
                      | UserInputControls.UseBasePointElevation
                      | UserInputControls.UseBasePointElevation);
                // Cancel aborts and an unchanged distance returns NoChange; any other status
                // stores the value and asks for Update.
                PromptDoubleResult disRes = prompts.AcquireDistance(jigOpts);
                if (disRes.Status == PromptStatus.Cancel)
                    return SamplerStatus.Cancel;
                if (disRes.Value.Equals(mdblDistance))
                    return SamplerStatus.NoChange;
                else
                    mdblDistance = disRes.Value;
                return SamplerStatus.OK;
            }
        }

        /// <summary>
        /// Moves selected entities by dragging: the user selects objects and picks a base point,
        /// sees them previewed at the cursor, and on OK they are displaced for real.
        /// </summary>
        [CommandMethod("ExDrawJig")]
        public static void ExampleDrawJig()
        {
            try
            {
                Database db = HostApplicationServices.WorkingDatabase;
                Editor ed = LanlaZa.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Editor;
                PromptSelectionResult prSel = ed.GetSelection();

                if (prSel.Status != PromptStatus.OK)
                    return;

                PromptPointOptions prPntOpts = new PromptPointOptions("\nBase point:");

                PromptPointResult prPntResult = ed.GetPoint(prPntOpts);

                if (prPntResult.Status != PromptStatus.OK)
                    return;

                // The jig is created before the transaction and converts the base point with the
                // current UCS.
                ExDrawJig dJig = new ExDrawJig(prPntResult.Value);
                // Entities are opened inside this transaction and stay open through the drag, so
                // TransformEntities can change them and Commit saves the change; any other drag
                // status aborts and leaves them as they were.
                using (Transaction t = db.TransactionManager.StartTransaction())
                {

                    foreach (ObjectId oid in prSel.Value.GetObjectIds())
                    {
                        // ForWrite is needed because TransformEntities later changes these
                        // objects.
                        Entity ent = (Entity)t.GetObject(oid, OpenMode.ForWrite);
                        dJig.AddEntity(ent);
                    }

                    PromptResult dres = LanlaZa.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Editor.Drag(dJig);
                    //test result

                    if (dres.Status == PromptStatus.OK)
                    {
                        // Applies the same displacement the preview showed, before Commit persists
                        // it.
                        dJig.TransformEntities();
                        t.Commit();
                    }
                    else t.Abort();
                }
            }
            catch (System.Exception ex)
            {
                // An exception from selection, opening or the drag is printed here instead of
                // propagating.
                LanlaZa.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Editor.WriteMessage(ex.ToString());
            }
        }


        /// <summary>
        /// Previews a set of entities displaced from a base point to the cursor without changing
        /// them during the drag. mBase is fixed at construction, mLocation follows the cursor
        /// through Sampler, and the same base-to-location vector drives both WorldDraw and
        /// TransformEntities.
        /// </summary>
        public class ExDrawJig : DrawJig
        {
            private Point3d mBase, mLocation;
            private List<Entity> mEntities; //sample support for multiple entities

            public Point3d Base
            {
                get { return mLocation; }
                set { mLocation = value; }
            }
            public Point3d Location
            {
                get { return mLocation; }
                set { mLocation = value; }
            }

            /// <summary>
            /// Read from the active document's editor on each access.
            /// </summary>
            public Matrix3d UCS
            {
                get { return LanlaZa.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Editor.CurrentUserCoordinateSystem; }
            }

            public void AddEntity(Entity ent)
            {
                mEntities.Add(ent);
            }

            /// <summary>
            /// mLocation keeps its default origin value until the first sample.
            /// </summary>
            public ExDrawJig(Point3d basePt)
            {
                // Example: with a UCS that is only a shift of (10,0,0), base (1,2,0) becomes
                // (11,2,0).
                mBase = basePt.TransformBy(UCS);
                mEntities = new List<Entity>();
            }

            /// <summary>
            /// Example: base (0,0,0) and location (5,3,0) move every collected entity by (5,3,0).
            /// </summary>
            public void TransformEntities()
            {
                Matrix3d mat = Matrix3d.Displacement(mBase.GetVectorTo(mLocation));
                foreach (Entity ent in mEntities)
                {
                    ent.TransformBy(mat);
                }
            }

            protected override bool WorldDraw(Teigha.GraphicsInterface.WorldDraw draw)
            {
                // Uses the same displacement as TransformEntities, so the preview matches the
                // final move.
                Matrix3d worldToUCS = Matrix3d.Displacement(mBase.GetVectorTo(mLocation));

                Teigha.GraphicsInterface.WorldGeometry geom = draw.Geometry;
                if (geom != null)
                {
                    // Pushing the transform draws each entity displaced while its stored geometry
                    // stays untouched; the matching Pop restores the previous transform.
                    geom.PushModelTransform(worldToUCS);
                    foreach (Entity ent in mEntities)
                    {
                        geom.Draw(ent);
                    }

                    geom.PopModelTransform();
                }

                return false;
            }

            protected override void ViewportDraw(Teigha.GraphicsInterface.ViewportDraw draw)
            {
                base.ViewportDraw(draw);
            }
            /// <summary>
            /// Cancel and Error both abort. A point within 1e-9 of the last one returns NoChange;
            /// otherwise the new point is stored and OK triggers a redraw.
            /// </summary>
            protected override SamplerStatus Sampler(JigPrompts prompts)
            {
                JigPromptPointOptions jigOpts = new JigPromptPointOptions("\nNew location:");
                jigOpts.UseBasePoint = true;
                jigOpts.BasePoint = mBase;

                PromptPointResult pr = prompts.AcquirePoint(jigOpts);
                if (pr.Status == PromptStatus.Cancel || pr.Status == PromptStatus.Error)
                {
                    return SamplerStatus.Cancel;
                }
                else if (!mLocation.IsEqualTo(pr.Value, new Tolerance(1e-9, 1e-9)))
                {
                    mLocation = pr.Value;
                    return SamplerStatus.OK;
                }
                return SamplerStatus.NoChange;
            }
        }
    }
}
