using System;

namespace Teigha.GraphicsSystem
{
  public sealed class ModuleEventArgs : EventArgs
  {
    private GsModule m_module;
    
    internal ModuleEventArgs(GsModule m)
    {
      m_module = m;
    }
    
    public GsModule Module
    {
      get { return m_module; }
      // Accepts only the current instance, compared by reference; any other value throws.
      set { if((Object)value != (Object)m_module) throw new Teigha.Runtime.Exception(); }
    }
  }
}
