using System;
using System.Diagnostics.CodeAnalysis;

using Teigha.DatabaseServices;

using Teigha.UserIO;
namespace LanlaZa.EditorInput
{
  public class SelectedSubObject
  {
    public SelectedSubObject(FullSubentityPath path, SelectionMethod method, int gsMarker)
    {
      m_path = path;
      m_method = method;
      m_gsMarker = gsMarker;
    }

    FullSubentityPath m_path;
    public FullSubentityPath FullSubentityPath { get { return m_path; } }

    int m_gsMarker;
    public int GraphicsSystemMarker { get { return m_gsMarker; } }

    SelectionDetails m_details;
    public SelectionDetails OptionalDetails { get { return m_details; } }

    SelectionMethod m_method;
    public SelectionMethod SelectionMethod { get { return m_method; } }

    /// <summary>
    /// Returns a string representation of this SelectedSubObject object,
    /// using the specified format provider.
    /// </summary>
    public string ToString(IFormatProvider provider)
    {
      string result = String.Format(provider, "({0},{1},{2},{3})",
        m_path, (int)m_method, m_gsMarker, m_details);
      GC.KeepAlive(this);
      return result;
    }

    /// <summary>
    /// Returns a string representation of this SelectedSubObject object.
    /// </summary>
    public override string ToString()
    {
      return ToString(null);
    }
  }
}
