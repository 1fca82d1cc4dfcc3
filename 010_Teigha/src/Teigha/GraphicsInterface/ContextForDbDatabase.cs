/*
 * Wraps a native database graphics context as a managed Context, giving a pointer accessor typed
 * for that native class and reporting both capability queries as false.
 */
using System.Runtime.InteropServices;
using System.Runtime.ConstrainedExecution;
using Teigha.Geometry;
using Teigha.Runtime;

namespace Teigha.GraphicsInterface
{
  public class ContextForDbDatabase : Context
  {
    #region Internals
    /// <summary>
    /// Reads the stored pointer first, then calls GC.KeepAlive so this wrapper cannot be collected
    /// before the read has finished; the caller gets the raw pointer cast to the native context
    /// type.
    /// </summary>
    internal unsafe OdGiContextForDbDatabase* GetImpObj()
    {
      void * ret = UnmanagedObject.ToPointer ();
      System.GC.KeepAlive (this);
      return (OdGiContextForDbDatabase *)ret;
    }
    #endregion
    #region Constructor
    internal ContextForDbDatabase(System.IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base (unmanagedPointer, autoDelete)
    {
    }
    #endregion

    #region Property

    [return: MarshalAs(UnmanagedType.U1)]
    public override bool IsPostScriptOut
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        // This context never reports PostScript output, and boundary clipping below is likewise
        // always false.
        return false;
      }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public override bool IsBoundaryClipping
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        return false;
      }
    }

    #endregion
  }
}
