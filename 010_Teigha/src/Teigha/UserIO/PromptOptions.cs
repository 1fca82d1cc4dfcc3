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
using System.Linq;
using Teigha.Geometry;
using Teigha.DatabaseServices;
using Teigha.Runtime;

using LanlaZa.EditorInput;
namespace LanlaZa.EditorInput
{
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

  public abstract class PromptEditorOptions : PromptOptions
  {
    /// <summary>
    /// Only the pointer-based constructors assign this, so instances built from strings keep 0.
    /// </summary>
    int m_initGetFlags;
    bool m_allowArbitraryInput;
    bool m_allowNone;

    protected internal bool AllowArbitraryInput
    {
      get { return m_allowArbitraryInput; }
      set { m_allowArbitraryInput = value; }
    }

    protected internal bool AllowNone
    {
      get { return m_allowNone; }
      set { m_allowNone = value; }
    }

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
  /// split it on single spaces; after the one-argument constructor they use the global names in
  /// Keywords.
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
      string[] keywordsList = GlobalKeywordList();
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
      int retVal = Array.IndexOf(GlobalKeywordList(), value);
      GC.KeepAlive(this);
      return retVal;
    }

    string[] GlobalKeywordList()
    {
      return m_globalKeywords != null ? m_globalKeywords.Split(' ') : Keywords.Cast<Keyword>().Select(k => k.GlobalName).ToArray();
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
    bool m_AllowZero = true;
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
    bool m_AllowNegative = true;
    bool m_AllowNone;
    bool m_AllowZero = true;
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
        {
          curr.ExactMatch = exactMatch;
          GC.KeepAlive(this);
          return;
        }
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
            m_allowedClasses.RemoveAt(i--);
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

    /// <summary>
    /// Whether an entity of the given class may be picked: any class when none was added, else a
    /// class added, or one derived from a class added without exactMatch.
    /// </summary>
    internal bool AllowsClass(RXClass objectClass)
    {
      if (m_allowedClasses == null || m_allowedClasses.Count == 0)
        return true;
      foreach (AllowedClass curr in m_allowedClasses)
      {
        for (RXClass c = objectClass; c.UnmanagedObject != IntPtr.Zero; c = c.MyParent)
        {
          if (c.UnmanagedObject == curr.ClassToMatch.UnmanagedObject)
            return true;
          if (curr.ExactMatch)
            break;
        }
      }
      return false;
    }

    internal string RejectMessage
    {
      get { return m_rejectMessage; }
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

    // A jig's default value, set when the user accepts the default.
    internal override void SetValue(object value)
    {
      m_value = (double)value;
    }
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

    // A jig's default value, set when the user accepts the default.
    internal override void SetValue(object value)
    {
      m_value = (Point3d)value;
    }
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
