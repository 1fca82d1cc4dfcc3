/*
 * Defines a read-only hit-test result, a managed section entity and a live vertex list for that
 * section. BottomPlane and TopPlane both route through the section's Height and SetHeight,
 * choosing the plane with a SectionHeight selector. Boundary builds a SectionVertexCollection on
 * first use and caches it. That collection holds only a reference back to its section and reaches
 * native data through that section's pointer. Its enumerator walks the list by index, using the
 * list's Count and indexer.
 */
using System;
using System.IO; //Stream
using System.Collections; // Hashtable class, like a Dictionary
using System.Collections.Generic;
using System.Text; // StringBuilder
using System.Runtime.InteropServices; // MarshalAs attribute
using System.ComponentModel;

using Teigha.Runtime;
using Teigha.Geometry;

namespace Teigha.DatabaseServices
{
  /// <remarks>
  /// Teigha.DatabaseServices.SectionHitTestInfo
  /// </remarks>
  public struct SectionHitTestInfo
  {
    /// <summary>
    /// The fields are set only from inside the assembly, and the getters below just return them, so
    /// a default instance reports index 0.
    /// </summary>
    internal int m_index;
    internal Point3d m_ptOnSegment;
    internal SectionSubItem m_subItem;
    
    public int Index
    {
      get
      {
        return m_index;
      }
    }
    public Point3d PtOnSegment
    {
      get
      {
        return m_ptOnSegment;
      }
    }
    public SectionSubItem SubItem
    {
      get
      {
        return m_subItem;
      }
    }
  }

  /// <summary>
  /// Represents a section entity, which is a cutting plane through one or more 3D solids. The area
  /// on the cutting plane where the section intersects the source solids can be visualized as
  /// a set of segments generated based on the section type.
  /// </summary>
  [Wrapper("AcDbSection")]
  [TypeDescriptionProvider("Teigha.ComponentModel.TypeDescriptionProvider`1[[Teigha.DatabaseServices.Section, TD_Mgd]], TD_Mgd")]
  public partial class Section : Entity
  {
    internal unsafe OdDbSection* GetImpObj()
    {
      IntPtr unmngd = this.UnmanagedObject;

      void* pRet = (void*)unmngd;

      GC.KeepAlive(this);

      return (OdDbSection*)pRet;
    }

    /// <summary>
    /// Creates an instance of the Section class.
    /// </summary>
    internal static Section Create(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool bAutoDelete)
    {
      // Used internally to wrap an existing native pointer; bAutoDelete is passed unchanged to the
      // base constructor.
      return new Section(unmanagedPointer, bAutoDelete);
    }

    protected internal Section(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete) { }

    /// <summary>
    /// Filled on the first read of Boundary, so later reads return the same collection instance.
    /// </summary>
    private IList<Point3d> m_boundary;

    #region Properties
    /// <summary>
    /// Gets/Sets height on a bottom section plane
    /// </summary>
    [UnitTypeAttribute(UnitType.Distance)]
    [Category("Geometry")]
    public double BottomPlane
    { 
      get
      {
        // The two plane properties differ only in the selector: below the section line here, above
        // it in TopPlane.
        return this.Height(SectionHeight.HeightBelowSectionLine);
      }
      set
      {
        this.SetHeight(SectionHeight.HeightBelowSectionLine, value);
      }
    }
    /// <summary>
    /// Gets/Sets height on a top section plane
    /// </summary>
    [Category("Geometry")]
    [UnitTypeAttribute(UnitType.Distance)]
    public double TopPlane
    {
      get
      {
        return this.Height(SectionHeight.HeightAboveSectionLine);
      }
      set
      {
        this.SetHeight(SectionHeight.HeightAboveSectionLine, value);
      }
    }

    public IList<Point3d> Boundary
    {
      get
      {
        // The collection is given this section, so each access goes back to the section rather
        // than to a snapshot.
        if (m_boundary == null)
          m_boundary = new SectionVertexCollection(this);
        return m_boundary;
      }
    }
    #endregion
  }

  internal partial class SectionVertexCollection : IList<Point3d>
  {
    private Section m_section;

    private unsafe OdDbSection* GetImpObj()
    {
      // Borrows the owning section's native pointer instead of keeping a pointer of its own.
      OdDbSection* pRet = m_section.GetImpObj();

      GC.KeepAlive(this);

      return pRet;
    }

    public SectionVertexCollection(Section section)
    {
      m_section = section;
    }

    public virtual IEnumerator<Point3d> GetEnumerator()
    {
      return new Enumerator(this);
    }

    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
    {
      return GetEnumerator();
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool Remove(Point3d item)
    {
      // Removes the element at the index that IndexOf reports. A negative index means the point is
      // absent, so false is returned and nothing changes.
      int i = IndexOf(item);
      if (i < 0)
        return false;

      RemoveAt(i);
      return true;
    }

    public virtual bool IsReadOnly
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        return false;
      }
    }

    private class Enumerator : IEnumerator<Point3d>
    {
      private int m_index;
      private IList<Point3d> m_list;

      public Enumerator(IList<Point3d> list)
      {
        // Starts before the first element, so MoveNext must be called before Current is read.
        m_index = -1;
        m_list = list;
      }

      private void ReleaseManaged()
      {
      }

      [return: MarshalAs(UnmanagedType.U1)]
      public virtual bool MoveNext()
      {
        // The index is incremented before the compare, and Count is read again on each call. For 3
        // points, MoveNext gives true at indexes 0, 1 and 2, then false at 3.
        bool bRet = (++m_index < m_list.Count);

        GC.KeepAlive(this);

        return bRet;
      }

      public virtual void Reset()
      {
        m_index = -1;
      }

      public virtual Point3d Current
      {
        get
        {
          // There is no bounds check here, so an out-of-range index, such as -1 before the first
          // MoveNext, is passed straight to the list indexer.
          Point3d pRet = m_list[m_index];

          GC.KeepAlive(this);

          return pRet;
        }
      }

      object System.Collections.IEnumerator.Current
      {
        get
        {
          return Current;
        }
      }

      /// <summary>
      /// When disposing is true this calls ReleaseManaged, which has an empty body, so nothing is
      /// released here.
      /// </summary>
      protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
      {
        if (disposing)
        {
          this.ReleaseManaged();
        }
      }

      public void Dispose()
      {
        this.Dispose(true);
        GC.SuppressFinalize(this);

        GC.KeepAlive(this);
      }
    } 
  }
}
