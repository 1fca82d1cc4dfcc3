/*
 * Holds the message, keywords, optional default value and flags for one command-line prompt, and
 * builds the prompt text from them in FormatPrompt. Setters and SetMessageAndKeywords throw
 * InvalidOperationException once m_readOnly is set, which only the constructor taking a default
 * value does. SetMessageAndKeywords runs the text through PromptParser and replaces both the
 * message and the keyword collection. Otherwise the keyword collection is created lazily on first
 * use.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Text;

namespace LanlaZa.EditorInput
{
	public abstract class PromptOptions : IDisposable
	{
		private bool m_appendKeywords;
		private object m_defaultValue;
		private KeywordCollection m_keywords;
		private string m_message;
		private bool m_readOnly;
		internal PromptOptions(string messageAndKeywords, string globalKeywords, object defVal)
		{
			this.CommonInitReadOnly(messageAndKeywords, globalKeywords, defVal);
		}
		internal unsafe PromptOptions(char* promptString, char* pKeywords, object defVal)
		{
			this.m_message = new string(promptString);
			this.m_readOnly = true;
			this.m_appendKeywords = true;
			this.m_defaultValue = defVal;
			if (pKeywords != null)
			{
				this.m_keywords = new KeywordCollection(pKeywords);
			}
		}
		internal unsafe PromptOptions(char* promptString, char* pKeywords) : this(promptString, pKeywords, null)
		{
		}
		protected internal PromptOptions(string messageAndKeywords, string globalKeywords)
		{
			this.CommonInit(null);
			this.SetMessageAndKeywords(messageAndKeywords, globalKeywords);
		}
		protected internal PromptOptions(string message)
		{
			this.CommonInit(message);
			// The message is stored before the null check, but a null message still makes the
			// constructor throw ArgumentException.
			if (message == null)
			{
				throw new ArgumentException();
			}
			GC.KeepAlive(this);
		}
		private void CommonInit(string message)
		{
			this.m_message = message;
			this.m_keywords = null;
			this.m_readOnly = false;
			this.m_appendKeywords = true;
			this.m_defaultValue = null;
		}
		private void CommonInitReadOnly(string promptString, string pKeywords, object defVal)
		{
			this.m_message = promptString;
			this.m_appendKeywords = true;
			this.m_defaultValue = defVal;
			this.SetMessageAndKeywords(promptString, pKeywords);
			this.m_readOnly = true;
		}
		private void ReleaseResources()
		{
		}
		protected void throwIfReadOnly()
		{
			if (this.m_readOnly)
			{
				throw new InvalidOperationException();
			}
		}
		protected internal virtual PromptResult DoIt()
		{
			return null;
		}
		protected internal string FormatPrompt()
		{
			// new char[2] holds two '\0' characters, so only trailing NUL characters are trimmed,
			// not spaces.
			string text = this.m_message.TrimEnd(new char[2]);
			int num;
			if (this.m_defaultValue == null)
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			bool flag = unchecked((byte)num) != 0;
			if (this.m_keywords == null)
			{
				this.m_keywords = new KeywordCollection();
			}
			// Whether a default value is set is passed to the keyword display, and a null display
			// string leaves the keywords out. Example: message "Pick point", display string "K",
			// default 5 gives "Pick point K <5>: "; with no keywords shown and no default it is
			// "Pick point: ".
			string text2 = this.m_keywords.GetDisplayString(flag);
			StringBuilder stringBuilder;
			if (this.m_appendKeywords && text2 != null)
			{
				stringBuilder = new StringBuilder(text2.Length + text.Length + 2);
				stringBuilder.AppendFormat("{0} {1}", text, text2);
			}
			else
			{
				stringBuilder = new StringBuilder(text);
			}
			if (this.m_defaultValue != null)
			{
				string defaultValueString = this.GetDefaultValueString();
				stringBuilder.AppendFormat(" <{0}>", defaultValueString);
			}
			stringBuilder.Append(": ");
			// Strips leading NUL characters only.
			string result = stringBuilder.ToString().TrimStart(new char[1]);
			GC.KeepAlive(this);
			return result;
		}
		protected internal virtual string GetDefaultValueString()
		{
			// Throws rather than return null, so callers must check that a default is set first,
			// as FormatPrompt does.
			object obj = this.m_defaultValue;
			if (obj == null)
			{
				throw new NullReferenceException("DefaultValue is not set.");
			}
			string text = obj.ToString();
			GC.KeepAlive(this);
			return text;
		}
		internal static string TrimTrailingCharacters(string message)
		{
			char[] trimChars = new char[]
			{
				' ',
				':'
			};
			// Removes any run of trailing spaces and colons, for example "Name : " becomes "Name".
			return message.TrimEnd(trimChars);
		}
		public void SetMessageAndKeywords(string messageAndKeywords, string globalKeywords)
		{
			if (this.m_readOnly)
			{
				throw new InvalidOperationException();
			}
			PromptParser promptParser = new PromptParser();
			// Replaces both message and keywords, so keywords added earlier through Keywords are
			// dropped.
			promptParser.Parse(messageAndKeywords, globalKeywords);
			this.m_message = promptParser.Prompt;
			this.m_keywords = promptParser.Keywords;
			GC.KeepAlive(this);
		}
		protected private object DefaultValueWorker
		{
			get
			{
				// Reading throws when no default is set; writing null clears it.
				object obj = this.m_defaultValue;
				if (obj == null)
				{
					throw new NullReferenceException("DefaultValue is not set.");
				}
				return obj;
			}
			set
			{
				if (this.m_readOnly)
				{
					throw new InvalidOperationException();
				}
				this.m_defaultValue = value;
			}
		}
		protected private bool HasDefaultKeyword
		{
			get
			{
				KeywordCollection keywordCollection = this.m_keywords;
				// Checks without creating the collection, so a prompt that never used keywords
				// stays without one.
				if (keywordCollection != null && keywordCollection.Default != null)
				{
					GC.KeepAlive(this);
					return true;
				}
				return false;
			}
		}
		protected private bool UseDefaultValue
		{
			get
			{
				int num;
				if (this.m_defaultValue == null)
				{
					num = 0;
				}
				else
				{
					num = 1;
				}
				return num != 0;
			}
			set
			{
				if (this.m_readOnly)
				{
					throw new InvalidOperationException();
				}
				// Only false has an effect: it clears the default, while true leaves it as is; a
				// value must be set through DefaultValueWorker.
				if (!value)
				{
					this.m_defaultValue = null;
				}
			}
		}
		public bool AppendKeywordsToMessage
		{
			get
			{
				return this.m_appendKeywords;
			}
			set
			{
				if (this.m_readOnly)
				{
					throw new InvalidOperationException();
				}
				this.m_appendKeywords = value;
			}
		}
		public bool IsReadOnly
		{
			get
			{
				return this.m_readOnly;
			}
		}
		public KeywordCollection Keywords
		{
			get
			{
				// Created on first read, so callers never get null.
				if (this.m_keywords == null)
				{
					this.m_keywords = new KeywordCollection();
				}
				return this.m_keywords;
			}
		}
		public string Message
		{
			get
			{
				return this.m_message;
			}
			set
			{
				if (this.m_readOnly)
				{
					throw new InvalidOperationException();
				}
				this.m_message = value;
			}
		}
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.ReleaseResources();
			}
		}
		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
	}
}
