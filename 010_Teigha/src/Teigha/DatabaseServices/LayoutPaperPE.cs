#pragma warning disable 1591

namespace Teigha.DatabaseServices
{
  using System.Runtime.InteropServices;
  using Teigha.Runtime;
  using Teigha.Geometry;
  using Teigha.GraphicsInterface;

  /// <summary>
  /// Defines customizable behavior for drawing a paper background, border, and margins for a Layout.
  /// </summary>
  /// <remarks>
  /// A specialized RXObject which defines the API to go with an override that customizes 
  /// the behavior of drawing a layout's simulated paper which includes the background, border, margins
  /// and return the background clipping region.
  /// </remarks>
  /// <see cref="Teigha.Runtime.PropertyExchangePE"/>
  /// <see cref="Teigha.Runtime.RXObject"/>
  [Wrapper("OdDbLayoutPaperPE")]
  public abstract class LayoutPaperPE : RXObject
  {
    /// <summary>
    /// Handles drawing of the paper background here which should be the same as the
    /// GeExtents points used to size the paper.
    /// </summary>
    /// <param name="layout">Layout into which object is being drawn.</param>
    /// <param name="worldDraw">Draw primitives are output using this interface.</param>
    /// <param name="points">Four points containing the background paper extents.</param>
    /// <returns>Draw handled status.</returns>
    [return: MarshalAs(UnmanagedType.U1)]
    public abstract bool DrawPaper(Layout layout, WorldDraw worldDraw, Point3dCollection points);
    
    /// <summary>
    /// Handles drawing of the paper border here which should be the same as the
    /// PlotExtents points.
    /// </summary>
    /// <param name="layout">Layout into which object is being drawn.</param>
    /// <param name="worldDraw">Draw primitives are output using this interface.</param>
    /// <param name="points">Four points containing the border paper extents.</param>
    /// <returns>Draw handled status.</returns>
    [return: MarshalAs(UnmanagedType.U1)]
    public abstract bool DrawBorder(Layout layout, WorldDraw worldDraw, Point3dCollection points);
    
    /// <summary>
    /// Handles drawing of the margins outline here which should be the same as the
    /// PlotMargins set in a Layout.
    /// </summary>
    /// <param name="layout">Layout into which object is being drawn.</param>
    /// <param name="worldDraw">Draw primitives are output using this interface.</param>
    /// <param name="points">Four points containing the margins paper extents.</param>
    /// <returns>Draw handled status.</returns>
    /// <see cref="Teigha.DatabaseServices.Layout.PlotMargins" />
    [return: MarshalAs(UnmanagedType.U1)]
    public abstract bool DrawMargins(Layout layout, WorldDraw worldDraw, Point3dCollection points);

    protected internal LayoutPaperPE(System.IntPtr unmanagedObject, bool autoDelete) : base(unmanagedObject, autoDelete) { }

    unsafe internal OdDbLayoutPaperPE* GetImpObj()
    {
      OdDbLayoutPaperPE* ret = (OdDbLayoutPaperPE*)UnmanagedObject.ToPointer();
      System.GC.KeepAlive(this);
      return ret;
    }

    /// <summary>
    /// Returns the RXClass object that describes this class.
    /// </summary>
    public static new unsafe RXClass GetClass()
    {
      nint res = (nint)Module1.GetClass_static();
      return new Runtime.RXClass(res, false);
    }
  }
}
