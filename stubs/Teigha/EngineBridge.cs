// Stand-in for the host's native side: what the drawing-database entries of Module1 share. A
// database is an Engine.Drawing, a database object is an Engine.DbObject (its pointer is also its
// object id), a runtime class is an RxClassNode; all are held by a GCHandle (stubs/Engine/Native.cs).
using System;
using System.Collections.Generic;
using System.Linq;
using Engine;
using Teigha.DatabaseServices;
using Teigha.Geometry;

// The native runtime class of an engine object: its name, DXF name and parent class.
internal sealed class RxClassNode
{
    internal string Name;
    internal string DxfName;
    internal RxClassNode Parent;
}

// The transaction manager of one drawing.
internal sealed class TransactionManagerNode
{
    internal Drawing Drawing;
}

// One transaction of a drawing.
internal sealed class TransactionNode
{
    internal Drawing Drawing;
}

// A native array of object pointers (a DBObjectCollection's).
internal sealed class PtrArrayNode
{
    internal List<IntPtr> Items = new List<IntPtr>();
}

// A walk over the ids a table or block owns.
internal sealed class IdIteratorNode
{
    internal List<DbObject> Items;
    internal int Index;
}

internal static unsafe class EngineBridge
{
    private static readonly Dictionary<string, RxClassNode> s_classes = new Dictionary<string, RxClassNode>();
    private static readonly Dictionary<string, RxClassNode> s_byDxf = new Dictionary<string, RxClassNode>(StringComparer.OrdinalIgnoreCase);
    private static readonly Dictionary<Drawing, TransactionManagerNode> s_managers = new Dictionary<Drawing, TransactionManagerNode>();

    static EngineBridge()
    {
        Class("OdRxObject", null, null);
        Class("AcDbDatabase", null, "OdRxObject");
        Class("AcDbObject", null, "OdRxObject");
        Class("AcDbEntity", null, "AcDbObject");
        Class("AcDbCurve", null, "AcDbEntity");
        Class("AcDbSymbolTable", null, "AcDbObject");
        Class("AcDbSymbolTableRecord", null, "AcDbObject");
        Class("AcDbAbstractViewTableRecord", null, "AcDbSymbolTableRecord");
        Class("AcDbDictionary", "DICTIONARY", "AcDbObject");
        Class("OdDbObjectContext", null, "OdRxObject");
        Class("OdDbAnnotationScale", null, "OdDbObjectContext");
        foreach (string[] c in new[]
        {
            new[] { "AcDbLine", "LINE", "AcDbCurve" }, new[] { "AcDbCircle", "CIRCLE", "AcDbCurve" }, new[] { "AcDbArc", "ARC", "AcDbCurve" },
            new[] { "AcDbPolyline", "LWPOLYLINE", "AcDbCurve" }, new[] { "AcDbText", "TEXT", "AcDbEntity" }, new[] { "AcDbMText", "MTEXT", "AcDbEntity" },
            new[] { "AcDbPoint", "POINT", "AcDbEntity" }, new[] { "AcDbBlockReference", "INSERT", "AcDbEntity" }, new[] { "AcDbHatch", "HATCH", "AcDbEntity" },
            new[] { "AcDb3dSolid", "3DSOLID", "AcDbEntity" }, new[] { "AcDbViewport", "VIEWPORT", "AcDbEntity" },
            new[] { "AcDbPlotSettings", "PLOTSETTINGS", "AcDbObject" }, new[] { "AcDbLayout", "LAYOUT", "AcDbPlotSettings" },
            new[] { "AcDbBlockTable", "BLOCK_TABLE", "AcDbSymbolTable" }, new[] { "AcDbBlockTableRecord", "BLOCK_RECORD", "AcDbSymbolTableRecord" },
            new[] { "AcDbLayerTable", "LAYER_TABLE", "AcDbSymbolTable" }, new[] { "AcDbLayerTableRecord", "LAYER", "AcDbSymbolTableRecord" },
            new[] { "AcDbLinetypeTable", "LTYPE_TABLE", "AcDbSymbolTable" }, new[] { "AcDbLinetypeTableRecord", "LTYPE", "AcDbSymbolTableRecord" },
            new[] { "AcDbTextStyleTable", "STYLE_TABLE", "AcDbSymbolTable" }, new[] { "AcDbTextStyleTableRecord", "STYLE", "AcDbSymbolTableRecord" },
            new[] { "AcDbViewTable", "VIEW_TABLE", "AcDbSymbolTable" }, new[] { "AcDbViewTableRecord", "VIEW", "AcDbAbstractViewTableRecord" },
            new[] { "AcDbUcsTable", "UCS_TABLE", "AcDbSymbolTable" }, new[] { "AcDbUcsTableRecord", "UCS", "AcDbSymbolTableRecord" },
            new[] { "AcDbViewportTable", "VPORT_TABLE", "AcDbSymbolTable" }, new[] { "AcDbViewportTableRecord", "VPORT", "AcDbAbstractViewTableRecord" },
            new[] { "AcDbDimStyleTable", "DIMSTYLE_TABLE", "AcDbSymbolTable" }, new[] { "AcDbDimStyleTableRecord", "DIMSTYLE", "AcDbSymbolTableRecord" },
            new[] { "AcDbRegAppTable", "APPID_TABLE", "AcDbSymbolTable" }, new[] { "AcDbRegAppTableRecord", "APPID", "AcDbSymbolTableRecord" },
        })
        {
            Class(c[0], c[1], c[2]);
        }
    }

    private static void Class(string name, string dxfName, string parent)
    {
        RxClassNode node = new RxClassNode { Name = name, DxfName = dxfName, Parent = parent == null ? null : s_classes[parent] };
        s_classes.Add(name, node);
        if (dxfName != null)
        {
            s_byDxf.Add(dxfName, node);
        }
    }

    internal static OdRxClass* FindClass(string name) => s_classes.TryGetValue(name, out RxClassNode c) ? Native.Ptr<OdRxClass>(c) : null;

    internal static RxClassNode ClassOf(string dxfClass) =>
        s_byDxf.TryGetValue(dxfClass, out RxClassNode c) ? c : throw new NotSupportedException("RxObjectIsA: " + dxfClass);

    /// <summary>The runtime class of an engine object that a wrapper points at.</summary>
    internal static OdRxClass* IsA(void* obj)
    {
        switch (Native.Obj(new IntPtr(obj)))
        {
            case Drawing _: return FindClass("AcDbDatabase");
            case DbObject o: return Native.Ptr<OdRxClass>(ClassOf(o.Class));
            case Engine.AnnotationScale _: return FindClass("OdDbAnnotationScale");
            default: throw new NotSupportedException("RxObjectIsA");
        }
    }

    internal static RxClassNode Class(OdRxClass* cls) => Native.Obj<RxClassNode>(cls);

    /// <summary>The DXF names of a class and of the classes derived from it.</summary>
    internal static IEnumerable<string> DxfNames(RxClassNode cls)
    {
        foreach (RxClassNode c in s_byDxf.Values)
        {
            for (RxClassNode p = c; p != null; p = p.Parent)
            {
                if (p == cls)
                {
                    yield return c.DxfName;
                    break;
                }
            }
        }
    }

    internal static DbObject Obj(void* ptr) => Native.Obj<DbObject>(ptr);

    internal static DbObject Obj(long id) => Native.Obj<DbObject>(new IntPtr(id));

    internal static Drawing Db(void* ptr) => Native.Obj<Drawing>(ptr);

    internal static ObjectId Id(DbObject o) => o == null ? ObjectId.Null : new ObjectId(Native.Ptr(o));

    internal static ObjectId Id(Drawing drawing, long handle) => Id(drawing[handle]);

    internal static TransactionManagerNode Manager(Drawing drawing)
    {
        lock (s_managers)
        {
            if (!s_managers.TryGetValue(drawing, out TransactionManagerNode tm))
            {
                tm = new TransactionManagerNode { Drawing = drawing };
                s_managers.Add(drawing, tm);
            }
            return tm;
        }
    }

    internal static void* Iterator(IEnumerable<DbObject> items) => Native.Ptr(new IdIteratorNode { Items = items.ToList() }).ToPointer();

    internal static IdIteratorNode Iterator(void* it) => Native.Obj<IdIteratorNode>(it);

    internal static double[] Array(Point3d p) => new[] { p.X, p.Y, p.Z };

    internal static double[] Array(Vector3d v) => new[] { v.X, v.Y, v.Z };

    internal static Point3d Point(DbObject o, string name)
    {
        double[] p = o.Get<double[]>(name) ?? new double[3];
        return new Point3d(p[0], p[1], p[2]);
    }

    internal static Vector3d Vector(DbObject o, string name, Vector3d otherwise)
    {
        double[] v = o.Get<double[]>(name);
        return v == null ? otherwise : new Vector3d(v[0], v[1], v[2]);
    }

    /// <summary>A polyline's vertices: (x, y) pairs.</summary>
    internal static double[] Vertices(DbObject o) => o.Get<double[]>("Vertices") ?? new double[0];

    private static readonly HashSet<DbObject> s_openForWrite = new HashSet<DbObject>();

    /// <summary>A corner of the box around the entities of model space (0 lowest, 1 highest); with none, the empty box.</summary>
    internal static Point3d Extents(Drawing drawing, int corner)
    {
        double[][] extents = drawing.Extents();
        if (extents == null)
        {
            double big = corner == 0 ? 1e20 : -1e20;
            return new Point3d(big, big, big);
        }
        return new Point3d(extents[corner][0], extents[corner][1], extents[corner][2]);
    }

    internal static OdTransaction* StartTransaction(Drawing drawing)
    {
        drawing.StartTransaction();
        return Native.Ptr<OdTransaction>(new TransactionNode { Drawing = drawing });
    }

    /// <summary>Ends the innermost transaction of the drawing; objects stay open for write until the outermost one ends.</summary>
    internal static void EndTransaction(TransactionNode tr, bool commit)
    {
        if (commit)
        {
            tr.Drawing.Commit();
        }
        else
        {
            tr.Drawing.Abort();
        }
        if (tr.Drawing.TransactionDepth == 0)
        {
            s_openForWrite.RemoveWhere(o => o.Drawing == tr.Drawing || o.Drawing == null);
        }
    }

    /// <summary>A new object handed to the transaction must already be in a database (AppendEntity, SymbolTable.Add).</summary>
    internal static void AddNewlyCreated(DbObject o, bool add)
    {
        if (add && o.Drawing == null)
        {
            throw new Teigha.Runtime.Exception(Teigha.Runtime.ErrorStatus.NotInDatabase);
        }
        s_openForWrite.Add(o);
    }

    internal static void* Open(long id, OpenMode mode, bool openErased)
    {
        DbObject o = id == 0 ? null : Obj(id);
        if (o == null)
        {
            throw new Teigha.Runtime.Exception(Teigha.Runtime.ErrorStatus.NullObjectId);
        }
        if (o.IsErased && !openErased)
        {
            throw new Teigha.Runtime.Exception(Teigha.Runtime.ErrorStatus.WasErased);
        }
        if (mode == OpenMode.ForWrite)
        {
            s_openForWrite.Add(o);
        }
        return Native.Ptr(o).ToPointer();
    }

    internal static bool IsWriteEnabled(DbObject o) => o.Drawing == null || s_openForWrite.Contains(o);

    internal static void UpgradeOpen(DbObject o) => s_openForWrite.Add(o);

    internal static void Erase(DbObject o, bool erasing)
    {
        o.Drawing?.Touch(o);
        o.IsErased = erasing;
    }

    internal static DbObject Record(DbObject table, string name) =>
        table.Drawing.Owned(table).FirstOrDefault(r => string.Equals(r.Get<string>("Name"), name, StringComparison.OrdinalIgnoreCase));

    internal static ObjectId AddRecord(DbObject table, DbObject record)
    {
        string name = record.Get<string>("Name");
        if (string.IsNullOrEmpty(name) || Record(table, name) != null)
        {
            throw new Teigha.Runtime.Exception(Teigha.Runtime.ErrorStatus.DuplicateRecordName);
        }
        return Append(table, record);
    }

    /// <summary>The owner (a block, a table) adopts a new object into its drawing.</summary>
    internal static ObjectId Append(DbObject owner, DbObject o)
    {
        if (o.Drawing != null)
        {
            throw new Teigha.Runtime.Exception(Teigha.Runtime.ErrorStatus.AlreadyInDB);
        }
        owner.Drawing.Adopt(o, owner.Handle);
        s_openForWrite.Add(o);
        return Id(o);
    }

    internal static ObjectId[] EntityIds(DbObject block, bool skipDeleted) =>
        (skipDeleted ? block.Drawing.Owned(block) : block.Entries.Select(h => block.Drawing[h]).Where(o => o != null)).Select(Id).ToArray();

    /// <summary>The current layer, colour, linetype and lineweight of the database (or of the working one).</summary>
    internal static void SetDatabaseDefaults(DbObject entity, Drawing drawing)
    {
        drawing = drawing ?? entity.Drawing ?? Session.WorkingDatabase;
        entity.Set("Layer", drawing.Get<string>("CLAYER", "0"));
        entity.Set("Color", drawing.Get<int>("CECOLOR", 256));
        entity.Set("Linetype", drawing.Get<string>("CELTYPE", "ByLayer"));
        entity.Set("LineWeight", drawing.Get<int>("CELWEIGHT", -1));
    }

    internal static Point3d CurvePoint(DbObject curve, bool start)
    {
        switch (curve.Class)
        {
            case "LINE":
                return Point(curve, start ? "StartPoint" : "EndPoint");
            case "CIRCLE":
                Point3d center = Point(curve, "Center");
                return new Point3d(center.X + curve.Get<double>("Radius"), center.Y, center.Z);
            case "LWPOLYLINE":
                int count = Vertices(curve).Length / 2;
                return Vertex(curve, start || IsClosed(curve) ? 0 : count - 1);
            default:
                throw new NotSupportedException(start ? "DbCurveStartPoint" : "DbCurveEndPoint");
        }
    }

    internal static void SetLinePoint(DbObject curve, string name, Point3d value)
    {
        if (curve.Class != "LINE")
        {
            throw new NotSupportedException("DbCurveSet" + name);
        }
        curve.Set(name, Array(value));
    }

    internal static bool IsClosed(DbObject curve)
    {
        switch (curve.Class)
        {
            case "LINE": return false;
            case "CIRCLE": return true;
            case "LWPOLYLINE": return curve.Get<bool>("Closed");
            default: throw new NotSupportedException("DbCurveIsClosed");
        }
    }

    internal static Point3d Vertex(DbObject polyline, int index)
    {
        double[] vertices = Vertices(polyline);
        if (index < 0 || 2 * index + 1 >= vertices.Length)
        {
            throw new Teigha.Runtime.Exception(Teigha.Runtime.ErrorStatus.InvalidIndex);
        }
        return new Point3d(vertices[2 * index], vertices[2 * index + 1], polyline.Get<double>("Elevation"));
    }

    /// <summary>The layer, colour, linetype and lineweight of another entity.</summary>
    internal static void SetPropertiesFrom(DbObject entity, DbObject source)
    {
        foreach (string name in new[] { "Layer", "Color", "Linetype", "LineWeight" })
        {
            if (source.Values.TryGetValue(name, out object value))
            {
                entity.Set(name, value);
            }
        }
    }

    /// <summary>A line moved sideways by the distance (positive to the right of its direction), a circle grown by it; new objects.</summary>
    internal static int OffsetCurves(DbObject curve, double distance, PtrArrayNode result)
    {
        DbObject copy = curve.Clone();
        switch (curve.Class)
        {
            case "LINE":
                Point3d a = Point(curve, "StartPoint"), b = Point(curve, "EndPoint");
                Vector3d side = new Vector3d(b.Y - a.Y, a.X - b.X, 0.0);
                if (side.Length == 0)
                {
                    return (int)Teigha.Runtime.ErrorStatus.DegenerateGeometry;
                }
                side = side * (distance / side.Length);
                copy.Set("StartPoint", Array(a + side));
                copy.Set("EndPoint", Array(b + side));
                break;
            case "CIRCLE":
                if (curve.Get<double>("Radius") + distance <= 0)
                {
                    return (int)Teigha.Runtime.ErrorStatus.InvalidInput;
                }
                copy.Set("Radius", curve.Get<double>("Radius") + distance);
                break;
            default:
                throw new NotSupportedException("DbCurveGetOffsetCurves");
        }
        result.Items.Add(Native.Ptr(copy));
        return 0;
    }

    internal static void SetHatchPattern(DbObject hatch, HatchPatternType type, string name)
    {
        hatch.Set("PatternType", type.ToString());
        hatch.Set("PatternName", name);
    }

    /// <summary>A loop of boundary objects; an associative hatch is told to its boundary objects (their Reactors).</summary>
    internal static void AppendLoop(DbObject hatch, int loopType, ObjectId[] ids)
    {
        List<long> loops = new List<long>(hatch.Get<List<long>>("Loops") ?? new List<long>());
        foreach (ObjectId id in ids)
        {
            DbObject curve = Obj((long)id.OldIdPtr);
            loops.Add(curve.Handle);
            if (hatch.Get<bool>("Associative"))
            {
                List<long> reactors = new List<long>(curve.Get<List<long>>("Reactors") ?? new List<long>()) { hatch.Handle };
                curve.Set("Reactors", reactors);
            }
        }
        hatch.Set("Loops", loops);
        hatch.Set("LoopTypes", new List<long>(hatch.Get<List<long>>("LoopTypes") ?? new List<long>()) { loopType });
    }

    /// <summary>A hatch's fill: the area inside its polyline loops, a loop inside an odd number of others leaving a hole.</summary>
    internal static void EvaluateHatch(DbObject hatch)
    {
        List<double[]> loops = (hatch.Get<List<long>>("Loops") ?? new List<long>()).Select(h => hatch.Drawing[h])
            .Where(c => c != null && c.Class == "LWPOLYLINE").Select(Vertices).Where(v => v.Length >= 6).ToList();
        double area = 0;
        foreach (double[] loop in loops)
        {
            int around = loops.Count(other => other != loop && Engine.Geometry.Contains(other, loop[0], loop[1]));
            area += (around % 2 == 0 ? 1 : -1) * Math.Abs(Engine.Geometry.Area(loop));
        }
        hatch.Set("Area", area);
    }

    /// <summary>A solid's shape: its faces about its own origin, placed at the origin along the axes; eInvalidInput without one.</summary>
    internal static int SetSolid(DbObject solid, double[] faces)
    {
        if (faces == null)
        {
            return (int)Teigha.Runtime.ErrorStatus.InvalidInput;
        }
        solid.Set("Faces", faces);
        solid.Set("Origin", new double[3]);
        solid.Set("XDirection", new[] { 1.0, 0, 0 });
        solid.Set("YDirection", new[] { 0, 1.0, 0 });
        solid.Set("ZDirection", new[] { 0, 0, 1.0 });
        solid.Set("Volume", Engine.Geometry.Volume(faces));
        return 0;
    }

    /// <summary>The common part of two solids (the other one is left empty, as the toolkit consumes it).</summary>
    internal static int BooleanOperation(DbObject solid, BooleanOperationType operation, DbObject other)
    {
        if (operation != BooleanOperationType.BoolIntersect)
        {
            throw new NotSupportedException("Db3dSolidBooleanOper");
        }
        SetSolid(solid, Engine.Geometry.Intersection(Engine.Geometry.SolidFaces(solid), Engine.Geometry.SolidFaces(other)));
        SetSolid(other, new double[0]);
        return 0;
    }

    /// <summary>An extension-data value as the drawing keeps it: points as arrays, the rest as they are.</summary>
    internal static object Plain(object value) => value is Point3d p ? Array(p) : value;

    /// <summary>An extension-data value as a typed value holds it for its group code.</summary>
    internal static object Typed(int code, object value)
    {
        if (value is double[] p)
        {
            return new Point3d(p[0], p[1], p[2]);
        }
        if (code >= 1060 && code <= 1070)
        {
            return Convert.ToInt16(value);
        }
        if (code == 1071)
        {
            return Convert.ToInt32(value);
        }
        return value;
    }

    /// <summary>The extension data of an object, for all applications or for one, as a result-buffer chain.</summary>
    internal static OdResBuf* XData(DbObject o, string regappName)
    {
        OdResBuf* first = null;
        OdResBuf* last = null;
        bool taken = false;
        foreach (var pair in o.XData)
        {
            if (pair.Key == 1001)
            {
                taken = regappName == null || string.Equals((string)pair.Value, regappName, StringComparison.OrdinalIgnoreCase);
            }
            if (!taken)
            {
                continue;
            }
            OdResBuf* node = Module1.ResBufNew(new TypedValue(pair.Key, Typed(pair.Key, pair.Value)));
            if (last == null)
            {
                first = node;
            }
            else
            {
                Module1.ResBufSetNext(last, node);
            }
            last = node;
        }
        return first;
    }

    /// <summary>Sets extension data: each application named in the chain gets its data replaced by the chain's.</summary>
    internal static void SetXData(DbObject o, OdResBuf* chain)
    {
        List<KeyValuePair<int, object>> data = new List<KeyValuePair<int, object>>();
        for (OdResBuf* rb = chain; rb != null; rb = Module1.ResBufNext(rb))
        {
            TypedValue value = Module1.ResBufGetTypedValue(rb);
            data.Add(new KeyValuePair<int, object>(value.TypeCode, Plain(value.Value)));
        }
        if (data.Count == 0 || data[0].Key != 1001)
        {
            throw new Teigha.Runtime.Exception(Teigha.Runtime.ErrorStatus.InvalidInput);
        }
        HashSet<string> apps = new HashSet<string>(data.Where(p => p.Key == 1001).Select(p => (string)p.Value), StringComparer.OrdinalIgnoreCase);
        List<KeyValuePair<int, object>> kept = new List<KeyValuePair<int, object>>();
        bool keep = true;
        foreach (var pair in o.XData)
        {
            if (pair.Key == 1001)
            {
                keep = !apps.Contains((string)pair.Value);
            }
            if (keep)
            {
                kept.Add(pair);
            }
        }
        // An application with nothing after its name loses its data.
        for (int i = 0; i < data.Count; i++)
        {
            if (data[i].Key == 1001 && (i + 1 == data.Count || data[i + 1].Key == 1001))
            {
                data.RemoveAt(i--);
            }
        }
        o.Drawing?.Touch(o);
        o.XData.Clear();
        o.XData.AddRange(kept);
        o.XData.AddRange(data);
    }
}

internal unsafe partial class Module1
{
    internal static OdDbRegAppTableRecord* DbRegAppTableRecordNew() => Native.Ptr<OdDbRegAppTableRecord>(new DbObject("APPID"));
}
