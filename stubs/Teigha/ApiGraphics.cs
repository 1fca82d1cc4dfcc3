// Stand-in for the host's native side: the world draw the host hands to a drawable (and to a draw
// jig on each sample of a drag) and its world geometry. The host has no screen here: the geometry
// keeps the model transforms pushed on it and what was drawn under which transform. The moves of a
// drag: an entity's highlight (shown on no screen, kept while the host runs) and its transform.
using System;
using System.Collections.Generic;
using Teigha.Geometry;
using Engine;

/// <summary>A world draw; it is its own world geometry.</summary>
internal sealed class GiWorldDraw
{
    internal readonly Stack<Matrix3d> Transforms = new Stack<Matrix3d>();
    internal readonly List<KeyValuePair<object, Matrix3d>> Drawn = new List<KeyValuePair<object, Matrix3d>>();

    internal Matrix3d Transform => Transforms.Count == 0 ? Matrix3d.Identity : Transforms.Peek();
}

internal unsafe partial class Module1
{
    internal static OdGiWorldGeometry* GiWorldDrawGeometry(OdGiWorldDraw* wd) => (OdGiWorldGeometry*)wd;
    internal static bool GiWorldGeometryWorldLine(OdGiWorldGeometry* geom, Point3d startPoint, Point3d endPoint)
    {
        GiWorldDraw draw = Engine.Native.Obj<GiWorldDraw>(geom);
        draw.Drawn.Add(new KeyValuePair<object, Matrix3d>(new[] { startPoint, endPoint }, draw.Transform));
        return true;
    }

    internal static bool GiWorldGeometryDraw(OdGiWorldGeometry* geom, OdGiDrawable* drawable)
    {
        GiWorldDraw draw = Engine.Native.Obj<GiWorldDraw>(geom);
        draw.Drawn.Add(new KeyValuePair<object, Matrix3d>(Engine.Native.Obj(new IntPtr(drawable)), draw.Transform));
        return true;
    }

    internal static bool GiWorldGeometryPushModelTransform(OdGiWorldGeometry* geom, Matrix3d matrix)
    {
        GiWorldDraw draw = Engine.Native.Obj<GiWorldDraw>(geom);
        draw.Transforms.Push(draw.Transform * matrix);
        return true;
    }

    internal static bool GiWorldGeometryPopModelTransform(OdGiWorldGeometry* geom)
    {
        GiWorldDraw draw = Engine.Native.Obj<GiWorldDraw>(geom);
        if (draw.Transforms.Count == 0)
            return false;
        draw.Transforms.Pop();
        return true;
    }
}

internal unsafe partial class Module1
{
    private static readonly HashSet<DbObject> s_highlighted = new HashSet<DbObject>();

    internal static void DbEntityHighlight(OdDbEntity* entity, bool highlight)
    {
        if (highlight)
            s_highlighted.Add(EngineBridge.Obj(entity));
        else
            s_highlighted.Remove(EngineBridge.Obj(entity));
    }

    // Points (start, end, centre, position, ...) and the polyline's vertices go through the matrix,
    // normals and directions through its linear part; angles from the X axis (an insert's Rotation, an
    // arc's StartAngle and EndAngle) turn as the X axis turns; radii, heights and an insert's Scale
    // factors scale by its scale.
    internal static void DbEntityTransformBy(OdDbEntity* entity, Matrix3d transform)
    {
        DbObject o = EngineBridge.Obj(entity);
        Vector3d xAxis = Vector3d.XAxis.TransformBy(transform);
        double scale = xAxis.Length;
        double turn = Math.Atan2(xAxis.Y, xAxis.X);
        foreach (string name in new List<string>(o.Values.Keys))
        {
            object value = o.Values[name];
            double[] xyz = value as double[];
            if (name == "Vertices" && xyz != null)
            {
                double[] vertices = new double[xyz.Length];
                double elevation = o.Get<double>("Elevation");
                for (int i = 0; i + 1 < xyz.Length; i += 2)
                {
                    Point3d p = new Point3d(xyz[i], xyz[i + 1], elevation).TransformBy(transform);
                    vertices[i] = p.X;
                    vertices[i + 1] = p.Y;
                }
                o.Set(name, vertices);
            }
            else if (xyz != null && xyz.Length == 3 && name == "Scale")
                o.Set(name, new[] { xyz[0] * scale, xyz[1] * scale, xyz[2] * scale });
            else if (xyz != null && xyz.Length == 3 && name == "Normal")
                o.Set(name, EngineBridge.Array(new Vector3d(xyz[0], xyz[1], xyz[2]).TransformBy(transform).DivideBy(scale)));
            else if (xyz != null && xyz.Length == 3 && name.EndsWith("Direction"))
                o.Set(name, EngineBridge.Array(new Vector3d(xyz[0], xyz[1], xyz[2]).TransformBy(transform)));
            else if (xyz != null && xyz.Length == 3)
                o.Set(name, EngineBridge.Array(new Point3d(xyz[0], xyz[1], xyz[2]).TransformBy(transform)));
            else if (value is double && (name == "Radius" || name == "Height" || name == "TextHeight"))
                o.Set(name, (double)value * scale);
            else if (value is double && turn != 0 && (name == "Rotation" || name == "StartAngle" || name == "EndAngle"))
                o.Set(name, ((double)value + turn + 2 * Math.PI) % (2 * Math.PI));
        }
    }
}
