/*
 * Managed wrappers over native database and geometry objects, plus one purely managed growable
 * array of Vector3d values. DBObject does not keep event handlers itself; each event accessor
 * forwards to a DBObjectEventExtender. That extender is found through a static map keyed by the
 * object's ObjectId, which holds it only by weak reference. Most wrapper classes expose their
 * handle as a typed native pointer and call GC.KeepAlive so the wrapper stays reachable until the
 * handle has been read. Vector3dCollection stores its items in a managed array whose valid part is
 * tracked by a separate count, and its enumerator walks it by index. Surface and PlanarEntity add
 * overloads without a tolerance argument, and these forward to the tolerance-taking versions with
 * Tolerance.Global.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

// Class OdDbObject

namespace Teigha.DatabaseServices
{
  [Teigha.Runtime.Wrapper("AcDbObject")]
  public abstract partial class DBObject : Teigha.GraphicsInterface.Drawable
  {
    #region Members

    /// <summary>
    /// Static and keyed by ObjectId, so any wrappers with the same Id share one event extender.
    /// Values are weak references, so an entry whose extender has been collected counts as missing
    /// in GetEventExtender.
    /// </summary>
    static private System.Collections.Generic.Dictionary<ObjectId, System.WeakReference> s_map = new System.Collections.Generic.Dictionary<ObjectId, System.WeakReference>();

    /// <summary>
    /// Reinterprets the wrapped handle as a native pointer. GC.KeepAlive keeps this wrapper
    /// reachable until the handle has been read; a caller that keeps using the pointer afterwards
    /// must keep the wrapper alive itself.
    /// </summary>
    internal unsafe OdDbObject* GetImpObj()
    {
      IntPtr retval = UnmanagedObject;
      void* pRetVal = retval.ToPointer();
      GC.KeepAlive(this);
      return (OdDbObject*)pRetVal;
    }

    #endregion

    #region Constructors

    protected internal DBObject(IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedObjPtr, autoDelete)
    {
    }

    #endregion

    #region Methods

    /// <summary>
    /// GetField, RemoveField and SetField here are shorthand forms that pass the fixed key "TEXT"
    /// to the overloads that take a key string.
    /// </summary>
    public ObjectId GetField()
    {
      return GetField("TEXT");
    }

    [Obsolete("Use GetTransientReactors() instead.")]
    public System.Collections.Generic.List<Teigha.Runtime.RXObject> GetReactors()
    {
      // Forwards unchanged to GetTransientReactors.
      return GetTransientReactors();
    }

    public ObjectId RemoveField()
    {
      return RemoveField("TEXT");
    }

    public ObjectId SetField(Field field)
    {
      return SetField("TEXT", field);
    }

    #endregion

    #region Events

    /// <summary>
    /// Every event below uses the same pattern. Add fetches or creates the extender, calls OnAdd,
    /// then subscribes the handler to the extender's event of the same name. Remove looks up
    /// without creating, unsubscribes, then calls OnRemove. The handlers live on the extender
    /// shared through s_map, not on this wrapper.
    /// </summary>
    public event EventHandler Cancelled
    {
      add
      {
        // With create set to true, GetEventExtender returns either the live extender for this Id
        // or a newly registered one.
        DBObjectEventExtender eventExtender = GetEventExtender(true);
        eventExtender.OnAdd(this);
        eventExtender.Cancelled += value;
        // Keeps the wrapper reachable until the subscription is complete.
        GC.KeepAlive(this);
      }
      remove
      {
        DBObjectEventExtender eventExtender = GetEventExtender(false);
        // Null when this Id has no extender or its extender was collected; removing a handler then
        // does nothing.
        if (eventExtender != null)
        {
          eventExtender.Cancelled -= value;
          eventExtender.OnRemove(this);
        }
      }
    }

    /// <summary>
    /// Same accessor pattern as Cancelled; only the delegate type differs (ObjectEventHandler).
    /// </summary>
    public event ObjectEventHandler Copied
    {
      add
      {
        DBObjectEventExtender eventExtender = GetEventExtender(true);
        eventExtender.OnAdd(this);
        eventExtender.Copied += value;
        GC.KeepAlive(this);
      }
      remove
      {
        DBObjectEventExtender eventExtender = GetEventExtender(false);
        if (eventExtender != null)
        {
          eventExtender.Copied -= value;
          eventExtender.OnRemove(this);
        }
      }
    }

    /// <summary>
    /// Same accessor pattern, with ObjectErasedEventHandler as the delegate type.
    /// </summary>
    public event ObjectErasedEventHandler Erased
    {
      add
      {
        DBObjectEventExtender eventExtender = GetEventExtender(true);
        eventExtender.OnAdd(this);
        eventExtender.Erased += value;
        GC.KeepAlive(this);
      }
      remove
      {
        DBObjectEventExtender eventExtender = GetEventExtender(false);
        if (eventExtender != null)
        {
          eventExtender.Erased -= value;
          eventExtender.OnRemove(this);
        }
      }
    }

    public event EventHandler Goodbye
    {
      add
      {
        DBObjectEventExtender eventExtender = GetEventExtender(true);
        eventExtender.OnAdd(this);
        eventExtender.Goodbye += value;
        GC.KeepAlive(this);
      }
      remove
      {
        DBObjectEventExtender eventExtender = GetEventExtender(false);
        if (eventExtender != null)
        {
          eventExtender.Goodbye -= value;
          eventExtender.OnRemove(this);
        }
      }
    }

    public event EventHandler Modified
    {
      add
      {
        DBObjectEventExtender eventExtender = GetEventExtender(true);
        eventExtender.OnAdd(this);
        eventExtender.Modified += value;
        GC.KeepAlive(this);
      }
      remove
      {
        DBObjectEventExtender eventExtender = GetEventExtender(false);
        if (eventExtender != null)
        {
          eventExtender.Modified -= value;
          eventExtender.OnRemove(this);
        }
      }
    }

    public event EventHandler ModifiedXData
    {
      add
      {
        DBObjectEventExtender eventExtender = GetEventExtender(true);
        eventExtender.OnAdd(this);
        eventExtender.ModifiedXData += value;
        GC.KeepAlive(this);
      }
      remove
      {
        DBObjectEventExtender eventExtender = GetEventExtender(false);
        if (eventExtender != null)
        {
          eventExtender.ModifiedXData -= value;
          eventExtender.OnRemove(this);
        }
      }
    }

    public event EventHandler ModifyUndone
    {
      add
      {
        DBObjectEventExtender eventExtender = GetEventExtender(true);
        eventExtender.OnAdd(this);
        eventExtender.ModifyUndone += value;
        GC.KeepAlive(this);
      }
      remove
      {
        DBObjectEventExtender eventExtender = GetEventExtender(false);
        if (eventExtender != null)
        {
          eventExtender.ModifyUndone -= value;
          eventExtender.OnRemove(this);
        }
      }
    }

    /// <summary>
    /// Same accessor pattern, with ObjectClosedEventHandler as the delegate type.
    /// </summary>
    public event ObjectClosedEventHandler ObjectClosed
    {
      add
      {
        DBObjectEventExtender eventExtender = GetEventExtender(true);
        eventExtender.OnAdd(this);
        eventExtender.ObjectClosed += value;
        GC.KeepAlive(this);
      }
      remove
      {
        DBObjectEventExtender eventExtender = GetEventExtender(false);
        if (eventExtender != null)
        {
          eventExtender.ObjectClosed -= value;
          eventExtender.OnRemove(this);
        }
      }
    }

    public event EventHandler OpenedForModify
    {
      add
      {
        DBObjectEventExtender eventExtender = GetEventExtender(true);
        eventExtender.OnAdd(this);
        eventExtender.OpenedForModify += value;
        GC.KeepAlive(this);
      }
      remove
      {
        DBObjectEventExtender eventExtender = GetEventExtender(false);
        if (eventExtender != null)
        {
          eventExtender.OpenedForModify -= value;
          eventExtender.OnRemove(this);
        }
      }
    }

    public event EventHandler Reappended
    {
      add
      {
        DBObjectEventExtender eventExtender = GetEventExtender(true);
        eventExtender.OnAdd(this);
        eventExtender.Reappended += value;
        GC.KeepAlive(this);
      }
      remove
      {
        DBObjectEventExtender eventExtender = GetEventExtender(false);
        if (eventExtender != null)
        {
          eventExtender.Reappended -= value;
          eventExtender.OnRemove(this);
        }
      }
    }

    public event ObjectEventHandler SubObjectModified
    {
      add
      {
        DBObjectEventExtender eventExtender = GetEventExtender(true);
        eventExtender.OnAdd(this);
        eventExtender.SubObjectModified += value;
        GC.KeepAlive(this);
      }
      remove
      {
        DBObjectEventExtender eventExtender = GetEventExtender(false);
        if (eventExtender != null)
        {
          eventExtender.SubObjectModified -= value;
          eventExtender.OnRemove(this);
        }
      }
    }

    public event EventHandler Unappended
    {
      add
      {
        DBObjectEventExtender eventExtender = GetEventExtender(true);
        eventExtender.OnAdd(this);
        eventExtender.Unappended += value;
        GC.KeepAlive(this);
      }
      remove
      {
        DBObjectEventExtender eventExtender = GetEventExtender(false);
        if (eventExtender != null)
        {
          eventExtender.Unappended -= value;
          eventExtender.OnRemove(this);
        }
      }
    }

    #endregion

    #region Internal

    /// <summary>
    /// Looks up this object's Id in s_map. If the entry exists and its weak target is alive,
    /// returns that extender. Otherwise it returns null when create is false, or makes a new
    /// extender and registers it when create is true. The map holds the result only weakly, so the
    /// extender survives only while something else references it.
    /// </summary>
    public DBObjectEventExtender GetEventExtender([MarshalAs(UnmanagedType.U1)] bool create)
    {
      DBObjectEventExtender eventExtender;
      System.WeakReference soEventExtenderRef = null;
      System.Collections.Generic.Dictionary<ObjectId, System.WeakReference> map = s_map;
      ObjectId dbObjectId = this.Id;
      soEventExtenderRef = null;
      // A key whose weak reference is dead takes the else branch, exactly like a missing key.
      if (map.TryGetValue(dbObjectId, out soEventExtenderRef) &&
        soEventExtenderRef.IsAlive)
      {
        DBObjectEventExtender soEventExtender = (DBObjectEventExtender)soEventExtenderRef.Target;
        GC.KeepAlive(this);
        return soEventExtender;
      }
      else
      {
        eventExtender = null;
        if (create)
        {
          eventExtender = new DBObjectEventExtender();
          System.Collections.Generic.Dictionary<ObjectId, System.WeakReference> dictionary = s_map;
          ObjectId key = this.Id;
          System.WeakReference wr = new System.WeakReference(eventExtender);
          // Indexer assignment rather than Add, so a dead entry already stored under this Id is
          // replaced instead of throwing on a duplicate key.
          dictionary[key] = wr;
        }
        GC.KeepAlive(this);
        return eventExtender;
      }
    }

    /// <summary>
    /// disposing false is the finalization path of the standard dispose pattern: it reports the
    /// missed Dispose, then releases through the base. disposing true runs managed cleanup, then
    /// the base. Each base call sits in a finally block, so it still runs if the step before it
    /// throws.
    /// </summary>
    protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      if (!disposing)
      {
        try
        {
          ReportNotDisposed();
        }
        finally
        {
          base.Dispose(false);
        }
      }
      else
      {
        try
        {
          DisposeManaged();
        }
        finally
        {
          base.Dispose(true);
        }
      }
    }

    private void DisposeManaged()
    {
    }

    private void ReportNotDisposed()
    {
      // Writes a debug-trace line that includes the runtime type name, so a leaked wrapper can be
      // identified.
      Debug.WriteLine("DisposableWrapper", string.Format(System.Globalization.CultureInfo.InvariantCulture, "Forgot to call Dispose? ({0})", GetType().ToString()));
      GC.KeepAlive(this);
    }
    #endregion
  }
  /// <summary>
  /// Sealed concrete subclass, so a DBObject instance can be built for a native pointer even though
  /// DBObject is abstract; it adds nothing beyond its constructor.
  /// </summary>
  internal sealed class ImpDBObject : DBObject
  {
    protected internal ImpDBObject(IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedObjPtr, autoDelete)
    {
    }
  }
}

// Class Point3dArray

namespace Teigha.Geometry
{
  using System;
  using System.Collections;
  using System.Runtime.InteropServices;

  /// <summary>
  /// Index-based enumerator over a Point3dCollection. It starts before the first element (index -1)
  /// as IEnumerator requires, and reads the collection live rather than from a snapshot.
  /// </summary>
  internal class Point3dCollectionEnumerator : IEnumerator
  {
    private Point3dCollection m_col;

    private int m_i;

    protected internal Point3dCollectionEnumerator(Point3dCollection collection)
    {
      m_col = collection;
      m_i = -1;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool MoveNext()
    {
      // Example: with Count 2, successive calls leave m_i at 0, 1, 2 and return true, true, false;
      // further calls keep incrementing and return false.
      m_i++;
      bool result = m_i < m_col.Count;
      GC.KeepAlive(this);
      return result;
    }

    public virtual void Reset()
    {
      m_i = -1;
    }

    public virtual object Current
    {
      get
      {
        int i = m_i;
        // An index at or past Count, as after MoveNext has returned false, throws
        // InvalidOperationException.
        if (i < m_col.Count)
        {
          object obj = (object)m_col[i];
          GC.KeepAlive(this);
          return obj;
        }
        throw new InvalidOperationException();
      }
    }
  }

  [Teigha.Runtime.Wrapper("OdGePoint3dArray")]
  public sealed partial class Point3dCollection : Teigha.Runtime.DisposableWrapper, IList
  {
    protected override void DeleteUnmanagedObject()
    {
        // Releases the native array by passing the handle to Module1.DeleteUnmanagedObject.
        Module1.DeleteUnmanagedObject(UnmanagedObject);
    }

    /// <summary>
    /// Copies Count points one at a time through the typed indexer, boxing each into array starting
    /// at index. Example: index 3 and Count 2 fill slots 3 and 4. An empty collection copies
    /// nothing. Type and bounds errors come from Array.SetValue.
    /// </summary>
    void ICollection.CopyTo(Array array, int index)
    {
      int i = 0;
      int n = Count;
      if (0 < n)
      {
        do
        {
          Point3d point3D;
          point3D = this[i];
          array.SetValue((object)point3D, i + index);
          i++;
        }
        while (i < n);
      }
      GC.KeepAlive(this);
    }

    object IList.this[int index]
    {
      get
      {
        return this[index];
      }
      set
      {
        // Unboxes to Point3d: a value of another type throws InvalidCastException, and null throws
        // NullReferenceException.
        this[index] = (Point3d)value;
      }
    }

    internal Point3dCollection(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) :
      base(unmanagedPointer, autoDelete)
    {
    }

    /// <summary>
    /// Same handle-to-pointer pattern as DBObject.GetImpObj, typed as Block04*.
    /// </summary>
    internal unsafe Block04* GetImpObj()
    {
      IntPtr retval = UnmanagedObject;
      void* pRetVal = retval.ToPointer();
      GC.KeepAlive(this);
      return (Block04*)pRetVal;
    }

    public IEnumerator GetEnumerator()
    {
      return new Point3dCollectionEnumerator(this);
    }

    /// <summary>
    /// Reports no built-in synchronization; SyncRoot returns the collection itself, so callers that
    /// need locking lock on it.
    /// </summary>
    public bool IsSynchronized
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        return false;
      }
    }

    public object SyncRoot
    {
      get
      {
        return this;
      }
    }

    /// <summary>
    /// Both flags are false, so the IList contract allows Add, Insert and removal through this
    /// interface.
    /// </summary>
    public bool IsFixedSize
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        return false;
      }
    }

    public bool IsReadOnly
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        return false;
      }
    }
  }
}

// Class Entity2d

namespace Teigha.Geometry
{
  using System;

  [Teigha.Runtime.Wrapper("OdGeEntity2d")]
  public abstract partial class Entity2d : Teigha.Runtime.DisposableWrapper, ICloneable
  {
    /// <summary>
    /// Reinterprets the handle as an OpaqueRecord32X pointer, keeping this wrapper reachable while
    /// the handle is read.
    /// </summary>
    internal unsafe OpaqueRecord32X* GetImpStoragePtr()
    {
      IntPtr retval = UnmanagedObject;
      void* pRetVal = retval.ToPointer();
      GC.KeepAlive(this);
      return (OpaqueRecord32X*)pRetVal;
    }

    /// <summary>
    /// private protected limits construction to derived classes in this assembly, and autoDelete is
    /// always passed as true.
    /// </summary>
    private protected Entity2d(IntPtr unmanagedPointer) :
      base(unmanagedPointer, true)
    {
    }
  }
}

// Class Interval

namespace Teigha.Geometry
{
  using System;
  using System.Runtime.InteropServices;

  [Teigha.Runtime.Wrapper("OdGeInterval")]
  public sealed partial class Interval : Teigha.Runtime.DisposableWrapper
  {
    protected override void DeleteUnmanagedObject()
    {
        Module1.DeleteUnmanagedObject(UnmanagedObject);
    }

    internal unsafe OdGeInterval* GetImpObj()
    {
      IntPtr retval = UnmanagedObject;
      void* pRetVal = retval.ToPointer();
      GC.KeepAlive(this);
      return (OdGeInterval*)pRetVal;
    }

    internal Interval(IntPtr obj, [MarshalAs(UnmanagedType.U1)] bool autoDelete) :
      base(obj, autoDelete)
    {
    }

    /// <summary>
    /// Builds a new Interval through the parameterless constructor on each read, so two reads never
    /// return the same instance.
    /// </summary>
    public static Interval Unbounded
    {
      get
      {
        return new Interval();
      }
    }
  }
}

// Class Entity3d

namespace Teigha.Geometry
{
  using System;

  [Teigha.Runtime.Wrapper("OdGeEntity3d")]
  public abstract partial class Entity3d : Teigha.Runtime.DisposableWrapper, ICloneable
  {
    /// <summary>
    /// Reinterprets the handle as an OpaqueRecord32Y pointer, keeping this wrapper reachable while
    /// the handle is read.
    /// </summary>
    internal unsafe OpaqueRecord32Y* GetImpStoragePtr()
    {
      IntPtr retval = UnmanagedObject;
      void* pRetVal = retval.ToPointer();
      GC.KeepAlive(this);
      return (OpaqueRecord32Y*)pRetVal;
    }

    /// <summary>
    /// Like Entity2d, construction is limited to derived classes in this assembly and autoDelete is
    /// always true.
    /// </summary>
    private protected Entity3d(IntPtr unmanagedPointer) :
      base(unmanagedPointer, true)
    {
    }
  }
}

// Class Vector3dArray

namespace Teigha.Geometry
{
  using System;
  using System.Collections;
  using System.Runtime.InteropServices;

  /// <summary>
  /// Public enumerator with the same index logic as Point3dCollectionEnumerator; its constructor is
  /// protected internal, so only this assembly or derived types create it.
  /// </summary>
  public class Vector3dCollectionEnumerator : IEnumerator
  {
    #region Private Members
    private Vector3dCollection m_col;
    private int m_i;
    #endregion
    #region Constructors
    protected internal Vector3dCollectionEnumerator(Vector3dCollection collection)
    {
      this.m_col = collection;
      this.m_i = -1;
    }
    #endregion
    #region Methods
    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool MoveNext()
    {
      m_i++;
      bool result = m_i < m_col.Count;
      GC.KeepAlive(this);
      return result;
    }

    public virtual void Reset()
    {
      m_i = -1;
    }
    #endregion

    #region Properties
    public virtual object Current
    {
      get
      {
        int i = m_i;
        if (i < m_col.Count)
        {
          // Reads through the bounds-checked Vector3dCollection indexer and boxes the value.
          object obj = m_col[i];
          GC.KeepAlive(this);
          return obj;
        }
        throw new InvalidOperationException();
      }
    }
    #endregion
  }
}

// Class Vector3dArray

namespace Teigha.Geometry
{
  using System;
  using System.Collections;
  using System.Runtime.InteropServices;

  [Teigha.Runtime.Wrapper("OdGeVector3dArray")]
  public sealed partial class Vector3dCollection : IList
  {
    /// <summary>
    /// Checks bounds against m_count, not the array length. Example: with Capacity 10 and Count 3,
    /// index 5 throws even though that slot exists.
    /// </summary>
    public Vector3d this[int index]
    {
      get
      {
        if (index >= 0 && index < m_count)
          return m_imp[index];
        else
          throw new ArgumentOutOfRangeException("index");
      }
      set
      {
        if (index >= 0 && index < m_count)
        {
          m_imp[index] = value;
        }
        else
          throw new ArgumentOutOfRangeException("index");
      }
    }
    #region Properties
    /// <summary>
    /// The getter is the backing array length. The setter throws for a value below Count and does
    /// nothing for a value equal to Count. Any other value reallocates and copies the Count live
    /// items. Example: Count 4 with Capacity 20 set to 8 gives an 8-slot array holding those 4
    /// items.
    /// </summary>
    public int Capacity
    {
      get { return m_imp.Length; }
      set
      {
        int cnt = this.m_count;
        if (value != cnt)
        {
          if (value < cnt)
            throw new ArgumentOutOfRangeException("value");
          else
          {
            Vector3d[] arr = new Vector3d[value];
            CopyTo(arr, 0);
            m_imp = arr;
          }
        }
      }
    }

    public int Count
    {
      get { return this.m_count; }
    }

    public bool IsFixedSize
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get { return false; }
    }

    public bool IsReadOnly
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get { return false; }
    }

    public bool IsSynchronized
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get { return false; }
    }

    public object SyncRoot
    {
      get { return this; }
    }
    #endregion

    #region Members
    /// <summary>
    /// m_count is the number of live items. Slots from m_count up to m_imp.Length are spare
    /// capacity and can still hold old values after Clear or RemoveAt.
    /// </summary>
    private int m_count;
    private Vector3d[] m_imp;

    /// <summary>
    /// Initial capacity used by the parameterless constructor.
    /// </summary>
    public const int DefaultSize = 10;
    #endregion

    #region Constructors
    public Vector3dCollection()
    {
      m_imp = new Vector3d[Vector3dCollection.DefaultSize];
    }

    public Vector3dCollection(int capacity)
    {
      // Sets the array length only; Count starts at 0. A capacity of 0 is allowed because Grow
      // handles it.
      m_imp = new Vector3d[capacity];
    }

    /// <summary>
    /// Copies the input, so later changes to values do not reach the collection; Count equals the
    /// input length.
    /// </summary>
    public Vector3dCollection(Vector3d[] values)
    {
      int l = values.Length;
      m_count = l;
      Vector3d[] obj = new Vector3d[l];
      m_imp = obj;
      values.CopyTo(obj, 0);
    }

    /// <summary>
    /// Adopts the caller's array as the backing store without copying. Count must not exceed
    /// values.Length, because the indexer checks only against count.
    /// </summary>
    internal Vector3dCollection(Vector3d[] values, int count)
    {
      m_imp = values;
      m_count = count;
    }
    #endregion

    #region Methods
    /// <summary>
    /// Grows when full and returns the index of the new item. Example: Capacity 10 and Count 10
    /// give Grow(1), a 20-slot array, and return value 10.
    /// </summary>
    public int Add(Vector3d value)
    {
      if (m_count == Capacity)
        Grow(1);
      m_imp[m_count] = value;
      int r = m_count;
      ++m_count;
      return r;
    }

    /// <summary>
    /// Grows at most once, to the larger of double capacity and the required count. Example:
    /// Capacity 10, Count 8, 5 new items: newcount is 13, Grow(13) allocates 20.
    /// </summary>
    public void AddRange(Vector3d[] range)
    {
      if (range == null)
        throw new ArgumentNullException("range");
      int newcount = m_count + range.Length;
      if (Capacity < newcount)
        Grow(newcount);
      range.CopyTo(m_imp, m_count);
      m_count = newcount;
    }

    public void Clear()
    {
      // Only resets the count; the array and its capacity stay as they are.
      m_count = 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool Contains(Vector3d value)
    {
      // Uses IndexOf, so matching relies on Vector3d's == operator with no tolerance.
      return IndexOf(value) < 0 ? false : true;
    }

    private void Copy(Vector3d[] source, int sourceIndex, Vector3d[] destination, int destinationIndex, int length)
    {
      Array.Copy(source, sourceIndex, destination, destinationIndex, length);
    }

    /// <summary>
    /// Copies only the Count live items. Array.Copy throws when array lacks room from index onward.
    /// </summary>
    public void CopyTo(Vector3d[] array, int index)
    {
      Array.Copy(m_imp, 0, array, index, m_count);
    }

    public Vector3dCollectionEnumerator GetEnumerator()
    {
      return (Vector3dCollectionEnumerator)(new Vector3dCollectionEnumerator(this));
    }

    /// <summary>
    /// Returns the backing array itself, which can be longer than Count; writes to it change the
    /// collection directly.
    /// </summary>
    internal Vector3d[] GetInternalArray()
    {
      return m_imp;
    }

    /// <summary>
    /// New size is the larger of double the capacity and hint, then the live items are copied over.
    /// Examples: capacity 0 with hint 1 gives 1; capacity 10 with hint 13 gives 20; capacity 4 with
    /// hint 13 gives 13.
    /// </summary>
    internal void Grow(int hint)
    {
      int cap = Capacity << 1;
      Vector3d[] obj = new Vector3d[cap > hint ? cap : hint];
      CopyTo(obj, 0);
      m_imp = obj;
    }

    void ICollection.CopyTo(Array array, int index)
    {
      Array.Copy(m_imp, 0, array, index, m_count);
    }

    IEnumerator IEnumerable.GetEnumerator()
    {
      return (IEnumerator)this.GetEnumerator();
    }

    object IList.this[int index]
    {
      get { return this[index]; }
      set { this[index] = (Vector3d)value; }
    }

    /// <summary>
    /// Linear scan of the live items only; returns the first match, or -1 when none is found or the
    /// collection is empty.
    /// </summary>
    public int IndexOf(Vector3d value)
    {
      int r = 0;
      while (r < m_count)
      {
        if (m_imp[r] == value)
          return r;
        r++;
      }
      return -1;
    }

    /// <summary>
    /// index may equal Count, which appends. Array.Copy handles the overlapping shift. Example:
    /// Count 3 and index 1 move items 1 and 2 to slots 2 and 3 before the new value goes into slot
    /// 1.
    /// </summary>
    public void Insert(int index, Vector3d value)
    {
      if (index >= 0 && index <= m_count)
      {
        if (m_count == Capacity)
          Grow(1);
        Vector3d[] arr = m_imp;
        Array.Copy(arr, index, arr, index + 1, m_count - index);
        m_imp[index] = value;
        ++m_count;
      }
      else
        throw new ArgumentOutOfRangeException("index");
    }

    /// <summary>
    /// Null on exactly one side gives false, and null on both sides gives true. Otherwise counts
    /// must match and items are compared in order with the given tolerance, so the same items in a
    /// different order are unequal.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsEqualTo(Vector3dCollection a, Vector3dCollection b, Tolerance tolerance)
    {
      if ((a == null) != (b == null))
        return false;
      if (a != null || b != null)
      {
        // Reached only when both are non-null, since their null-ness matched and they are not both
        // null.
        if (a.Count != b.Count)
          return false;
        int i = 0;
        while (i < a.Count)
        {
          if (!a[i].IsEqualTo(b[i], tolerance))
            return false;
          i++;
        }
      }
      return true;
    }

    /// <summary>
    /// Removes only the first match; a value that is not found leaves the collection unchanged.
    /// </summary>
    public void Remove(Vector3d value)
    {
      int index = IndexOf(value);
      if (index >= 0)
        RemoveAt(index);
    }

    /// <summary>
    /// Shifts the tail down one slot. Example: Count 4 and index 1 copy 2 items from slot 2 to slot
    /// 1. The old last slot keeps its value but lies beyond Count.
    /// </summary>
    public void RemoveAt(int index)
    {
      if (index >= 0)
      {
        int num = m_count;
        if (index < num)
        {
          Vector3d[] arr = m_imp;
          System.Array.Copy(arr, index + 1, arr, index, num - index - 1);
          --m_count;
          return;
        }
      }
      throw new System.ArgumentOutOfRangeException("index");
    }

    private void SetCapacity(int value)
    {
      Vector3d[] obj = new Vector3d[value];
      CopyTo(obj, 0);
      m_imp = obj;
    }

    /// <summary>
    /// Swaps in a new backing array and count without copying, under the same rules as the internal
    /// constructor.
    /// </summary>
    internal void SetInternalArray(Vector3d[] value, int count)
    {
      m_imp = value;
      m_count = count;
    }

    /// <summary>
    /// The result has exactly Count items, unlike GetInternalArray.
    /// </summary>
    public Vector3d[] ToArray()
    {
      int num = m_count;
      Vector3d[] arr = new Vector3d[num];
      System.Array.Copy(m_imp, 0, arr, 0, num);
      return arr;
    }

    /// <summary>
    /// Capacity becomes Count. With Count 0 this gives an empty array, and the next Add grows it to
    /// one slot.
    /// </summary>
    public void TrimToSize()
    {
      Vector3d[] obj = new Vector3d[m_count];
      CopyTo(obj, 0);
      m_imp = obj;
    }
    #endregion
  }
}

// Class Surface

namespace Teigha.Geometry
{
  using System;
  using System.Runtime.InteropServices;

  [Teigha.Runtime.Wrapper("OdGeSurface")]
  public abstract partial class Surface : Entity3d
  {
    /// <summary>
    /// Reinterprets the handle as a NativeRecord28 pointer, keeping this wrapper reachable while
    /// the handle is read.
    /// </summary>
    internal unsafe NativeRecord28* GetImpStoragePtr()
    {
      IntPtr retval = UnmanagedObject;
      void* pRetVal = retval.ToPointer();
      GC.KeepAlive(this);
      return (NativeRecord28*)pRetVal;
    }

    internal Surface(IntPtr unmanagedPointer) :
      base(unmanagedPointer)
    {
    }

    /// <summary>
    /// Each overload here reads Tolerance.Global at the moment of the call and forwards to the
    /// matching overload that takes a tolerance, so changing the global tolerance changes later
    /// results.
    /// </summary>
    public Point3d ClosestPointTo(Point3d point)
    {
      Tolerance tol = Tolerance.Global;
      Point3d ret = ClosestPointTo(point, tol);
      GC.KeepAlive(this);
      return ret;
    }

    public double DistanceTo(Point3d point)
    {
      double ret;
      Tolerance tol = Tolerance.Global;
      ret = DistanceTo(point, tol);
      GC.KeepAlive(this);
      return ret;
    }

    public PointOnSurface GetClosestPointTo(Point3d point)
    {
      Tolerance tol = Tolerance.Global;
      PointOnSurface ret = GetClosestPointTo(point, tol);
      GC.KeepAlive(this);
      return ret;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsClosedInU()
    {
      bool ret;
      Tolerance tol = Tolerance.Global;
      ret = IsClosedInU(tol);
      GC.KeepAlive(this);
      return ret;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsClosedInV()
    {
      bool ret;
      Tolerance tol = Tolerance.Global;
      ret = IsClosedInV(tol);
      GC.KeepAlive(this);
      return ret;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsOn(Point3d point, out Point2d parameterPoint)
    {
      bool ret;
      Tolerance tol = Tolerance.Global;
      ret = IsOn(point, out parameterPoint, tol);
      GC.KeepAlive(this);
      return ret;
    }

    public Point2d ParameterOf(Point3d point)
    {
      Tolerance tol = Tolerance.Global;
      Point2d ret = ParameterOf(point, tol);
      GC.KeepAlive(this);
      return ret;
    }
  }
}

// Class GePlanarEq

namespace Teigha.Geometry
{
  /// <summary>
  /// Four coefficients with read-only public properties. The fields are internal, so code in this
  /// assembly can set them directly; as a struct, each copy is independent.
  /// </summary>
  public struct PlanarEquationCoefficients
  {
    #region Properties
    public double A
    {
      get { return m_a; }
    }

    public double B
    {
      get { return m_b; }
    }

    public double C
    {
      get { return m_c; }
    }

    public double D
    {
      get { return m_d; }
    }
    #endregion

    #region Members
    internal double m_a;
    internal double m_b;
    internal double m_c;
    internal double m_d;
    #endregion

    #region Constructors
    public PlanarEquationCoefficients(double a, double b, double c, double d)
    {
      m_a = a;
      m_b = b;
      m_c = c;
      m_d = d;
    }
    #endregion
  }
}

// Class OdGePlanarEnt

namespace Teigha.Geometry
{
  using System;
  using System.Runtime.InteropServices;

  [Teigha.Runtime.Wrapper("OdGePlanarEnt")]
  public abstract partial class PlanarEntity : Surface
  {
    /// <summary>
    /// Reinterprets the handle as a NativeRecord11 pointer, keeping this wrapper reachable while
    /// the handle is read.
    /// </summary>
    internal unsafe NativeRecord11* GetImpStoragePtr()
    {
      IntPtr retval = UnmanagedObject;
      void* pRetVal = retval.ToPointer();
      GC.KeepAlive(this);
      return (NativeRecord11*)pRetVal;
    }

    /// <summary>
    /// Only derived classes in this assembly can construct it; the handle goes on to Surface and
    /// then Entity3d.
    /// </summary>
    private protected PlanarEntity(IntPtr unmanagedPointer) :
      base(unmanagedPointer)
    {
    }

    #region ClosestPointTo
    /// <summary>
    /// These overloads, like the IsParallelTo and IsPerpendicularTo ones below, forward with
    /// Tolerance.Global read at call time.
    /// </summary>
    public Point3d[] ClosestPointToLinearEntity(LinearEntity3d line)
    {
      Tolerance tol = Tolerance.Global;
      Point3d[] parameterPair = ClosestPointToLinearEntity(line, tol);
      GC.KeepAlive(this);
      return parameterPair;
    }

    public Point3d[] ClosestPointToPlanarEntity(PlanarEntity otherPlane)
    {
      Tolerance tol = Tolerance.Global;
      Point3d[] parameterPair = ClosestPointToPlanarEntity(otherPlane, tol);
      GC.KeepAlive(this);
      return parameterPair;
    }
    #endregion

    #region IntersectWith
    public Point3d[] IntersectWith(LinearEntity3d linearEntity)
    {
      Tolerance tol = Tolerance.Global;
      Point3d[] points = IntersectWith(linearEntity, tol);
      GC.KeepAlive(this);
      return points;
    }
    #endregion

    #region IsCoplanarTo
    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsCoplanarTo(PlanarEntity otherPlanarEntity)
    {
      bool rt;
      Tolerance tol = Tolerance.Global;
      rt = IsCoplanarTo(otherPlanarEntity, tol);
      GC.KeepAlive(this);
      return rt;
    }
    #endregion

    #region IsParallelTo
    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsParallelTo(PlanarEntity otherPlanarEntity)
    {
      bool ret;
      Tolerance tol = Tolerance.Global;
      ret = IsParallelTo(otherPlanarEntity, tol);
      GC.KeepAlive(this);
      return ret;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsParallelTo(LinearEntity3d linearEntity)
    {
      bool ret;
      Tolerance tol = Tolerance.Global;
      ret = IsParallelTo(linearEntity, tol);
      GC.KeepAlive(this);
      return ret;
    }
    #endregion

    #region IsPerpendicularTo
    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsPerpendicularTo(PlanarEntity linearEntity)
    {
      bool ret;
      Tolerance tol = Tolerance.Global;
      ret = IsPerpendicularTo(linearEntity, tol);
      GC.KeepAlive(this);
      return ret;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsPerpendicularTo(LinearEntity3d linearEntity)
    {
      bool ret;
      Tolerance tol = Tolerance.Global;
      ret = IsPerpendicularTo(linearEntity, tol);
      GC.KeepAlive(this);
      return ret;
    }
    #endregion

    #region Object overrides
    /// <summary>
    /// Null or a non-PlanarEntity gives false; otherwise the result is IsCoplanarTo with the global
    /// tolerance. Two different planar entities lying in the same plane therefore compare equal.
    /// The method is sealed, so derived types cannot change this.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public sealed override bool Equals(object obj)
    {
      if ((obj as PlanarEntity) == null)
      {
        GC.KeepAlive(this);
        return false;
      }
      return this.IsCoplanarTo(obj as PlanarEntity);
    }
    #endregion
  }
}
