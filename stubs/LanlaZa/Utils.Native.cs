/*
 * Stand-in for the host's native side behind LanlaZa.Internal.Utils: the first and last entity of
 * the current space, selecting objects (they become the active document's pickfirst set, which
 * raises its implied selection event), the focus to the drawing view (the active document's: its
 * document is the current one, the working database follows it) and the UCS-to-display transform,
 * worked out from the active drawing's UCS and view (Engine.Geometry.UcsToDisplay).
 */
using System.Linq;
using Engine;
using Teigha.DatabaseServices;
using Teigha.Geometry;

internal unsafe partial class Module1
{
    internal static ObjectId EntFirst()
    {
        DbObject first = Selection.Entities(Session.ActiveDocument.Database).FirstOrDefault();
        return first == null ? ObjectId.Null : new ObjectId(Native.Ptr(first));
    }

    internal static ObjectId EntLast()
    {
        DbObject last = Selection.Entities(Session.ActiveDocument.Database).LastOrDefault();
        return last == null ? ObjectId.Null : new ObjectId(Native.Ptr(last));
    }

    internal static void SelectObjects(ObjectId[] objectIds)
    {
        Session.SetPickFirst(Session.ActiveDocument, objectIds.Where(id => !id.IsNull).Select(id => Native.Obj<DbObject>(id.OldIdPtr).Handle));
    }

    internal static void SetFocusToDwgView() => Session.Activate(Session.ActiveDocument);

    internal static Point3d UcsToDisplay(Point3d point, bool displacement)
    {
        double[] p = Engine.Geometry.UcsToDisplay(Session.ActiveDocument.Database, new[] { point.X, point.Y, point.Z }, displacement);
        return new Point3d(p[0], p[1], p[2]);
    }
}
