/*
 * A single-line text entity.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Teigha.ComponentModel;
using Teigha.Geometry;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  [Wrapper("AcDbText")]
  [TypeDescriptionProvider(typeof(TypeDescriptionProvider<DBText>))]
  public class DBText : Entity
  {
    protected internal DBText(IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedObjPtr, autoDelete)
    {
    }

    internal unsafe new OdDbText* GetImpObj()
    {
      void* ret = UnmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return (OdDbText*)ret;
    }
  }
}
