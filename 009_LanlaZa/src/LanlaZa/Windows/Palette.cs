/*
 * Links a managed Palette to its PaletteSet and its native page pointer. Dispose runs Release,
 * which calls Detach to null both links under lock(this), so PaletteSet returns null afterwards.
 */
using System;

namespace LanlaZa.Windows {
	public sealed class Palette :IDisposable {
		PaletteSet m_set;
		unsafe CMgdBraratiaToolPalettePage* m_page;

		void Release() {
			Detach();
		}

		protected void Dispose(bool disposing) {
			if (disposing) {
				Release();
			}
		}

		internal unsafe Palette(PaletteSet set, CMgdBraratiaToolPalettePage* page) {
			lock(this) {
		
				m_page = page;
				m_set = set;
			}
		}

		internal unsafe void Detach() {
			lock(this) {
		
				m_page = null;
				m_set = null;
			}
		}

		public PaletteSet PaletteSet {
			get  {
				lock(this) {
			
					return m_set;
				}
				
			}
		}
		public void Dispose() {
			
			Dispose(true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
			
		}
	}
}
