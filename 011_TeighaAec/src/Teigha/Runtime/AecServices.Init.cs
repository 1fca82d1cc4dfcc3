using System;

#pragma warning disable 1591

namespace Teigha.Runtime {
  public partial class AecServices
  {
    private unsafe void Init()
    {
      m_mBase = methods.AecServices_Init();
      GC.KeepAlive(this);
    }

    private unsafe void UnInit()
    {
      if (m_mBase != null)
      {
        methods.AecServices_UnInit(m_mBase);
        m_mBase = null;
      }
      GC.KeepAlive(this);
    }
  }
}
#pragma warning restore 1591
