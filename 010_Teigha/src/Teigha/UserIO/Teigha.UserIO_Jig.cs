/*
 * Supplies the option types, the prompt object and the base classes used while an entity or a
 * drawing is dragged. A Jig subclass implements Sampler, which receives a JigPrompts and asks it
 * for a point, angle, distance or string, optionally passing the matching options object. The
 * options form a chain: JigPromptOptions holds input controls and cursor, JigPromptGeometryOptions
 * adds a base point, and each leaf adds a typed DefaultValue, all kept as plain fields. EntityJig
 * adds Update and an Entity, and DrawJig adds WorldDraw with an optional ViewportDraw.
 */
using LanlaZa.EditorInput;
namespace Teigha.UserIO {
    using System.Runtime.InteropServices;
    using Teigha.DatabaseServices;
    using Teigha.Geometry;
    using Teigha.GraphicsInterface;

/// <summary>
/// Base options to customize prompts while jigging
/// </summary>
public abstract class JigPromptOptions : PromptOptions
{
    /// <summary>
    /// Both settings live only in these fields and are reached through the properties below; the
    /// constructors leave them at their defaults.
    /// </summary>
    private UserInputControls m_UserInputControls;
    private CursorType m_Cursor;

    /// <summary>
    /// Message and keywords go to the PromptOptions base as given; the parameterless constructor
    /// passes an empty message instead.
    /// </summary>
    internal JigPromptOptions(string messageAndKeywords, string globalKeywords)
        : base(messageAndKeywords, globalKeywords)
    {
    }

    internal JigPromptOptions(string message)
        : base(message)
    {
    }

    /// <summary>
    /// The derived option classes declare no constructors, so each of them is built through this
    /// one.
    /// </summary>
    internal JigPromptOptions()
        : base("")
    {
    }

    internal void CalculateResult(DragStatus status, PromptResult result)
    {
        // do nothing here
    }

    internal void CommonInit()
    {
        // do nothing here
    }

    /// <summary>
    /// <para>Gets/sets values of UserInputControls</para>
    /// </summary>
    public UserInputControls UserInputControls
    {
        get
        {
            return m_UserInputControls;
        }
        set
        {
            m_UserInputControls = value;
        }
    }

    /// <summary>
    /// <para>Gets/sets values of Cursor</para>
    /// </summary>
    public CursorType Cursor
    {
        get
        {
            return m_Cursor;
        }
        set
        {
            m_Cursor = value;
        }
    }
}

/// <summary>
/// Options to customize prompt to acquire a geometry point
/// </summary>
public class JigPromptGeometryOptions : JigPromptOptions
{
    /// <summary>
    /// UseBasePoint and BasePoint are separate fields; setting BasePoint does not switch
    /// UseBasePoint on, so both need setting.
    /// </summary>
    private bool m_UseBasePoint;
    private Point3d m_BasePoint;

    /// <summary>
    /// <para>Gets/sets values of UseBasePoint</para>
    /// </summary>
    public bool UseBasePoint
    {
        // MarshalAs U1 gives the bool a one-byte form at the native boundary, for both the getter
        // and the setter.
        [return: MarshalAs(UnmanagedType.U1)]
        get
        {
            return m_UseBasePoint;
        }
        [param: MarshalAs(UnmanagedType.U1)]
        set
        {
            m_UseBasePoint = value;
        }
    }

    /// <summary>
    /// <para>Gets/sets values of BasePoint</para>
    /// </summary>
    public Teigha.Geometry.Point3d BasePoint
    {
        get
        {
            return m_BasePoint;
        }
        set
        {
            m_BasePoint = value;
        }
    }
}

/// <summary>
/// Options to customize prompt to acquire a point
/// </summary>
public class JigPromptPointOptions : JigPromptGeometryOptions
{
    /// <summary>
    /// <para>Gets/sets a default value for this Point3d value</para>
    /// </summary>
    public Point3d DefaultValue
    {
        get
        {
            // Returns the default Point3d until a value is set.
            return m_defaultValue;
        }
        set
        {
            m_defaultValue = value;
        }
    }
    // internal storage for DefaultValue property

    private Point3d m_defaultValue;
}

/// <summary>
/// Options to customize prompt to acquire an angle.
/// </summary>
public class JigPromptAngleOptions : JigPromptGeometryOptions
{
    /// <summary>
    /// <para>Gets/sets a default value for this double value</para>
    /// </summary>
    public double DefaultValue
    {
        get
        {
            return m_defaultValue;
        }
        set
        {
            m_defaultValue = value;
        }
    }

    // internal storage for DefaultValue property
    private double m_defaultValue;
}

/// <summary>
/// Options to customize prompt to acquire a distance.
/// </summary>
public class JigPromptDistanceOptions : JigPromptGeometryOptions
{
    /// <summary>
    /// <para>Gets/sets a default value for this double value</para>
    /// </summary>
    public double DefaultValue
    {
        get
        {
            return m_defaultValue;
        }
        set
        {
            m_defaultValue = value;
        }
    }

    // internal storage for DefaultValue property
    private double m_defaultValue;
}

/// <summary>
/// Options to customize prompt for a string value.
/// </summary>
public class JigPromptStringOptions : JigPromptGeometryOptions
{
    /// <summary>
    /// <para>Gets/Sets a default value for a string</para>
    /// </summary>
    public string DefaultValue
    {
        get
        {
            // Returns null until a value is set.
            return m_defaultValue;
        }
        set
        {
            m_defaultValue = value;
        }
    }

    // internal storage for DefaultValue property
    private string m_defaultValue;
}

/// <summary>
/// Provides methods to prompt for user input of various kinds while jigging
/// </summary>
public class JigPrompts
{
    public PromptDoubleResult AcquireAngle()
    {
        return new PromptDoubleResult();
    }
    public PromptDoubleResult AcquireAngle(JigPromptAngleOptions options)
    {
        return new PromptDoubleResult();
    }

    public PromptDoubleResult AcquireAngle(string message)
    {
        return new PromptDoubleResult();
    }

    public PromptDoubleResult AcquireAngle(string messageAndKeywords, string globalKeywords)
    {
        return new PromptDoubleResult();
    }

    public PromptDoubleResult AcquireDistance()
    {
        return new PromptDoubleResult();
    }
    public PromptDoubleResult AcquireDistance(JigPromptDistanceOptions options)
    {
        return new PromptDoubleResult();
    }

    public PromptDoubleResult AcquireDistance(string message)
    {
        return new PromptDoubleResult();
    }

    public PromptDoubleResult AcquireDistance(string messageAndKeywords, string globalKeywords)
    {
        return new PromptDoubleResult();
    }

    public PromptPointResult AcquirePoint()
    {
        return new PromptPointResult();
    }
    /// <summary>
    /// Neither the options nor any prompt text is consulted: the value comes from
    /// Editor.Current.currentJigMousePosition at the time of the call and the status is always OK,
    /// so a Sampler never gets a cancel or a keyword from this overload.
    /// </summary>
    public PromptPointResult AcquirePoint(JigPromptPointOptions options)
    {
        PromptPointResult res = new PromptPointResult();
        // Throws NullReferenceException if Editor.Current is null.
        Point3d cp = Editor.Current.currentJigMousePosition;
        res.Value = cp;
        res.Status = PromptStatus.OK;
        return res;
    }

    public PromptPointResult AcquirePoint(string message)
    {
        return new PromptPointResult();
    }

    public PromptPointResult AcquirePoint(string messageAndKeywords, string globalKeywords)
    {
        return new PromptPointResult();
    }

    public PromptResult AcquireString()
    {
        return new PromptResult();
    }
    public PromptResult AcquireString(JigPromptStringOptions options)
    {
        return new PromptResult();
    }

    public PromptResult AcquireString(string message)
    {
        return new PromptResult();
    }

    public PromptResult AcquireString(string messageAndKeywords, string globalKeywords)
    {
        return new PromptResult();
    }
}

public abstract class Jig
{
    /// <summary>
    /// Abstract, so every jig must supply it; the JigPrompts passed in is how it reads input for
    /// each sample.
    /// </summary>
    public abstract SamplerStatus Sampler(JigPrompts prompts);

    /// <summary>
    /// Returns null unless overridden; dimScale is not used by this default.
    /// </summary>
    public virtual Teigha.DatabaseServices.DynamicDimensionDataCollection GetDynamicDimensionData(double dimScale)
    {
        return null;
    }

    public virtual void OnDimensionValueChanged(Teigha.DatabaseServices.DynamicDimensionChangedEventArgs e)
    {
    }
}

/// <summary>
/// Adds an abstract Update next to Sampler and exposes m_Entity through a read-only Entity
/// property.
/// </summary>
public abstract class EntityJig : Jig
{
    private Entity m_Entity;

    [return: MarshalAs(UnmanagedType.U1)]
    public abstract bool Update();

    public Entity Entity
    {
        get
        {
            return this.m_Entity;
        }
    }
}

/// <summary>
/// Draws through WorldDraw, which must be supplied and returns a bool; ViewportDraw is virtual, so
/// overriding it is optional.
/// </summary>
public abstract class DrawJig : Jig
{
    [return: MarshalAs(UnmanagedType.U1)]
    public abstract bool WorldDraw(WorldDraw draw);

    public virtual void ViewportDraw(ViewportDraw draw)
    {
        // do nothing here
    }
}
}
