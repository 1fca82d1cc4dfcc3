using Teigha.Runtime;
using Teigha.Core;
using Teigha.GraphicsSystem;
using Teigha.Geometry;

namespace Teigha.UserIO
{
  public enum SamplerStatus
  {
    OK = 0x0,
    NoChange = 0x1,
    Cancel = 0x2,
  }
}
