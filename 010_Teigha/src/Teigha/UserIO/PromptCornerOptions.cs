/*
 * Holds the options for a corner prompt: the base point to measure from, whether limits are
 * checked, and whether a dashed line is used, plus two base-class flags made public here.
 */
using Teigha.Runtime;

using Teigha.UserIO;
namespace LanlaZa.EditorInput
{
  using Teigha.Runtime;
  using Teigha.Geometry;

  public class PromptCornerOptions : PromptEditorOptions
  {
    private Point3d m_basePoint;
    /// <summary>
    /// Limits checking starts enabled, while the dashed-line flag starts false and the base point
    /// starts at its default value.
    /// </summary>
    private bool m_limitsChecked = true;
    private bool m_useDashedLine;

    /// <summary>
    /// This internal constructor leaves BasePoint at its default until the property is set.
    /// </summary>
    internal PromptCornerOptions(string message)
      : base(message)
    {
    }

    public PromptCornerOptions(string message, Point3d basePoint)
      : base(message)
    {
      m_basePoint = basePoint;
    }

    /// <summary>
    /// The new modifier hides the base member and both accessors forward to it, so the value stays
    /// stored in the base options; AllowNone below works the same way.
    /// </summary>
    public new bool AllowArbitraryInput
    {
      get { return base.AllowArbitraryInput; }
      set { base.AllowArbitraryInput = value; }
    }

    public new bool AllowNone
    {
      get { return base.AllowNone; }
      set { base.AllowNone = value; }
    }

    public Point3d BasePoint
    {
      get { return m_basePoint; }
      set { m_basePoint = value; }
    }

    public bool LimitsChecked
    {
      get { return m_limitsChecked; }
      set { m_limitsChecked = value; }
    }

    public bool UseDashedLine
    {
      get { return m_useDashedLine; }
      set { m_useDashedLine = value; }
    }
  }
}
