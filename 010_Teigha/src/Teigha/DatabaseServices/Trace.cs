/*
 * Wraps a native trace entity and exposes its typed pointer internally. Construction is protected
 * internal, so subclasses as well as this assembly can wrap existing pointers.
 */
namespace Teigha.DatabaseServices
{
  using System;
  using System.ComponentModel;
  using Teigha.Geometry;
  using Teigha.Runtime;

  [Wrapper("AcDbTrace")]
  [TypeDescriptionProvider("Teigha.ComponentModel.TypeDescriptionProvider`1[[Teigha.DatabaseServices.Trace, TD_Mgd]], TD_Mgd")]
  public class Trace : Entity
  {
    internal unsafe OdDbTrace* GetImpObj()
    {
      var retval = UnmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return (OdDbTrace*)retval;
    }

    protected internal Trace(System.IntPtr unmanagedObjPtr, bool autoDelete)
      : base(unmanagedObjPtr, autoDelete)
    {
    }
  }
}
