/*
 * The Editor members the tree calls that the wrapper file lacks: messages on the command line, the
 * prompts behind the Get* methods (DoPrompt: the native get-functions answer with a status code
 * and a value, which the typed results take), the selection methods with a filter, the current
 * UCS, object snap, the implied selection, running a command and tracing a boundary.
 */
using System;
using Teigha.DatabaseServices;
using Teigha.Geometry;
using Teigha.UserIO;

namespace LanlaZa.EditorInput
{
    public sealed partial class Editor
    {
        public void WriteMessage(string message)
        {
            Module1.icedPrompt(message);
            GC.KeepAlive(this);
        }

        public void WriteMessage(string message, params object[] parameter)
        {
            WriteMessage((parameter == null || parameter.Length == 0) ? message : String.Format(message, parameter));
        }

        private static PromptStatus ToStatus(int retcode)
        {
            return new PromptResult(retcode, null).Status;
        }

        internal PromptResult DoPrompt(PromptStringOptions options)
        {
            string value;
            int retcode = Module1.icedGetString(options.AllowSpaces, options.Message, out value);
            if (retcode == 5000 && options.UseDefaultValue)
            {
                retcode = 5100;
                value = options.DefaultValue;
            }
            GC.KeepAlive(this);
            return new PromptResult(retcode, value);
        }

        internal PromptResult DoPrompt(PromptKeywordOptions options)
        {
            string value;
            int retcode = Module1.icedGetKword(options.Message, out value);
            GC.KeepAlive(this);
            return new PromptResult(retcode, value);
        }

        internal PromptIntegerResult DoPrompt(PromptIntegerOptions options)
        {
            string text;
            int value;
            int retcode = Module1.icedGetInt(options.Message, out value, out text);
            if (retcode == 5000 && options.UseDefaultValue)
            {
                retcode = 5100;
                value = options.DefaultValue;
            }
            PromptIntegerResult result = new PromptIntegerResult();
            result.Status = ToStatus(retcode);
            result.StringResult = text;
            result.Value = value;
            GC.KeepAlive(this);
            return result;
        }

        private PromptDoubleResult DoPromptDouble(string message, bool useDefaultValue, double defaultValue)
        {
            string text;
            double value;
            int retcode = Module1.icedGetReal(message, out value, out text);
            if (retcode == 5000 && useDefaultValue)
            {
                retcode = 5100;
                value = defaultValue;
            }
            PromptDoubleResult result = new PromptDoubleResult();
            result.Status = ToStatus(retcode);
            result.StringResult = text;
            result.Value = value;
            GC.KeepAlive(this);
            return result;
        }

        internal PromptDoubleResult DoPrompt(PromptDoubleOptions options)
        {
            return DoPromptDouble(options.Message, options.UseDefaultValue, options.DefaultValue);
        }

        internal PromptDoubleResult DoPrompt(PromptDistanceOptions options)
        {
            return DoPromptDouble(options.Message, options.UseDefaultValue, options.DefaultValue);
        }

        internal PromptDoubleResult DoPrompt(PromptAngleOptions options)
        {
            return DoPromptDouble(options.Message, options.UseDefaultValue, options.DefaultValue);
        }

        internal PromptPointResult DoPrompt(PromptCornerOptions options)
        {
            string text;
            double x, y, z;
            int retcode = Module1.icedGetPoint(options.Message, out x, out y, out z, out text);
            PromptPointResult result = new PromptPointResult();
            result.Status = ToStatus(retcode);
            result.StringResult = text;
            result.Value = new Point3d(x, y, z);
            GC.KeepAlive(this);
            return result;
        }

        internal PromptEntityResult DoPrompt(PromptEntityOptions options)
        {
            PromptEntityResult result = Module1.icedEntSel(options, this);
            GC.KeepAlive(this);
            return result;
        }

        internal PromptNestedEntityResult DoPrompt(PromptNestedEntityOptions options)
        {
            PromptNestedEntityResult result = Module1.icedNEntSelP(options, this);
            GC.KeepAlive(this);
            return result;
        }

        public PromptResult Drag(Jig jig)
        {
            PromptResult result = Module1.icedDrag(jig);
            GC.KeepAlive(this);
            return result;
        }

        public PromptSelectionResult GetSelection(SelectionFilter filter)
        {
            return GetSelection(new PromptSelectionOptions(), filter);
        }

        public PromptSelectionResult GetSelection(PromptSelectionOptions options, SelectionFilter filter)
        {
            PromptSelectionResult result = Module1.icedSSGet(options, filter, this);
            GC.KeepAlive(this);
            return result;
        }

        public PromptSelectionResult SelectAll(SelectionFilter filter)
        {
            return Module1.icedSSGetMode("_A", null, filter, this);
        }

        public PromptSelectionResult SelectCrossingPolygon(Point3dCollection polygon, SelectionFilter filter)
        {
            return Module1.icedSSGetMode("_CP", polygon, filter, this);
        }

        public PromptSelectionResult SelectCrossingWindow(Point3d pt1, Point3d pt2, SelectionFilter filter, bool forceSubEntitySelection)
        {
            return Module1.icedSSGetMode("_C", new Point3dCollection(new Point3d[] { pt1, pt2 }), filter, this);
        }

        public PromptSelectionResult SelectFence(Point3dCollection fence, SelectionFilter filter)
        {
            return Module1.icedSSGetMode("_F", fence, filter, this);
        }

        public PromptSelectionResult SelectWindow(Point3d pt1, Point3d pt2, SelectionFilter filter)
        {
            return Module1.icedSSGetMode("_W", new Point3dCollection(new Point3d[] { pt1, pt2 }), filter, this);
        }

        public PromptSelectionResult SelectWindowPolygon(Point3dCollection polygon, SelectionFilter filter)
        {
            return Module1.icedSSGetMode("_WP", polygon, filter, this);
        }

        public void SetImpliedSelection(SelectionSet selectionSet)
        {
            Module1.icedSSSetFirst(selectionSet, this);
            GC.KeepAlive(this);
        }

        public Matrix3d CurrentUserCoordinateSystem
        {
            get
            {
                Matrix3d result = Module1.icedGetCurrentUCS(this);
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                Module1.icedSetCurrentUCS(value, this);
                GC.KeepAlive(this);
            }
        }

        public Point3d Snap(string snapMode, Point3d input)
        {
            Point3d result = Module1.icedOsnap(input, snapMode);
            GC.KeepAlive(this);
            return result;
        }

        public void Command(params object[] parameter)
        {
            Module1.icedCmd(parameter, this);
            GC.KeepAlive(this);
        }

        public DBObjectCollection TraceBoundary(Point3d seedPoint, bool detectIslands)
        {
            DBObjectCollection result = Module1.icedTraceBoundary(seedPoint, detectIslands, this);
            GC.KeepAlive(this);
            return result;
        }
    }
}
