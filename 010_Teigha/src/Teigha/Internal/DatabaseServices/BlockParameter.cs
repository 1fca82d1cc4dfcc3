/*
 * Wrapper for a native block parameter and base of Block1PointParameter; it reads the same stored
 * pointer as its ancestors, keeps itself alive across the read, and returns the pointer cast to
 * the native block-parameter type.
 */
using System.Runtime.InteropServices;
using System.Runtime.ConstrainedExecution;
using Teigha.Runtime;
using Teigha.DatabaseServices;
using Teigha.Geometry;
using Teigha.Internal.DatabaseServices;

namespace Teigha.Internal.DatabaseServices
{
  [Wrapper("AcDbBlockParameter")]
  public class BlockParameter : BlockElement
  {
    #region Internals
    internal unsafe OdDbBlockParameter* GetImpObj()
    {
      void * ret = UnmanagedObject.ToPointer ();
      System.GC.KeepAlive (this);
      return (OdDbBlockParameter *)ret;
    }
    #endregion      

    #region Constructor
    internal BlockParameter(System.IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base (unmanagedObjPtr, autoDelete)
    {
    }
    #endregion
  }
}
