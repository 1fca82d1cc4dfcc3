/*
 * Stand-in for the host's native side as the .NET loader reaches it: the command table, the active
 * document and raw memory, served by the engine stand-in (stubs/Engine). A Lisp function's arguments
 * go to it, and its value comes back, as a ResultBuffer, which this turns from and into the engine's
 * Lisp values.
 */
using System;
using System.Collections.Generic;
using Engine;
using Teigha.DatabaseServices;
using Teigha.Geometry;
using Teigha.Runtime;

/// <summary>The host's native document: the engine's document held by a GCHandle.</summary>
internal struct IcApDocument { }

internal partial class Module1
{
	internal static unsafe void* @new(ulong size) => Native.Alloc(size);

	internal static unsafe void delete(void* p, ulong size) => Native.FreeMemory(p);

	/// <summary>Registers a command with the host's command table.</summary>
	internal static void AddCommand(string group, string globalName, string localName, CommandFlags flags, Func<object[], object> callback)
	{
		Session.AddCommand(new HostCommand(group, globalName, localName, (int)flags, false, callback));
	}

	/// <summary>Registers a Lisp function with the host's command table.</summary>
	internal static void AddLispFunction(string group, string globalName, string localName, CommandFlags flags, Func<ResultBuffer, ResultBuffer> function)
	{
		Session.AddCommand(new HostCommand(group, globalName, localName, (int)flags, true, arguments => Module1.ToLisp(function(Module1.ToResultBuffer(arguments)))));
	}

	/// <summary>The host's Lisp values as a ResultBuffer: a list of two or three numbers is a point.</summary>
	private static ResultBuffer ToResultBuffer(object[] arguments)
	{
		if (arguments == null || arguments.Length == 0)
		{
			return null;
		}
		ResultBuffer buffer = new ResultBuffer();
		foreach (object argument in arguments)
		{
			Module1.AddLisp(buffer, argument);
		}
		return buffer;
	}

	private static void AddLisp(ResultBuffer buffer, object value)
	{
		switch (value)
		{
			case null:
				buffer.Add(new TypedValue((int)LispDataType.Nil));
				break;
			case int n:
				buffer.Add(n >= short.MinValue && n <= short.MaxValue ? new TypedValue((int)LispDataType.Int16, (short)n) : new TypedValue((int)LispDataType.Int32, n));
				break;
			case double d:
				buffer.Add(new TypedValue((int)LispDataType.Double, d));
				break;
			case string s:
				buffer.Add(new TypedValue((int)LispDataType.Text, s));
				break;
			case List<object> list when (list.Count == 2 || list.Count == 3) && list.TrueForAll(x => x is int || x is double):
				double[] c = list.ConvertAll(x => Convert.ToDouble(x)).ToArray();
				buffer.Add(c.Length == 2 ? new TypedValue((int)LispDataType.Point2d, new Point2d(c[0], c[1])) : new TypedValue((int)LispDataType.Point3d, new Point3d(c[0], c[1], c[2])));
				break;
			case List<object> list:
				buffer.Add(new TypedValue((int)LispDataType.ListBegin));
				list.ForEach(x => Module1.AddLisp(buffer, x));
				buffer.Add(new TypedValue((int)LispDataType.ListEnd));
				break;
			case LispDottedPair pair:
				buffer.Add(new TypedValue((int)LispDataType.ListBegin));
				Module1.AddLisp(buffer, pair.Car);
				Module1.AddLisp(buffer, pair.Cdr);
				buffer.Add(new TypedValue((int)LispDataType.DottedPair));
				break;
			default:
				buffer.Add(new TypedValue((int)LispDataType.True));
				break;
		}
	}

	/// <summary>A ResultBuffer as the host's Lisp holds it: nil for none, its one value, or the list of its values.</summary>
	private static object ToLisp(ResultBuffer buffer)
	{
		if (buffer == null)
		{
			return null;
		}
		int i = 0;
		List<object> items = Module1.ReadLisp(buffer.AsArray(), ref i);
		return items.Count == 1 ? items[0] : items.Count == 0 ? null : items;
	}

	/// <summary>Reads TypedValues up to a list's end: list begin and end nest, a dotted pair closes a pair.</summary>
	private static List<object> ReadLisp(TypedValue[] values, ref int i)
	{
		List<object> items = new List<object>();
		while (i < values.Length)
		{
			TypedValue value = values[i++];
			switch ((int)value.TypeCode)
			{
				case (int)LispDataType.ListBegin:
					List<object> inner = Module1.ReadLisp(values, ref i);
					items.Add(values[i - 1].TypeCode == (int)LispDataType.DottedPair && inner.Count == 2 ? new LispDottedPair(inner[0], inner[1]) : (object)inner);
					break;
				case (int)LispDataType.ListEnd:
				case (int)LispDataType.DottedPair:
					return items;
				case (int)LispDataType.Nil:
					items.Add(null);
					break;
				case (int)LispDataType.True:
					items.Add(LispSymbol.T);
					break;
				default:
					items.Add(Module1.ToLispValue(value.Value));
					break;
			}
		}
		return items;
	}

	/// <summary>One value as the host's Lisp holds it: a point is a list of numbers, an entity its name.</summary>
	private static object ToLispValue(object value)
	{
		switch (value)
		{
			case Point3d p:
				return new List<object> { p.X, p.Y, p.Z };
			case Point2d p:
				return new List<object> { p.X, p.Y };
			case short n:
				return (int)n;
			case ObjectId id:
				return id.IsNull ? null : new EntityName(id.Handle.Value);
			case LanlaZa.EditorInput.SelectionSet selection:
				return new SelectionName(Array.ConvertAll(selection.GetObjectIds(), x => x.Handle.Value));
			default:
				return value;
		}
	}

	/// <summary>Has the host tell the loader of each document that closes.</summary>
	internal static void OnDocumentClosed(Action<IntPtr> callback)
	{
		Session.DocumentClosed += document => callback(Native.Ptr(document));
	}

	/// <summary>The host's active document.</summary>
	internal unsafe static IcApDocument* GetActiveDocument()
	{
		return Native.Ptr<IcApDocument>(Session.ActiveDocument);
	}
}
