#pragma warning disable 1591

using System;
using System.Collections;

namespace Teigha.DatabaseServices
{
  using Teigha.Runtime;

  [Wrapper("OdDbIdMappingIter")]
  sealed class IdMappingEnumerator : RXObject, IEnumerator
  {
    internal IdMappingEnumerator(System.IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) { }

    unsafe internal OdDbIdMappingIter* GetImpObj()
    {
      OdDbIdMappingIter* ret = (OdDbIdMappingIter*)(UnmanagedObject).ToPointer();
      System.GC.KeepAlive(this);
      return ret;
    }
    private bool   m_bBeforeFirst   = true;
  }
}
