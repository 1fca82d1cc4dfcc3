/*
 * Wraps a native OdDbMText entity and gives internal code a typed pointer to it, built from the
 * unmanaged handle held by the Entity base.
 */
using System;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  [System.ComponentModel.TypeDescriptionProvider(typeof(Teigha.ComponentModel.TypeDescriptionProvider<Teigha.DatabaseServices.MText>))]
  [Wrapper("AcDbMText")]
  public class MText : Teigha.DatabaseServices.Entity
  {
    internal unsafe OdDbMText * GetImpObj()
    {
      IntPtr ptr = this.UnmanagedObject;
      void * ptrlValue = ptr.ToPointer();
      // Keeps this wrapper reachable until after its handle has been read, so the garbage
      // collector cannot collect it partway through the call.
      GC.KeepAlive(this);

      return (OdDbMText *)ptrlValue;
    }

    protected internal MText(IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete) { }
  }
}
