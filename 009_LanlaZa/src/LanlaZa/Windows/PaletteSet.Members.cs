using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Media;

namespace LanlaZa.Windows {
	/// <summary>
	/// The native palette window of the set and the members that reach it: the window is created
	/// on first use, palettes are added as its pages, and its name, opacity, size and visibility
	/// are read from and written to it.
	/// </summary>
	public unsafe partial class PaletteSet
	{
		/// <summary>
		/// Returns the native palette window, creating it on first use.
		/// </summary>
		internal CMgdBraratiaToolPalette* GetPalette()
		{
			if (m_palette == null) {
				m_palette = Module1.CreateToolPalette(this, m_name, (Guid)m_id);
			}
			GC.KeepAlive(this);
			return m_palette;
		}

		/// <summary>
		/// Gets or sets whether the palette set is shown.
		/// </summary>
		public bool Visible
		{
			get {
				lock (this) {
					if (m_palette == null) {
						return false;
					}
					bool retVal = Module1.IsToolPaletteVisible(m_palette);
					GC.KeepAlive(this);
					return retVal;
				}
			}
			set {
				lock (this) {
					CMgdBraratiaToolPalette* palette = GetPalette();
					Module1.ShowToolPalette(palette, value);
					if (value && !m_bWindowStarted) {
						m_bWindowStarted = true;
						ApplyName();
						ApplyDock();
						ApplyOpacity();
						ApplyAutoRollUp();
					}
					GC.KeepAlive(this);
				}
			}
		}

		/// <summary>
		/// Gets or sets the size of the palette set.
		/// </summary>
		public Size Size
		{
			get {
				lock (this) {
					Size retVal = Module1.GetToolPaletteSize(GetPalette());
					GC.KeepAlive(this);
					return retVal;
				}
			}
			set {
				lock (this) {
					Module1.SetToolPaletteSize(GetPalette(), value);
					GC.KeepAlive(this);
				}
			}
		}

		/// <summary>
		/// Gets or sets the smallest size the palette set can be resized to.
		/// </summary>
		public Size MinimumSize
		{
			get {
				lock (this) {
					Size retVal = Module1.GetToolPaletteMinimumSize(GetPalette());
					GC.KeepAlive(this);
					return retVal;
				}
			}
			set {
				lock (this) {
					Module1.SetToolPaletteMinimumSize(GetPalette(), value);
					GC.KeepAlive(this);
				}
			}
		}

		/// <summary>
		/// Moves the floating palette set to the given screen point.
		/// </summary>
		public void SetLocation(Point pt)
		{
			lock (this) {
				Module1.SetToolPaletteLocation(GetPalette(), pt);
				GC.KeepAlive(this);
			}
		}

		/// <summary>
		/// Adds a palette holding a Windows Forms control.
		/// </summary>
		public Palette Add(string name, Control control)
		{
			lock (this) {
				return AddWrapper(Module1.AddToolPalettePage(GetPalette(), name, control));
			}
		}

		/// <summary>
		/// Adds a palette showing the page at the given address.
		/// </summary>
		public Palette Add(string name, Uri htmlPage)
		{
			lock (this) {
				return AddWrapper(Module1.AddToolPalettePageHTML(GetPalette(), name, htmlPage.ToString()));
			}
		}

		/// <summary>
		/// Adds a palette holding a WPF visual.
		/// </summary>
		public Palette AddVisual(string name, Visual control)
		{
			lock (this) {
				return AddWrapper(Module1.AddToolPalettePageWPF(GetPalette(), name, control));
			}
		}

		/// <summary>
		/// Makes the palette at the given index the active tab.
		/// </summary>
		public void Activate(int index)
		{
			lock (this) {
				if (index < 0 || index >= mobjPalettes.Count) {
					throw new ArgumentOutOfRangeException("index");
				}
				Module1.ActivateToolPalettePage(GetPalette(), index);
				GC.KeepAlive(this);
			}
		}

		private Palette AddWrapper(CMgdBraratiaToolPalettePage* page)
		{
			Palette palette = new Palette(this, page);
			mobjPalettes.Add(palette);
			GC.KeepAlive(this);
			return palette;
		}

		protected void UpdateName()
		{
			m_name = Module1.GetToolPaletteName(GetPalette());
			GC.KeepAlive(this);
		}

		protected void ApplyName()
		{
			Module1.SetToolPaletteName(GetPalette(), m_name);
			GC.KeepAlive(this);
		}

		protected void UpdateOpacity()
		{
			ACDialogBarMngr* dbm = Module1.fmi();
			if (dbm != null) {
				int opacity = m_opacity;
				int opacityRollover = m_opacityRollover;
				Module1.GetDialogBarOpacity(dbm, (ACDialogBar*)GetPalette(), &opacity, &opacityRollover);
				m_opacity = opacity;
				m_opacityRollover = opacityRollover;
			}
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Lets go of the reactors, the palettes and the native window.
		/// </summary>
		private void DisposeProperties()
		{
			lock (this) {
				RemoveReactors();
				for (int i = mobjPalettes.Count - 1; i >= 0; i--) {
					RemoveWrapper(i);
				}
				if (m_palette != null) {
					Module1.DestroyToolPalette(m_palette);
					m_palette = null;
				}
			}
		}
	}
}
