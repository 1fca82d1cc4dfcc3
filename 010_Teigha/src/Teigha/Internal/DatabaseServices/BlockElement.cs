/*
 * Wrapper for a native block element, sitting between EvalConnectable and BlockParameter;
 * GetImpObj casts the shared unmanaged pointer to this level's native type, and the internal
 * constructor forwards pointer and autoDelete unchanged.
 */
using System.Runtime.InteropServices;
using System.Runtime.ConstrainedExecution;
using Teigha.Runtime;
using Teigha.DatabaseServices;
using Teigha.Geometry;
using Teigha.Internal.DatabaseServices;

namespace Teigha.Internal.DatabaseServices
{
  [Wrapper("AcDbBlockElement")]
  public class BlockElement : EvalConnectable
  {
    #region Internals
    internal unsafe OdDbBlockElement* GetImpObj()
    {
      void * ret = UnmanagedObject.ToPointer ();
      System.GC.KeepAlive (this);
      return (OdDbBlockElement *)ret;
    }
    #endregion      

    #region Constructor
    internal BlockElement(System.IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base (unmanagedObjPtr, autoDelete)
    {
    }
    #endregion
  }
}
