/*
 * Disposable wrapper for a native selection reactor. Unlike the RXObject-based wrappers, it
 * overrides DeleteUnmanagedObject and passes its stored pointer to Module1.DeleteUnmanagedObject.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ConstrainedExecution;
using Teigha.Runtime;

namespace Teigha.GraphicsSystem
{
  public class SelectionReactor : DisposableWrapper
  {
    protected override void DeleteUnmanagedObject()
    {
        Module1.DeleteUnmanagedObject(UnmanagedObject);
    }

    #region Internals
    /// <summary>
    /// The pointer is read before GC.KeepAlive, so this wrapper stays reachable through the read.
    /// </summary>
    internal unsafe OdGsSelectionReactor* GetImpObj()
    {
      void * ret = UnmanagedObject.ToPointer ();
      GC.KeepAlive (this);
      return (OdGsSelectionReactor *)ret;
    }
    #endregion

    #region Constructor
    protected internal SelectionReactor(System.IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base (unmanagedPointer, autoDelete)
    {
    }
    #endregion
  }
}
