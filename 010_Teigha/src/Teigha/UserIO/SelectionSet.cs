/*
 * Defines the selection-set abstraction and the editor-side types around it. SelectionSet presents
 * selected objects as an ICollection. One internal subclass walks a native selection set through a
 * new enumerator on each access, and another holds an array of SelectedObject that was built
 * beforehand. PromptSelectionResult pairs a set with a PromptStatus. Editor is a lazily created
 * shared instance whose prompt methods return null unless overridden. It holds a
 * CommandDefaultParameters queue of preset arguments and raises command lifecycle events through
 * internal raise_ methods.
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
namespace LanlaZa.EditorInput
{
  #region SelectionSet
  // 
  // The result of a user's selection request.
  //
  public abstract class SelectionSet : IDisposable, ICollection
  {
    /// <summary>
    /// Protected, so only subclasses can create a set.
    /// </summary>
    protected SelectionSet()
    {
    }

    /// <summary>
    /// Copies items in enumeration order, starting at index, and stops when the set runs out or the
    /// array is full. A short array therefore truncates the copy without an error. For example,
    /// five items copied into a four-slot array at index 1 fill slots 1 to 3 with the first three
    /// items.
    /// </summary>
    void ICollection.CopyTo(Array arr, int index)
    {
      IEnumerator enumer = this.GetEnumerator();
      // Advancing once before the loop means an empty set writes nothing to arr.
      if (enumer.MoveNext())
      {
        while (index < arr.Length)
        {
          // Each element is cast to SelectedObject, so an enumerator that yields any other type
          // throws InvalidCastException here.
          SelectedObject val = (SelectedObject)enumer.Current;
          arr.SetValue(val, index);
          ++index;
          if (!enumer.MoveNext())
            break;
        }
      }
    }
    /// <summary>
    /// The typed overload adds no checks of its own and follows the truncating behavior above.
    /// </summary>
    public virtual void CopyTo(SelectedObject[] arr, int index)
    {
      ((ICollection)this).CopyTo(arr, index);
    }

    public abstract IEnumerator GetEnumerator();

    public abstract int Count { get; }

    public abstract ObjectId[] GetObjectIds();

    public abstract SelectedObject this[int index] { get; }

    /// <summary>
    /// IsSynchronized and SyncRoot are get-only and are not assigned in this class, so they read
    /// false and null unless a subclass overrides them.
    /// </summary>
    public virtual bool IsSynchronized
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get;
    }

    public virtual object SyncRoot
    {
      get;
    }

    // IDispose
    protected virtual void Dispose([In, MarshalAs(UnmanagedType.U1)] bool explicitDisposing)
    {
    }
    /// <summary>
    /// SuppressFinalize stops a finalizer, such as the one in SelectionSetDelayMarshalled, from
    /// running again after an explicit dispose.
    /// </summary>
    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    [System.ComponentModel.Category("For Teigha only")]
    public enum VisualSelectionMode
    {
      /// <summary>
      /// Selects the entity at a point. 
      /// </summary>
      Point,
      /// <summary>
      /// Selects all entities that fall within the box formed by two corners. 
      /// </summary>
      Box,
      /// <summary>
      /// Keeps entities inside a polygon formed by three or more corners. 
      /// The polygon does not need to close. 
      /// </summary>
      Window,
      /// <summary>
      /// Removes entities inside a polygon formed by three or more corners. 
      /// The polygon does not need to close. 
      /// </summary>
      Crossing,
      /// <summary>
      /// Linear chain of selection points 
      /// </summary>
      Fence,
      /// <summary>
      /// Keeps entities inside a closed polygon formed by four or more corners. 
      /// The first and last corner points must match. 
      /// </summary>
      WindowPolygon,
      /// <summary>
      /// Removes entities inside a closed polygon formed by four or more corners. 
      /// The first and last corner points must match. 
      /// </summary>
      CrossingPolygon
    }
  }
  #endregion

  #region class PromptSelectionResult
  /// <summary>
  /// A plain mutable holder. The parameterless constructor leaves Status at its default and Value
  /// null.
  /// </summary>
  public class PromptSelectionResult
  {
    PromptStatus m_status;
    public PromptStatus Status
    {
      get { return m_status; }
      set { m_status = value; }
    }

    SelectionSet m_value;
    public SelectionSet Value
    {
      get { return m_value; }
      set { m_value = value; }
    }

    public PromptSelectionResult(PromptStatus status, SelectionSet value)
    {
      m_status = status;
      m_value = value;
    }

    public PromptSelectionResult()
    {
    }

  }
  #endregion

}
namespace Teigha.UserIO
{
  #region class SelectionSet*Marshalled

  // Control a native allocated SelectionSet implementation
  //
  internal partial class SelectionSetDelayMarshalled : SelectionSet
  {
    /// <summary>
    /// The native selection set that this instance controls.
    /// </summary>
    internal unsafe OdDbSelectionSet* m_pImpl;

    /// <summary>
    /// Each call creates a new SelectedObjectEnumerator, so every enumeration, index lookup and id
    /// export starts again from the first item.
    /// </summary>
    public sealed override IEnumerator GetEnumerator()
    {
      return new SelectedObjectEnumerator(this);
    }

    /// <summary>
    /// Sizes the array from Count and then fills it in enumeration order. The enumerator must yield
    /// exactly Count items for the array to fit.
    /// </summary>
    public sealed override ObjectId[] GetObjectIds()
    {
      ObjectId[] ids = new ObjectId[Count];
      int i = 0;
      IEnumerator enumer = this.GetEnumerator();
      try
      {
        while (enumer.MoveNext())
          ids[i++] = ((SelectedObject)enumer.Current).ObjectId;
      }
      finally
      {
        // The finally block disposes the enumerator when it supports IDisposable, even if reading
        // Current throws.
        IDisposable disposable = enumer as IDisposable;
        if (disposable != null)
          disposable.Dispose();
      }
			// Keeps this set, and therefore its native pointer, from being finalized until the
			// enumeration above has finished.
			GC.KeepAlive(this);
      return ids;
    }

    /// <summary>
    /// A linear scan, so each lookup costs up to Count steps. For example, index 2 returns the item
    /// current after the third MoveNext.
    /// </summary>
    public sealed override SelectedObject this[int index]
    {
      get
      {
        int i = 0;
        IEnumerator enumer = this.GetEnumerator();
        try
        {
          while (enumer.MoveNext())
            if (index == i++)
              return (SelectedObject)enumer.Current;
        }
        finally
        {
          IDisposable disposable = enumer as IDisposable;
          if (disposable != null)
            disposable.Dispose();
        }
        // Reached when the index is negative or not below the number of items.
        throw new IndexOutOfRangeException();
      }
    }

    /// <summary>
    /// The finalizer takes the same path as Dispose(false): it calls aupz.
    /// </summary>
    ~SelectionSetDelayMarshalled()
    {
      aupz();
    }

    /// <summary>
    /// An explicit dispose calls auqa, and a finalizer-driven dispose calls aupz. In both paths,
    /// base.Dispose runs in a finally block, so the base cleanup still happens if those calls
    /// throw.
    /// </summary>
    protected override void Dispose([In, MarshalAs(UnmanagedType.U1)] bool explicitDisposing)
    {
      if (explicitDisposing)
      {
        try
        {
          auqa();
        }
        finally
        {
          base.Dispose(true);
        }
        return;
      }

      try
      {
        aupz();
      }
      finally
      {
        base.Dispose(false);
      }
    }
  }

  /// <summary>
  /// Serves every member from the array passed in. That array is stored, not copied, so later
  /// changes to it show through this set.
  /// </summary>
  internal sealed class SelectionSetFullyMarshalled : SelectionSet
  {
    private SelectedObject[] m_imp;

    internal SelectionSetFullyMarshalled(SelectedObject[] selectedObjects)
    {
      m_imp = selectedObjects;
    }

    public sealed override IEnumerator GetEnumerator()
    {
      IEnumerator ret = m_imp.GetEnumerator();
			GC.KeepAlive(this);
      return ret;
    }

    /// <summary>
    /// Count equals the array length, so the id array always fits the enumerated items exactly.
    /// </summary>
    public sealed override ObjectId[] GetObjectIds()
    {
      ObjectId[] ids = new ObjectId[Count];
      int i = 0;
      IEnumerator enumer = this.GetEnumerator();
      try
      {
        while (enumer.MoveNext())
          ids[i++] = ((SelectedObject)enumer.Current).ObjectId;
      }
      finally
      {
        IDisposable disposable = enumer as IDisposable;
        if (disposable != null)
          disposable.Dispose();
      }
      return ids;
    }

    public sealed override Int32 Count
    {
      get
      {
        return m_imp.Length;
      }
    }

    public sealed override SelectedObject this[int index]
    {
      get
      {
        // Indexes the array directly, so an out-of-range index throws IndexOutOfRangeException
        // from the array itself.
        return m_imp[index];
      }
    }
  }
  #endregion


  /// <summary>
  /// A settable pair of a group name and a command string.
  /// </summary>
  public class CommandTextDescription
  {
    private string _groupName;
    public string groupName
    {
      get
      {
        return _groupName;
      }
      set
      {
        _groupName = value;
      }
    }

    private string _command;
    public string command
    {
      get
      {
        return _command;
      }
      set
      {
        _command = value;
      }
    }

    public CommandTextDescription(String groupName, String command)
    {
      _groupName = groupName;
      _command = command;
    }
  }

  /// <summary>
  /// The public constructor leaves GlobalCommandName null. Only the internal constructor sets it.
  /// </summary>
  public class CommandEventArgs : EventArgs
  {
    public CommandEventArgs()
    {
    }

    private string _GlobalCommandName = null;
    public string GlobalCommandName
    {
      get
      {
        return _GlobalCommandName;
      }
    }

    internal CommandEventArgs(string globalCommandName)
    {
      _GlobalCommandName = globalCommandName;
    }
  }

  /// <summary>
  /// Built like CommandEventArgs but used by the UnknownCommand event. Its public constructor also
  /// leaves the name null.
  /// </summary>
  public class UnknownCommandEventArgs : EventArgs
  {
    private string _GlobalCommandName = null;
    public string GlobalCommandName
    {
      get
      {
        return _GlobalCommandName;
      }
    }

    public UnknownCommandEventArgs()
    {
    }

    internal UnknownCommandEventArgs(string globalCommandName)
    {
      _GlobalCommandName = globalCommandName;
    }
  }

  /// <summary>
  /// A first-in, first-out queue of preset command arguments. AddParameters appends to the end, and
  /// the read methods take from index 0.
  /// </summary>
  public class CommandDefaultParameters
  {
    List<object> commandArgumentList;

    public CommandDefaultParameters()
    {
      commandArgumentList = new List<object>();
    }

    /// <summary>
    /// On an empty list, MoveNext returns false, Current stays at its default, and this method
    /// returns null without removing anything. After AddParameters(1, "a"), it returns 1 and leaves
    /// ["a"].
    /// </summary>
    public object GetNextParameterAndRemove()
    {
      List<Object>.Enumerator enumer = commandArgumentList.GetEnumerator();
      enumer.MoveNext();
      object result = enumer.Current;
      if (commandArgumentList.Count > 0)
        commandArgumentList.RemoveAt(0);
      GC.KeepAlive(this);
      return result;
    }

    /// <summary>
    /// Reads the front item without removing it. As above, it returns null on an empty list, so an
    /// empty list cannot be told apart from a stored null.
    /// </summary>
    public object GetNextParameter()
    {
      List<Object>.Enumerator enumer = commandArgumentList.GetEnumerator();
      enumer.MoveNext();
      object result = enumer.Current;
      GC.KeepAlive(this);
      return result;
    }

    /// <summary>
    /// Unlike GetNextParameterAndRemove, this throws ArgumentOutOfRangeException when the list is
    /// empty.
    /// </summary>
    public void RemoveNextParameter()
    {
      commandArgumentList.RemoveAt(0);
      GC.KeepAlive(this);
    }

    /// <summary>
    /// With no arguments, this adds nothing. Each element of the params array becomes its own queue
    /// entry.
    /// </summary>
    public void AddParameters(params object[] parameters)
    {
      commandArgumentList.AddRange(parameters);
      GC.KeepAlive(this);
    }

    public void ClearParamsList()
    {
      commandArgumentList.Clear();
      GC.KeepAlive(this);
    }

    /// <summary>
    /// Returns the live list, not a copy, so changes the caller makes alter the queue itself.
    /// </summary>
    public List<object> GetParameters()
    {
      return commandArgumentList;
    }
  }


  /// <summary>
  /// Provides all the information about an Editor object.
  /// </summary>
  public class Editor
  {
    /// <summary>
    /// Every Editor starts with an empty default-parameter queue.
    /// </summary>
    public Editor()
    {
      commandDefaultParameters = new CommandDefaultParameters();
    }

    private static Editor _Current = null;
    /// <summary>
    /// The getter creates an Editor on first access if none has been set. The setter replaces the
    /// shared instance, and assigning null makes the next get create a new one.
    /// </summary>
    public static Editor Current
    {
      get
      {
        if (_Current == null)
          _Current = new Editor();
        return _Current;
      }
      set
      {
        _Current = value;
      }
    }

    private CommandDefaultParameters commandDefaultParameters;

    public CommandDefaultParameters CommandDefaultParameters
    {
      get
      {
        return commandDefaultParameters;
      }
      set
      {
        commandDefaultParameters = value;
      }
    }

    /// <summary>
    /// A public field with no change notification, so readers see whatever value was last written
    /// to it.
    /// </summary>
    public Teigha.Geometry.Point3d currentJigMousePosition;

    /// <summary>
    /// Does nothing here; output appears only in subclasses that override it.
    /// </summary>
    public virtual void WriteMessage(string message)
    {
    }

    #region GetString
    /// <summary>
    /// Every prompt method in this class returns null, so callers must check the result for null
    /// before reading its Status.
    /// </summary>
    public virtual PromptResult GetString(PromptStringOptions options) { return null; }

    // Simplified, common case for GetString call.
    public virtual PromptResult GetString(string message) { return null; }
    #endregion

    #region File selection
    public virtual PromptFileNameResult GetFileNameForOpen(PromptOpenFileOptions options) { return null; }

    // Simplified, common case for a file open call.
    public virtual PromptFileNameResult GetFileNameForOpen(string message) { return null; }

    public virtual PromptFileNameResult GetFileNameForSave(PromptSaveFileOptions options) { return null; }

    // Simplified, common case for a file save call.
    public virtual PromptFileNameResult GetFileNameForSave(string message) { return null; }

    #endregion

    #region GetPoint
    // Common case: user a picks a point in the viewport.
    public virtual PromptPointResult GetPoint(string message) { return null; }

    public virtual PromptPointResult GetPoint(PromptPointOptions options) { return null; }
    #endregion

    #region GetSelection & SelectionFilter
    public virtual PromptSelectionResult GetSelection(PromptSelectionOptions options, SelectionFilter filter) { return null; }

    public virtual PromptSelectionResult GetSelection(SelectionFilter filter) { return null; }

    // Common case: user selects objects from the viewport
    public virtual PromptSelectionResult GetSelection(PromptSelectionOptions options) { return null; }

    // Common case: user selects objects from the viewport
    public virtual PromptSelectionResult GetSelection() { return null; }
    #endregion

    #region GetDouble
    public virtual PromptDoubleResult GetDouble(PromptDoubleOptions options) { return null; }

    // Common case: user enters a real number.
    public virtual PromptDoubleResult GetDouble(string message) { return null; }
    #endregion

    #region GetInteger
    public virtual PromptIntegerResult GetInteger(PromptIntegerOptions options) { return null; }

    // Common case: user enters an int number.
    public virtual PromptIntegerResult GetInteger(string message) { return null; }
    #endregion

    #region GetDistance
    public virtual PromptDoubleResult GetDistance(PromptDistanceOptions options) { return null; }

    // Common case: user enters distance
    public virtual PromptDoubleResult GetDistance(string message) { return null; }
    #endregion

    #region GetKeywords
    public virtual PromptResult GetKeywords(PromptKeywordOptions options) { return null; }

    // Common case: user selects from multiple choices.
    // The first string is the actual message to display.
    // The following strings are the keywords
    public virtual PromptResult GetKeywords(string message, params string[] globalKeywords) { return null; }
    #endregion

    #region GetAngle
    public virtual PromptDoubleResult GetAngle(PromptAngleOptions options) { return null; }

    // Common case: user enters a real number.
    public virtual PromptDoubleResult GetAngle(string message) { return null; }
    #endregion

    #region GetEntity
    public virtual PromptEntityResult GetEntity(PromptEntityOptions options) { return null; }
    #endregion

    #region Drag
    /// <summary>
    /// Returns null here as well, so no jig runs unless a subclass overrides this method.
    /// </summary>
    public virtual PromptResult Drag(Jig jig) { return null; }
    #endregion

    #region Notifications
    #region CommandAdded
    // For internal use only.
    internal void raise_CommandAdded(System.Object sender, CommandEventArgs arg)
    {
      // The field is null while no handlers are attached, so the check keeps a raise with no
      // subscribers from throwing.
      if (CommandAddedDelegate != null)
        CommandAddedDelegate(sender, arg);
      GC.KeepAlive(this);
    }

    /// <summary>
    /// Backs the custom event accessors. Combine appends a handler, and Remove drops its last
    /// matching entry; removing the only handler sets the field back to null.
    /// </summary>
    private CommandEventHandler CommandAddedDelegate;
    public event CommandEventHandler CommandAdded
    {
      add
      {
        CommandAddedDelegate = (CommandEventHandler)System.Delegate.Combine(CommandAddedDelegate, value);
        GC.KeepAlive(this);
      }
      remove
      {
        CommandAddedDelegate = (CommandEventHandler)System.Delegate.Remove(CommandAddedDelegate, value);
        GC.KeepAlive(this);
      }
    }
    #endregion

    #region CommandCancelled
    // For internal use only.
    internal void raise_CommandCancelled(System.Object sender, CommandEventArgs arg)
    {
      if (CommandCancelledDelegate != null)
        CommandCancelledDelegate(sender, arg);
      GC.KeepAlive(this);
    }

    /// <summary>
    /// Follows the same pattern as CommandAdded: a delegate field that raise_CommandCancelled
    /// invokes only when it is not null.
    /// </summary>
    private CommandEventHandler CommandCancelledDelegate;
    public event CommandEventHandler CommandCancelled
    {
      add
      {
        CommandCancelledDelegate = (CommandEventHandler)System.Delegate.Combine(CommandCancelledDelegate, value);
        GC.KeepAlive(this);
      }
      remove
      {
        CommandCancelledDelegate = (CommandEventHandler)System.Delegate.Remove(CommandCancelledDelegate, value);
        GC.KeepAlive(this);
      }
    }
    #endregion

    #region CommandEnded
    // For internal use only.
    internal void raise_CommandEnded(System.Object sender, CommandEventArgs arg)
    {
      if (CommandEndedDelegate != null)
        CommandEndedDelegate(sender, arg);
      GC.KeepAlive(this);
    }

    /// <summary>
    /// Follows the same pattern; raise_CommandEnded passes the sender and arguments through
    /// unchanged.
    /// </summary>
    private CommandEventHandler CommandEndedDelegate;
    public event CommandEventHandler CommandEnded
    {
      add
      {
        CommandEndedDelegate = (CommandEventHandler)System.Delegate.Combine(CommandEndedDelegate, value);
        GC.KeepAlive(this);
      }
      remove
      {
        CommandEndedDelegate = (CommandEventHandler)System.Delegate.Remove(CommandEndedDelegate, value);
        GC.KeepAlive(this);
      }
    }
    #endregion

    #region CommandFailed
    // For internal use only.
    internal void raise_CommandFailed(System.Object sender, CommandEventArgs arg)
    {
      if (CommandFailedDelegate != null)
        CommandFailedDelegate(sender, arg);
      GC.KeepAlive(this);
    }

    /// <summary>
    /// Follows the same pattern for failures, raised through raise_CommandFailed.
    /// </summary>
    private CommandEventHandler CommandFailedDelegate;
    public event CommandEventHandler CommandFailed
    {
      add
      {
        CommandFailedDelegate = (CommandEventHandler)System.Delegate.Combine(CommandFailedDelegate, value);
        GC.KeepAlive(this);
      }
      remove
      {
        CommandFailedDelegate = (CommandEventHandler)System.Delegate.Remove(CommandFailedDelegate, value);
        GC.KeepAlive(this);
      }
    }
    #endregion

    #region CommandWillStart
    // For internal use only.
    internal void raise_CommandWillStart(System.Object sender, CommandEventArgs arg)
    {
      if (CommandWillStartDelegate != null)
        CommandWillStartDelegate(sender, arg);
      GC.KeepAlive(this);
    }

    /// <summary>
    /// Follows the same pattern. raise_CommandWillStart notifies subscribers only if at least one
    /// handler is attached.
    /// </summary>
    private CommandEventHandler CommandWillStartDelegate;
    public event CommandEventHandler CommandWillStart
    {
      add
      {
        CommandWillStartDelegate = (CommandEventHandler)System.Delegate.Combine(CommandWillStartDelegate, value);
        GC.KeepAlive(this);
      }
      remove
      {
        CommandWillStartDelegate = (CommandEventHandler)System.Delegate.Remove(CommandWillStartDelegate, value);
        GC.KeepAlive(this);
      }
    }
    #endregion

    #region UnkownCommand
    // For internal use only.
    internal void raise_UnknownCommand(System.Object sender, UnknownCommandEventArgs arg)
    {
      // Uses UnknownCommandEventArgs rather than CommandEventArgs, so its handlers have their own
      // delegate type.
      if (UnknownCommandDelegate != null)
        UnknownCommandDelegate(sender, arg);
      GC.KeepAlive(this);
    }

    /// <summary>
    /// Removing a handler that was never added leaves this field unchanged.
    /// </summary>
    private UnknownCommandEventHandler UnknownCommandDelegate;
    public event UnknownCommandEventHandler UnknownCommand
    {
      add
      {
        UnknownCommandDelegate = (UnknownCommandEventHandler)System.Delegate.Combine(UnknownCommandDelegate, value);
        GC.KeepAlive(this);
      }
      remove
      {
        UnknownCommandDelegate = (UnknownCommandEventHandler)System.Delegate.Remove(UnknownCommandDelegate, value);
        GC.KeepAlive(this);
      }
    }
    #endregion
    #endregion
  }
}
