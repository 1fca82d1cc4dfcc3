using Teigha.Runtime;
using Teigha.Geometry;

using Teigha.UserIO;
namespace LanlaZa.EditorInput
{
  using System;

  /// <summary>
  /// Possible selection modes.
  /// </summary>
  public enum SelectionMode
  {
    /// <summary>Selects entities fitted in a rectangular selection.</summary>
    Window = 1,
    /// <summary>Crossing selects entities crossing a rectangular selection.</summary>
    Crossing = 2,
    /// <summary>Selects entities fitted in a rectangular selection, using point pack to specify 2 corners.</summary>
    Box = 3,
    /// <summary>Selects the last entity added to the drawing.</summary>
    Last = 4,
    /// <summary>Selects a single entity.</summary>
    Entity = 5,
    /// <summary>Selects all entities not in a locked layer and not on a hidden portion of a block.</summary>
    All = 6,
    /// <summary>Selects entities crossing a polyline.</summary>
    FencePolyline = 7,
    /// <summary>Crossing select entities inside the polygon defined by points.</summary>
    CrossingPolygon = 8,
    /// <summary>WPolygon selects entities fitted in the polygon defined by points.</summary>
    WindowPolygon = 9,
    /// <summary>Implement the default pick box behavior in Win or Cross mode.</summary>
    Pick = 10,
    /// <summary>Selects entities not in a locked layer.</summary>
    Every = 11,
    /// <summary>Selects all entities fitted in a rectangular selection, based on the point pack.</summary>
    Extents = 12,
    /// <summary>Selects the group containing the picked entity.</summary>
    Group = 13,
    /// <summary>Selects previous selection set.</summary>
    Previous= 14,
  }

  /// <summary>
  /// Describes the selection options.
  /// </summary>
  [Flags]
  public enum SelectionFlags
  {
    Normal = 0,
    PickPoints = 1,
    Duplicates = 2,
    NestedEntities = 4,
    SubEntities = 8,
    SinglePick = 0x10,
    PickfirstSet = 0x20,
    PreviousSet = 0x40,
    SubSelection = 0x80,
    Undo = 0x100,
    FailedPickAuto = 0x200,
  }

  /// <summary>
  /// Flags controlling how user input is accepted.
  /// </summary>
  [Flags]
  public enum UserInputControls
  {
    None = 0,
    GovernedByOrthoMode = 1,
    NullResponseAccepted = 2,
    DoNotEchoCancelForCtrlC = 4,
    DoNotUpdateLastPoint = 8,
    NoDwgLimitsChecking = 0x10,
    NoZeroResponseAccepted = 0x20,
    NoNegativeResponseAccepted = 0x40,
    Accept3dCoordinates = 0x80,
    AcceptMouseUpAsPoint = 0x100,
    AnyBlankTerminatesInput = 0x200,
    InitialBlankTerminatesInput = 0x400,
    AcceptOtherInputString = 0x800,
    GovernedByUCSDetect = 0x1000,
    NoZDirectionOrtho = 0x2000,
    UseBasePointElevation = 0x8000,
  }
}
