using System;
using Teigha.Runtime;
using LanlaZa.ApplicationServices;
using Teigha.DatabaseServices;
using Application = LanlaZa.ApplicationServices.Core.Application;

namespace DotNetExamples
{
	/// <summary>
	/// Example of command defined by non-static method of the class,
	/// and LISP function defined by non-static method of the class:
	/// </summary>
	public class ExNonStaticCommand
	{
		private int m = 0;
		private int l = 0;

		protected void Dump(string sHeader)
		{
			string s = String.Format("{0} : m={1}, l={2}\n", sHeader, m, l);
			Application.DocumentManager.MdiActiveDocument.Editor.WriteMessage(s);
		}

		public ExNonStaticCommand()
		{
			Dump("ExNonStatic::Create  ");
		}

		[CommandMethod("ExNonStaticMethod")]
		public void ExNonStaticMethod()
		{
			++m;
			Dump("ExNonStatic::Method  ");
		}

		[LispFunction("ExNonStaticLispFunction")]
		public void ExNonStaticLispFunction(ResultBuffer objLispArguments)
		{
			++l;
			Dump("ExNonStatic::LispFunc");
		}
	}

	/// <summary>
	/// Class without a visible constructor method, requires CreateInstead method.
	/// </summary>
	public class ExCreateInsteadConstructorClass
	{
		int c = 0;

        static void Dump(string sMessage)
		{
			Application.DocumentManager.MdiActiveDocument.Editor.WriteMessage(sMessage + "\n");
		}

        private ExCreateInsteadConstructorClass(string sParam)
		{
			Dump("    ExCreateInsteadConstructorClass(string)");
		}

		public static ExCreateInsteadConstructorClass Create()
		{
			Dump("    ExCreateInsteadConstructorClass::Create()");
			return new ExCreateInsteadConstructorClass("111 222");
		}

		[CommandMethod("ExCreateInsteadConstructor")]
		public void Command()
		{
			Dump(string.Format("    ExCreateInsteadConstructorClass::Command : c={0}", ++c));
		}
	}
}
