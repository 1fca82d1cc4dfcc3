/*
 * The hyperlinks attached to an object, read from the native hyperlink collection.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  [Wrapper("OdDbHyperlinkCollection")]
  public sealed class HyperLinkCollection : DisposableWrapper
  {
    internal HyperLinkCollection(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    protected override void DeleteUnmanagedObject()
    {
      Module1.DeleteUnmanagedObject(UnmanagedObject);
    }

    public unsafe int Count
    {
      get
      {
        int ret = Module1.DbHyperlinkCollectionCount(UnmanagedObject);
        GC.KeepAlive(this);
        return ret;
      }
    }

    public unsafe HyperLink this[int index]
    {
      get
      {
        HyperLink ret = new HyperLink(Module1.DbHyperlinkCollectionItem(UnmanagedObject, index), false);
        GC.KeepAlive(this);
        return ret;
      }
    }
  }
}
