/*
 * Database-side value types and the result buffer wrapper. Handle and ObjectId each hold one
 * 64-bit value, and their equality, hashing and ordering use that value alone; ObjectId also opens
 * its object through GetObject or Open. TypedValue pairs a short type code with a boxed value and
 * compares both. ResultBuffer wraps a native chain of typed values and keeps an optional Database
 * wrapper, which it disposes with itself. It converts the chain to TypedValue arrays with that
 * database set as the working database, and ResultBufferEnumerator converts each node on demand.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;

using Teigha.Geometry;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  /// <summary>
  /// Object handle class
  /// </summary>
  public partial struct Handle
  {
    /// <summary>
    /// The whole handle in one long. Equals, ==, != and GetHashCode use only this field.
    /// </summary>
    internal long m_Value;

    /// <summary>
    /// Constructor from long
    /// </summary>
    /// <param name="v">Object handle from long variable</param>
    public Handle(long v)
    {
      m_Value = v;
    }

    internal unsafe Handle(OdDbHandle* pHandle)
    {
      // Reads the native handle's first eight bytes as a long, so the pointer must refer to at
      // least eight readable bytes.
      m_Value = *((long*)pHandle);
    }

    /// <summary>
    /// Constructor from unmanaged pointer value
    /// </summary>
    /// <param name="unmanagedPointer">Unmanaged handle value</param>
    internal unsafe Handle(IntPtr unmanagedPointer)
    {
      // Takes the pointer value itself as the handle number and does not read through it. For
      // example, an IntPtr of 42 gives handle 42.
      m_Value = (long)unmanagedPointer.ToPointer();
    }

    /// <summary>
    /// Returns true if object is equal to specified handle, false otherwise
    /// </summary>
    /// <param name="obj">Handle</param>
    /// <returns>True if <see langword="this"/> is equal to specified handle, false otherwise</returns>
    [return: MarshalAs(UnmanagedType.U1)]
    public override bool Equals(object obj)
    {
      // Any object that is not a Handle gives false. That includes null and a boxed long holding
      // the same number.
      if (!(obj is Handle))
        return false;
      return ((Handle)obj).m_Value == m_Value;
    }

    public override int GetHashCode()
    {
      // The cast keeps only the low 32 bits. Handles that differ only above bit 31 share a hash:
      // 4294967301 and 5 both hash to 5.
      return (int)m_Value;
    }

    /// <summary>
    /// Equality operator
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator ==(Handle a, Handle b)
    {
      return (a.m_Value == b.m_Value);
    }

    /// <summary>
    /// Non-Equality Operator
    /// </summary>
    /// <param name="a">Handle</param><param name="b">Handle</param>
    /// <returns>Returns true if <paramref name="a"/> and <paramref name="b"/> are unequal </returns>
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator !=(Handle a, Handle b)
    {
      return (a.m_Value != b.m_Value);
    }
    public override string ToString()
    {
      return ToString(null);
    }

    ///<summary>
    /// Returns True if m_value == 1
    ///</summary>
    public bool IsOne
    {
      // True only when the value is exactly 1. Zero and every other value give false.
      [return: MarshalAs(UnmanagedType.U1)]
      get { return (m_Value == 1); }
    }
    
    ///<summary>
    /// Returns Value
    ///</summary>
    public long Value
    {
      get { return m_Value; }
    }
  }

  /// <summary>
  /// Object Id
  /// </summary>
  [Teigha.Runtime.Wrapper("OdDbObjectId")]
  public partial struct ObjectId
  {
    /// <summary>
    /// The native stub pointer stored as a long. Zero means null, as IsNull shows, and ==, &lt;,
    /// &gt; and hashing all compare this raw value.
    /// </summary>
    internal long m_id;

    /// <summary>
    /// Constructor from object identifier stube
    /// </summary>
    /// <param name="pId">Object identifier stube</param>
    internal unsafe ObjectId(OdDbStub* pId)
    {
      // Stores the pointer's own address as the id. The OdDbObjectId* constructor instead reads
      // the value the pointer refers to.
      m_id = (long)pId;
    }

    /// <summary>
    /// Constructor from object identifier
    /// </summary>
    /// <param name="pId">Object identifier</param>
    internal unsafe ObjectId(OdDbObjectId* pId)
    {
      // Reads eight bytes at the pointer as the id, so the native object id is taken as one 64-bit
      // value.
      m_id = *((long*)pId);
    }

    /// <summary>
    /// Constructor from old object identifier
    /// </summary>
    /// <param name="oldId">Old object identifier</param>
    public ObjectId(IntPtr oldId)
    {
      // ToInt64 keeps the full pointer value on a 64-bit process and sign-extends it on a 32-bit
      // one.
      m_id = oldId.ToInt64();
    }

    /// <summary>
    /// Convert from ObjectId to OdDbObjectId
    /// </summary>
    /// <param name="pId">Object identifier</param>
    internal unsafe OdDbObjectId* op_Implicit(OdDbObjectId* pId)
    {
      *((long*)pId) = m_id;
      // The id has just been written into the caller's eight bytes at pId, and the same pointer is
      // returned so it can be passed straight on.
      return pId;
    }

    /// <summary>
    /// Compares two object identifiers
    /// </summary>
    /// <param name="value1">First id</param>
    /// <returns>True if first identifier is greater than second, false otherwise</returns>
    [return: MarshalAs(UnmanagedType.U1)]
    public bool Compare(ObjectId value1)
    {
      // A strict greater-than on the raw ids. Equal ids give false, so this is not an equality
      // test.
      return m_id > value1.m_id;
    }
    
    public override int GetHashCode()
    {
      // Keeps only the low 32 bits of the id, like Handle, so distinct ids can share a hash.
      return (int)m_id;
    }
    public DBObject GetObject(OpenMode mode, [MarshalAs(UnmanagedType.U1)]bool openErased)
    {
        // The third argument of the three-argument GetObject is always false from this overload.
        return GetObject(mode, openErased, false);
    }

    public DBObject GetObject(OpenMode mode)
    {
        // Passes false for both openErased and the third argument.
        return GetObject(mode, false, false);
    }

    /// <summary>
    /// Equality Operator
    /// </summary>
    /// <param name="a">ObjectId1</param><param name="b">ObjectId2</param>
    /// <returns>Returns true if <paramref name="a"/> and<paramref name="b"/> are identical </returns>
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator ==(ObjectId a, ObjectId b)
    {
      // Identity is the raw id alone, and nothing in the database is consulted.
      return (a.m_id == b.m_id);
    }

    /// <summary>
    /// Greater-than operator
    /// </summary>
    /// <param name="value1">ObjectId1</param><param name="value2">ObjectId2</param>
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator >(ObjectId value1, ObjectId value2)
    {
      // Orders by raw id value only.
      return value1.m_id > value2.m_id;
    }

    /// <summary>
    /// Non-Equality Operator
    /// </summary>
    /// <param name="a">ObjectId1</param><param name="b">ObjectId2</param>
    /// <returns>Returns true if <paramref name="a"/> and <paramref name="b"/> are unequal </returns>
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator !=(ObjectId a, ObjectId b)
    {
      return (a.m_id != b.m_id);
    }

    /// <summary>
    /// Less-than operator
    /// </summary>
    /// <param name="value1">ObjectId1</param><param name="value2">ObjectId2</param>
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator <(ObjectId value1, ObjectId value2)
    {
      // Orders by raw id value, consistent with > and Compare.
      return value1.m_id < value2.m_id;
    }

    /// <summary>
    /// Opens the database object
    /// </summary>
    /// <param name="mode">Database object opening mode</param><param name="openErased">Whether erased objects may be opened</param><param name="forceOpenOnLockedLayer">Whether objects on locked layers may be opened</param>
    [Obsolete("For advanced use only. Use GetObject instead")]
    public DBObject Open(OpenMode mode, [MarshalAs(UnmanagedType.U1)]bool openErased, [MarshalAs(UnmanagedType.U1)]bool forceOpenOnLockedLayer)
    {
      // Forwards all three flags to openObjectAndCheckLayer, with null as the last argument.
      return this.openObjectAndCheckLayer(mode, openErased, forceOpenOnLockedLayer, null);
    }

    /// <summary>
    /// Opens the database object
    /// </summary>
    /// <param name="mode">Database object opening mode</param><param name="openErased">Whether erased objects may be opened</param>
    [Obsolete("For advanced use only. Use GetObject instead")]
    public DBObject Open(OpenMode mode, [MarshalAs(UnmanagedType.U1)]bool openErased)
    {
      // The locked-layer flag defaults to false here.
      return this.openObjectAndCheckLayer(mode, openErased, false, null);
    }

    /// <summary>
    /// Opens the database object
    /// </summary>
    /// <param name="mode">Database object opening mode</param>
    [Obsolete("For advanced use only. Use GetObject instead")]
    public DBObject Open(OpenMode mode)
    {
      // Both openErased and the locked-layer flag default to false.
      return this.openObjectAndCheckLayer(mode, false, false, null);
    }

    /// <summary>
    /// Convert to string.
    /// </summary>
    /// <param name="provider">Format provider</param>
    public string ToString(IFormatProvider provider)
    {
      // Formats the raw id number with the given provider.
      return m_id.ToString(provider);
    }

    /// <summary>
    /// Convert to string.
    /// </summary>
    public override string ToString()
    {
      return m_id.ToString();
    }

    /// <summary>
    /// Old object identifier
    /// </summary>
    [Obsolete("Use System::IntPtr OldIdPtr")]
    public long OldId
    {
      // Returns the same long that IntPtr OldIdPtr wraps.
      get { return m_id; }
    }
    
    /// <summary>
    /// Old object identifier
    /// </summary>
    public IntPtr OldIdPtr
    {
      get
      {
        // Turns the stored long back into an IntPtr. On a 32-bit process a value outside the int
        // range throws OverflowException.
        IntPtr result = new IntPtr(m_id);
        return result;
      }
    }

    /// <summary>
    /// object null identifier
    /// </summary>
    public bool IsNull
    {
      // Null means exactly zero, and no other id value counts as null.
      [return: MarshalAs(UnmanagedType.U1)]
      get { return 0L == m_id; }
    }
  }
 
  /// <summary>
  /// Type code and value pair used in XRecords and XData
  /// </summary>
  public struct TypedValue
  {
    /// <summary>
    /// Stored as a short. Both constructors cast the int without checking, so codes outside
    /// -32768..32767 wrap: 32768 becomes -32768.
    /// </summary>
    internal short m_typeCode;
    /// <summary>
    /// The boxed payload. It is null when the one-argument constructor was used.
    /// </summary>
    internal object m_value;

    /// <summary>
    /// This is constructor for X-Data Data TypedValue with value.
    /// </summary>
    /// <param name="typeCode">Type code</param>
    /// <param name="value">Value assigned to the specified type code</param>
    public TypedValue(Int32 typeCode, object value)
    {
      m_typeCode = (short)typeCode;
      m_value = value;
    }

    /// <summary>
    /// Constructor for X-Data Data TypedValue without value initializer.
    /// </summary>
    /// <param name="typeCode">Type code</param>
    public TypedValue(Int32 typeCode)
    {
      // m_value keeps its default of null, so Value returns null for such an item.
      m_typeCode = (short)typeCode;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public override bool Equals(object obj)
    {
      // True only for a boxed TypedValue whose code and value match under ==. Null or any other
      // type gives false.
      return (((obj is TypedValue) && (((TypedValue)obj) == this)));
    }

    public override int GetHashCode()
    {
      return base.GetHashCode();
    }

    /// <summary>
    /// Equality operator
    /// </summary>
    /// <param name="a">TypedValue1</param><param name="b">TypedValue2</param>
    /// <returns>Returns true if <paramref name="a"/> and <paramref name="b"/> are equal </returns>
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator ==(TypedValue a, TypedValue b)
    {
      // object.Equals compares values, so two boxed 5s, two equal strings or two nulls all match.
      // A boxed int 5 and a boxed short 5 do not match, because their types differ.
      return (a.m_typeCode == b.m_typeCode && object.Equals(a.m_value, b.m_value));
    }

    /// <summary>
    /// Non-Equality Operator
    /// </summary>
    /// <param name="a">TypedValue1</param><param name="b">TypedValue2</param>
    /// <returns>Returns true if <paramref name="a"/> and <paramref name="b"/> are unequal </returns>
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator !=(TypedValue a, TypedValue b)
    {
      // Defined as the exact negation of ==.
      return !(a == b);
    }

    /// <summary>
    /// Convert to string.
    /// </summary>
    /// <param name="provider">Format provider</param>
    /// <returns>Returns <see cref="T:System.String"/> that represents the current <see cref="T:System.Object"/>.</returns>
    public string ToString(IFormatProvider provider)
    {
      object[] args = new object[2];
      args[0] = this.m_typeCode;
      args[1] = this.m_value;
      // Prints the type code, then the value, in parentheses. A null value prints as empty, so
      // code 1 with "A" gives (1,A) and code 1 with null gives (1,).
      return string.Format(provider, "({0},{1})", args);
    }

    /// <summary>
    /// Convert to string.
    /// </summary>
    /// <returns>Returns <see cref="T:System.String"/> that represents the current <see cref="T:System.Object"/>.</returns>
    public override string ToString()
    {
      return ToString(null);
    }

    /// <summary>
    /// Property. Returns the type code of item value.
    /// </summary>
    public Int16 TypeCode
    {
      get { return m_typeCode; }
    }

    /// <summary>
    /// Property. Returns the value of result buffer item.
    /// </summary>
    public object Value
    {
      get { return m_value; }
    }
  }

  /// <summary>
  /// Result buffer enumerator
  /// </summary>
  public sealed partial class ResultBufferEnumerator : IEnumerator
  {
    /// <summary>
    /// Null when the buffer passed to the constructor had no native object.
    /// </summary>
    private Teigha.DatabaseServices.ResultBuffer m_start;
    /// <summary>
    /// The node being visited. It is null after construction and after Reset, and Current throws
    /// InvalidOperationException while it is null.
    /// </summary>
    private Teigha.DatabaseServices.ResultBuffer m_cur;

    /// <summary>
    /// Constructor from result buffer
    /// </summary>
    /// <param name="start">Result buffer</param>
    internal unsafe ResultBufferEnumerator(Teigha.DatabaseServices.ResultBuffer start)
    {
      // A buffer with no native pointer is recorded as null rather than kept.
      m_start = (start.GetImpObj() != null) ? start : null;
      m_cur = null;
    }

    public void Reset()
    {
      // Only the position is cleared. The start buffer is kept, so enumeration can begin again
      // from it.
      m_cur = null;
    }

    /// <summary>
    /// Property. Returns current values as object.
    /// </summary>
    public unsafe Teigha.DatabaseServices.TypedValue Current
    {
      get
      {
        if (m_cur == null)
          throw new InvalidOperationException();
        // The native node is converted afresh on every read, so each read returns a new
        // TypedValue.
        var result = ResultBuffer.ResbufToTypedValue(m_cur.GetImpObj());
        GC.KeepAlive(this);
        return result;
      }
    }
    object IEnumerator.Current { get { return Current; } }

  }

  /// <summary>
  /// Result buffer
  /// </summary>
  [Teigha.Runtime.Wrapper("OdResBuf")]
  public sealed partial class ResultBuffer : Teigha.Runtime.DisposableWrapper, IEnumerable, IFormattable
  {
    protected override void DeleteUnmanagedObject()
    {
        Module1.DeleteUnmanagedObject(UnmanagedObject);
    }

    /// <summary>
    /// Optional database, made the working database while the chain is converted. dispose_ds
    /// disposes it together with this buffer.
    /// </summary>
    private Database database;

    internal unsafe OdResBuf* GetImpObj()
    {
      var result = (OdResBuf*)this.UnmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return result;
    }

    /// <summary>
    /// Constructor result buffer
    /// </summary>
    public ResultBuffer()
    {
    }

    internal unsafe void SetDatabase(OdDbDatabase* db)
    {
      IntPtr dbPtr = new IntPtr(db);
      // Builds a new Database wrapper around the native pointer, passing false as its second
      // argument. This buffer then disposes that wrapper through dispose_ds.
      this.database = new Database(dbPtr, false);
      GC.KeepAlive(this);
    }

    internal void SetDatabase(Database db)
    {
      // Keeps the caller's Database object itself, so disposing this buffer also disposes that
      // object.
      this.database = db;
    }

    private void dispose_ds()
    {
      // The field is read into a local before disposing and then cleared, so a second call finds
      // null and does nothing.
      Database db = this.database;
      if (db != null)
        db.Dispose();
      this.database = null;
    }

    public unsafe TypedValue[] AsArray()
    {
      Database old = HostApplicationServices.WorkingDatabase;
      // This buffer's database is the working database only for the conversion, and the previous
      // one is put back afterwards. A buffer without a database sets the working database to null
      // during that time.
      HostApplicationServices.WorkingDatabase = this.database;
      TypedValue[] result = ResbufToTypedValues(this.GetImpObj());
      HostApplicationServices.WorkingDatabase = old;
      GC.KeepAlive(this);
      return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public override sealed bool Equals(object obj)
    {
      // True only when obj is a ResultBuffer and the ResultBuffer == operator holds for it and
      // this. Null gives false.
      return ((obj as Teigha.DatabaseServices.ResultBuffer) != null) && ((Teigha.DatabaseServices.ResultBuffer)obj) == this;
    }

    public ResultBufferEnumerator GetEnumerator()
    {
      // Each call returns a new enumerator over this buffer.
      return new ResultBufferEnumerator(this);
    }

    public override sealed int GetHashCode()
    {
      return base.GetHashCode();
    }

    public string ToString(string format, IFormatProvider provider)
    {
      StringBuilder sb = new StringBuilder();
      sb.Append("(");
      // Converts the whole chain first, switching the working database as AsArray does.
      TypedValue[] array = this.AsArray();
      // One two-slot array is reused for every element, and both slots are overwritten on each
      // pass.
      var elements = new object[2];
      for (int i = 0; i < array.Length; i++)
      {
        TypedValue elem = array[i];
        {
          // The short type code is formatted with the same format and provider as the values.
          string e1 = elem.m_typeCode.ToString(format, provider);
          elements[0] = e1;
        }

        {
          object value = elem.m_value;
          // Values that implement IFormattable get the format and provider; other values use plain
          // ToString, and null prints as empty. For example, code 10 with point (1,2,3) and a null
          // format gives ((10,(1,2,3))) for a one-item buffer.
          System.IFormattable f = value as System.IFormattable;
          if (f != null)
          {
            string e2 = f.ToString(format, provider);
            elements[1] = e2;
          }
          else if (value != null)
          {
            string e3 = value.ToString();
            elements[1] = e3;
          }
          else
            elements[1] = "";
        }
        // Each pair is appended as "(code,value)" with no separator between pairs.
        sb.AppendFormat("({0},{1})", elements);
      }
      sb.Append(")");
      string result = sb.ToString();
      GC.KeepAlive(this);
      return result;
    }
    public string ToString(IFormatProvider provider)
    {
      return this.ToString(null, provider);
    }

    public override sealed string ToString()
    {
      return ToString(null, null);
    }

    IEnumerator IEnumerable.GetEnumerator()
    {
      return this.GetEnumerator();
    }

    /// <summary>
    /// Managed disposal and finalization take different paths, because only managed disposal
    /// releases the database wrapper.
    /// </summary>
    protected override sealed void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing)
    {
      // The database wrapper is released first, and the finally block makes sure
      // base.Dispose(true) still runs if that throws.
      if (disposing)
        try
        {
          dispose_ds();
        }
        finally
        {
          base.Dispose(true);
        }
      else
        base.Dispose(disposing);
    }
  }
}
