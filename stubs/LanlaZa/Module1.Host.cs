/*
 * Stand-in for the host's native side: the native functions of the LanlaZa wrappers that a job
 * reaches, doing the plain work on the engine. The host's file dialogs ask on the command line
 * (one answer per line; an empty answer takes the default name, and cancels where there is none;
 * ESC, *Cancel* or the end of input cancels; the open dialog asks again for a file that does not
 * exist), and the preferences hold the host's folders (the documents' functions: Documents.Native.cs).
 */
using System;
using System.IO;
using Engine;

internal unsafe partial class Module1
{
    // The flag both file dialogs use for "don't insert appropriate extensions".
    private const int AllowAnyExtensionFlag = 4;

    private static string AskFileName(string title, string defaultName, string extension, int flags, bool mustExist)
    {
        string file = Session.AskFileName("\n" + (title.Length != 0 ? title : "File name") + (defaultName.Length != 0 ? " <" + defaultName + ">" : "") + ": ", defaultName,
            name => extension.Length != 0 && (flags & AllowAnyExtensionFlag) == 0 && !Path.HasExtension(name) ? name + "." + extension.TrimStart('.') : name, mustExist);
        return string.IsNullOrEmpty(file) ? null : file;
    }

    internal static string[] ShowOpenFileDialog(string title, string defaultName, string extension, string dialogName, int flags)
    {
        string file = AskFileName(title, defaultName, extension, flags, true);
        return file == null ? null : new[] { file };
    }

    internal static string ShowSaveFileDialog(string title, string defaultName, string extension, string dialogName, int flags)
    {
        return AskFileName(title, defaultName, extension, flags, false);
    }

    internal static object GetApplicationPreferences()
    {
        string printStylePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PlotStyles");
        return new global::LanlaZa.Interop.ApplicationPreferences(new global::LanlaZa.Interop.PreferencesFiles(printStylePath));
    }
}
