/*
 * Wraps a native OdDbMTextFragment as a disposable object that only internal code can create.
 */
using System;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  [Wrapper("OdDbMTextFragment")]
  public sealed class MTextFragment : DisposableWrapper
  {
    internal unsafe OdDbMTextFragment * GetImpObj()
    {
      IntPtr ptr = this.UnmanagedObject;
      void * ptrlValue = ptr.ToPointer();
      GC.KeepAlive(this);

      return (OdDbMTextFragment *)ptrlValue;
    }

    /// <summary>
    /// Always passes true as the base constructor's second argument.
    /// </summary>
    internal MTextFragment(IntPtr buffer) : base(buffer, true) { }
  }
}
