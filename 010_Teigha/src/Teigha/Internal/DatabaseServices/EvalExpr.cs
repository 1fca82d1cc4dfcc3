/*
 * Root of the block evaluation wrapper chain, deriving directly from DBObject; it adds a pointer
 * accessor typed as the native eval expression and an internal constructor.
 */
using System.Runtime.InteropServices;
using System.Runtime.ConstrainedExecution;
using Teigha.Runtime;
using Teigha.DatabaseServices;

namespace Teigha.Internal.DatabaseServices
{
  [Wrapper("AcDbEvalExpr")]
  public class EvalExpr : DBObject
  {
    #region Internals
    internal unsafe OdDbEvalExpr* GetImpObj()
    {
      void * ret = UnmanagedObject.ToPointer ();
      System.GC.KeepAlive (this);
      return (OdDbEvalExpr *)ret;
    }
    #endregion      

    #region Constructor
    internal EvalExpr(System.IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base (unmanagedObjPtr, autoDelete)
    {
    }
    #endregion
  }
}
