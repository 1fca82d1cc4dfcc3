/*
 * Lists the three sampler outcomes, numbered 0 to 2: OK, no change and cancel.
 */
using Teigha.Runtime;
using Teigha.GraphicsSystem;
using Teigha.Geometry;

using Teigha.UserIO;
namespace LanlaZa.EditorInput
{
  public enum SamplerStatus
  {
    OK = 0x0,
    NoChange = 0x1,
    Cancel = 0x2,
  }
}
