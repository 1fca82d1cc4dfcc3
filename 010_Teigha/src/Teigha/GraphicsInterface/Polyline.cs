/*
 * Polyline bundles a point collection, a normal and a base sub-entity marker, and
 * PolylineCollection is a growable array of them. The collection keeps m_count live slots at the
 * front of m_imp: Add grows the array when it is full, RemoveAt shifts later items down, and the
 * indexer rejects any index at or past m_count.
 */
using System;

namespace Teigha.GraphicsInterface {
  [Teigha.Runtime.Wrapper("OdGiPolyline")]

  public class Polyline {
    internal System.IntPtr m_ipBaseSubEntMarker;
    internal Geometry.Vector3d m_vNormal;
    internal Geometry.Point3dCollection m_arPoints;

    public Polyline(
      Geometry.Point3dCollection pPoints,
      Geometry.Vector3d normal,
      System.IntPtr pBaseSubEntMarker) {
      m_ipBaseSubEntMarker = pBaseSubEntMarker;
      m_vNormal = normal;
      m_arPoints = pPoints;
    }

    public Polyline() {
      // Defaults are marker -1, a zero normal and an empty point collection.
      m_ipBaseSubEntMarker = new System.IntPtr(-1);
      m_vNormal = new Geometry.Vector3d(0.0, 0.0, 0.0);
      m_arPoints = new Geometry.Point3dCollection();
    }

    public System.IntPtr BaseSubEntMarker {
      get {
        return this.m_ipBaseSubEntMarker;
      }

      set {
        m_ipBaseSubEntMarker = value;
      }
    }

    public Geometry.Vector3d Normal {
      get {
        return this.m_vNormal;
      }

      set {
        m_vNormal = value;
      }
    }

    public Geometry.Point3dCollection Points {
      get {
        return this.m_arPoints;
      }

      set {
        m_arPoints = value;
      }
    }
  }

  [Teigha.Runtime.Wrapper("OdGiPolylineArray")]
  public class PolylineCollection {
    internal int m_count;
    internal Polyline []m_imp;

    internal Polyline []GetInternalArray() {
      return m_imp;
    }

    public PolylineCollection(int size) {
      // size sets the starting capacity only, and Count stays 0; a size of 0 still works because
      // Grow(1) then picks length 1.
      m_imp = new Polyline[size];
    }

    public PolylineCollection() {
      m_imp = new Polyline[10];
    }

    public virtual int Add(Polyline value) {
      // Returns the slot the item went into; for example with capacity 10 and 10 items, the 11th
      // Add grows the array to 20 and returns 10.
      if (m_count == m_imp.Length)
        Grow(1);
      m_imp[m_count] = value;
      return m_count++;
    }

    public virtual void Clear() {
      // Only resets the count; old references stay in the array until they are overwritten.
      m_count = 0;
    }

    public virtual void RemoveAt(int index) {
      if (index < 0 || index >= m_count)
        throw new System.ArgumentOutOfRangeException("index");
      Polyline []array = m_imp;
      // For example, removing index 1 of 4 copies items 2 and 3 down to slots 1 and 2, and the
      // last slot keeps its old reference.
      Array.Copy(array, index + 1, array, index, m_count - index - 1);
      m_count--;
    }

    public virtual int Count {
      get {
        return m_count;
      }
    }

    public Polyline this[int index] {
      get {
        if (index < 0 || index >= m_count)
          throw new System.ArgumentOutOfRangeException("index");
        return m_imp[index];
      }

      set {
        if (index < 0 || index >= m_count)
          throw new System.ArgumentOutOfRangeException("index");
        m_imp[index] = value;
      }
    }

    private void Copy(
      Polyline []source,
      int sourceIndex,
      Polyline []destination,
      int destinationIndex,
      int length
      ) {
      Array.Copy(source, sourceIndex, destination, destinationIndex, length);
    }

    private void CopyTo(Polyline [] array, int index) {
      Array.Copy(m_imp, 0, array, index, m_count);
    }

    private void Grow(int hint) {
      Polyline[] imp = m_imp;
      // The new length is twice the old one, or hint if that is larger; only the first m_count
      // items are copied.
      int num = imp.Length << 1;
      int num1 = (num > hint) ? num : hint;
      Polyline[] destinationArray = new Polyline[num1];
      Array.Copy(imp, 0, destinationArray, 0, m_count);
      m_imp = destinationArray;
    }
  }
}
