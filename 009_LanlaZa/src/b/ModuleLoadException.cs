/*
 * Exception for a C++ module that fails to load, with message and inner-exception constructors.
 * The protected constructor supports deserialization, and Nested is preset text for a secondary
 * failure.
 */
using System;

namespace b
{
	[Serializable]
	internal class ModuleLoadException : System.Exception {
		public ModuleLoadException(System.String message, System.Exception innerException) : base(message, innerException) {}
		public ModuleLoadException(System.String message) : base(message) {}
		public const System.String Nested = "A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n";

		protected ModuleLoadException( System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}
	};
}
