/*
 * Registers LISP-callable functions that show how different .NET return types come back to LISP: a
 * result buffer, a single typed value, 2D and 3D points, a double, nothing, an object id, a
 * selection set and a list of dotted pairs. Most echo their arguments to the command line through
 * PrintOut and return fixed values. The object id and selection set functions instead prompt the
 * user and return ObjectId.Null or null when the prompt is not OK.
 */
using System;

using LanlaZa.ApplicationServices;
using Teigha.DatabaseServices;
using Teigha.Geometry;
using Teigha.Runtime;

using LanlaZa.EditorInput;

namespace Example_Net_API
{
    public static class ExLisp
    {

        [LispFunction("LispBuffer")]
        public static ResultBuffer LispBuffer(ResultBuffer objLispArguments)
        {
            PrintOut(objLispArguments);

            // Returns a two-item buffer holding the short 32 and a text value.
            return new ResultBuffer(
                new TypedValue((int)DxfCode.Int16, (short)32),
                new TypedValue((int)DxfCode.Text, "Test Text")
                );
        }

        [LispFunction("LispType")]
        public static TypedValue LispType(ResultBuffer objLispArguments)
        {
            PrintOut(objLispArguments);
            return new TypedValue((int)DxfCode.Int16, (short)32);
        }

        [LispFunction("LispPoint2d")]
        public static Point2d LispPoint2d(ResultBuffer objLispArguments)
        {
            PrintOut(objLispArguments);
            return new Point2d(2, 4);
        }

        [LispFunction("LispPoint3d")]
        public static Point3d LispPoint3d(ResultBuffer objLispArguments)
        {
            PrintOut(objLispArguments);
            return new Point3d(1, 2, 3);
        }

        [LispFunction("LispDouble")]
        public static double LispDouble(ResultBuffer objLispArguments)
        {
            PrintOut(objLispArguments);
            return 3.1415;
        }

        [LispFunction("LispNone")]
        public static void LispNone(ResultBuffer objLispArguments)
        {
            PrintOut(objLispArguments);
        }

        [LispFunction("LispObjectid")]
        public static ObjectId LispObjectid(ResultBuffer objLispArguments)
        {
            Editor acDocEd = LanlaZa.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Editor;
            // Any status other than OK, such as a cancel, yields ObjectId.Null.
            PromptEntityResult per = acDocEd.GetEntity("\nSelect");

            if (per.Status == PromptStatus.OK)
                 return per.ObjectId;
            return ObjectId.Null;
        }

        

        [LispFunction("LispSelectionSet")]
        public static SelectionSet LispSelectionSet(ResultBuffer objLispArguments)
        {
            Editor acDocEd = LanlaZa.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Editor;
            PromptSelectionResult per = acDocEd.GetSelection();

            // A cancelled or failed selection returns null instead of a selection set.
            if (per.Status == PromptStatus.OK)
                return per.Value;
            return null;
        }

        /// <summary>
        /// Null arguments are skipped, so nothing is printed for them.
        /// </summary>
        static void PrintOut(ResultBuffer objLispArguments)
        {
            if(objLispArguments != null)
                LanlaZa.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Editor.WriteMessage("\n{0}", objLispArguments);
        }

        /// <summary>
        /// Builds a list of three dotted pairs. Each pair opens with ListBegin, holds a key text
        /// and a value text, and is closed by a DottedPair marker that makes it (key . value).
        /// </summary>
        [LispFunction("LispDottedPair")]
        public static ResultBuffer LispDottedPair(ResultBuffer rbArgs)
        {
            ResultBuffer rbRet = new ResultBuffer();
            rbRet.Add(new TypedValue((int)LispDataType.ListBegin));
            rbRet.Add(new TypedValue((int)LispDataType.Text, "database"));
            rbRet.Add(new TypedValue((int)LispDataType.Text, "mydbvalue"));
            rbRet.Add(new TypedValue((int)LispDataType.DottedPair));
            rbRet.Add(new TypedValue((int)LispDataType.ListBegin));
            rbRet.Add(new TypedValue((int)LispDataType.Text, "CAD-Ver"));
            // The value is read from the ICADVER system variable at call time.
            rbRet.Add(new TypedValue((int)LispDataType.Text, LanlaZa.ApplicationServices.Core.Application.GetSystemVariable("ICADVER")));
            rbRet.Add(new TypedValue((int)LispDataType.DottedPair));
            rbRet.Add(new TypedValue((int)LispDataType.ListBegin));
            rbRet.Add(new TypedValue((int)LispDataType.Text, "CAD-Test"));
            rbRet.Add(new TypedValue((int)LispDataType.Text, "Test"));
            rbRet.Add(new TypedValue((int)LispDataType.DottedPair));
            return rbRet;
        }
    }
}
