/*
 * Stand-in for the host's native side: the document functions of the LanlaZa wrappers (saving,
 * opening, the automation document). A document is the engine's HostDocument behind the native
 * document pointer. The engine writes its one plain text format whatever the file name's
 * extension says, so the version and save type set before a save are taken and change nothing.
 * A saved or opened document is named by its full path, its window by the file name.
 */
using System;
using System.IO;
using Engine;
using LanlaZa.ApplicationServices;

internal unsafe partial class Module1
{
    private static HostDocument HostDoc(Document doc) => Native.Obj<HostDocument>(doc.UnmanagedObject);

    internal static void SaveDocumentAs(Document a0, string a1, bool a2)
    {
        HostDocument doc = HostDoc(a0);
        string path = Path.GetFullPath(a1);
        doc.Database.Save(path);
        doc.Name = path;
        doc.Window.Title = Path.GetFileName(path);
    }

    internal static void SetDocSaveType(Document a0, global::Teigha.DatabaseServices.SaveType a1, int a2) { }
    internal static void SetDocVersion(Document a0, global::Teigha.DatabaseServices.DwgVersion a1) { }

    // The host stores no preview image with a drawing.
    internal static bool NeedToSavePreview() => false;

    // Opens the drawing as a new document, which becomes the active one.
    internal static Document OpenDocument(DocumentCollection a0, string a1, bool a2, string a3)
    {
        return Document.Create(Native.Ptr(Session.OpenDocument(Path.GetFullPath(a1))));
    }

    internal static void CloseDocument(Document a0, bool a1, string a2) { throw new NotSupportedException("CloseDocument"); }

    internal static object GetAcadDocument(IntPtr pDoc)
    {
        return new global::LanlaZa.Interop.AcadDocument(Native.Obj<HostDocument>(pDoc));
    }
}
