using System;


using Teigha.Runtime;
using Teigha.Geometry;
using Teigha.GraphicsInterface;

using Entity = Teigha.DatabaseServices.Entity;
using System.Diagnostics.CodeAnalysis;

namespace Teigha.UserIO
{
  ///<summary>
  /// Represents an AutoCAD Entity returned from a Selection Request.
  /// </summary>
  public class SelectedObject
  {
    private Teigha.DatabaseServices.ObjectId id;

    private int m_gsMarker;

    private SelectionMethod m_method;
    private SelectedSubObject[] m_subentities;

    private SelectionDetails m_details;


    [Obsolete("Use overload taking IntPtr instead.")]
    public SelectedObject(Teigha.DatabaseServices.ObjectId id, SelectionMethod method, int gsMarker)
    {
      this.id = id;
    }

    public SelectedObject(Teigha.DatabaseServices.ObjectId id, SelectionMethod method, IntPtr gsMarker)
    {
      this.id = id;
    }

    public SelectedObject(Teigha.DatabaseServices.ObjectId id, SelectedSubObject[] subSelections)
    {
      this.id = id;
    }

    [Obsolete("Use GraphicsSystemMarkerPtr instead.")]
    public int GraphicsSystemMarker
    {
      get
      {
        throw new Runtime.Exception(Runtime.ErrorStatus.NotImplementedYet);
      }
    }

    public IntPtr GraphicsSystemMarkerPtr
    {
      get
      {
        throw new Runtime.Exception(Runtime.ErrorStatus.NotImplementedYet);
      }
    }


    ///<summary>
    /// The object ID of this SelectedObject
    ///</summary>
    public Teigha.DatabaseServices.ObjectId ObjectId
    {
      get
      {
        return id;
      }
    }
  }
}
