/*
 * Disposable service object whose constructor runs Init. DestroyInstance, FinalizeInstance and
 * both Dispose branches each run UnInit.
 */
using System;

#pragma warning disable 1591

namespace Teigha.Runtime {
  public partial class AecServices : System.IDisposable
  {
    private unsafe OdRxModule * m_mBase = null;

    public AecServices()
    {
      Init();
    }

    private void DestroyInstance()
    {
      UnInit();
    }

    private void FinalizeInstance()
    {
      UnInit();
    }

    protected virtual void Dispose(bool disposing)
    {
      if (disposing)
      {
        UnInit();
      }
      else
      {
        UnInit();
      }
    }

    public void Dispose()
    {
      Dispose(true);
      // Stops the runtime from finalizing this object after an explicit Dispose.
      GC.SuppressFinalize(this);
      GC.KeepAlive(this);
    }
  }
}
#pragma warning restore 1591
