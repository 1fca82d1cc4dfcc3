/*
 * Gives a managed base for grip data whose virtual callbacks a subclass overrides; every default
 * here does nothing, returns null, an empty string or false, or reports Failure. The wrapper owns
 * its unmanaged storage and frees it through Module1 on disposal. IsOverridden lets internal code
 * ask, by reflection, whether a subclass replaced a given callback.
 */
namespace Teigha.DatabaseServices
{
  using System;
  using System.Collections.Generic;
  using Teigha.Runtime;
  using Teigha.Geometry;

  /// <summary>
  /// (WRAPPER ONLY) GripData and various methods that need wrapper implementation.
  /// </summary>
  [Wrapper("OdDbGripData")]
  public class GripData : DisposableWrapper
  {
    protected override void DeleteUnmanagedObject()
    {
        Module1.DeleteUnmanagedObject(UnmanagedObject);
    }

    unsafe internal OpaqueRecord32A* GetImpStoragePtr()
    {
      var retval = UnmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return (OpaqueRecord32A*)retval;
    }

    internal bool IsOverridden(string name)
    {
      // Looks up the named instance method, public or not, on the runtime type and returns true
      // when a subclass declares it. A name with no such method makes GetMethod return null, so
      // the DeclaringType access throws. An overloaded name makes GetMethod throw
      // AmbiguousMatchException.
      var retval = GetType().GetMethod(name, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).DeclaringType != typeof(GripData);
      GC.KeepAlive(this);
      return retval;
    }

    /// <summary>
    /// Always passes true for autoDelete, so this wrapper takes ownership of the unmanaged pointer
    /// and deletes it on disposal.
    /// </summary>
    public GripData(IntPtr unmanagedPointer) : base(unmanagedPointer, true)
    {
    }

    public virtual DynamicDimensionDataCollection GetHotGripDimensionData(double dimScale)
    {
      return null;
    }

    public virtual DynamicDimensionDataCollection GetHoverDimensionData(double dimScale)
    {
      return null;
    }

    public virtual string GetTooltip()
    {
      return "";
    }

    public virtual void OnGripStatusChanged(ObjectId entityId, Status newStatus)
    {
    }

    public virtual ReturnValue OnHotGrip(ObjectId entityId, Context contextFlags)
    {
      return ReturnValue.Failure;
    }

    public virtual ReturnValue OnHover(ObjectId entityId, Context contextFlags)
    {
      return ReturnValue.Failure;
    }

    public virtual IEnumerable<IMenuItem> OnRightClick(GripDataCollection hotGrips, ObjectIdCollection entities)
    {
      return null;
    }

    public virtual bool ViewportDraw(Teigha.GraphicsInterface.ViewportDraw worldDraw, ObjectId entityId, DrawType t, Point3d? imageGripPoint, int gripSizeInPixels)
    {
      return false;
    }

    public virtual bool WorldDraw(Teigha.GraphicsInterface.WorldDraw worldDraw, ObjectId entityId, DrawType t, Point3d? imageGripPoint, double dGripSize)
    {
      return false;
    }

    public enum Context
    {
      MultiHotGrip = 2,
      SharedGrip = 1,
    }

    public enum DrawType
    {
      WarmGrip = 0,
      HoverGrip = 1,
      HotGrip = 2,
      DragImageGrip = 3,
    }

    /// <summary>
    /// The values mirror native result codes: Ok is 0, and the grip-specific results follow Failure
    /// (144) in sequence up to 147.
    /// </summary>
    [Wrapper("OdResult")]
    public enum ReturnValue
    {
      Ok = 0,
      Failure = 144,
      NoRedrawGrip = 145,
      GripHotToWarm = 146,
      GetNewGripPoints = 147,
    }

    public enum Status
    {
      GripStart = 0,
      GripEnd = 1,
      GripAbort = 2,
      Stretch = 3,
      Move = 4,
      Rotate = 5,
      Scale = 6,
      Mirror = 7,
      DimFocusChanged = 8,
      PopUpMenu = 9,
    }
  }
}
