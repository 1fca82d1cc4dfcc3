/*
 * Wrapper for a native eval-connectable object between EvalExpr and BlockElement; like the other
 * levels shown, it re-casts the one stored unmanaged pointer to its own native type and forwards
 * pointer and autoDelete to its base.
 */
using System.Runtime.InteropServices;
using System.Runtime.ConstrainedExecution;
using Teigha.Runtime;
using Teigha.DatabaseServices;
using Teigha.Geometry;
using Teigha.Internal.DatabaseServices;

namespace Teigha.Internal.DatabaseServices
{
  [Wrapper("AcDbEvalConnectable")]
  public class EvalConnectable : EvalExpr
  {
    #region Internals
    internal unsafe OdDbEvalConnectable* GetImpObj()
    {
      void * ret = UnmanagedObject.ToPointer ();
      System.GC.KeepAlive (this);
      return (OdDbEvalConnectable *)ret;
    }
    #endregion      

    #region Constructor
    internal EvalConnectable(System.IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base (unmanagedObjPtr, autoDelete)
    {
    }
    #endregion
  }
}
