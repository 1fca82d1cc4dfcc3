/*
 * The active document and the collection members of the document manager, read from the host's
 * document list.
 */
using System;

namespace LanlaZa.ApplicationServices
{
	public sealed partial class DocumentCollection
	{
		public unsafe Document MdiActiveDocument
		{
			get
			{
				Document result = Document.Create(Module1.GetActiveDocument());
				GC.KeepAlive(this);
				return result;
			}
		}

		public int Count
		{
			get
			{
				int result = Module1.documentCount();
				GC.KeepAlive(this);
				return result;
			}
		}

		public unsafe void CopyTo(Array array, int index)
		{
			for (int i = 0; i < Count; i++)
			{
				array.SetValue(Document.Create(Module1.document(i)), index + i);
			}
			GC.KeepAlive(this);
		}
	}
}
