/*
 * Twin, kept out of the build: the Teigha.UserIO copy of PromptSelectionOptions, moved here
 * unchanged from SelectionSet.cs. The fuller copy in 006_LanlaZa/src/EditorInput is built.
 */
using System;
using System.Collections;
using System.Collections.Generic;


using System.Runtime.InteropServices;
using Teigha.Runtime;
using Teigha.GraphicsInterface;

using Teigha.DatabaseServices;
using System.Diagnostics.CodeAnalysis;

using LanlaZa.EditorInput;
namespace Teigha.UserIO
{
  #region class PromptSelectionOptions
  public sealed class PromptSelectionOptions
  {
    bool m_allowDuplicates;
    /// <summary>
    /// Enables the selection process to include instances of duplicate 
    /// block references in the SelectionSet.
    /// </summary>
    public bool AllowDuplicates
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get { return m_allowDuplicates; }
      [param: MarshalAs(UnmanagedType.U1)]
      set { m_allowDuplicates = value; }
    }

    bool m_forceSubSelections;
    /// <summary>
    /// Forces entity sub-selection regardless of system variable PICKLAYERS value.
    /// </summary>
    public bool ForceSubSelections
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get { return m_forceSubSelections; }
      [param: MarshalAs(UnmanagedType.U1)]
      set { m_forceSubSelections = value; }
    }

    bool m_allowSubSelections;
    /// <summary>
    /// Specifies if sub-entity detection is enabled.
    /// </summary>
    public bool AllowSubSelections
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get { return m_allowSubSelections; }
      [param: MarshalAs(UnmanagedType.U1)]
      set { m_allowSubSelections = value; }
    }

    KeywordCollection m_keywords;
    public KeywordCollection Keywords
    {
      get { return m_keywords; }
    }

    string m_msgAdding;
    public string MessageForAdding
    {
      get { return m_msgAdding; }
      set { m_msgAdding = value; }
    }

    string m_msgRemoval;
    public string MessageForRemoval
    {
      get { return m_msgRemoval; }
      set { m_msgRemoval = value; }
    }

    bool m_prepareOptionalDetails;
    public bool PrepareOptionalDetails
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get { return m_prepareOptionalDetails; }
      [param: MarshalAs(UnmanagedType.U1)]
      set { m_prepareOptionalDetails = value; }
    }

    bool m_rejectObjectInNonCurrentSpace;
    public bool RejectObjectsFromNonCurrentSpace
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get { return m_rejectObjectInNonCurrentSpace; }
      [param: MarshalAs(UnmanagedType.U1)]
      set { m_rejectObjectInNonCurrentSpace = value; }
    }

    bool m_rejectObjectsOnLockedLayers;
    public bool RejectObjectsOnLockedLayers
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get { return m_rejectObjectsOnLockedLayers; }
      [param: MarshalAs(UnmanagedType.U1)]
      set { m_rejectObjectsOnLockedLayers = value; }
    }

    bool m_rejectPaperspaceViewport;
    /// <summary>
    /// If true, all Viewport entities in paper space are rejected from 
    /// the SelectionSet regardless of the value of RejectObjectsFromNonCurrentSpace.
    /// </summary>
    public bool RejectPaperspaceViewport
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get { return m_rejectPaperspaceViewport; }
      [param: MarshalAs(UnmanagedType.U1)]
      set { m_rejectPaperspaceViewport = value; }
    }

    bool m_singleOnly;
    public bool SingleOnly
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get { return m_singleOnly; }
      [param: MarshalAs(UnmanagedType.U1)]
      set { m_singleOnly = value; }
    }

    bool m_singlePickInSpace;
    /// <summary>
    /// Indicates if this is a single pick in the current space.
    /// </summary>
    public bool SinglePickInSpace
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get { return m_singlePickInSpace; }
      [param: MarshalAs(UnmanagedType.U1)]
      set { m_singlePickInSpace = value; }
    }

    bool m_everythingInAperture;
    /// <summary>
    /// Specifies whether all entities are selected,
    /// regardless of the PICKADD and PICKAUTO system variables.
    /// </summary>
    public bool SelectEverythingInAperture
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get { return m_everythingInAperture; }
      [param: MarshalAs(UnmanagedType.U1)]
      set { m_everythingInAperture = value; }
    }

    internal static string NormalizeMessage(string message)
    {
      if (message == null)
        return null;

      return PromptOptions.TrimTrailingCharacters(message) + ": ";
    }
    internal PromptSelectionResult Select(SelectionFilter filter)
    {
      return null;
    }

    public PromptSelectionOptions()
    {
      m_keywords = new KeywordCollection();
    }

    public void SetKeywords(string keywords, string globalKeywords)
    {
      PromptParser impl = new PromptParser();
      impl.Parse(keywords, globalKeywords);
      if (impl.Prompt.Length > 0)
        throw new ArgumentException("Cannot set a prompt in PromptSelectionOptions");
      m_keywords = impl.Keywords;
			GC.KeepAlive(this);
    }
  }
  #endregion
}
