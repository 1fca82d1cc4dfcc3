/*
 * Stand-in for the host's Lisp command line: reads a typed expression such as (LispPoint3d) or
 * (ExModelUcsToDcs (list 1 1 1)), evaluates the calls of registered Lisp functions and of list,
 * quote, command (a command of the session's command table with its answers) and getvar (a system
 * variable), and prints a value in the plain form a Lisp command line shows. Values: null (nil),
 * LispSymbol, int, double, string, List&lt;object&gt; (a list), LispDottedPair, EntityName, SelectionName.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace Engine
{
    public sealed class LispSymbol
    {
        public static readonly LispSymbol T = new LispSymbol("T");

        public LispSymbol(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }

    public sealed class LispDottedPair
    {
        public LispDottedPair(object car, object cdr)
        {
            Car = car;
            Cdr = cdr;
        }

        public object Car { get; }
        public object Cdr { get; }
    }

    /// <summary>An entity as Lisp holds it: its handle.</summary>
    public sealed class EntityName
    {
        public EntityName(long handle)
        {
            Handle = handle;
        }

        public long Handle { get; }
    }

    /// <summary>A selection set as Lisp holds it: the handles of its entities.</summary>
    public sealed class SelectionName
    {
        public SelectionName(IEnumerable<long> handles)
        {
            Handles = handles.ToList();
        }

        public List<long> Handles { get; }
    }

    public static class Lisp
    {
        /// <summary>Reads one expression.</summary>
        public static object Read(string text)
        {
            int i = 0;
            object value = Read(text, ref i);
            SkipSpace(text, ref i);
            if (i < text.Length)
            {
                throw new FormatException("extra text after the expression: " + text.Substring(i));
            }
            return value;
        }

        private static void SkipSpace(string s, ref int i)
        {
            while (i < s.Length && char.IsWhiteSpace(s[i]))
            {
                i++;
            }
        }

        private static object Read(string s, ref int i)
        {
            SkipSpace(s, ref i);
            if (i >= s.Length)
            {
                throw new FormatException("malformed list on input");
            }
            if (s[i] == '\'')
            {
                i++;
                return new List<object> { new LispSymbol("QUOTE"), Read(s, ref i) };
            }
            if (s[i] == '(')
            {
                i++;
                var list = new List<object>();
                while (true)
                {
                    SkipSpace(s, ref i);
                    if (i >= s.Length)
                    {
                        throw new FormatException("malformed list on input");
                    }
                    if (s[i] == ')')
                    {
                        i++;
                        return list;
                    }
                    if (s[i] == '.' && i + 1 < s.Length && char.IsWhiteSpace(s[i + 1]) && list.Count == 1)
                    {
                        i++;
                        object cdr = Read(s, ref i);
                        SkipSpace(s, ref i);
                        if (i >= s.Length || s[i] != ')')
                        {
                            throw new FormatException("malformed dotted pair on input");
                        }
                        i++;
                        return new LispDottedPair(list[0], cdr);
                    }
                    list.Add(Read(s, ref i));
                }
            }
            if (s[i] == '"')
            {
                var text = new StringBuilder();
                for (i++; i < s.Length && s[i] != '"'; i++)
                {
                    text.Append(s[i] == '\\' && i + 1 < s.Length ? s[++i] : s[i]);
                }
                if (i >= s.Length)
                {
                    throw new FormatException("malformed string on input");
                }
                i++;
                return text.ToString();
            }
            int start = i;
            while (i < s.Length && !char.IsWhiteSpace(s[i]) && s[i] != '(' && s[i] != ')')
            {
                i++;
            }
            string atom = s.Substring(start, i - start);
            if (int.TryParse(atom, NumberStyles.Integer, CultureInfo.InvariantCulture, out int n))
            {
                return n;
            }
            if (double.TryParse(atom, NumberStyles.Float, CultureInfo.InvariantCulture, out double d))
            {
                return d;
            }
            if (atom.Equals("nil", StringComparison.OrdinalIgnoreCase))
            {
                return null;
            }
            return atom.Equals("T", StringComparison.OrdinalIgnoreCase) ? LispSymbol.T : new LispSymbol(atom.ToUpperInvariant());
        }

        /// <summary>Evaluates an expression: a call of list, quote or a registered Lisp function; other atoms stand for themselves.</summary>
        public static object Eval(object expression)
        {
            if (!(expression is List<object> list) || list.Count == 0)
            {
                return expression;
            }
            if (!(list[0] is LispSymbol head))
            {
                throw new InvalidOperationException("bad function: " + Print(list[0]));
            }
            if (head.Name == "QUOTE")
            {
                return list.Count > 1 ? list[1] : null;
            }
            object[] arguments = list.Skip(1).Select(Eval).ToArray();
            if (head.Name == "LIST")
            {
                return arguments.Length == 0 ? null : arguments.ToList();
            }
            if (head.Name == "COMMAND")
            {
                return Command(arguments);
            }
            if (head.Name == "GETVAR")
            {
                return GetVar(arguments.Length == 1 ? arguments[0] as string : null);
            }
            HostCommand function = Session.FindCommand(head.Name);
            if (function == null || !function.IsLisp)
            {
                throw new InvalidOperationException("no function definition: " + head.Name);
            }
            return function.Callback(arguments);
        }

        /// <summary>
        /// Runs a command of the session's command table ("_.circle": the prefixes _ and . are dropped)
        /// with the other arguments as its answers, one per line (a point as x,y,z); once they are used
        /// up, its next prompt is cancelled. (command) alone does nothing.
        /// </summary>
        private static object Command(object[] arguments)
        {
            if (arguments.Length == 0)
            {
                return null;
            }
            string name = (arguments[0] as string ?? throw new InvalidOperationException("bad argument type: " + Print(arguments[0]))).TrimStart('_', '.');
            HostCommand command = Session.FindCommand(name);
            if (command == null || command.IsLisp)
            {
                Session.WriteLine("Unknown command \"" + name.ToUpperInvariant() + "\".  Press F1 for help.");
                return null;
            }
            var answers = new StringBuilder();
            foreach (object answer in arguments.Skip(1))
            {
                answers.Append(answer is List<object> point ? string.Join(",", point.Select(Print)) : answer is string text ? text : Print(answer)).Append('\n');
            }
            System.IO.TextReader input = Session.In;
            bool echo = Session.Echo;
            Session.In = new System.IO.StringReader(answers.ToString());
            Session.Echo = true;
            try
            {
                Session.WriteLine("Command: " + arguments[0]);
                command.Callback(new object[0]);
            }
            finally
            {
                Session.In = input;
                Session.Echo = echo;
            }
            return null;
        }

        /// <summary>A system variable (Session.GetVar); nil for one the host doesn't have.</summary>
        private static object GetVar(string name)
        {
            object value = Session.GetVar(name ?? throw new InvalidOperationException("bad argument type"));
            return value is double[] point ? point.Cast<object>().ToList() : value;
        }

        /// <summary>The value as a Lisp command line shows it.</summary>
        public static string Print(object value)
        {
            switch (value)
            {
                case null: return "nil";
                case LispSymbol s: return s.Name;
                case string s: return "\"" + s.Replace("\\", "\\\\").Replace("\"", "\\\"") + "\"";
                case double d: return d.ToString(d == Math.Floor(d) && Math.Abs(d) < 1e15 ? "0.0" : "R", CultureInfo.InvariantCulture);
                case int n: return n.ToString(CultureInfo.InvariantCulture);
                case short n: return n.ToString(CultureInfo.InvariantCulture);
                case LispDottedPair p: return "(" + Print(p.Car) + " . " + Print(p.Cdr) + ")";
                case EntityName e: return "<Entity name: " + e.Handle.ToString("x") + ">";
                case SelectionName s: return "<Selection set: " + string.Join(" ", s.Handles.Select(h => h.ToString("x"))) + ">";
                case IEnumerable<object> l: return "(" + string.Join(" ", l.Select(Print)) + ")";
                default: return Convert.ToString(value, CultureInfo.InvariantCulture);
            }
        }
    }
}
