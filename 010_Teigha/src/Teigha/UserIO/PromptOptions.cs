/*
 * Defines the option objects that describe an interactive prompt, and the result objects that
 * carry back what was entered. PromptOptions holds the message, keyword collection, keyword-append
 * flag and a boxed default value. A read-only flag guards all of these: public constructors leave
 * an instance editable, while the internal pointer-based constructors lock it. Typed subclasses
 * add their own flags, limits and base points, and the double and integer options read and write
 * their default through the shared boxed slot. PromptResult and its subclasses pair a status and
 * string with a typed value, and nest the base text inside their own tuple-style ToString output.
 */
using System;
using System.ComponentModel;
using Teigha.Geometry;
using Teigha.DatabaseServices;
using Teigha.Runtime;

namespace Teigha.UserIO
{
  /// <summary>
  /// Base for every editor prompt. Any mutator that checks m_readOnly throws
  /// InvalidOperationException on an instance built by an internal pointer constructor, so those
  /// instances are fixed after construction.
  /// </summary>
  public abstract class PromptOptions
  {
    string m_message;
    /// <summary>
    /// Stays null until something asks for keywords. The Keywords getter then creates an empty
    /// collection, so callers never see null there.
    /// </summary>
    KeywordCollection m_keywords;

    bool m_readOnly;
    bool m_appendKeywords;

    /// <summary>
    /// Boxed default shared by typed subclasses through DefaultValueWorker. Null means no default,
    /// and UseDefaultValue and DefaultValueWorker both rely on that meaning.
    /// </summary>
    object m_defaultValue;

    /// <summary>
    /// Derived entirely from m_defaultValue. Assigning false clears the default. Assigning true
    /// changes nothing, because a default only exists once a value has been stored through
    /// DefaultValueWorker.
    /// </summary>
    private protected bool UseDefaultValue
    {
      get { return m_defaultValue != null; }
      set
      {
        if (m_readOnly)
          throw new InvalidOperationException();
        if (!value)
          m_defaultValue = null;
      }
    }

    private protected bool HasDefaultKeyword
    {
      // Reading Keywords here creates an empty collection as a side effect if none existed, so the
      // null test is always false. The result depends only on whether a default keyword has been
      // marked.
      get
      {
        bool retVal = (Keywords != null && Keywords.Default != null);
        // Keeps this instance from being collected before the keyword lookup finishes. The same
        // pattern follows other calls in this file that touch native-backed objects.
        GC.KeepAlive(this);
        return retVal;
      }
    }

    protected void throwIfReadOnly()
    {
      if (m_readOnly)
        throw new InvalidOperationException();
    }

    /// <summary>
    /// Fields are reset before parsing because SetMessageAndKeywords checks m_readOnly, which must
    /// already be false here.
    /// </summary>
    public PromptOptions(string messageAndKeywords, string globalKeywords)
    {
      m_message = null;
      m_keywords = null;
      m_readOnly = false;
      m_appendKeywords = true;
      m_defaultValue = null;
      this.SetMessageAndKeywords(messageAndKeywords, globalKeywords);
    }

    public PromptOptions(string message)
    {
      // A null message is rejected with ArgumentException. An empty string is accepted.
      if (message == null)
        throw new ArgumentException();
      m_message = message;
      m_keywords = null;
      m_readOnly = false;
      m_appendKeywords = true;
      m_defaultValue = null;
    }

    /// <summary>
    /// Used for native-originated prompts. Both strings are read as null-terminated. A null
    /// pKeywords leaves m_keywords null until Keywords is first read, and the instance is read-only
    /// from the start.
    /// </summary>
    unsafe internal PromptOptions(char* promptString, char* pKeywords, object defVal)
    {
      m_message = new string(promptString);
      m_readOnly = true;
      m_appendKeywords = true;
      m_defaultValue = defVal;
      if (pKeywords != null)
        m_keywords = new KeywordCollection(pKeywords);
    }

    unsafe internal PromptOptions(char* promptString, char* pKeywords)
    {
      m_message = new string(promptString);
      m_readOnly = true;
      m_appendKeywords = true;
      m_defaultValue = null;
      if (pKeywords != null)
        m_keywords = new KeywordCollection(pKeywords);
    }

    /// <summary>
    /// Strips any trailing mix of spaces and colons. For example, "Select point: " becomes "Select
    /// point", and "Pick :: " becomes "Pick".
    /// </summary>
    internal static string TrimTrailingCharacters(string message)
    {
      return message.TrimEnd(new char[] { ' ', ':' });
    }

    public object DefaultValueWorker
    {
      // Reading with no stored default throws NullReferenceException, so callers should test
      // UseDefaultValue first.
      get
      {
        object defVal = m_defaultValue;
        if (defVal == null)
          throw new NullReferenceException("DefaultValue is not set.");
        return defVal;
      }
      set
      {
        if (m_readOnly)
          throw new InvalidOperationException();
        m_defaultValue = value;
      }
    }

    /// <summary>
    /// Replaces both the message and the whole keyword collection with what the parser produced.
    /// Keywords added earlier through Keywords are discarded.
    /// </summary>
    public void SetMessageAndKeywords(string messageAndKeywords, string globalKeywords)
    {
      if (m_readOnly)
        throw new InvalidOperationException();
      PromptParser parser = new PromptParser();
      parser.Parse(messageAndKeywords, globalKeywords);
      m_message = parser.Prompt;
      m_keywords = parser.Keywords;
      GC.KeepAlive(this);
    }

    public bool AppendKeywordsToMessage
    {
      get { return m_appendKeywords; }
      set
      {
        if (m_readOnly)
          throw new InvalidOperationException();
        m_appendKeywords = value;
      }
    }

    public bool IsReadOnly
    {
      get { return m_readOnly; }
    }

    public KeywordCollection Keywords
    {
      get
      {
        if (m_keywords == null)
          m_keywords = new KeywordCollection();
        return m_keywords;
      }
    }

    public string Message
    {
      get { return m_message; }
      set
      {
        if (m_readOnly)
          throw new InvalidOperationException();
        m_message = value;
      }
    }
  }

  /// <summary>
  /// One entity-class filter entry. ExactMatch is a mutable field so AddAllowedClass can update an
  /// entry that is already in the list.
  /// </summary>
  class AllowedClass
  {
    public bool ExactMatch;
    public RXClass ClassToMatch;

    public AllowedClass(RXClass classToMatch, bool exactMatch)
    {
      ClassToMatch = classToMatch;
      ExactMatch = exactMatch;
    }
  }

  /// <summary>
  /// Plain storage for file-dialog settings. None of the setters check read-only state, and
  /// FilterIndex starts at 0 until it is set.
  /// </summary>
  public abstract class PromptFileOptions
  {
    #region Private members
    string _message;
    string _initialFileName;
    string _dialogCaption;
    string _filter;
    int _filterIndex;
    #endregion

    #region Constructors
    public PromptFileOptions(string message)
    {

      _message = message;
    }
    #endregion

    #region Properties
    public string InitialFileName
    {
      get { return _initialFileName; }
      set { _initialFileName = value; }
    }
    public string DialogCaption
    {
      get { return _dialogCaption; }
      set { _dialogCaption = value; }
    }
    public string Filter
    {
      get { return _filter; }
      set { _filter = value; }
    }
    public int FilterIndex
    {
      get { return _filterIndex; }
      set { _filterIndex = value; }
    }
    #endregion
  }

  public class PromptSaveFileOptions : PromptFileOptions
  {
    #region Constructors
    public PromptSaveFileOptions(string message) : base(message) { }
    #endregion
  }

  public class PromptOpenFileOptions : PromptFileOptions
  {
    #region Constructors
    public PromptOpenFileOptions(string message) : base(message) { }
    #endregion
  }

  public abstract class PromptEditorOptions : PromptOptions
  {
    /// <summary>
    /// Only the pointer-based constructors assign this, so instances built from strings keep 0.
    /// </summary>
    int m_initGetFlags;

    unsafe internal PromptEditorOptions(char* promptString, int initGetFlags, char* pKeywords, object defVal) : base(promptString, pKeywords, defVal)
    {
      m_initGetFlags = initGetFlags;
    }
    unsafe internal PromptEditorOptions(char* promptString, int initGetFlags, char* pKeywords) : base(promptString, pKeywords)
    {
      m_initGetFlags = initGetFlags;
    }

    internal PromptEditorOptions(string messageAndKeywords, string globalKeywords)
      : base(messageAndKeywords, globalKeywords)
    {
    }

    internal PromptEditorOptions(string message) : base(message) { }
  }

  public class PromptPointOptions : PromptCornerOptions
  {
    bool m_UseBasePoint;

    public PromptPointOptions(string message)
      : base(message)
    {
    }

    public bool UseBasePoint
    {
      get { return m_UseBasePoint; }
      set { m_UseBasePoint = value; }
    }
  }

  /// <summary>
  /// AllowSpaces, DefaultValue and UseDefaultValue are stored in this class's own fields. They do
  /// not touch the base default slot, so DefaultValueWorker still throws after DefaultValue is set
  /// here.
  /// </summary>
  public class PromptStringOptions : PromptEditorOptions
  {
    bool m_AllowSpaces;
    string m_DefaultValue;
    bool m_UseDefaultValue;

    public PromptStringOptions(string message) : base(message) { }

    public bool AllowSpaces
    {
      get { return m_AllowSpaces; }
      set { m_AllowSpaces = value; }
    }

    public string DefaultValue
    {
      get { return m_DefaultValue; }
      set { m_DefaultValue = value; }
    }

    public bool UseDefaultValue
    {
      get { return m_UseDefaultValue; }
      set { m_UseDefaultValue = value; }
    }
  }

  /// <summary>
  /// The two-argument constructor keeps the raw global keyword string, and the index helpers below
  /// split it on single spaces.
  /// </summary>
  public class PromptKeywordOptions : PromptEditorOptions
  {
    string m_message;
    string m_globalKeywords;
    bool m_AllowArbitraryInput;
    bool m_AllowNone;

    public PromptKeywordOptions(string messageAndKeywords, string globalKeywords)
      : base(messageAndKeywords, globalKeywords)
    {
      m_message = messageAndKeywords;
      m_globalKeywords = globalKeywords;
    }

    public PromptKeywordOptions(string message) : base(message) { }


    /// <summary>
    /// Looks up the keyword at a zero-based position and stores it as the boxed default. With
    /// globalKeywords "Yes No Cancel", index 1 stores "No", while index 3 or -1 throws the runtime
    /// exception with InvalidIndex. The assignment goes through DefaultValueWorker, so a read-only
    /// instance throws InvalidOperationException instead.
    /// </summary>
    [Category("For Teigha only")]
    public void SetDefaultValueByIndex(int index)
    {
      // Splitting on a single space means doubled spaces yield empty entries that shift later
      // indices. For example, "Yes  No" splits into "Yes", "", "No".
      string[] keywordsList = m_globalKeywords.Split(' ');
      if (index >= 0 && index < keywordsList.Length)
      {
        DefaultValueWorker = keywordsList[index];
        GC.KeepAlive(this);
      }
      else
        throw new Teigha.Runtime.Exception(ErrorStatus.InvalidIndex);
    }

    /// <summary>
    /// Returns the zero-based position of an exact, case-sensitive match in the split global
    /// keywords, or -1 when absent. With "Yes No Cancel", "Cancel" gives 2 and "cancel" gives -1.
    /// </summary>
    [Category("For Teigha only")]
    public int IndexFromValue(string value)
    {
      int retVal = Array.IndexOf(m_globalKeywords.Split(' '), value);
      GC.KeepAlive(this);
      return retVal;
    }

    public bool AllowArbitraryInput
    {
      get { return m_AllowArbitraryInput; }
      set { m_AllowArbitraryInput = value; }
    }
    public bool AllowNone
    {
      get { return m_AllowNone; }
      set { m_AllowNone = value; }
    }
  }

  /// <summary>
  /// Every angle setting, including DefaultValue and UseDefaultValue, lives in this class's own
  /// fields and not in the base default slot.
  /// </summary>
  public class PromptAngleOptions : PromptEditorOptions
  {
    bool m_AllowArbitraryInput;
    bool m_AllowNone;
    bool m_AllowZero;
    Point3d m_BasePoint;
    double m_DefaultValue;
    bool m_UseAngleBase;
    bool m_UseBasePoint;
    bool m_UseDashedLine;
    bool m_UseDefaultValue;

    public PromptAngleOptions(string messageAndKeywords, string globalKeywords) : base(messageAndKeywords, globalKeywords) { }
    public PromptAngleOptions(string message) : base(message) { }

    public bool AllowArbitraryInput
    {
      get { return m_AllowArbitraryInput; }
      set { m_AllowArbitraryInput = value; }
    }
    public bool AllowNone
    {
      get { return m_AllowNone; }
      set { m_AllowNone = value; }
    }
    public bool AllowZero
    {
      get { return m_AllowZero; }
      set { m_AllowZero = value; }
    }
    public Point3d BasePoint
    {
      get { return m_BasePoint; }
      set { m_BasePoint = value; }
    }
    public double DefaultValue
    {
      get { return m_DefaultValue; }
      set { m_DefaultValue = value; }
    }
    public bool UseAngleBase
    {
      get { return m_UseAngleBase; }
      set { m_UseAngleBase = value; }
    }
    public bool UseBasePoint
    {
      get { return m_UseBasePoint; }
      set { m_UseBasePoint = value; }
    }
    public bool UseDashedLine
    {
      get { return m_UseDashedLine; }
      set { m_UseDashedLine = value; }
    }
    public bool UseDefaultValue
    {
      get { return m_UseDefaultValue; }
      set { m_UseDefaultValue = value; }
    }
  }

  /// <summary>
  /// Shared flags for numeric prompts. The constructors are internal, so outside code creates these
  /// only through the public subclasses.
  /// </summary>
  public class PromptNumericalOptions : PromptEditorOptions
  {
    bool m_AllowArbitraryInput;
    bool m_AllowNegative;
    bool m_AllowNone;
    bool m_AllowZero;
    bool m_UseDefaultValue;

    unsafe internal PromptNumericalOptions(char* promptString, int initGetFlags, char* pKeywords, object defaultValue)
      : base(promptString, initGetFlags, pKeywords, defaultValue) { }
    unsafe internal PromptNumericalOptions(char* promptString, int initGetFlags, char* pKeywords)
      : base(promptString, initGetFlags, pKeywords) { }

    internal PromptNumericalOptions(string promptString, string keywords) : base(promptString, keywords) { }
    internal PromptNumericalOptions(string message) : base(message) { }

    public bool AllowArbitraryInput
    {
      get { return m_AllowArbitraryInput; }
      set { m_AllowArbitraryInput = value; }
    }
    public bool AllowNegative
    {
      get { return m_AllowNegative; }
      set { m_AllowNegative = value; }
    }
    public bool AllowNone
    {
      get { return m_AllowNone; }
      set { m_AllowNone = value; }
    }
    public bool AllowZero
    {
      get { return m_AllowZero; }
      set { m_AllowZero = value; }
    }
    public bool UseDefaultValue
    {
      get { return m_UseDefaultValue; }
      set { m_UseDefaultValue = value; }
    }
  }

  public class PromptDoubleOptions : PromptNumericalOptions
  {
    public PromptDoubleOptions(string messageAndKeywords, string globalKeywords)
      : base(messageAndKeywords, globalKeywords) { }

    public PromptDoubleOptions(string message) : base(message) { }

    /// <summary>
    /// The setter boxes a double into the shared slot and the getter unboxes it. Reading before any
    /// assignment throws NullReferenceException from DefaultValueWorker.
    /// </summary>
    public double DefaultValue
    {
      get { return (double)DefaultValueWorker; }
      set { DefaultValueWorker = value; }
    }
  }

  public class PromptIntegerOptions : PromptNumericalOptions
  {
    int m_lowerLimit;
    int m_upperLimit;

    /// <summary>
    /// The limits are stored as given, with no check that lowerLimit does not exceed upperLimit.
    /// The other constructors leave both at 0.
    /// </summary>
    public PromptIntegerOptions(string messageAndKeywords, string globalKeywords, int lowerLimit, int upperLimit) : base(messageAndKeywords, globalKeywords)
    {
      m_lowerLimit = lowerLimit;
      m_upperLimit = upperLimit;
    }

    public PromptIntegerOptions(string messageAndKeywords, string globalKeywords) : base(messageAndKeywords, globalKeywords) { }

    public PromptIntegerOptions(string message) : base(message) { }

    /// <summary>
    /// Stored boxed as int, so the unboxing cast in the getter matches what the setter wrote.
    /// </summary>
    public int DefaultValue
    {
      get { return (int)DefaultValueWorker; }
      set { DefaultValueWorker = value; }
    }

    public int LowerLimit
    {
      get { return m_lowerLimit; }
      set { m_lowerLimit = value; }
    }

    public int UpperLimit
    {
      get { return m_upperLimit; }
      set { m_upperLimit = value; }
    }
  }

  /// <summary>
  /// DefaultValue here is a separate double field that hides the base slot. Setting it leaves
  /// UseDefaultValue and DefaultValueWorker unchanged.
  /// </summary>
  public class PromptDistanceOptions : PromptNumericalOptions
  {
    Point3d m_BasePoint;
    double m_DefaultValue;
    bool m_Only2d;
    bool m_UseBasePoint;
    bool m_UseDashedLine;

    public PromptDistanceOptions(string messageAndKeywords, string globalKeywords) : base(messageAndKeywords, globalKeywords) { }
    public PromptDistanceOptions(string message) : base(message) { }

    public Point3d BasePoint
    {
      get { return m_BasePoint; }
      set { m_BasePoint = value; }
    }
    public double DefaultValue
    {
      get { return m_DefaultValue; }
      set { m_DefaultValue = value; }
    }
    public bool Only2d
    {
      get { return m_Only2d; }
      set { m_Only2d = value; }
    }
    public bool UseBasePoint
    {
      get { return m_UseBasePoint; }
      set { m_UseBasePoint = value; }
    }
    public bool UseDashedLine
    {
      get { return m_UseDashedLine; }
      set { m_UseDashedLine = value; }
    }
  }

  /// <summary>
  /// Carries the outcome status and any text entry. Subclasses add a typed value and wrap this
  /// class's formatted output inside their own.
  /// </summary>
  public class PromptResult
  {
    PromptStatus m_status;
    string m_stringResult;

    public PromptResult() { }
    internal PromptResult(PromptStatus status, string result)
    {
      m_status = status;
      m_stringResult = result;
    }

    /// <summary>
    /// Formats as "(status,text)", with the status enum rendered by name. Status OK with text "abc"
    /// gives "(OK,abc)", and a null text gives "(OK,)". A null provider falls back to the current
    /// culture.
    /// </summary>
    public string ToString(IFormatProvider provider)
    {
      object[] args = { m_status, m_stringResult };
      string retVal = string.Format(provider, "({0},{1})", args);
      GC.KeepAlive(this);
      return retVal;
    }

    /// <summary>
    /// Virtual entry point. Subclasses override it so that a call through a PromptResult reference
    /// still reaches their own provider-taking overload.
    /// </summary>
    public override string ToString()
    {
      return ToString(null);
    }

    public PromptStatus Status
    {
      get { return m_status; }
      set { m_status = value; }
    }

    public string StringResult
    {
      get { return m_stringResult; }
      set { m_stringResult = value; }
    }
  }

  /// <summary>
  /// Holds the entity-pick restrictions. Class filters need a reject message set first, and
  /// locked-layer picking defaults to off.
  /// </summary>
  public class PromptEntityOptions : PromptEditorOptions
  {
    bool m_allowNone;
    System.Collections.ArrayList m_allowedClasses;
    bool m_allowObjectOnLockedLayer;
    string m_rejectMessage;

    public PromptEntityOptions(string messageAndKeywords, string globalKeywords) : base(messageAndKeywords, globalKeywords)
    {
      m_allowObjectOnLockedLayer = false;
    }

    public PromptEntityOptions(string message) : base(message)
    {
      m_allowObjectOnLockedLayer = false;
    }

    /// <summary>
    /// Converts a managed type to its runtime class and records it as allowed. A type with no
    /// runtime class is ignored without error. The list is created on first use.
    /// </summary>
    public void AddAllowedClass(Type type, bool exactMatch)
    {
      throwIfReadOnly();
      // Order rule: SetRejectMessage must be called before any class is added, or this throws
      // InvalidOperationException.
      if (m_rejectMessage == null)
        throw new InvalidOperationException("Use SetRejectMessage first.");
      RXClass classToAdd = RXObject.GetClass(type);
      if (classToAdd == null)
      {
        GC.KeepAlive(this);
        return;
      }
      if (m_allowedClasses == null)
      {
        m_allowedClasses = new System.Collections.ArrayList();
      }
      foreach (AllowedClass curr in m_allowedClasses)
      {
        // Classes are compared by their unmanaged pointer and not by wrapper reference, so two
        // managed wrappers of the same native class count as the same.
        IntPtr classToAddPer = classToAdd.UnmanagedObject;
        if (curr.ClassToMatch.UnmanagedObject == classToAddPer)
          curr.ExactMatch = exactMatch;
      }

      AllowedClass addAllow = new AllowedClass(classToAdd, exactMatch);
      m_allowedClasses.Add(addAllow);
      GC.KeepAlive(this);
    }

    /// <summary>
    /// Removes entries whose native class pointer matches the given type. Nothing happens if no
    /// class was ever added or the type has no runtime class.
    /// </summary>
    public void RemoveAllowedClass(Type type)
    {
      throwIfReadOnly();
      if (m_allowedClasses != null)
      {
        RXObject getClass = RXObject.GetClass(type);
        if (getClass == null)
        {
          GC.KeepAlive(this);
          return;
        }
        for (int i = 0; i < m_allowedClasses.Count; ++i)
        {
          IntPtr getClassPer = getClass.UnmanagedObject;
          if (((AllowedClass)m_allowedClasses[i]).ClassToMatch.UnmanagedObject == getClassPer)
            m_allowedClasses.RemoveAt(i);
        }
        GC.KeepAlive(this);
      }
    }

    /// <summary>
    /// Any message, including null, is stored. A null message makes the next AddAllowedClass throw
    /// again.
    /// </summary>
    public void SetRejectMessage(string message)
    {
      throwIfReadOnly();
      m_rejectMessage = message;
    }

    public bool AllowNone
    {
      get { return m_allowNone; }
      set { m_allowNone = value; }
    }
    public bool AllowObjectOnLockedLayer
    {
      get { return m_allowObjectOnLockedLayer; }
      // Unlike AllowNone, this setter honours the read-only state.
      set
      {
        throwIfReadOnly();
        m_allowObjectOnLockedLayer = value;
      }
    }
  }

  /// <summary>
  /// A file-name result that also records whether the file is to be opened read-only. Only the
  /// three-argument constructor sets that flag.
  /// </summary>
  public class PromptFileNameResult : PromptResult
  {
    string[] m_files;
    bool m_readOnly;
    public new string ToString(IFormatProvider provider)
    {
      return null;
    }
    public override string ToString()
    {
      return null;
    }

    public bool ReadOnly
    {
      get { return m_readOnly; }
    }

    /// <summary>
    /// Defaults to status OK with an empty file string and the read-only flag false.
    /// </summary>
    public PromptFileNameResult() : base(PromptStatus.OK, "") { }

    public PromptFileNameResult(PromptStatus eStatus, string strFile, bool readOnly)
      : base(eStatus, strFile)
    {
      m_readOnly = readOnly;
    }
  }

  public class PromptDoubleResult : PromptResult
  {
    double m_value;

    public double Value
    {
      get { return m_value; }
      set { m_value = value; }
    }

    /// <summary>
    /// Nests the base text before the value. Status OK, null text and value 2.5 under an invariant
    /// culture give "((OK,),2.5)". A culture with a comma decimal separator would render 2,5
    /// instead. This overload hides and does not override the base method, so a call through a
    /// PromptResult reference with a provider gets only "(status,text)".
    /// </summary>
    public new string ToString(IFormatProvider provider)
    {
      object[] args = { base.ToString(provider), m_value };
      string retVal = string.Format(provider, "({0},{1})", args);
      GC.KeepAlive(this);
      return retVal;
    }

    public override string ToString()
    {
      return ToString(null);
    }

    public PromptDoubleResult() { }
  }

  public class PromptIntegerResult : PromptResult
  {
    int m_value;

    public int Value
    {
      get { return m_value; }
      set { m_value = value; }
    }

    public new string ToString(IFormatProvider provider)
    {
      object[] args = { base.ToString(provider), m_value };
      string retVal = string.Format(provider, "({0},{1})", args);
      GC.KeepAlive(this);
      return retVal;
    }

    /// <summary>
    /// Sealed, so classes deriving from this one cannot change the parameterless formatting.
    /// </summary>
    public sealed override string ToString()
    {
      return ToString(null);
    }

    public PromptIntegerResult() { }
  }

  public class PromptPointResult : PromptResult
  {
    Point3d m_value;

    public Point3d Value
    {
      get { return m_value; }
      set { m_value = value; }
    }

    public new string ToString(IFormatProvider provider)
    {
      object[] args = { base.ToString(provider), m_value };
      string retVal = string.Format(provider, "({0},{1})", args);
      GC.KeepAlive(this);
      return retVal;
    }

    public override string ToString()
    {
      return ToString(null);
    }

    public PromptPointResult() { }
  }

  public class PromptEntityResult : PromptResult
  {
    Point3d m_pickPoint;
    ObjectId m_value;

    public PromptEntityResult() { }
    internal PromptEntityResult(PromptStatus status, string result, ObjectId value, Point3d pickPoint)
      : base(status, result)
    {
      m_pickPoint = pickPoint;
      m_value = value;
    }

    /// <summary>
    /// Produces three parts: the base tuple, the ObjectId, then the pick point, each formatted with
    /// the same provider.
    /// </summary>
    public new string ToString(IFormatProvider provider)
    {
      object[] args = { base.ToString(provider), m_value, m_pickPoint };
      string retVal = string.Format(provider, "({0},{1},{2})", args);
      GC.KeepAlive(this);
      return retVal;
    }

    public override string ToString()
    {
      return ToString(null);
    }

    public ObjectId ObjectId
    {
      get { return m_value; }
      set { m_value = value; }
    }

    public Point3d PickedPoint
    {
      get { return m_pickPoint; }
      set { m_pickPoint = value; }
    }
  }

  /// <summary>
  /// Wraps the filter array without copying it. GetFilter returns the same array, so later edits to
  /// it by any holder show up everywhere.
  /// </summary>
  public class SelectionFilter
  {
    TypedValue[] m_value;

    public SelectionFilter(TypedValue[] value)
    {
      m_value = value;
    }

    public TypedValue[] GetFilter()
    {
      return m_value;
    }
  }
}
