/*
 * Twin, kept out of the build: the Teigha.UserIO copies of PromptOptions, PromptFileOptions,
 * PromptSaveFileOptions, PromptOpenFileOptions, PromptResult and PromptFileNameResult, moved here
 * unchanged from PromptOptions.cs. The fuller copies in 006_LanlaZa/src/EditorInput are built.
 */
using System;
using System.ComponentModel;
using Teigha.Geometry;
using Teigha.DatabaseServices;
using Teigha.Runtime;

using LanlaZa.EditorInput;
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
}
