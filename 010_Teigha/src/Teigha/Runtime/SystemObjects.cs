/*
 * Static holder that lazily wraps the native dynamic linker in a DynamicLinker and caches that
 * wrapper in a static field for later reads.
 */
using System;

namespace Teigha.Runtime
{
  public sealed partial class SystemObjects
  {
    #region Members
    internal static DynamicLinker m_dynamicLinker;
    #endregion

    #region Static Constructor

    static SystemObjects() {
    }
    #endregion

    #region Constructor
    private SystemObjects() {
    }
    #endregion

    #region Properties
    public static unsafe DynamicLinker DynamicLinker
    {
      get
      {
        // On the first read the wrapper is built with autoDelete false; later reads return the
        // cached instance.
        if (m_dynamicLinker == (DynamicLinker) null)
        {
          IntPtr pNativeObj = new IntPtr((void*)odrxDynamicLinker());
          SystemObjects.m_dynamicLinker = new DynamicLinker(pNativeObj, false);
        }
        return SystemObjects.m_dynamicLinker;
      }
    }
    #endregion
  }
}
