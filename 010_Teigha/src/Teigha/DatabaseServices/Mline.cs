/*
 * Wraps a native multiline entity and exposes its justification, converting between the managed
 * enum and the native signed byte in both directions.
 */
namespace Teigha.DatabaseServices
{
  using System;
  using Teigha.Geometry;
  using Teigha.Runtime;

  [Wrapper("AcDbMline")]
  public class Mline : Entity
  {
    protected internal Mline(System.IntPtr unmanagedObjPtr, bool autoDelete)
      : base(unmanagedObjPtr, autoDelete)
    {
    }
    internal unsafe OdDbMline* GetImpObj()
    {
      var retval = UnmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return (OdDbMline*)retval;
    }

    public unsafe MlineJustification Justification
    {
      get
      { 
        var retval = ExPInvoke.OdDbMline_justification(GetImpObj()); 
        GC.KeepAlive(this);
        return (MlineJustification)retval;
      }
      set 
      { 
        // The enum is narrowed to sbyte before the native call, so a value outside -128 to 127
        // would be truncated by the cast.
        ExPInvoke.OdDbMline_setJustification(GetImpObj(), (sbyte)value); 
        GC.KeepAlive(this);
      }
    }
  }
}
