using System;
using Teigha.Runtime;
using Teigha.Geometry;
using Teigha.DatabaseServices;
using System.Diagnostics.CodeAnalysis;

using System.Text;

using Teigha.UserIO;
namespace LanlaZa.EditorInput
{
  public class SelectionDetails
  {
    ObjectId[] m_containers;

    Matrix3d m_mat;

    internal SelectionDetails(ObjectId[] containers, Matrix3d transform)
    {
      m_containers = containers;
      m_mat = transform;
    }

    public Matrix3d Transform
    {
      get { return m_mat; }
    }

    /// <summary>
    /// Returns ObjectId array.
    /// </summary>
    /// <returns>Returns ObjectId array.</returns>
    public ObjectId[] GetContainers()
    {
      return m_containers;
    }

    /// <summary>
    /// Returns a string representation of this SelectionDetails object, 
    /// using the specified format provider.
    /// </summary>
    public string ToString(IFormatProvider provider)
    {
      StringBuilder builder = new StringBuilder();
      builder.Append("(");
      builder.Append(m_mat.ToString(provider));
      foreach (ObjectId container in m_containers)
        builder.Append(container.ToString());
      builder.Append(")");
      string result = builder.ToString();
      GC.KeepAlive(this);
      return result;
    }

    /// <summary>
    /// Returns a string representation of this SelectionDetails object.
    /// </summary>
    public override string ToString()
    {
      return ToString(null);
    }
  }
}
