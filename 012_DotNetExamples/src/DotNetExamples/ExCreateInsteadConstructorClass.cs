/*
 * Shows a factory pattern. The constructor is private, so code outside the class can only get an
 * instance through Create, which logs a line and passes a fixed string that the constructor
 * ignores. The command logs a per-instance call count.
 */
using LanlaZa.EditorInput;

namespace DotNetExamples {
  public class ExCreateInsteadConstructorClass {

    private int c = 0;

    private static void Dump(string sMessage) {
      Editor oEditor = LanlaZa.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Editor;
      oEditor.WriteMessage(sMessage + "\n");
    }

    private ExCreateInsteadConstructorClass(string sParam) {
      Dump("    ExCreateInsteadConstructorClass(string)");
    }

    public static ExCreateInsteadConstructorClass Create() {
      Dump("    ExCreateInsteadConstructorClass::Create()");
      return new ExCreateInsteadConstructorClass("111 222");
    }

    [Teigha.Runtime.CommandMethod("ExCreateInsteadConstructor")]
    public void Command() {
      // The pre-increment makes the first call on an instance print c=1.
      string sString = string.Format(
        "    ExCreateInsteadConstructorClass::Command : c={0}",
        ++this.c
      );
      Dump(sString);
    }
    
  }

}
