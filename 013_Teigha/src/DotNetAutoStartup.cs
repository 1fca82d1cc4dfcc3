/*
 * The in-process .NET loader. The host starts it when it loads this module (Initialize): from then on
 * every assembly that is loaded, as NETLOAD does, is scanned (OnNetLoadEvent): its
 * IExtensionApplication classes are initialized, and every method that carries an
 * ICommandLineCallable attribute (CommandMethod, LispFunction, or any other such attribute) is
 * registered with the host's command table under its global and local names. When a registered
 * command runs, the host calls back and the method is invoked on the object CMD_METHOD keeps for the
 * active document, until that document closes. Assemblies beside a loaded one resolve through
 * LoadFromSameFolder. When the host quits it calls Terminate, which terminates the extension
 * applications. A Lisp function gets its arguments as a ResultBuffer (null when there are none), and
 * its value goes back to the host's Lisp.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.ExceptionServices;
using Teigha.DatabaseServices;
using Teigha.Geometry;
using Teigha.Runtime;

internal static class DotNetAutoStartup
{
	private static readonly List<IExtensionApplication> s_applications = new List<IExtensionApplication>();

	private static readonly List<string> s_folders = new List<string>();

	internal unsafe static void Initialize()
	{
		DotNetCommands* pCommands = (DotNetCommands*)Module1.@new((ulong)sizeof(DotNetCommands));
		Handlers handlers = new Handlers(pCommands);
		AppDomain.CurrentDomain.AssemblyResolve += handlers.LoadFromSameFolder;
		AppDomain.CurrentDomain.AssemblyLoad += handlers.NetLoadEvent;
		Module1.OnDocumentClosed(document => CMD_METHOD.destroyDocumentDictionary((IcApDocument*)document.ToPointer()));
	}

	internal static void Terminate()
	{
		foreach (IExtensionApplication application in s_applications)
		{
			application.Terminate();
		}
		s_applications.Clear();
	}

	internal unsafe static Assembly LoadFromSameFolder(DotNetCommands* pCommands, object sender, ResolveEventArgs args)
	{
		string fileName = new AssemblyName(args.Name).Name + ".dll";
		List<string> folders = new List<string>(s_folders);
		if (args.RequestingAssembly != null && !args.RequestingAssembly.IsDynamic)
		{
			folders.Insert(0, Path.GetDirectoryName(args.RequestingAssembly.Location));
		}
		foreach (string folder in folders)
		{
			string path = Path.Combine(folder, fileName);
			if (File.Exists(path))
			{
				return Assembly.LoadFrom(path);
			}
		}
		return null;
	}

	internal unsafe static void OnNetLoadEvent(DotNetCommands* pCommands, Assembly assembly)
	{
		if (assembly.IsDynamic || assembly.GlobalAssemblyCache)
		{
			return;
		}
		string folder = Path.GetDirectoryName(assembly.Location);
		if (!s_folders.Contains(folder))
		{
			s_folders.Add(folder);
		}
		Type[] types;
		try
		{
			types = assembly.GetTypes();
		}
		catch (ReflectionTypeLoadException e)
		{
			types = e.Types;
		}
		foreach (Type type in types)
		{
			if (type == null)
			{
				continue;
			}
			try
			{
				DotNetAutoStartup.RegisterType(assembly, type);
			}
			catch (System.Exception e) when (e is TypeLoadException || e is FileNotFoundException)
			{
				// What uses a library this runtime can't load (WPF under Mono) offers no commands here.
			}
		}
	}

	private static void RegisterType(Assembly assembly, Type type)
	{
		foreach (MethodInfo method in type.GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly))
		{
			object[] attributes;
			try
			{
				attributes = method.GetCustomAttributes(false);
			}
			catch (System.Exception e) when ((e is TypeLoadException || e is FileNotFoundException) && type.IsVisible)
			{
				// A method whose signature uses a library this runtime can't load (WPF under Mono) is no
				// command, and a public class's other methods still are.
				continue;
			}
			foreach (object attribute in attributes)
			{
				if (attribute is ICommandLineCallable callable)
				{
					CMD_METHOD command = new CMD_METHOD(assembly, type, method);
					if ((callable.Flags & CommandFlags.Defun) != 0)
					{
						Module1.AddCommand(callable.GroupName, callable.GlobalName, callable.LocalizedNameId, callable.Flags, arguments => DotNetAutoStartup.ToLisp(DotNetAutoStartup.Invoke(command, new object[] { DotNetAutoStartup.ToResultBuffer(arguments) })));
					}
					else
					{
						Module1.AddCommand(callable.GroupName, callable.GlobalName, callable.LocalizedNameId, callable.Flags, arguments => DotNetAutoStartup.Invoke(command, arguments));
					}
				}
			}
		}
		if (typeof(IExtensionApplication).IsAssignableFrom(type) && !type.IsAbstract && !type.IsInterface)
		{
			IExtensionApplication application = (IExtensionApplication)Activator.CreateInstance(type, true);
			s_applications.Add(application);
			application.Initialize();
		}
	}

	/// <summary>Runs a registered method for the active document; its own exception is rethrown as it was.</summary>
	private unsafe static object Invoke(CMD_METHOD command, object[] arguments)
	{
		object target = command.getObjectForMethod(Module1.GetActiveDocument());
		MethodInfo method = command.getMethodInfo();
		object[] parameters = new object[method.GetParameters().Length];
		for (int i = 0; i < parameters.Length && arguments != null && i < arguments.Length; i++)
		{
			parameters[i] = arguments[i];
		}
		try
		{
			return method.Invoke(target, parameters);
		}
		catch (TargetInvocationException e)
		{
			ExceptionDispatchInfo.Capture(e.InnerException).Throw();
			throw;
		}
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
			DotNetAutoStartup.AddLisp(buffer, argument);
		}
		return buffer;
	}

	private static void AddLisp(ResultBuffer buffer, object value)
	{
		switch (value)
		{
			case null:
				buffer.Add(new TypedValue(5019));
				break;
			case int n:
				buffer.Add(n >= short.MinValue && n <= short.MaxValue ? new TypedValue(5003, (short)n) : new TypedValue(5010, n));
				break;
			case double d:
				buffer.Add(new TypedValue(5001, d));
				break;
			case string s:
				buffer.Add(new TypedValue((int)LispDataType.Text, s));
				break;
			case List<object> list when (list.Count == 2 || list.Count == 3) && list.TrueForAll(x => x is int || x is double):
				double[] c = list.ConvertAll(x => Convert.ToDouble(x)).ToArray();
				buffer.Add(c.Length == 2 ? new TypedValue(5002, new Point2d(c[0], c[1])) : new TypedValue((int)LispDataType.Point3d, new Point3d(c[0], c[1], c[2])));
				break;
			case List<object> list:
				buffer.Add(new TypedValue((int)LispDataType.ListBegin));
				list.ForEach(x => DotNetAutoStartup.AddLisp(buffer, x));
				buffer.Add(new TypedValue((int)LispDataType.ListEnd));
				break;
			case Engine.LispDottedPair pair:
				buffer.Add(new TypedValue((int)LispDataType.ListBegin));
				DotNetAutoStartup.AddLisp(buffer, pair.Car);
				DotNetAutoStartup.AddLisp(buffer, pair.Cdr);
				buffer.Add(new TypedValue((int)LispDataType.DottedPair));
				break;
			default:
				buffer.Add(new TypedValue(5021));
				break;
		}
	}

	/// <summary>A Lisp function's value as the host's Lisp holds it.</summary>
	private static object ToLisp(object value)
	{
		switch (value)
		{
			case ResultBuffer buffer:
				TypedValue[] values = buffer.AsArray();
				int i = 0;
				List<object> items = DotNetAutoStartup.ReadLisp(values, ref i);
				return items.Count == 1 ? items[0] : items.Count == 0 ? null : items;
			case TypedValue typed:
				return DotNetAutoStartup.ToLisp(typed.Value);
			case Point3d p:
				return new List<object> { p.X, p.Y, p.Z };
			case Point2d p:
				return new List<object> { p.X, p.Y };
			case short n:
				return (int)n;
			case bool b:
				return b ? (object)new Engine.LispSymbol("T") : null;
			case ObjectId id:
				return id.IsNull ? null : new Engine.EntityName(id.Handle.Value);
			case LanlaZa.EditorInput.SelectionSet selection:
				return new Engine.SelectionName(Array.ConvertAll(selection.GetObjectIds(), x => x.Handle.Value));
			default:
				return value;
		}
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
					List<object> inner = DotNetAutoStartup.ReadLisp(values, ref i);
					items.Add(values[i - 1].TypeCode == (int)LispDataType.DottedPair && inner.Count == 2 ? new Engine.LispDottedPair(inner[0], inner[1]) : (object)inner);
					break;
				case (int)LispDataType.ListEnd:
				case (int)LispDataType.DottedPair:
					return items;
				case 5019:
					items.Add(null);
					break;
				case 5021:
					items.Add(new Engine.LispSymbol("T"));
					break;
				default:
					items.Add(DotNetAutoStartup.ToLisp(value.Value));
					break;
			}
		}
		return items;
	}
}
