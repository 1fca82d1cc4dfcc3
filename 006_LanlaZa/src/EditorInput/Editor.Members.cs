/*
 * The Editor members the tree calls that the wrapper file lacks: messages on the command line, the
 * prompts behind the Get* methods (DoPrompt: the native get-functions read an answer and answer with
 * a status code and a value; DoPrompt checks it as the options say (AllowNone, AllowZero,
 * AllowNegative, AllowArbitraryInput, keywords, defaults, limits, allowed entity classes), asks again
 * after saying why where it refuses, and raises PromptingForX before and PromptedForX after the
 * prompt), the selection methods with a filter, the current UCS, object snap, the implied
 * selection, running a command and tracing a boundary.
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

        // The global name of the keyword an answer names (by its global, local or display name, in
        // any case); null when it names none.
        private static string MatchKeyword(KeywordCollection keywords, string answer)
        {
            foreach (Keyword keyword in keywords)
            {
                if (String.Equals(answer, keyword.GlobalName, StringComparison.OrdinalIgnoreCase)
                    || String.Equals(answer, keyword.LocalName, StringComparison.OrdinalIgnoreCase)
                    || String.Equals(answer, keyword.DisplayName, StringComparison.OrdinalIgnoreCase))
                    return keyword.GlobalName;
            }
            return null;
        }

        // What the answer to a value prompt comes to when it is not a value: a keyword (-5005 with the
        // keyword's global name), arbitrary text where that is allowed (-5005 with the text), or a
        // refusal (0) after saying why.
        private int CheckText(PromptOptions options, bool allowArbitraryInput, string requires, ref string text)
        {
            string keyword = MatchKeyword(options.Keywords, text);
            if (keyword != null)
            {
                text = keyword;
                return -5005;
            }
            if (allowArbitraryInput)
                return -5005;
            WriteMessage(options.Keywords.Count == 0 ? "\n" + requires + "." : "\n" + requires + " or option keyword.");
            return 0;
        }

        // The empty answer: the default where one is used, else none where that is allowed, else a
        // refusal (0) after saying why.
        private int CheckNone(bool allowNone, bool useDefault, string requires)
        {
            if (useDefault)
                return 5100;
            if (allowNone)
                return 5000;
            WriteMessage("\n" + requires + ".");
            return 0;
        }

        // A number the options refuse: zero or negative where they are not allowed.
        private bool RefuseNumber(double value, bool allowZero, bool allowNegative)
        {
            if (value == 0.0 && !allowZero)
            {
                WriteMessage(allowNegative ? "\nValue must be nonzero." : "\nValue must be positive and nonzero.");
                return true;
            }
            if (value < 0.0 && !allowNegative)
            {
                WriteMessage(allowZero ? "\nValue must be positive." : "\nValue must be positive and nonzero.");
                return true;
            }
            return false;
        }

        internal PromptResult DoPrompt(PromptStringOptions options)
        {
            FirePromptingForString(new PromptStringOptionsEventArgs(options));
            string value;
            int retcode = Module1.icedGetString(options.AllowSpaces, options.FormatPrompt(), out value);
            if (retcode == 5000 && options.UseDefaultValue)
            {
                retcode = 5100;
                value = options.DefaultValue;
            }
            PromptResult result = new PromptResult(retcode, value);
            FirePromptedForString(new PromptStringResultEventArgs(result));
            GC.KeepAlive(this);
            return result;
        }

        internal PromptResult DoPrompt(PromptKeywordOptions options)
        {
            FirePromptingForKeyword(new PromptKeywordOptionsEventArgs(options));
            string value;
            int retcode;
            do
            {
                retcode = Module1.icedGetKword(options.FormatPrompt(), out value);
                if (retcode == 5000)
                {
                    if (options.Keywords.Default != null)
                    {
                        retcode = 5100;
                        value = options.Keywords.Default;
                    }
                    else
                        retcode = CheckNone(options.AllowNone, false, "Requires an option keyword");
                }
                else if (retcode == 5100)
                {
                    string keyword = MatchKeyword(options.Keywords, value);
                    if (keyword != null)
                        value = keyword;
                    else if (!options.AllowArbitraryInput)
                    {
                        WriteMessage("\nInvalid option keyword.");
                        retcode = 0;
                    }
                }
            } while (retcode == 0);
            PromptResult result = new PromptResult(retcode, value);
            FirePromptedForKeyword(new PromptStringResultEventArgs(result));
            GC.KeepAlive(this);
            return result;
        }

        internal PromptIntegerResult DoPrompt(PromptIntegerOptions options)
        {
            FirePromptingForInteger(new PromptIntegerOptionsEventArgs(options));
            string text;
            int value;
            int retcode;
            do
            {
                retcode = Module1.icedGetInt(options.FormatPrompt(), out value, out text);
                if (retcode == 5000)
                {
                    retcode = CheckNone(options.AllowNone, options.UseDefaultValue, "Requires an integer value");
                    if (retcode == 5100)
                        value = options.DefaultValue;
                }
                else if (retcode == -5005)
                    retcode = CheckText(options, options.AllowArbitraryInput, "Requires an integer value", ref text);
                else if (retcode == 5100)
                {
                    if (RefuseNumber(value, options.AllowZero, options.AllowNegative))
                        retcode = 0;
                    else if ((options.LowerLimit != 0 || options.UpperLimit != 0) && (value < options.LowerLimit || value > options.UpperLimit))
                    {
                        WriteMessage("\nValue must be between " + options.LowerLimit + " and " + options.UpperLimit + ".");
                        retcode = 0;
                    }
                }
            } while (retcode == 0);
            PromptIntegerResult result = new PromptIntegerResult();
            result.Status = ToStatus(retcode);
            result.StringResult = text;
            result.Value = value;
            FirePromptedForInteger(new PromptIntegerResultEventArgs(result));
            GC.KeepAlive(this);
            return result;
        }

        // The number prompts: the native get-function reads the answer (an angle in degrees comes back
        // in radians), the options check it.
        private PromptDoubleResult DoPromptDouble(PromptOptions options, bool angle, bool allowNone, bool allowArbitraryInput, bool allowZero, bool allowNegative, bool useDefaultValue, double defaultValue)
        {
            string text;
            double value;
            int retcode;
            string requires = angle ? "Requires valid numeric angle or second point" : "Requires numeric value";
            do
            {
                retcode = angle ? Module1.icedGetAngle(options.FormatPrompt(), out value, out text) : Module1.icedGetReal(options.FormatPrompt(), out value, out text);
                if (retcode == 5000)
                {
                    retcode = CheckNone(allowNone, useDefaultValue, requires);
                    if (retcode == 5100)
                        value = defaultValue;
                }
                else if (retcode == -5005)
                    retcode = CheckText(options, allowArbitraryInput, requires, ref text);
                else if (retcode == 5100 && RefuseNumber(value, allowZero, allowNegative))
                    retcode = 0;
            } while (retcode == 0);
            PromptDoubleResult result = new PromptDoubleResult();
            result.Status = ToStatus(retcode);
            result.StringResult = text;
            result.Value = value;
            GC.KeepAlive(this);
            return result;
        }

        internal PromptDoubleResult DoPrompt(PromptDoubleOptions options)
        {
            FirePromptingForDouble(new PromptDoubleOptionsEventArgs(options));
            PromptDoubleResult result = DoPromptDouble(options, false, options.AllowNone, options.AllowArbitraryInput, options.AllowZero, options.AllowNegative,
                options.UseDefaultValue, options.UseDefaultValue ? options.DefaultValue : 0.0);
            FirePromptedForDouble(new PromptDoubleResultEventArgs(result));
            return result;
        }

        internal PromptDoubleResult DoPrompt(PromptDistanceOptions options)
        {
            FirePromptingForDistance(new PromptDistanceOptionsEventArgs(options));
            PromptDoubleResult result = DoPromptDouble(options, false, options.AllowNone, options.AllowArbitraryInput, options.AllowZero, options.AllowNegative,
                options.UseDefaultValue, options.DefaultValue);
            FirePromptedForDistance(new PromptDoubleResultEventArgs(result));
            return result;
        }

        internal PromptDoubleResult DoPrompt(PromptAngleOptions options)
        {
            FirePromptingForAngle(new PromptAngleOptionsEventArgs(options));
            PromptDoubleResult result = DoPromptDouble(options, true, options.AllowNone, options.AllowArbitraryInput, options.AllowZero, true,
                options.UseDefaultValue, options.DefaultValue);
            FirePromptedForAngle(new PromptDoubleResultEventArgs(result));
            return result;
        }

        // The corner prompt's options as the corner events carry them: a point prompt from the
        // corner's base point.
        private static PromptPointOptions AsPointOptions(PromptCornerOptions options)
        {
            PromptPointOptions point = new PromptPointOptions(options.Message);
            foreach (Keyword keyword in options.Keywords)
                point.Keywords.Add(keyword.GlobalName, keyword.LocalName, keyword.DisplayName);
            point.Keywords.Default = options.Keywords.Default;
            point.AppendKeywordsToMessage = options.AppendKeywordsToMessage;
            point.AllowNone = options.AllowNone;
            point.AllowArbitraryInput = options.AllowArbitraryInput;
            point.LimitsChecked = options.LimitsChecked;
            point.UseDashedLine = options.UseDashedLine;
            point.BasePoint = options.BasePoint;
            point.UseBasePoint = true;
            return point;
        }

        // A point or a corner: "x,y" or "x,y,z"; "@dx,dy[,dz]" is taken from the base point (a
        // corner's, or a point prompt's that uses one).
        internal PromptPointResult DoPrompt(PromptCornerOptions options)
        {
            PromptPointOptions pointOptions = options as PromptPointOptions;
            if (pointOptions != null)
                FirePromptingForPoint(new PromptPointOptionsEventArgs(pointOptions));
            else
                FirePromptingForCorner(new PromptPointOptionsEventArgs(AsPointOptions(options)));
            Point3d? basePoint = (pointOptions == null || pointOptions.UseBasePoint) ? options.BasePoint : (Point3d?)null;
            string text;
            double x, y, z;
            int retcode;
            do
            {
                retcode = Module1.icedGetPoint(options.FormatPrompt(), basePoint, out x, out y, out z, out text);
                if (retcode == 5000)
                    retcode = CheckNone(options.AllowNone, false, "Requires a point");
                else if (retcode == -5005)
                    retcode = CheckText(options, options.AllowArbitraryInput, "Invalid point", ref text);
            } while (retcode == 0);
            PromptPointResult result = new PromptPointResult();
            result.Status = ToStatus(retcode);
            result.StringResult = text;
            result.Value = new Point3d(x, y, z);
            if (pointOptions != null)
                FirePromptedForPoint(new PromptPointResultEventArgs(result));
            else
                FirePromptedForCorner(new PromptPointResultEventArgs(result));
            GC.KeepAlive(this);
            return result;
        }

        // An entity is answered by its handle, a nested entity also by a nested pick (the block
        // references' transform comes with it); the options' allowed classes check its class.
        private int DoPromptEntity(PromptEntityOptions options, out string text, out ObjectId id, out Point3d pickedPoint, out Matrix3d transform)
        {
            int retcode;
            do
            {
                transform = Matrix3d.Identity;
                retcode = options is PromptNestedEntityOptions
                    ? Module1.icedNEntSelP(options.FormatPrompt(), out text, out id, out pickedPoint, out transform)
                    : Module1.icedEntSel(options.FormatPrompt(), out text, out id, out pickedPoint);
                string keyword = (retcode == 5100 || retcode == -5005) ? MatchKeyword(options.Keywords, text) : null;
                if (keyword != null)
                {
                    text = keyword;
                    retcode = -5005;
                }
                else if (retcode == 5000)
                {
                    if (options.Keywords.Default != null)
                    {
                        text = options.Keywords.Default;
                        retcode = -5005;
                    }
                    else
                        retcode = CheckNone(options.AllowNone, false, "Nothing selected");
                }
                else if (retcode == -5005)
                {
                    WriteMessage("\n*Invalid selection*\nExpects an entity handle" + (options.Keywords.Count == 0 ? "." : " or option keyword."));
                    retcode = 0;
                }
                else if (retcode == 5100 && !options.AllowsClass(id.ObjectClass))
                {
                    WriteMessage(options.RejectMessage);
                    retcode = 0;
                }
            } while (retcode == 0);
            return retcode;
        }

        internal PromptEntityResult DoPrompt(PromptEntityOptions options)
        {
            FirePromptingForEntity(new PromptEntityOptionsEventArgs(options));
            string text;
            ObjectId id;
            Point3d pickedPoint;
            Matrix3d transform;
            int retcode = DoPromptEntity(options, out text, out id, out pickedPoint, out transform);
            PromptEntityResult result = new PromptEntityResult(ToStatus(retcode), text, id, pickedPoint);
            FirePromptedForEntity(new PromptEntityResultEventArgs(result));
            GC.KeepAlive(this);
            return result;
        }

        // A nested entity picked by its handle lies in the current space itself: its transform is the
        // identity; one picked inside a block reference comes with the reference's transform.
        internal PromptNestedEntityResult DoPrompt(PromptNestedEntityOptions options)
        {
            FirePromptingForNestedEntity(new PromptNestedEntityOptionsEventArgs(options));
            string text;
            ObjectId id;
            Point3d pickedPoint;
            Matrix3d transform;
            int retcode = DoPromptEntity(options, out text, out id, out pickedPoint, out transform);
            PromptNestedEntityResult result = new PromptNestedEntityResult();
            result.SetStatus(ToStatus(retcode));
            result.SetStringResult(text);
            result.ObjectId = id;
            result.PickedPoint = pickedPoint;
            result.Transform = transform;
            FirePromptedForNestedEntity(new PromptNestedEntityResultEventArgs(result));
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
            FirePromptingForSelection(new PromptSelectionOptionsEventArgs(options));
            PromptSelectionResult result = Module1.icedSSGet(options, filter, this);
            FirePromptedForSelection(new PromptSelectionResultEventArgs(result));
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
            Point3d result;
            if (Module1.icedOsnap(input, snapMode, out result) != 5100)
                throw new Teigha.Runtime.Exception(Teigha.Runtime.ErrorStatus.PointNotOnEntity);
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
