/*
 * Holds the outcome of a prompt as a status and a string, mapping native return codes to
 * PromptStatus in the internal constructor; the other constructor and the setters let internal
 * code set both directly.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;

namespace LanlaZa.EditorInput
{
	public class PromptResult : IDisposable
	{
		private PromptStatus m_status;
		private string m_stringResult;
		private void ReleaseResources()
		{
		}
		public PromptResult()
		{
		}
		internal PromptResult(int retcode, string stringResult)
		{
			// Any code not matched below stays Error. Mapping: -5005 Keyword, -5002 Cancel, 5000
			// None, 5027 Modeless, 5100 OK; for example 5100 with "abc" gives OK and "abc".
			this.m_status = PromptStatus.Error;
			this.m_stringResult = stringResult;
			if (retcode != -5005)
			{
				if (retcode != -5002)
				{
					switch (retcode)
					{
					case 5000:
						this.m_status = PromptStatus.None;
						break;
					case 5027:
						this.m_status = PromptStatus.Modeless;
						break;
					case 5100:
						this.m_status = PromptStatus.OK;
						break;
					}
				}
				else
				{
					this.m_status = PromptStatus.Cancel;
				}
			}
			else
			{
				// A keyword result never has a null string; null becomes empty.
				if (stringResult == null)
				{
					this.m_stringResult = string.Empty;
				}
				this.m_status = PromptStatus.Keyword;
			}
		}
		internal PromptResult(PromptStatus status, string result)
		{
			this.m_status = status;
			this.m_stringResult = result;
		}
		internal void SetStatus(PromptStatus value)
		{
			this.m_status = value;
		}
		internal void SetStringResult(string value)
		{
			this.m_stringResult = value;
		}
		internal virtual void SetValue(object value)
		{
			// Throws InvalidCastException when value is neither a string nor null.
			this.m_stringResult = (string)value;
		}
		public string ToString(IFormatProvider provider)
		{
			// Gives text like "(OK,abc)"; a null result prints as nothing after the comma.
			string result = string.Format(provider, "({0},{1})", this.m_status, this.m_stringResult);
			GC.KeepAlive(this);
			return result;
		}
		public override string ToString()
		{
			return this.ToString(null);
		}
		public PromptStatus Status
		{
			get
			{
				return this.m_status;
			}
			set
			{
				this.m_status = value;
			}
		}
		public string StringResult
		{
			get
			{
				return this.m_stringResult;
			}
			set
			{
				this.m_stringResult = value;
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
