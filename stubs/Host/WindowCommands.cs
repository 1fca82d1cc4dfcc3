/*
 * Stand-in for the host CAD program: its own commands for windows.
 * CONTEXTMENU <class> is a right click on an object of that class (runtime class name such as
 * AcDbCircle, or DXF name such as CIRCLE): it lists the context menus registered for the class,
 * numbered, and runs the item whose number is typed.
 */
using System;
using System.Reflection;
using Engine;

namespace Host
{
    internal static class WindowCommands
    {
        /// <summary>Runs the host's own command of that name; false where there is none.</summary>
        internal static bool Run(string word, string rest)
        {
            switch (word.ToUpperInvariant())
            {
                case "CONTEXTMENU":
                    ContextMenu(rest);
                    return true;
                default:
                    return false;
            }
        }

        private static void ContextMenu(string className)
        {
            if (className.Length == 0)
            {
                Session.Write("Object class: ");
                className = (Session.ReadLine() ?? "").Trim();
            }
            // The menus live in the native side of the LanlaZa module, once a plug-in has loaded it.
            foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                if (assembly.GetName().Name == "LanlaZa")
                {
                    assembly.GetType("Module1", true).GetMethod("ShowObjectContextMenu", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, new object[] { className });
                    return;
                }
            }
            Session.WriteLine("No context menu for " + className + ".");
        }
    }
}
