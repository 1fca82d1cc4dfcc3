/*
 * Wraps a native ViewRep block reference as a BlockReference subclass; only internal code can
 * construct it from an unmanaged pointer.
 */
namespace Teigha.DatabaseServices
{
  using Teigha.Runtime;
  using System;

  [Wrapper("AcDbViewRepBlockReference")]
  public class ViewRepBlockReference : BlockReference
  {
    internal unsafe OdDbViewRepBlockReference* GetImpObj()
    {
      var retval = UnmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return (OdDbViewRepBlockReference*)retval;
    }


    internal ViewRepBlockReference(System.IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }
  }
}
