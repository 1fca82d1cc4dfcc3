/*
 * Wraps the native AcDbSequenceEnd entity. It is built only inside the assembly from an existing
 * pointer, and autoDelete is passed on to Entity.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.Runtime;

#pragma warning disable 1591

namespace Teigha.DatabaseServices
{
  [Wrapper("AcDbSequenceEnd")]
  public class SequenceEnd : Entity
  {
    internal SequenceEnd(IntPtr unmanagedObjPtr, [param: MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedObjPtr, autoDelete)
    {
    }
  }
}
