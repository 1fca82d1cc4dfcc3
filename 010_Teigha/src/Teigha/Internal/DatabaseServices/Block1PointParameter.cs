/*
 * Wrapper for the native one-point block parameter, one level below BlockParameter in the chain
 * EvalExpr, EvalConnectable, BlockElement, BlockParameter; it adds only a pointer accessor typed
 * for its own native class.
 */
using System.Runtime.InteropServices;
using System.Runtime.ConstrainedExecution;
using Teigha.Runtime;
using Teigha.DatabaseServices;
using Teigha.Geometry;
using Teigha.Internal.DatabaseServices;

namespace Teigha.Internal.DatabaseServices
{
  [Wrapper("AcDbBlock1PtParameter")]
  public class Block1PointParameter : BlockParameter
  {
    #region Internals
    internal unsafe OdDbBlock1PtParameter* GetImpObj()
    {
      void * ret = UnmanagedObject.ToPointer ();
      System.GC.KeepAlive (this);
      return (OdDbBlock1PtParameter *)ret;
    }
    #endregion      

    #region Constructor
    internal Block1PointParameter(System.IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base (unmanagedObjPtr, autoDelete)
    {
    }
    #endregion
  }
}
