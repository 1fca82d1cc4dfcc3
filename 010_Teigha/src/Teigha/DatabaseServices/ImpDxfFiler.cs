/*
 * The members of ImpDxfFiler, the wrapper around a native DXF filer: each reads or writes one
 * group through a Module1 call on the native filer.
 */
using System;
using Teigha.Geometry;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  internal partial class ImpDxfFiler
  {
    public override unsafe bool ReadBoolean()
    {
      bool ret = Module1.DbDxfFilerReadBoolean(GetImpObj());
      GC.KeepAlive(this);
      return ret;
    }

    public override unsafe byte ReadByte()
    {
      byte ret = Module1.DbDxfFilerReadByte(GetImpObj());
      GC.KeepAlive(this);
      return ret;
    }

    public override unsafe double ReadAngle()
    {
      double ret = Module1.DbDxfFilerReadAngle(GetImpObj());
      GC.KeepAlive(this);
      return ret;
    }

    public override unsafe double ReadDouble()
    {
      double ret = Module1.DbDxfFilerReadDouble(GetImpObj());
      GC.KeepAlive(this);
      return ret;
    }

    public override unsafe Handle ReadHandle()
    {
      Handle ret = Module1.DbDxfFilerReadHandle(GetImpObj());
      GC.KeepAlive(this);
      return ret;
    }

    public override unsafe ObjectId ReadObjectId()
    {
      ObjectId ret = Module1.DbDxfFilerReadObjectId(GetImpObj());
      GC.KeepAlive(this);
      return ret;
    }

    public override unsafe short ReadInt16()
    {
      short ret = Module1.DbDxfFilerReadInt16(GetImpObj());
      GC.KeepAlive(this);
      return ret;
    }

    public override unsafe int ReadInt32()
    {
      int ret = Module1.DbDxfFilerReadInt32(GetImpObj());
      GC.KeepAlive(this);
      return ret;
    }

    public override unsafe long ReadInt64()
    {
      long ret = Module1.DbDxfFilerReadInt64(GetImpObj());
      GC.KeepAlive(this);
      return ret;
    }

    public override unsafe Point2d ReadPoint2d()
    {
      Point2d ret = Module1.DbDxfFilerReadPoint2d(GetImpObj());
      GC.KeepAlive(this);
      return ret;
    }

    public override unsafe Point3d ReadPoint3d()
    {
      Point3d ret = Module1.DbDxfFilerReadPoint3d(GetImpObj());
      GC.KeepAlive(this);
      return ret;
    }

    public override unsafe Scale3d ReadScale3d()
    {
      Scale3d ret = Module1.DbDxfFilerReadScale3d(GetImpObj());
      GC.KeepAlive(this);
      return ret;
    }

    public override unsafe string ReadString()
    {
      string ret = Module1.DbDxfFilerReadString(GetImpObj());
      GC.KeepAlive(this);
      return ret;
    }

    public override unsafe ushort ReadUInt16()
    {
      ushort ret = Module1.DbDxfFilerReadUInt16(GetImpObj());
      GC.KeepAlive(this);
      return ret;
    }

    public override unsafe uint ReadUInt32()
    {
      uint ret = Module1.DbDxfFilerReadUInt32(GetImpObj());
      GC.KeepAlive(this);
      return ret;
    }

    public override unsafe ulong ReadUInt64()
    {
      ulong ret = Module1.DbDxfFilerReadUInt64(GetImpObj());
      GC.KeepAlive(this);
      return ret;
    }

    public override unsafe Vector2d ReadVector2d()
    {
      Vector2d ret = Module1.DbDxfFilerReadVector2d(GetImpObj());
      GC.KeepAlive(this);
      return ret;
    }

    public override unsafe Vector3d ReadVector3d()
    {
      Vector3d ret = Module1.DbDxfFilerReadVector3d(GetImpObj());
      GC.KeepAlive(this);
      return ret;
    }

    public override unsafe bool AtSubclassData(string value)
    {
      bool ret = Module1.DbDxfFilerAtSubclassData(GetImpObj(), value);
      GC.KeepAlive(this);
      return ret;
    }

    public override unsafe void PushBackItem()
    {
      Module1.DbDxfFilerPushBackItem(GetImpObj());
      GC.KeepAlive(this);
    }

    public override unsafe ResultBuffer ReadResultBuffer()
    {
      ResultBuffer ret = Module1.DbDxfFilerReadResultBuffer(GetImpObj());
      GC.KeepAlive(this);
      return ret;
    }

    public override unsafe void ResetFilerStatus()
    {
      Module1.DbDxfFilerResetFilerStatus(GetImpObj());
      GC.KeepAlive(this);
    }

    public override unsafe void Seek(long offset, int method)
    {
      Module1.DbDxfFilerSeek(GetImpObj(), offset, method);
      GC.KeepAlive(this);
    }

    public override unsafe void WriteBoolean(DxfCode opCode, bool value)
    {
      Module1.DbDxfFilerWriteBoolean(GetImpObj(), opCode, value);
      GC.KeepAlive(this);
    }

    public override unsafe void WriteByte(DxfCode opCode, byte value)
    {
      Module1.DbDxfFilerWriteByte(GetImpObj(), opCode, value);
      GC.KeepAlive(this);
    }

    public override unsafe void WriteBytes(DxfCode opCode, byte[] chunk)
    {
      Module1.DbDxfFilerWriteBytes(GetImpObj(), opCode, chunk);
      GC.KeepAlive(this);
    }

    public override unsafe void WriteDouble(DxfCode opCode, double value, int precision)
    {
      Module1.DbDxfFilerWriteDouble(GetImpObj(), opCode, value, precision);
      GC.KeepAlive(this);
    }

    public override unsafe void WriteHandle(DxfCode opCode, Handle value)
    {
      Module1.DbDxfFilerWriteHandle(GetImpObj(), opCode, value);
      GC.KeepAlive(this);
    }

    public override unsafe void WriteInt16(DxfCode opCode, short value)
    {
      Module1.DbDxfFilerWriteInt16(GetImpObj(), opCode, value);
      GC.KeepAlive(this);
    }

    public override unsafe void WriteInt32(DxfCode opCode, int value)
    {
      Module1.DbDxfFilerWriteInt32(GetImpObj(), opCode, value);
      GC.KeepAlive(this);
    }

    public override unsafe void WriteInt64(DxfCode opCode, long value)
    {
      Module1.DbDxfFilerWriteInt64(GetImpObj(), opCode, value);
      GC.KeepAlive(this);
    }

    public override unsafe void WriteObjectId(DxfCode opCode, ObjectId value)
    {
      Module1.DbDxfFilerWriteObjectId(GetImpObj(), opCode, value);
      GC.KeepAlive(this);
    }

    public override unsafe void WritePoint2d(DxfCode opCode, Point2d value, int precision)
    {
      Module1.DbDxfFilerWritePoint2d(GetImpObj(), opCode, value, precision);
      GC.KeepAlive(this);
    }

    public override unsafe void WritePoint3d(DxfCode opCode, Point3d value, int precision)
    {
      Module1.DbDxfFilerWritePoint3d(GetImpObj(), opCode, value, precision);
      GC.KeepAlive(this);
    }

    public override unsafe void WriteResultBuffer(ResultBuffer buffer)
    {
      Module1.DbDxfFilerWriteResultBuffer(GetImpObj(), buffer);
      GC.KeepAlive(this);
    }

    public override unsafe void WriteScale3d(DxfCode opCode, Scale3d value, int precision)
    {
      Module1.DbDxfFilerWriteScale3d(GetImpObj(), opCode, value, precision);
      GC.KeepAlive(this);
    }

    public override unsafe void WriteString(DxfCode opCode, string value)
    {
      Module1.DbDxfFilerWriteString(GetImpObj(), opCode, value);
      GC.KeepAlive(this);
    }

    public override unsafe void WriteUInt16(DxfCode opCode, ushort value)
    {
      Module1.DbDxfFilerWriteUInt16(GetImpObj(), opCode, value);
      GC.KeepAlive(this);
    }

    public override unsafe void WriteUInt32(DxfCode opCode, uint value)
    {
      Module1.DbDxfFilerWriteUInt32(GetImpObj(), opCode, value);
      GC.KeepAlive(this);
    }

    public override unsafe void WriteUInt64(DxfCode opCode, ulong value)
    {
      Module1.DbDxfFilerWriteUInt64(GetImpObj(), opCode, value);
      GC.KeepAlive(this);
    }

    public override unsafe void WriteVector2d(DxfCode opCode, Vector2d value, int precision)
    {
      Module1.DbDxfFilerWriteVector2d(GetImpObj(), opCode, value, precision);
      GC.KeepAlive(this);
    }

    public override unsafe void WriteVector3d(DxfCode opCode, Vector3d value, int precision)
    {
      Module1.DbDxfFilerWriteVector3d(GetImpObj(), opCode, value, precision);
      GC.KeepAlive(this);
    }

    public override unsafe void WriteAngle(DxfCode opCode, double value, int precision)
    {
      Module1.DbDxfFilerWriteAngle(GetImpObj(), opCode, value, precision);
      GC.KeepAlive(this);
    }

    public override unsafe void WriteName(DxfCode opCode, string value)
    {
      Module1.DbDxfFilerWriteName(GetImpObj(), opCode, value);
      GC.KeepAlive(this);
    }

    public override unsafe void WriteXDataStart()
    {
      Module1.DbDxfFilerWriteXDataStart(GetImpObj());
      GC.KeepAlive(this);
    }

    public override unsafe bool AtEndOfFile
    {
      get
      {
        bool ret = Module1.DbDxfFilerGetAtEndOfFile(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
    }

    public override unsafe bool AtExtendedData
    {
      get
      {
        bool ret = Module1.DbDxfFilerGetAtExtendedData(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
    }

    public override unsafe bool AtEndOfObject
    {
      get
      {
        bool ret = Module1.DbDxfFilerGetAtEndOfObject(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
    }

    public override unsafe int Precision
    {
      get
      {
        int ret = Module1.DbDxfFilerGetPrecision(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
      set
      {
        Module1.DbDxfFilerSetPrecision(GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }

    public override unsafe ErrorStatus FilerStatus
    {
      get
      {
        ErrorStatus ret = Module1.DbDxfFilerGetFilerStatus(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
      set
      {
        Module1.DbDxfFilerSetFilerStatus(GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }

    public override unsafe FilerType FilerType
    {
      get
      {
        FilerType ret = Module1.DbDxfFilerGetFilerType(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
    }

    public override unsafe long Position
    {
      get
      {
        long ret = Module1.DbDxfFilerGetPosition(GetImpObj());
        GC.KeepAlive(this);
        return ret;
      }
    }
  }
}
