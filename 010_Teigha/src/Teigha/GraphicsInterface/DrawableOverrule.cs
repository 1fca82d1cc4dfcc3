using System;
using System.Runtime.InteropServices;

namespace Teigha.GraphicsInterface
{
  /// <summary>
  /// Base class for Implementing Drawable Overrules API.
  /// </summary>

  // Matching OdGiDrawableOverrule class from API
  [Teigha.Runtime.Wrapper("OdGiDrawableOverrule")]
  public abstract partial class DrawableOverrule : Teigha.Runtime.Overrule
  {
    internal DrawableOverrule(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) { 

    }

    internal unsafe OdGiDrawableOverrule * GetImpObj()
    {
      void * iwrPtr = UnmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return (OdGiDrawableOverrule *)iwrPtr;
    }

    /// <summary>
    /// Sets the ID filter for the specified <see cref='Teigha.Runtime.Overrule'/> object. 
    /// </summary>
    /// <param name='ids'>An array of IDs for which the overruling is implemented.</param> 

    public sealed override unsafe void SetIdFilter(Teigha.DatabaseServices.ObjectId[] ids)
    {
      NativeModule.DrawableOverrule_SetIdFilter((NativeBlock1142 *)GetImpObj(), ids);
      GC.KeepAlive(this);
    }

    /// <summary>
    /// Implements the <see cref='OdGiDrawableOverrule::setAttributes'/> method
    /// </summary>
    /// <param name="drawable">input - Entity for which attributes are specified</param>
    /// <param name="traits">
    /// input/output - Current specifications for attributes are to be plugged into / specifications that are unimplemented by the overrule
    /// </param>
    /// <returns>
    /// The overrule to indicate how further I/O should be performed, can be an ORed combination of the following values:
    /// <table>
    /// <tr><td><see cref='Teigha.Runtime.OverrulingReturnCode.Default'/></td><td>Performs standard I/O</td></tr>
    /// <tr><td><see cref='Teigha.Runtime.OverrulingReturnCode.HandleSubents'/></td><td>Calls <see cref='OverruleContinue'/> to forward sub-entities to <see cref='Overrule.GetSubentPaths'/> for overruling</td></tr>
    /// <tr><td><see cref='Teigha.Runtime.OverrulingReturnCode.Suppress'/></td><td>Suppresses all further I/O for <paramref name='drawable'/></td></tr>
    /// <tr><td><see cref='Teigha.Runtime.OverrulingReturnCode.AddOnWorldDraw'/></td></tr>
    /// <tr><td><see cref='Teigha.Runtime.OverrulingReturnCode.AddOnViewportDraw'/></td></tr>
    /// <tr><td><see cref='Teigha.Runtime.OverrulingReturnCode.AddOnViewportDrawLogicalFlags'/></td></tr>
    /// </table>
    /// </returns>
    public virtual unsafe int SetAttributes(Drawable drawable, DrawableTraits traits)
    {
      OdGiDrawableOverrule * pThis = GetImpObj();
      OdGiDrawable * __drawable = drawable.GetImpObj();
      OdGiDrawableTraits * __traits = traits.GetImpObj();
      uint res = NativeModule.DrawableOverrule_SetAttributes(pThis, __drawable, __traits);
      GC.KeepAlive(this);
      return (int)res;
    }

    /// <summary>
    /// Implements the <see cref='OdGiDrawableOverrule::worldDraw'/> method
    /// </summary>
    /// <param name="drawable">input - Entity to be drawn</param>
    /// <param name="wd">input/output - Geometry pipeline (with rendering context) to use for rendering</param>
    /// <returns><see langword="true"/> if and only if <paramref name="drawable"/> is to be drawn</returns>
    [return: MarshalAs(UnmanagedType.U1)]
    public virtual unsafe bool WorldDraw(Drawable drawable, WorldDraw wd)
    {
      OdGiDrawableOverrule * pThis = GetImpObj();
      OdGiDrawable * __drawable = drawable.GetImpObj();
      OdGiWorldDraw * __wd = wd.GetImpObj();
      bool res = NativeModule.DrawableOverrule_WorldDraw(pThis, __drawable, __wd);
      GC.KeepAlive(this);
      return res;
    }

    /// <summary>
    /// Implements the <see cref='OdGiDrawableOverrule::viewportDraw'/> method
    /// </summary>
    /// <param name="drawable">input - Entity to be drawn</param>
    /// <param name="vd">input/output - Geometry pipeline (with rendering context) to use for rendering</param>
    public virtual unsafe void ViewportDraw(Drawable drawable, ViewportDraw vd)
    {
      OdGiDrawableOverrule * pThis = GetImpObj();
      OdGiDrawable * __drawable = drawable.GetImpObj();
      OdGiViewportDraw * __vd = vd.GetImpObj();
      NativeModule.DrawableOverrule_ViewportDraw(pThis, __drawable, __vd);
      GC.KeepAlive(this);
    }

    /// <summary>
    /// Implements the <see cref='OdGiDrawableOverrule::viewportDrawLogicalFlags'/> method
    /// </summary>
    /// <param name="drawable">input - Entity to be drawn</param>
    /// <param name="vd">input/output - Geometry pipeline (with rendering context) to use for rendering</param>
    /// <returns>
    /// Returns an ORed combination of the following values:
    /// <table>
    /// <tr><td><see cref='Teigha.Runtime.OverrulingReturnCode.Default'/></td><td>Performs standard I/O</td></tr>
    /// <tr><td><see cref='Teigha.Runtime.OverrulingReturnCode.Suppress'/></td><td>Suppresses all further I/O for <paramref name="drawable"/></td></tr>
    /// <tr><td>eViewIndependentViewport</td></tr>
    /// </table>
    /// </returns>
    public virtual unsafe int ViewportDrawLogicalFlags(Drawable drawable, ViewportDraw vd)
    {
      OdGiDrawableOverrule * pThis = GetImpObj();
      OdGiDrawable * __drawable = drawable.GetImpObj();
      OdGiViewportDraw * __vd = vd.GetImpObj();
      uint res = NativeModule.DrawableOverrule_ViewportDrawLogicalFlags(pThis, __drawable, __vd);
      GC.KeepAlive(this);
      return (int)res;
    }

    /// <summary>
    /// Implements the <see cref='OdGiDrawableOverrule::regenSupportFlags'/> method
    /// </summary>
    /// <param name="drawable">input - Entity to support dynamic regeneration</param>
    /// <returns>
    /// Returns an ORed combination of the following values:
    /// <table>
    /// <tr><td>eSupportsDynamicRegen</td></tr>
    /// </table>
    /// </returns>
    public virtual unsafe Teigha.Runtime.AdvancedSupportFlags RegenSupportFlags(Drawable drawable) {
      OdGiDrawableOverrule * pThis = GetImpObj();
      OdGiDrawable * __drawable = drawable.GetImpObj();
      uint res = NativeModule.DrawableOverrule_RegenSupportFlags(pThis, __drawable);
      GC.KeepAlive(this);
      return (Teigha.Runtime.AdvancedSupportFlags)(int)res;
    }
  }
}
