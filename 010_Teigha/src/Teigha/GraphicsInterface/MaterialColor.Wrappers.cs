/*
 * Building the managed wrappers of a material color and a material map from the native values:
 * the native side copies the value into a wrapper object that the managed object then owns.
 */
using System;

namespace Teigha.GraphicsInterface
{
  public sealed partial class MaterialColor
  {
    internal static unsafe MaterialColor Create(OdGiMaterialColor* color)
    {
      if (color == null)
        return null;
      return new MaterialColor(new IntPtr(Module1.GiMaterialColorNetNew(color)), true);
    }
  }

  public sealed partial class MaterialMap
  {
    private static unsafe MaterialMap CreateWrapper(OdGiMaterialMap* map)
    {
      return new MaterialMap(new IntPtr(Module1.GiMaterialMapNetNew(map)), true);
    }
  }
}
