using System;

namespace Teigha.Runtime
{
  //
  // Summary:
  //     Defines the attribute that makes a method a command of the host's command line.
  [AttributeUsage(AttributeTargets.Method, AllowMultiple = true, Inherited = false)]
  public sealed class CommandMethodAttribute : Attribute, ICommandLineCallable
  {
    private readonly string m_groupName;
    private readonly string m_globalName;
    private readonly string m_localizedNameId;
    private readonly CommandFlags m_flags;

    public CommandMethodAttribute(string globalName)
      : this(null, globalName, null, CommandFlags.Modal)
    {
    }

    public CommandMethodAttribute(string globalName, CommandFlags flags)
      : this(null, globalName, null, flags)
    {
    }

    public CommandMethodAttribute(string groupName, string globalName, string localizedNameId, CommandFlags flags)
    {
      m_groupName = groupName;
      m_globalName = globalName;
      m_localizedNameId = localizedNameId;
      m_flags = flags;
    }

    public Type ContextMenuExtensionType
    {
      get
      {
        return null;
      }
    }

    public CommandFlags Flags
    {
      get
      {
        return m_flags;
      }
    }

    public string GlobalName
    {
      get
      {
        return m_globalName;
      }
    }

    public string GroupName
    {
      get
      {
        return m_groupName;
      }
    }

    public string HelpFileName
    {
      get
      {
        return null;
      }
    }

    public string HelpTopic
    {
      get
      {
        return null;
      }
    }

    public string LocalizedNameId
    {
      get
      {
        return m_localizedNameId;
      }
    }
  }
}
