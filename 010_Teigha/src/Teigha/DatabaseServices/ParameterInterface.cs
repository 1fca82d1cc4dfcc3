/*
 * Internal wrapper that exposes a native parameter interface as IParameter. The constructor
 * forwards the handle and auto-delete flag to RXObject, and GetImpObj reinterprets the handle as
 * the native type.
 */
using System;
using Teigha.Geometry;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  [Wrapper("AcDbParameterInterface")]
  internal partial class ParameterInterface : RXObject, IParameter
  {
    internal unsafe OdDbParameterInterface* GetImpObj()
    {
      IntPtr x = UnmanagedObject;
      OdDbParameterInterface* pReturnValue = (OdDbParameterInterface*)x.ToPointer();
      GC.KeepAlive(this);
      return pReturnValue;
    }

    internal ParameterInterface(IntPtr unmanagedObject, System.Boolean autoDelete)
      : base(unmanagedObject, autoDelete)
    {
    }
  }
}
