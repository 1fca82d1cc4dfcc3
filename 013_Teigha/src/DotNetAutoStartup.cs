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
 * its value goes back to the host as a ResultBuffer (null for nil). An assembly loaded again is not
 * scanned again.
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

	private static readonly List<Assembly> s_assemblies = new List<Assembly>();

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
		if (assembly.IsDynamic || assembly.GlobalAssemblyCache || s_assemblies.Contains(assembly))
		{
			return;
		}
		s_assemblies.Add(assembly);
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
						Module1.AddLispFunction(callable.GroupName, callable.GlobalName, callable.LocalizedNameId, callable.Flags, arguments => DotNetAutoStartup.ToResultBuffer(DotNetAutoStartup.Invoke(command, new object[] { arguments })));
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

	/// <summary>A Lisp function's value as the host takes it back: null for nil, else a ResultBuffer.</summary>
	private static ResultBuffer ToResultBuffer(object value)
	{
		switch (value)
		{
			case null:
			case false:
				return null;
			case ObjectId id when id.IsNull:
				return null;
			case ResultBuffer buffer:
				return buffer;
			case TypedValue typed:
				return new ResultBuffer(typed);
			default:
				return new ResultBuffer(new TypedValue((int)DotNetAutoStartup.GetLispDataType(value), value));
		}
	}

	private static LispDataType GetLispDataType(object value)
	{
		switch (value)
		{
			case true:
				return LispDataType.True;
			case short _:
				return LispDataType.Int16;
			case int _:
				return LispDataType.Int32;
			case double _:
				return LispDataType.Double;
			case Point2d _:
				return LispDataType.Point2d;
			case Point3d _:
				return LispDataType.Point3d;
			case ObjectId _:
				return LispDataType.ObjectId;
			case LanlaZa.EditorInput.SelectionSet _:
				return LispDataType.SelectionSet;
			default:
				return LispDataType.Text;
		}
	}
}
