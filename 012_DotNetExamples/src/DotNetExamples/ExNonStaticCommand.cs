/*
 * Keeps two per-instance counters, m and l, that a command and a Lisp function each raise by one
 * before printing both values with a header to the active editor.
 */
using Teigha.DatabaseServices;
using Teigha.Runtime;
using LanlaZa.EditorInput;
using LanlaZa.ApplicationServices.Core;

namespace DotNetExamples
{
    public class ExNonStaticCommand
    {
        private int m;
        private int l;

        protected void Dump(string sHeader)
        {
            string sMessage = string.Format("{0} : m={1}, l={2}\n", sHeader, m, l);

            Editor ed = Application.DocumentManager.MdiActiveDocument.Editor;

            ed.WriteMessage(sMessage);
        }

        // This is a constructor
        public ExNonStaticCommand()
        {
            // Runs once per instance, printing both counters at zero.
            Dump("ExNonStatic::Create  ");
        }

        [CommandMethod("ExNonStaticMethod")]
        public void ExNonStaticMethod()
        {
            m++;
            Dump("ExNonStatic::Method  ");
        }

        [LispFunction("ExNonStaticLispFunction")]
        public void ExNonStaticLispFunction(ResultBuffer objLispArguments)
        {
            // The Lisp arguments are ignored; only l changes.
            l++;
            Dump("ExNonStatic::LispFunc");
        }
    }
}
