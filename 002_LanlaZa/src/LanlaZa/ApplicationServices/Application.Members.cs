using System.Collections;
using Teigha.Runtime;
using LanlaZa.Windows;

namespace LanlaZa.ApplicationServices
{
	public partial class Application
	{
		private static StatusBar m_statusBar;

		/// <summary>
		/// Gets the application's status bar.
		/// </summary>
		public static unsafe StatusBar StatusBar
		{
			get
			{
				if (m_statusBar == null)
				{
					m_statusBar = new StatusBar(Module1.GetStatusBarManager());
				}
				return m_statusBar;
			}
		}

		/// <summary>
		/// Adds a context menu extension for objects of the given runtime class.
		/// </summary>
		public static void AddObjectContextMenuExtension(RXClass runtimeClass, ContextMenuExtension menuExtension)
		{
			menuExtension.Register(runtimeClass);
			if (m_objectContextMenuExts == null)
			{
				m_objectContextMenuExts = new ArrayList();
			}
			m_objectContextMenuExts.Add(menuExtension);
		}

		/// <summary>
		/// Removes a context menu extension added for objects of the given runtime class.
		/// </summary>
		public static void RemoveObjectContextMenuExtension(RXClass runtimeClass, ContextMenuExtension menuExtension)
		{
			menuExtension.Unregister(runtimeClass);
			if (m_objectContextMenuExts != null)
			{
				m_objectContextMenuExts.Remove(menuExtension);
			}
		}

		private static bool LoadPartialMenuLocal(string filename)
		{
			return Module1.LoadPartialMenu(filename);
		}

		private static bool UnloadPartialMenuLocal(string groupname)
		{
			return Module1.UnloadPartialMenu(groupname);
		}
	}
}
