/*
 * Holds one entry of a selection result: the selected object's id, the method used to select it
 * and optional SelectionDetails. Only the internal constructor builds details. It copies a list of
 * container ids into an array and pairs that array with a matrix passed in boxed form. The public
 * constructors leave details unset. ToString(provider) formats the id and method.
 */
using System;


using Teigha.Runtime;
using Teigha.Geometry;
using Teigha.GraphicsInterface;

using Entity = Teigha.DatabaseServices.Entity;
using System.Diagnostics.CodeAnalysis;

using Teigha.UserIO;
namespace LanlaZa.EditorInput
{
  ///<summary>
  /// Represents an AutoCAD Entity returned from a Selection Request.
  /// </summary>
  public class SelectedObject
  {
    /// <summary>
    /// The id returned by ObjectId and printed first by ToString.
    /// </summary>
    private Teigha.DatabaseServices.ObjectId id;

    private int m_gsMarker;

    private SelectionMethod m_method;
    private SelectedSubObject[] m_subentities;

    private SelectionDetails m_details;


    [Obsolete("Use overload taking IntPtr instead.")]
    public SelectedObject(Teigha.DatabaseServices.ObjectId id, SelectionMethod method, int gsMarker)
    {
      this.id = id;
      this.m_method = method;
    }

    public SelectedObject(Teigha.DatabaseServices.ObjectId id, SelectionMethod method, IntPtr gsMarker)
    {
      this.id = id;
      this.m_method = method;
    }

    public SelectedObject(Teigha.DatabaseServices.ObjectId id, SelectedSubObject[] subSelections)
    {
      this.id = id;
    }

    /// <summary>
    /// The matrix arrives as a ValueType and is unboxed to Matrix3d, so any other boxed type throws
    /// InvalidCastException. ToArray copies the ids, so later changes to idsList do not reach these
    /// details.
    /// </summary>
    internal SelectedObject(Teigha.DatabaseServices.ObjectId id, System.Collections.Generic.List<Teigha.DatabaseServices.ObjectId> idsList, ValueType mtrEcsToWcs, SelectionMethod method, IntPtr gsMarker)
    {
      this.id = id;
      this.m_method = method;
      this.m_details = new SelectionDetails(idsList.ToArray(), (Matrix3d)mtrEcsToWcs);
    }

    protected virtual void Dispose(bool disposing)
    {
    }

    /// <summary>
    /// Formats as "(id,method)", e.g. "((8796087802112),PickPoint)".
    /// </summary>
    public string ToString(IFormatProvider provider)
    {
      string retVal = string.Format(provider, "({0},{1})", id, m_method);
      GC.KeepAlive(this);
      return retVal;
    }

    [Obsolete("Use GraphicsSystemMarkerPtr instead.")]
    public int GraphicsSystemMarker
    {
      get
      {
        // This getter and GraphicsSystemMarkerPtr both throw NotImplementedYet, so callers cannot
        // read the marker back from this object.
        throw new Teigha.Runtime.Exception(Teigha.Runtime.ErrorStatus.NotImplementedYet);
      }
    }

    public IntPtr GraphicsSystemMarkerPtr
    {
      get
      {
        throw new Teigha.Runtime.Exception(Teigha.Runtime.ErrorStatus.NotImplementedYet);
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

    public SelectionMethod SelectionMethod
    {
      get
      {
        return m_method;
      }
    }

    /// <summary>
    /// Null unless the selection prepared optional details.
    /// </summary>
    public SelectionDetails OptionalDetails
    {
      get
      {
        return m_details;
      }
    }
  }
}
