/*
 * The keywords a prompt accepts. A keyword has a global name (language independent), a local
 * name (what the user types) and a display name. PromptParser splits a combined message such as
 * "Pick a point [Aaa/Bbb] <Aaa>: " into the message, the keywords and the default keyword.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace LanlaZa.EditorInput
{
  public sealed class Keyword
  {
    internal Keyword(string globalName, string localName, string displayName)
    {
      GlobalName = globalName;
      LocalName = localName;
      DisplayName = displayName;
    }

    public string GlobalName { get; set; }

    public string LocalName { get; set; }

    public string DisplayName { get; set; }
  }

  public sealed class KeywordCollection : IEnumerable
  {
    private readonly List<Keyword> m_keywords = new List<Keyword>();
    private Keyword m_default;

    public KeywordCollection()
    {
    }

    /// <summary>
    /// Builds the collection from a native keyword list: local names separated by spaces, then
    /// optionally "_" and the global names in the same order.
    /// </summary>
    internal unsafe KeywordCollection(char* keywordList)
    {
      string list = Marshal.PtrToStringUni(new IntPtr(keywordList)) ?? string.Empty;
      string[] parts = list.Split(new[] { '_' }, 2);
      string[] locals = parts[0].Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
      string[] globals = parts.Length > 1 ? parts[1].Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries) : locals;
      for (int i = 0; i < locals.Length; i++)
        Add(i < globals.Length ? globals[i] : locals[i], locals[i]);
    }

    public void Add(string globalName)
    {
      Add(globalName, globalName, globalName);
    }

    public void Add(string globalName, string localName)
    {
      Add(globalName, localName, localName);
    }

    public void Add(string globalName, string localName, string displayName)
    {
      m_keywords.Add(new Keyword(globalName, localName, displayName));
    }

    public int Count
    {
      get { return m_keywords.Count; }
    }

    public Keyword this[int index]
    {
      get { return m_keywords[index]; }
    }

    public string Default
    {
      get { return m_default == null ? null : m_default.GlobalName; }
      set
      {
        m_default = null;
        if (value == null)
          return;
        foreach (Keyword keyword in m_keywords)
        {
          if (keyword.GlobalName == value)
          {
            m_default = keyword;
            return;
          }
        }
        throw new ArgumentException("value");
      }
    }

    public IEnumerator GetEnumerator()
    {
      return m_keywords.GetEnumerator();
    }

    /// <summary>
    /// The keywords as a prompt shows them, "[Aaa/Bbb]", followed by the default keyword as
    /// " &lt;Aaa&gt;" unless the prompt shows a default value of its own; null without keywords.
    /// </summary>
    internal string GetDisplayString(bool hasDefaultValue)
    {
      if (m_keywords.Count == 0)
        return null;
      List<string> names = new List<string>();
      foreach (Keyword keyword in m_keywords)
        names.Add(keyword.DisplayName);
      string text = "[" + string.Join("/", names) + "]";
      if (!hasDefaultValue && m_default != null)
        text += " <" + m_default.DisplayName + ">";
      return text;
    }
  }

  /// <summary>
  /// Splits "message [Local1/Local2] &lt;Default&gt;: " and a list of global names into the prompt
  /// text and a keyword collection.
  /// </summary>
  internal sealed class PromptParser
  {
    public string Prompt { get; private set; }

    public KeywordCollection Keywords { get; private set; }

    public void Parse(string messageAndKeywords, string globalKeywords)
    {
      Keywords = new KeywordCollection();
      string text = messageAndKeywords ?? string.Empty;
      string[] locals = new string[0];
      int open = text.IndexOf('[');
      int close = open < 0 ? -1 : text.IndexOf(']', open);
      if (open >= 0 && close > open)
      {
        locals = text.Substring(open + 1, close - open - 1).Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
        text = text.Remove(open, close - open + 1);
      }
      string[] globals = (globalKeywords ?? string.Empty).Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
      if (globals.Length != 0 && globals.Length != locals.Length)
        throw new ArgumentException("globalKeywords");
      for (int i = 0; i < locals.Length; i++)
        Keywords.Add(globals.Length != 0 ? globals[i] : locals[i], locals[i]);
      int lt = text.IndexOf('<');
      int gt = lt < 0 ? -1 : text.IndexOf('>', lt);
      if (lt >= 0 && gt > lt)
      {
        string def = text.Substring(lt + 1, gt - lt - 1);
        for (int i = 0; i < locals.Length; i++)
        {
          if (locals[i] == def)
            Keywords.Default = Keywords[i].GlobalName;
        }
        text = text.Remove(lt, gt - lt + 1);
      }
      Prompt = text.Replace("  ", " ").TrimEnd(' ', ':').TrimEnd() + (text.TrimEnd().EndsWith(":") ? ": " : string.Empty);
    }
  }
}
