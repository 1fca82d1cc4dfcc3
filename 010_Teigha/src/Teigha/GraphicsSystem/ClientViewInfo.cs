using System;

using Teigha.Geometry;
using Teigha.Runtime;

namespace Teigha.GraphicsSystem
{
  [Wrapper("AcGsClientViewInfo")]
  public struct ClientViewInfo
  {
    internal int m_viewportId;
    internal int m_acadWindowId;
    internal Int64 m_viewportObjectId;
    internal UInt32 m_viewportFlags;
    
    /// <summary>
    /// Sets every field to zero, the same state as default(ClientViewInfo).
    /// </summary>
    internal void init()
    {
      m_viewportId = 0;
      m_acadWindowId = 0;
      m_viewportObjectId = (Int64)0;
      m_viewportFlags = 0u;
    }

    public int ViewportId { get { return m_viewportId; } }
    public int AcadWindowId { get { return m_acadWindowId; } }
    public Int64 ViewportObjectId { get { return m_viewportObjectId; } }
    public UInt32 ViewportFlags { get { return m_viewportFlags; } }
  }

}
