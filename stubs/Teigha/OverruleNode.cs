// Stand-in for the host's native side: a native overrule bound to its managed overrule, and what the
// toolkit does for an entity where no overrule takes over (its listing, explode and drawing). The
// registry entry tells the engine (Engine.Overrules) how the managed overrule lists, explodes or draws.
using System;
using System.Collections.Generic;
using System.Linq;
using Engine;
using Teigha.DatabaseServices;
using Teigha.Geometry;
using Teigha.GraphicsInterface;
using Teigha.Runtime;

internal sealed unsafe class OverruleNode
{
    internal Overrule Managed;
    internal OverruleEntry Entry;

    private static RXObject Wrap(DbObject o) => RXObject.Create(Native.Ptr(o), false);

    internal static OverruleNode New(Overrule managed)
    {
        OverruleNode node = new OverruleNode { Managed = managed, Entry = new OverruleEntry { Overrule = managed } };
        switch (managed)
        {
            case PropertiesOverrule properties:
                node.Entry.List = o => properties.List((Entity)Wrap(o));
                break;
            case TransformOverrule transform:
                node.Entry.Explode = o =>
                {
                    DBObjectCollection parts = new DBObjectCollection();
                    transform.Explode((Entity)Wrap(o), parts);
                    return Native.Obj<PtrArrayNode>(parts.GetImpObj()).Items.Select(p => Native.Obj<DbObject>(p)).ToList();
                };
                break;
            case DrawableOverrule drawable:
                node.Entry.WorldDraw = o =>
                {
                    GiWorldDraw draw = new GiWorldDraw();
                    IntPtr ptr = Native.Ptr(draw);
                    try
                    {
                        drawable.WorldDraw((Drawable)Wrap(o), new ImpWorldDraw(ptr, false));
                    }
                    finally
                    {
                        Native.Free(ptr);
                    }
                    return draw.Drawn.Select(d => d.Key is DbObject e ? e.Class : d.Key is Point3d[] ? "LINE" : d.Key.GetType().Name).ToList();
                };
                break;
        }
        return node;
    }

    internal void SetCustomFilter() => Entry.IsApplicable = o => Managed.IsApplicable(Wrap(o));

    internal void SetNoFilter()
    {
        Entry.IsApplicable = null;
        Entry.XDataApplication = null;
    }

    /// <summary>The entity's own explode: a polyline into lines; eNotApplicable for what has none.</summary>
    internal static void DefaultExplode(DbObject entity, Block23* entitySet)
    {
        List<DbObject> parts = Overrules.DefaultExplode(entity) ?? throw new Teigha.Runtime.Exception(ErrorStatus.NotApplicable);
        Native.Obj<PtrArrayNode>(entitySet).Items.AddRange(parts.Select(p => Native.Ptr(p)));
    }

    /// <summary>The drawable's own drawing: itself, under the world draw's current transform.</summary>
    internal static bool DefaultWorldDraw(OdGiDrawable* drawable, OdGiWorldDraw* worldDraw)
    {
        GiWorldDraw draw = Native.Obj<GiWorldDraw>(worldDraw);
        draw.Drawn.Add(new KeyValuePair<object, Matrix3d>(Native.Obj(new IntPtr(drawable)), draw.Transform));
        return true;
    }
}
