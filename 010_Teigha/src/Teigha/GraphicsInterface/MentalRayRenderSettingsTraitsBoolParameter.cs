/*
 * Immutable value holding three booleans, with the constructor's first argument becoming Min, the
 * second Max, and the third Pixels.
 */
namespace Teigha.GraphicsInterface;

public struct MentalRayRenderSettingsTraitsBoolParameter {
  private bool _max;
  private bool _min;
  private bool pixels;

  public MentalRayRenderSettingsTraitsBoolParameter(bool a, bool b, bool pix) {
      this._max = b;
      this._min = a;
      this.pixels = pix;
  }

  public bool Max {
      get{
          return this._max;
      }
  }

  public bool Min {
      get{
          return this._min;
      }
  }

  public bool Pixels {
      get{
          return this.pixels;
      }
  }
}
