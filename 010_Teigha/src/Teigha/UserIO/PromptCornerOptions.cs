using Teigha.Runtime;

namespace Teigha.UserIO
{
  using Teigha.Core;
  using Teigha.Runtime;
  using Teigha.Geometry;

  public class PromptCornerOptions : PromptEditorOptions
  {
    private Point3d m_basePoint;
  }
}
