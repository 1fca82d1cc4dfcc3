/*
 * Defines the managed DXF filer contract: abstract typed read and write primitives, abstract
 * cursor and status properties, and virtual extras that throw until a subclass overrides them.
 * CreateFromNative wraps an existing native filer in ImpDxfFiler without taking ownership of it.
 * ImpDxfFiler is the concrete wrapper type, and its ReadBytes throws NotImplementedException. A
 * filer's read methods, write methods and status all work through the one wrapped native object.
 */
namespace Teigha.DatabaseServices
{
  using System;
  using System.ComponentModel;
  using Teigha.Runtime;
  using Teigha.Geometry;

  /// <summary>
  /// Defines the interface and default implementation for protocol extensions
  /// to support the AutoCAD DXF filing protocol.
  /// </summary>
  [Wrapper("OdDbDxfFiler")]
  public abstract class DxfFiler : RXObject
  {
    public abstract bool ReadBoolean();
    public abstract byte ReadByte();
    public abstract void ReadBytes(byte[] value);
    public abstract double ReadAngle();
    public abstract double ReadDouble();
    public abstract Handle ReadHandle();
    public abstract ObjectId ReadObjectId();
    public abstract short ReadInt16();
    public abstract int ReadInt32();
    public abstract long ReadInt64();
    public abstract Point2d ReadPoint2d();
    public abstract Point3d ReadPoint3d();
    public abstract Scale3d ReadScale3d();
    public abstract string ReadString();
    public abstract ushort ReadUInt16();
    public abstract uint ReadUInt32();
    public abstract ulong ReadUInt64();
    public abstract Vector2d ReadVector2d();
    public abstract Vector3d ReadVector3d();
    public abstract bool AtSubclassData(string value);
    public abstract void PushBackItem();
    public abstract ResultBuffer ReadResultBuffer();
    public abstract void ResetFilerStatus();
    public abstract void Seek(long offset, int method);
    /// <summary>
    /// Each write pairs a DXF group code with its value; the double-based overloads also take an
    /// explicit precision argument alongside the Precision property.
    /// </summary>
    public abstract void WriteBoolean(DxfCode opCode, bool value);
    public abstract void WriteByte(DxfCode opCode, byte value);
    public abstract void WriteBytes(DxfCode opCode, byte[] chunk);
    public abstract void WriteDouble(DxfCode opCode, double value, int precision);
    public abstract void WriteHandle(DxfCode opCode, Handle value);
    public abstract void WriteInt16(DxfCode opCode, short value);
    public abstract void WriteInt32(DxfCode opCode, int value);
    public abstract void WriteInt64(DxfCode opCode, long value);
    public abstract void WriteObjectId(DxfCode opCode, ObjectId value);
    public abstract void WritePoint2d(DxfCode opCode, Point2d value, int precision);
    public abstract void WritePoint3d(DxfCode opCode, Point3d value, int precision);
    public abstract void WriteResultBuffer(ResultBuffer buffer);
    public abstract void WriteScale3d(DxfCode opCode, Scale3d value, int precision);
    public abstract void WriteString(DxfCode opCode, string value);
    public abstract void WriteUInt16(DxfCode opCode, ushort value);
    public abstract void WriteUInt32(DxfCode opCode, uint value);
    public abstract void WriteUInt64(DxfCode opCode, ulong value);
    public abstract void WriteVector2d(DxfCode opCode, Vector2d value, int precision);
    public abstract void WriteVector3d(DxfCode opCode, Vector3d value, int precision);
    public abstract void WriteAngle(DxfCode opCode, double value, int precision);
    public abstract void WriteName(DxfCode opCode, string value);
    public abstract void WriteXDataStart();

    public abstract bool AtEndOfFile { get; }
    public abstract bool AtExtendedData { get; }
    public abstract bool AtEndOfObject { get; }
    public abstract int Precision { get; set; }
    public abstract ErrorStatus FilerStatus { get; set; }
    public abstract FilerType FilerType { get; }
    public abstract long Position { get; }

    /// <summary>
    /// For internal use only.
    /// </summary>
    protected internal DxfFiler(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
    { }

    /// <summary>
    /// Returns the raw native pointer; GC.KeepAlive keeps this wrapper, and with it the unmanaged
    /// object, from being collected before the pointer has been read.
    /// </summary>
    internal unsafe OdDbDxfFiler* GetImpObj()
    {
      var retval = UnmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return (OdDbDxfFiler*)retval;
    }

    /// <summary>
    /// Passes false for autoDelete, so disposing the returned wrapper leaves the native filer
    /// alive. The caller keeps ownership and must keep that filer valid for as long as the wrapper
    /// is used.
    /// </summary>
    [CategoryAttribute("For Teigha only")]
    public static DxfFiler CreateFromNative(IntPtr nativeFiler)
    {
      return new ImpDxfFiler(nativeFiler, false);
    }

    /// <summary>
    /// The virtual extras from here down throw unless a subclass overrides them: methods raise a
    /// Teigha exception with NotImplementedYet, and the properties at the end throw
    /// NotImplementedException.
    /// </summary>
    public virtual void HaltAtClassBoundaries(bool value)
    {
      throw new Teigha.Runtime.Exception(ErrorStatus.NotImplementedYet, "Unsupported method!");
    }

    public virtual int RewindFiler()
    {
      throw new Teigha.Runtime.Exception(ErrorStatus.NotImplementedYet, "Unsupported method!");
    }

    public virtual void SetError(ErrorStatus value, string format, string[] values)
    {
      throw new Teigha.Runtime.Exception(ErrorStatus.NotImplementedYet, "Unsupported method!");
    }
    /// <summary>
    /// Delegates with BadDxfSequence as the status, so this overload also throws unless the
    /// three-argument overload is overridden.
    /// </summary>
    public virtual void SetError(string format, string[] values)
    {
      SetError(ErrorStatus.BadDxfSequence, format, values);
    }

    public virtual void WriteEmbeddedObjectStart()
    {
      throw new Teigha.Runtime.Exception(ErrorStatus.NotImplementedYet, "Unsupported method!");
    }

    public virtual bool IsModifyingExistingObject { get { throw new NotImplementedException(); } }
    public virtual bool AtEmbeddedObjectStart { get { throw new NotImplementedException(); } }
    public virtual double Elevation { get { throw new NotImplementedException(); } }
    public virtual double Thickness { get { throw new NotImplementedException(); } }
    public virtual string ErrorMessage
    {
      get { throw new NotImplementedException(); }
    }
  }

  internal partial class ImpDxfFiler : DxfFiler
  {
    /// <summary>
    /// Forwards the pointer and ownership flag unchanged; CreateFromNative passes false.
    /// </summary>
    public ImpDxfFiler(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
    }

    #region DxfFiler members

    /// <summary>
    /// Throws on every call, so raw byte reads are not available through a filer made by
    /// CreateFromNative.
    /// </summary>
    public override void ReadBytes(byte[] value)
    {
      throw new NotImplementedException();
    }

    #endregion
  }
}
