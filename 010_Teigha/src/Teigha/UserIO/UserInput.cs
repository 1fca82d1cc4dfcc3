using Teigha.Runtime;

using Teigha.UserIO;
namespace LanlaZa.EditorInput
{
  using System;

  /// <summary>
  /// Handler for the dragging event. Fires when a dragging takes place.
  /// </summary>
  public delegate void DraggingEventHandler(Object sender, DraggingEventArgs e);

  /// <summary>
  /// Handler for the dragging-ended event. Fires when a dragging ends.
  /// </summary>
  public delegate void DraggingEndedEventHandler(Object sender, DraggingEndedEventArgs e);

  /// <summary>
  /// Handler for the selection-added event.
  /// </summary>
  public delegate void SelectionAddedEventHandler(Object sender, SelectionAddedEventArgs e);

  /// <summary>
  /// Handler for the selection-removed event.
  /// </summary>
  public delegate void SelectionRemovedEventHandler(Object sender, SelectionRemovedEventArgs e);

  /// <summary>
  /// Handler for the unknown-command event.
  /// </summary>
  public delegate void UnknownCommandEventHandler(Object sender, UnknownCommandEventArgs e);

  /// <summary>
  /// Handler for the selection text input event.
  /// </summary>
  public delegate void SelectionTextInputEventHandler(Object sender, SelectionTextInputEventArgs e);

  /// <summary>
  /// Handler for the event raised when an entity prompt is ending.
  /// </summary>
  public delegate void PromptForEntityEndingEventHandler(Object sender, PromptForEntityEndingEventArgs e);

  /// <summary>
  /// Handler for the event raised when a selection prompt is ending.
  /// </summary>
  public delegate void PromptForSelectionEndingEventHandler(Object sender, PromptForSelectionEndingEventArgs e);

  /// <summary>
  /// Handler for the rollover event.
  /// </summary>
  public delegate void RolloverEventHandler(Object sender, RolloverEventArgs e);

  /// <summary>
  /// Called when a command has been added.
  /// </summary>
  public delegate void OnCommandAddedDelegate();
}
