// Stand-in for the host's native side: the native DXF filer entries that the managed ImpDxfFiler
// calls. Not rebuilt here; no job reaches them yet.
using System;
using Teigha.DatabaseServices;
using Teigha.Geometry;
using Teigha.Runtime;

internal unsafe partial class Module1
{
    internal static bool DbDxfFilerReadBoolean(OdDbDxfFiler* filer) => throw new NotSupportedException("DbDxfFilerReadBoolean");
    internal static byte DbDxfFilerReadByte(OdDbDxfFiler* filer) => throw new NotSupportedException("DbDxfFilerReadByte");
    internal static double DbDxfFilerReadAngle(OdDbDxfFiler* filer) => throw new NotSupportedException("DbDxfFilerReadAngle");
    internal static double DbDxfFilerReadDouble(OdDbDxfFiler* filer) => throw new NotSupportedException("DbDxfFilerReadDouble");
    internal static Handle DbDxfFilerReadHandle(OdDbDxfFiler* filer) => throw new NotSupportedException("DbDxfFilerReadHandle");
    internal static ObjectId DbDxfFilerReadObjectId(OdDbDxfFiler* filer) => throw new NotSupportedException("DbDxfFilerReadObjectId");
    internal static short DbDxfFilerReadInt16(OdDbDxfFiler* filer) => throw new NotSupportedException("DbDxfFilerReadInt16");
    internal static int DbDxfFilerReadInt32(OdDbDxfFiler* filer) => throw new NotSupportedException("DbDxfFilerReadInt32");
    internal static long DbDxfFilerReadInt64(OdDbDxfFiler* filer) => throw new NotSupportedException("DbDxfFilerReadInt64");
    internal static Point2d DbDxfFilerReadPoint2d(OdDbDxfFiler* filer) => throw new NotSupportedException("DbDxfFilerReadPoint2d");
    internal static Point3d DbDxfFilerReadPoint3d(OdDbDxfFiler* filer) => throw new NotSupportedException("DbDxfFilerReadPoint3d");
    internal static Scale3d DbDxfFilerReadScale3d(OdDbDxfFiler* filer) => throw new NotSupportedException("DbDxfFilerReadScale3d");
    internal static string DbDxfFilerReadString(OdDbDxfFiler* filer) => throw new NotSupportedException("DbDxfFilerReadString");
    internal static ushort DbDxfFilerReadUInt16(OdDbDxfFiler* filer) => throw new NotSupportedException("DbDxfFilerReadUInt16");
    internal static uint DbDxfFilerReadUInt32(OdDbDxfFiler* filer) => throw new NotSupportedException("DbDxfFilerReadUInt32");
    internal static ulong DbDxfFilerReadUInt64(OdDbDxfFiler* filer) => throw new NotSupportedException("DbDxfFilerReadUInt64");
    internal static Vector2d DbDxfFilerReadVector2d(OdDbDxfFiler* filer) => throw new NotSupportedException("DbDxfFilerReadVector2d");
    internal static Vector3d DbDxfFilerReadVector3d(OdDbDxfFiler* filer) => throw new NotSupportedException("DbDxfFilerReadVector3d");
    internal static bool DbDxfFilerAtSubclassData(OdDbDxfFiler* filer, string value) => throw new NotSupportedException("DbDxfFilerAtSubclassData");
    internal static void DbDxfFilerPushBackItem(OdDbDxfFiler* filer) => throw new NotSupportedException("DbDxfFilerPushBackItem");
    internal static ResultBuffer DbDxfFilerReadResultBuffer(OdDbDxfFiler* filer) => throw new NotSupportedException("DbDxfFilerReadResultBuffer");
    internal static void DbDxfFilerResetFilerStatus(OdDbDxfFiler* filer) => throw new NotSupportedException("DbDxfFilerResetFilerStatus");
    internal static void DbDxfFilerSeek(OdDbDxfFiler* filer, long offset, int method) => throw new NotSupportedException("DbDxfFilerSeek");
    internal static void DbDxfFilerWriteBoolean(OdDbDxfFiler* filer, DxfCode opCode, bool value) => throw new NotSupportedException("DbDxfFilerWriteBoolean");
    internal static void DbDxfFilerWriteByte(OdDbDxfFiler* filer, DxfCode opCode, byte value) => throw new NotSupportedException("DbDxfFilerWriteByte");
    internal static void DbDxfFilerWriteBytes(OdDbDxfFiler* filer, DxfCode opCode, byte[] chunk) => throw new NotSupportedException("DbDxfFilerWriteBytes");
    internal static void DbDxfFilerWriteDouble(OdDbDxfFiler* filer, DxfCode opCode, double value, int precision) => throw new NotSupportedException("DbDxfFilerWriteDouble");
    internal static void DbDxfFilerWriteHandle(OdDbDxfFiler* filer, DxfCode opCode, Handle value) => throw new NotSupportedException("DbDxfFilerWriteHandle");
    internal static void DbDxfFilerWriteInt16(OdDbDxfFiler* filer, DxfCode opCode, short value) => throw new NotSupportedException("DbDxfFilerWriteInt16");
    internal static void DbDxfFilerWriteInt32(OdDbDxfFiler* filer, DxfCode opCode, int value) => throw new NotSupportedException("DbDxfFilerWriteInt32");
    internal static void DbDxfFilerWriteInt64(OdDbDxfFiler* filer, DxfCode opCode, long value) => throw new NotSupportedException("DbDxfFilerWriteInt64");
    internal static void DbDxfFilerWriteObjectId(OdDbDxfFiler* filer, DxfCode opCode, ObjectId value) => throw new NotSupportedException("DbDxfFilerWriteObjectId");
    internal static void DbDxfFilerWritePoint2d(OdDbDxfFiler* filer, DxfCode opCode, Point2d value, int precision) => throw new NotSupportedException("DbDxfFilerWritePoint2d");
    internal static void DbDxfFilerWritePoint3d(OdDbDxfFiler* filer, DxfCode opCode, Point3d value, int precision) => throw new NotSupportedException("DbDxfFilerWritePoint3d");
    internal static void DbDxfFilerWriteResultBuffer(OdDbDxfFiler* filer, ResultBuffer buffer) => throw new NotSupportedException("DbDxfFilerWriteResultBuffer");
    internal static void DbDxfFilerWriteScale3d(OdDbDxfFiler* filer, DxfCode opCode, Scale3d value, int precision) => throw new NotSupportedException("DbDxfFilerWriteScale3d");
    internal static void DbDxfFilerWriteString(OdDbDxfFiler* filer, DxfCode opCode, string value) => throw new NotSupportedException("DbDxfFilerWriteString");
    internal static void DbDxfFilerWriteUInt16(OdDbDxfFiler* filer, DxfCode opCode, ushort value) => throw new NotSupportedException("DbDxfFilerWriteUInt16");
    internal static void DbDxfFilerWriteUInt32(OdDbDxfFiler* filer, DxfCode opCode, uint value) => throw new NotSupportedException("DbDxfFilerWriteUInt32");
    internal static void DbDxfFilerWriteUInt64(OdDbDxfFiler* filer, DxfCode opCode, ulong value) => throw new NotSupportedException("DbDxfFilerWriteUInt64");
    internal static void DbDxfFilerWriteVector2d(OdDbDxfFiler* filer, DxfCode opCode, Vector2d value, int precision) => throw new NotSupportedException("DbDxfFilerWriteVector2d");
    internal static void DbDxfFilerWriteVector3d(OdDbDxfFiler* filer, DxfCode opCode, Vector3d value, int precision) => throw new NotSupportedException("DbDxfFilerWriteVector3d");
    internal static void DbDxfFilerWriteAngle(OdDbDxfFiler* filer, DxfCode opCode, double value, int precision) => throw new NotSupportedException("DbDxfFilerWriteAngle");
    internal static void DbDxfFilerWriteName(OdDbDxfFiler* filer, DxfCode opCode, string value) => throw new NotSupportedException("DbDxfFilerWriteName");
    internal static void DbDxfFilerWriteXDataStart(OdDbDxfFiler* filer) => throw new NotSupportedException("DbDxfFilerWriteXDataStart");
    internal static bool DbDxfFilerGetAtEndOfFile(OdDbDxfFiler* filer) => throw new NotSupportedException("DbDxfFilerGetAtEndOfFile");
    internal static bool DbDxfFilerGetAtExtendedData(OdDbDxfFiler* filer) => throw new NotSupportedException("DbDxfFilerGetAtExtendedData");
    internal static bool DbDxfFilerGetAtEndOfObject(OdDbDxfFiler* filer) => throw new NotSupportedException("DbDxfFilerGetAtEndOfObject");
    internal static int DbDxfFilerGetPrecision(OdDbDxfFiler* filer) => throw new NotSupportedException("DbDxfFilerGetPrecision");
    internal static void DbDxfFilerSetPrecision(OdDbDxfFiler* filer, int value) => throw new NotSupportedException("DbDxfFilerSetPrecision");
    internal static ErrorStatus DbDxfFilerGetFilerStatus(OdDbDxfFiler* filer) => throw new NotSupportedException("DbDxfFilerGetFilerStatus");
    internal static void DbDxfFilerSetFilerStatus(OdDbDxfFiler* filer, ErrorStatus value) => throw new NotSupportedException("DbDxfFilerSetFilerStatus");
    internal static FilerType DbDxfFilerGetFilerType(OdDbDxfFiler* filer) => throw new NotSupportedException("DbDxfFilerGetFilerType");
    internal static long DbDxfFilerGetPosition(OdDbDxfFiler* filer) => throw new NotSupportedException("DbDxfFilerGetPosition");
}
