using System;
using Teigha.Core;
using Teigha.Runtime;
using Teigha.DatabaseServices;
using Teigha.Geometry;

namespace LanlaZa.ApplicationServices
{
	/// <summary>
	/// Arguments for the DocumentBeginClose event.
	/// </summary>
    public class DocumentBeginCloseEventArgs : EventArgs
    {
	   private Document m_xDocument;

	   /// <summary>
	   /// Instantiates an arg for the given document.
	   /// </summary>
	   internal DocumentBeginCloseEventArgs (Document xDocument)
	   {
		  m_xDocument = xDocument;
	   }

	   /// <summary>
	   /// Vetoes the closing of this document.
	   /// </summary>
	   public void Veto ()
	   {
		  m_xDocument?.Veto();
		  GC.KeepAlive (this);
	   }
    }
}
