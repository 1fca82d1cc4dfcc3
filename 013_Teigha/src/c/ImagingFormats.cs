/*
 * Provides the exception types raised when a module fails to load, and a process-wide registry of
 * cleanup handlers. Handlers added through the single ModuleUninitializer instance are kept on a
 * stack and run, newest first, when the domain unloads or the process exits. Adding and running
 * both take the same static lock, so no handler can be added while the handlers are running.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.Serialization;
using System.Security;
using System.Threading;

namespace c
{
	[Serializable]
	internal class ModuleLoadException : Exception
	{
		public const string Nested = "A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n";

		protected ModuleLoadException(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		public ModuleLoadException(string message, Exception innerException)
			: base(message, innerException)
		{
		}

		public ModuleLoadException(string message)
			: base(message)
		{
		}
	}

	[Serializable]
	internal class ModuleLoadExceptionHandlerException : ModuleLoadException
	{
		/// <summary>
		/// Slots: 0 is the exception type, 1 the message, 2 the primary (inner) exception text and
		/// 3 the nested exception text.
		/// </summary>
		private const string formatString = "\n{0}: {1}\n"
										  + "--- Start of primary exception ---\n"
										  + "{2}\n"
										  + "--- End of primary exception ---\n"
										  + "\n"
										  + "--- Start of nested exception ---\n"
										  + "{3}\n"
										  + "--- End of nested exception ---\n";

		private Exception nestedException;

		public Exception NestedException
		{
			get { return nestedException; }
			set { nestedException = value; }
		}

		protected ModuleLoadExceptionHandlerException(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			// Reads back the value that GetObjectData stores under the same key, so the two names
			// must stay in step.
			NestedException = (Exception)info.GetValue("NestedException",
				       typeof(Exception));
		}

		public ModuleLoadExceptionHandlerException(string message, Exception innerException, Exception nestedException)
			: base(message, innerException)
		{
			NestedException = nestedException;
		}

		[SecurityCritical]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);

			Exception nestedException = NestedException;
			info.AddValue("NestedException", nestedException, typeof(Exception));
		}

		public override string ToString()
		{
			// A null message or missing exception becomes an empty string, so string.Format never
			// receives null for any slot.
			object[] args = new object[4];

			args[0] = GetType();
			args[1] = (Message == null) ? string.Empty : Message;

			string str = (InnerException != null) ? InnerException.ToString() : string.Empty;
			args[2] = (str == null) ? string.Empty : str;

			string str2 = (NestedException != null) ? NestedException.ToString() : string.Empty;
			args[3] = (str2 == null) ? string.Empty : str2;

			return string.Format(formatString, args);
		}
	}

	internal class ModuleUninitializer : Stack
	{
		private static object _lock;
		/// <summary>
		/// The single instance, created by the static constructor after the lock object, so
		/// AddHandler always finds both.
		/// </summary>
		internal static ModuleUninitializer _ModuleUninitializer;

		[SecurityCritical]
		static ModuleUninitializer()
		{
			_lock = new object();
			_ModuleUninitializer = new ModuleUninitializer();
		}

		[SecuritySafeCritical]
		internal void AddHandler(EventHandler handler)
		{
			bool lockTaken = false;
			RuntimeHelpers.PrepareConstrainedRegions();
			try
			{
				RuntimeHelpers.PrepareConstrainedRegions();
				// Monitor.Enter sets lockTaken only once the lock is held, so the finally block
				// releases the lock only if it was actually taken.
				Monitor.Enter(_lock, ref lockTaken);
				RuntimeHelpers.PrepareDelegate(handler); // pre-prepare delegate to avoid possible delay under locks
				Push(handler);
			}
			finally
			{
				if (lockTaken)
				{
					Monitor.Exit(_lock);
				}
			}
		}

		[SecuritySafeCritical]
		private ModuleUninitializer()
		{
			EventHandler domainHandler =
				new EventHandler(SingletonDomainUnload);
			// The same handler is attached to both events, so either event runs the registered
			// cleanup.
			AppDomain.CurrentDomain.DomainUnload += domainHandler;
			AppDomain.CurrentDomain.ProcessExit += domainHandler;
		}

		[PrePrepareMethod]
		[SecurityCritical]
		private void SingletonDomainUnload(object source, EventArgs arguments)
		{
			bool lockTaken = false;
			RuntimeHelpers.PrepareConstrainedRegions();
			try
			{
				RuntimeHelpers.PrepareConstrainedRegions();
				Monitor.Enter(_lock, ref lockTaken);
				// A Stack enumerates from the top, so the handler added last runs first.
				IEnumerator enumerator = GetEnumerator();
				try
				{
					while (enumerator.MoveNext())
					{
						EventHandler handler = (EventHandler)enumerator.Current;
						// An exception from one handler ends the loop and skips the remaining
						// handlers, while the finally blocks still dispose the enumerator and
						// release the lock.
						handler(source, arguments);
					}
				}
				finally
				{
					IDisposable disposable = enumerator as IDisposable;
					if (disposable != null)
						disposable.Dispose();
				}
			}
			finally
			{
				if (lockTaken)
				{
					Monitor.Exit(_lock);
				}
			}
		}
	}
}
