/*
 * The shared per-document dictionary of command objects and the comparers CMD_METHOD uses.
 */
using System;
using System.Collections.Generic;

internal partial class CMD_METHOD
{
	private static readonly SortedDictionary<CMD_METHOD.Document, SortedDictionary<Type, object>> s_documentDictionary = new SortedDictionary<CMD_METHOD.Document, SortedDictionary<Type, object>>();

	private static readonly CMD_METHOD.TypeComparer s_typeComparer = new CMD_METHOD.TypeComparer();

	public partial struct Document
	{
		public unsafe Document(IcApDocument* pDocument)
		{
			this.m_oIntPtr = new IntPtr(pDocument);
		}
	}

	public static SortedDictionary<CMD_METHOD.Document, SortedDictionary<Type, object>> getDocumentDictionary()
	{
		return CMD_METHOD.s_documentDictionary;
	}

	public static CMD_METHOD.TypeComparer getTypeComparer()
	{
		return CMD_METHOD.s_typeComparer;
	}
}
