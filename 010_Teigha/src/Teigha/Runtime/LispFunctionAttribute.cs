/*
 * Marks a method, possibly several times since AllowMultiple is true, as a Lisp-callable function
 * and reports its settings through the ICommandLineCallable properties. The four constructors
 * store a global name, a localized-name resource id, a help file and a help topic. Each shorter
 * overload sets the values it does not take to null, so the matching getters return null. None of
 * the fields has a setter, so nothing changes after construction.
 */
using System;
using Teigha.Runtime;

namespace Teigha.Runtime
{
  //
  // Summary:
  //     Defines the attribute used to create a Lisp function.
  [AttributeUsage(AttributeTargets.Method, AllowMultiple = true, Inherited = false)]
  public sealed class LispFunctionAttribute : Attribute, ICommandLineCallable
  {
      /// <summary>
      /// Set by every constructor. Both GlobalName and GroupName read this one field.
      /// </summary>
      private string m_globalName;
      private string m_helpFileName;
      private string m_helpTopic;
      private string m_localizedNameId;
  
      /// <summary>
      /// Always null for this attribute, whichever constructor was used.
      /// </summary>
      public Type ContextMenuExtensionType
      {
          get
          {
              return null;
          }
      }

      /// <summary>
      /// Fixed at CommandFlags.Defun for every instance. The constructors cannot change it.
      /// </summary>
      public CommandFlags Flags
      {
        get
        {
          return CommandFlags.Defun;
        }
      }
  
      public string GlobalName
      {
          get
          {
              return this.m_globalName;
          }
      }
  
      /// <summary>
      /// Reads m_globalName, the same field as GlobalName, so the two properties always return the
      /// same string.
      /// </summary>
      public string GroupName
      {
          get
          {
              return this.m_globalName;
          }
      }
  
      public string HelpFileName
      {
          get
          {
              return this.m_helpFileName;
          }
      }
  
      public string HelpTopic
      {
          get
          {
              return this.m_helpTopic;
          }
      }
  
      public string LocalizedNameId
      {
          get
          {
              return this.m_localizedNameId;
          }
      }
  
      //
      // Summary:
      //     Creates a new instance of this class.
      //
      // Parameters:
      //   globalName:
      //     The Lisp-accessible name for this global Lisp function.
      //
      //   localizedNameId:
      //     The resource ID for the localized name.
      //
      //   helpFileName:
      //     The name of the help file HLP.
      //
      //   helpTopic:
      //     The name of help topic in HLP file.
      public LispFunctionAttribute(string globalName, string localizedNameId, string helpFileName, string helpTopic)
      {
          // All four values are stored as given. Null or empty strings are not checked here.
          this.m_globalName = globalName;
          this.m_localizedNameId = localizedNameId;
          this.m_helpFileName = helpFileName;
          this.m_helpTopic = helpTopic;
      }

      //
      // Summary:
      //     Creates a new instance of this class.
      //
      // Parameters:
      //   globalName:
      //     The Lisp-accessible name for this global Lisp function.
      //
      //   localizedNameId:
      //     The resource ID for the localized name.
      //
      //   helpFileName:
      //     The name of the help file HLP.
      public LispFunctionAttribute(string globalName, string localizedNameId, string helpFileName)
      {
          this.m_globalName = globalName;
          this.m_localizedNameId = localizedNameId;
          this.m_helpFileName = helpFileName;
          // This overload takes no help topic, so HelpTopic returns null.
          this.m_helpTopic = null;
      }
  
      //
      // Summary:
      //     Creates a new instance of this class.
      //
      // Parameters:
      //   globalName:
      //     The Lisp-accessible name for this global Lisp function.
      //
      //   localizedNameId:
      //     The resource ID for the localized name.
      public LispFunctionAttribute(string globalName, string localizedNameId)
      {
          this.m_globalName = globalName;
          this.m_localizedNameId = localizedNameId;
          // With no help file or topic given, HelpFileName and HelpTopic both return null.
          this.m_helpFileName = null;
          this.m_helpTopic = null;
      }
  
      //
      // Summary:
      //     Creates a new instance of this class.
      //
      // Parameters:
      //   globalName:
      //     The Lisp-accessible name for this global Lisp function.
      public LispFunctionAttribute(string globalName)
      {
          this.m_globalName = globalName;
          // Only the global name is set. LocalizedNameId, HelpFileName and HelpTopic all return
          // null.
          this.m_localizedNameId = null;
          this.m_helpFileName = null;
          this.m_helpTopic = null;
      }
  }
}
