/*
 * Defines the argument objects passed to prompt and selection event handlers. Each options or
 * result class stores one object from its internal constructor and returns that same reference
 * from a read-only property, so only this assembly creates them and handlers just read them.
 * SelectionTextInputEventArgs also takes input back: it copies the typed text from a native
 * character pointer and lets a handler supply either object ids or an error message, but never
 * both. The other classes carry no data.
 */
using Teigha.UserIO;
namespace LanlaZa.EditorInput {
    using System;
    using Teigha.DatabaseServices;
    using Teigha.Geometry;
    using Teigha.Runtime;

public class PromptPointOptionsEventArgs : EventArgs
{
    private PromptPointOptions m_options;

    /// <summary>
    /// A null options is stored as given, and Options then returns null, so handlers that may see
    /// one should check.
    /// </summary>
    internal PromptPointOptionsEventArgs(PromptPointOptions options)
    {
        this.m_options = options;
    }

    /// <summary>
    /// The PromptPointOptions object to which the event pertains.			
    /// </summary>
    public PromptPointOptions Options
    {
        get
        {
            return this.m_options;
        }
    }
}

/// <summary>
/// PromptDistanceOptions is the ordinary prompt type, not the JigPromptDistanceOptions used by
/// JigPrompts while dragging.
/// </summary>
public class PromptDistanceOptionsEventArgs : EventArgs
{
    private PromptDistanceOptions m_options;

    internal PromptDistanceOptionsEventArgs(PromptDistanceOptions options)
    {
        this.m_options = options;
    }

    /// <summary>
    /// The PromptDistanceOptions object to which the event pertains.			
    /// </summary>
    public PromptDistanceOptions Options
    {
        get
        {
            return this.m_options;
        }
    }
}

/// <summary>
/// Likewise, PromptAngleOptions is separate from JigPromptAngleOptions.
/// </summary>
public class PromptAngleOptionsEventArgs : EventArgs
{
    private PromptAngleOptions m_options;

    internal PromptAngleOptionsEventArgs(PromptAngleOptions options)
    {
        this.m_options = options;
    }

    /// <summary>
    /// The PromptAngleOptions object to which the event pertains.			
    /// </summary>
    public PromptAngleOptions Options
    {
        get
        {
            return this.m_options;
        }
    }
}

/// <summary>
/// For string prompts; the matching result event carries a plain PromptResult, see
/// PromptStringResultEventArgs below.
/// </summary>
public class PromptStringOptionsEventArgs : EventArgs
{
    private PromptStringOptions m_options;

    internal PromptStringOptionsEventArgs(PromptStringOptions options)
    {
        this.m_options = options;
    }

    /// <summary>
    /// The PromptStringOptions object to which the event pertains.			
    /// </summary>
    public PromptStringOptions Options
    {
        get
        {
            return this.m_options;
        }
    }
}

/// <summary>
/// For prompts that ask for a plain double, separate from the angle and distance variants.
/// </summary>
public class PromptDoubleOptionsEventArgs : EventArgs
{
    private PromptDoubleOptions m_options;

    internal PromptDoubleOptionsEventArgs(PromptDoubleOptions options)
    {
        this.m_options = options;
    }

    /// <summary>
    /// The PromptDoubleOptions object to which the event pertains.			
    /// </summary>
    public PromptDoubleOptions Options
    {
        get
        {
            return this.m_options;
        }
    }
}

/// <summary>
/// For integer prompts; its result counterpart is PromptIntegerResultEventArgs.
/// </summary>
public class PromptIntegerOptionsEventArgs : EventArgs
{
    private PromptIntegerOptions m_options;

    internal PromptIntegerOptionsEventArgs(PromptIntegerOptions options)
    {
        this.m_options = options;
    }

    /// <summary>
    /// The PromptIntegerOptions object to which the event pertains.			
    /// </summary>
    public PromptIntegerOptions Options
    {
        get
        {
            return this.m_options;
        }
    }
}

/// <summary>
/// For entity prompts; the outcome arrives through PromptEntityResultEventArgs.
/// </summary>
public class PromptEntityOptionsEventArgs : EventArgs
{
    private PromptEntityOptions m_options;

    internal PromptEntityOptionsEventArgs(PromptEntityOptions options)
    {
        this.m_options = options;
    }

    /// <summary>
    /// The PromptEntityOptions object to which the event pertains.			
    /// </summary>
    public PromptEntityOptions Options
    {
        get
        {
            return this.m_options;
        }
    }
}

public class PromptKeywordOptionsEventArgs : EventArgs
{
    private PromptKeywordOptions m_options;

    internal PromptKeywordOptionsEventArgs(PromptKeywordOptions options)
    {
        this.m_options = options;
    }

    /// <summary>
    /// The PromptKeywordOptions object to which the event pertains.			
    /// </summary>
    public PromptKeywordOptions Options
    {
        get
        {
            return this.m_options;
        }
    }
}

/// <summary>
/// For selection prompts; the outcome arrives through PromptSelectionResultEventArgs.
/// </summary>
public class PromptSelectionOptionsEventArgs : EventArgs
{
    private PromptSelectionOptions m_options;

    internal PromptSelectionOptionsEventArgs(PromptSelectionOptions options)
    {
        this.m_options = options;
    }

    /// <summary>
    /// The PromptSelectionOptions object to which the event pertains.			
    /// </summary>
    public PromptSelectionOptions Options
    {
        get
        {
            return this.m_options;
        }
    }
}

/// <summary>
/// Holds the same PromptPointResult type that JigPrompts.AcquirePoint fills with the mouse
/// position.
/// </summary>
public class PromptPointResultEventArgs : EventArgs
{
    private PromptPointResult m_result;

    internal PromptPointResultEventArgs(PromptPointResult result)
    {
        // A null result is stored as given, and Result then returns null.
        this.m_result = result;
    }

    /// <summary>
    /// The PromptPointResult object to which the event pertains.			
    /// </summary>
    public PromptPointResult Result
    {
        get
        {
            return this.m_result;
        }
    }
}

/// <summary>
/// PromptDoubleResult is the type JigPrompts returns for both angles and distances, so this one
/// class serves results of either kind.
/// </summary>
public class PromptDoubleResultEventArgs : EventArgs
{
    private PromptDoubleResult m_result;

    internal PromptDoubleResultEventArgs(PromptDoubleResult result)
    {
        this.m_result = result;
    }

    /// <summary>
    /// The PromptDoubleResult object to which the event pertains.			
    /// </summary>
    public PromptDoubleResult Result
    {
        get
        {
            return this.m_result;
        }
    }
}

/// <summary>
/// Result is a plain PromptResult, the same type JigPrompts returns for strings, not a
/// string-specific result type.
/// </summary>
public class PromptStringResultEventArgs : EventArgs
{
    private PromptResult m_result;

    internal PromptStringResultEventArgs(PromptResult result)
    {
        this.m_result = result;
    }

    /// <summary>
    /// The PromptStringResult object to which the event pertains.			
    /// </summary>
    public PromptResult Result
    {
        get
        {
            return this.m_result;
        }
    }
}

public class PromptIntegerResultEventArgs : EventArgs
{
    private PromptIntegerResult m_result;

    internal PromptIntegerResultEventArgs(PromptIntegerResult result)
    {
        this.m_result = result;
    }

    /// <summary>
    /// The PromptIntegerResult object to which the event pertains.			
    /// </summary>
    public PromptIntegerResult Result
    {
        get
        {
            return this.m_result;
        }
    }
}

public class PromptEntityResultEventArgs : EventArgs
{
    private PromptEntityResult m_result;

    internal PromptEntityResultEventArgs(PromptEntityResult result)
    {
        this.m_result = result;
    }

    /// <summary>
    /// The PromptEntityResult object to which the event pertains.			
    /// </summary>
    public PromptEntityResult Result
    {
        get
        {
            return this.m_result;
        }
    }
}

public class PromptSelectionResultEventArgs : EventArgs
{
    private PromptSelectionResult m_result;

    internal PromptSelectionResultEventArgs(PromptSelectionResult result)
    {
        this.m_result = result;
    }

    /// <summary>
    /// The PromptSelectionResult object to which the event pertains.			
    /// </summary>
    public PromptSelectionResult Result
    {
        get
        {
            return this.m_result;
        }
    }
}

public sealed class SelectionTextInputEventArgs : EventArgs
{
    /// <summary>
    /// All three start null; through AddObjects and SetErrorMessage, at most one of the ids and the
    /// message can become non-null.
    /// </summary>
    private ObjectId[] m_ids;
    private string m_input;
    private string m_msg;

    /// <summary>
    /// new string(char*) copies up to the first null character, so input must point to
    /// null-terminated UTF-16 text; a null pointer gives an empty string.
    /// </summary>
    internal unsafe SelectionTextInputEventArgs(char* input)
    {
        this.m_input = new string(input);
    }

    /// <summary>
    /// Sets the objects to be added to the selection. Fails if an error message was set.
    /// </summary>
    public void AddObjects(ObjectId[] ids)
    {
        // Blocks ids once a message is set; SetErrorMessage(null) leaves m_msg null, so ids may
        // still be added after it.
        if (this.m_msg != null)
        {
            throw new InvalidOperationException();
        }
        // Replaces any ids set before rather than appending; AddObjects(null) leaves m_ids null,
        // so SetErrorMessage stays allowed.
        this.m_ids = ids;
    }

    /// <summary>
    /// Use this method to have EdSelectionSetContinue return an error.
    /// </summary>
    public void SetErrorMessage(string errorMessage)
    {
        // Blocks a message once ids are set; a second call while no ids are set just overwrites
        // the earlier message.
        if (this.m_ids != null)
        {
            throw new InvalidOperationException();
        }
        this.m_msg = errorMessage;
    }

    /// <summary>
    /// The current input typed by the user of the operation.	
    /// </summary>
    public string Input
    {
        get
        {
            // Fixed at construction; a handler cannot change what was typed.
            return this.m_input;
        }
    }
}

/// <summary>
/// Unlike the classes above, these can be created outside this assembly, since their constructors
/// are public.
/// </summary>
public class SelectionAddedEventArgs : EventArgs
{
    /// <summary>
    /// Constructs instance of SelectionAddedEventArgs
    /// </summary>
    public SelectionAddedEventArgs()
    {
    }
}

public class SelectionRemovedEventArgs : EventArgs
{
    /// <summary>
    /// Constructs instance of SelectionRemovedEventArgs
    /// </summary>
    public SelectionRemovedEventArgs()
    {
    }
}

public class PromptForSelectionEndingEventArgs : EventArgs
{
    /// <summary>
    /// Constructs instance of PromptForSelectionEndingEventArgs
    /// </summary>
    public PromptForSelectionEndingEventArgs()
    {
    }
}

public class PromptForEntityEndingEventArgs : EventArgs
{
    /// <summary>
    /// Constructs instance of PromptForEntityEndingEventArgs
    /// </summary>
    public PromptForEntityEndingEventArgs()
    {
    }
}

public class RolloverEventArgs : EventArgs
{
    /// <summary>
    /// Constructs instance of RolloverEventArgs
    /// </summary>
    public RolloverEventArgs()
    {
    }
}

public class DraggingEventArgs : EventArgs
{
    /// <summary>
    /// Constructs instance of DraggingEventArgs
    /// </summary>
    public DraggingEventArgs()
    {
    }
}

public class DraggingEndedEventArgs : EventArgs
{
    /// <summary>
    /// Constructs instance of DraggingEndedEventArgs
    /// </summary>
    public DraggingEndedEventArgs()
    {
    }
}
}
