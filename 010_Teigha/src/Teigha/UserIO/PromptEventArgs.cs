/*
 * Declares the handler delegates for the editor's prompt events, one for each pairing of prompt
 * kind with either its options or its result. Every delegate takes the sender and an event-args
 * type named after the same prompt kind and stage, so subscribers pick the handler that matches
 * the prompt they observe.
 */
using Teigha.Runtime;

using Teigha.UserIO;
namespace LanlaZa.EditorInput
{
  using System;
  using Teigha.Runtime;
  using Teigha.Geometry;

  /// <summary>
  /// Angle, distance and keyword prompts have only an options handler, while double, entity,
  /// integer, point, selection and string prompts each have both an options and a result handler,
  /// fifteen delegates in all.
  /// </summary>
  public delegate void PromptAngleOptionsEventHandler(Object sender, PromptAngleOptionsEventArgs e);
  public delegate void PromptDistanceOptionsEventHandler(Object sender, PromptDistanceOptionsEventArgs e);
  public delegate void PromptDoubleOptionsEventHandler(Object sender, PromptDoubleOptionsEventArgs e);
  /// <summary>
  /// For prompt kinds that have both handlers, the result handler comes right after the options
  /// handler.
  /// </summary>
  public delegate void PromptDoubleResultEventHandler(Object sender, PromptDoubleResultEventArgs e);
  public delegate void PromptEntityOptionsEventHandler(Object sender, PromptEntityOptionsEventArgs e);
  public delegate void PromptEntityResultEventHandler(Object sender, PromptEntityResultEventArgs e);
  public delegate void PromptIntegerOptionsEventHandler(Object sender, PromptIntegerOptionsEventArgs e);
  public delegate void PromptIntegerResultEventHandler(Object sender, PromptIntegerResultEventArgs e);
  public delegate void PromptKeywordOptionsEventHandler(Object sender, PromptKeywordOptionsEventArgs e);
  public delegate void PromptPointOptionsEventHandler(Object sender, PromptPointOptionsEventArgs e);
  public delegate void PromptPointResultEventHandler(Object sender, PromptPointResultEventArgs e);
  public delegate void PromptSelectionOptionsEventHandler(Object sender, PromptSelectionOptionsEventArgs e);
  public delegate void PromptSelectionResultEventHandler(Object sender, PromptSelectionResultEventArgs e);
  public delegate void PromptStringOptionsEventHandler(Object sender, PromptStringOptionsEventArgs e);
  public delegate void PromptStringResultEventHandler(Object sender, PromptStringResultEventArgs e);
}
