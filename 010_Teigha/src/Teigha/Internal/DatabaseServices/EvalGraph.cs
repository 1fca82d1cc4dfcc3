/*
 * DBObject wrapper for a native evaluation graph, a sibling of EvalExpr rather than part of its
 * chain; it adds only a typed pointer accessor and an internal constructor.
 */
using System.Runtime.InteropServices;
using System.Runtime.ConstrainedExecution;
using Teigha.Runtime;
using Teigha.DatabaseServices;

namespace Teigha.Internal.DatabaseServices
{
  [Wrapper("AcDbEvalGraph")]
  public class EvalGraph : DBObject
  {
    #region Internals
    internal unsafe OdDbEvalGraph* GetImpObj()
    {
      void * ret = UnmanagedObject.ToPointer ();
      System.GC.KeepAlive (this);
      return (OdDbEvalGraph *)ret;
    }
    #endregion      

    #region Constructor
    internal EvalGraph(System.IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base (unmanagedObjPtr, autoDelete)
    {
    }
    #endregion
  }
}
