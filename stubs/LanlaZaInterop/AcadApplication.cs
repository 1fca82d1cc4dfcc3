/*
 * Stand-in for the host's automation (COM) side: the application object, its active document, and
 * the document's utility object. Prompt writes to the host's command line; SendCommand runs a
 * command line as if typed.
 */
using Engine;

namespace LanlaZa.Interop
{
    public class AcadApplication
    {
        public AcadDocument ActiveDocument => new AcadDocument(Session.ActiveDocument);
    }

    public class AcadDocument
    {
        public AcadDocument(HostDocument document)
        {
            Document = document;
        }

        public HostDocument Document { get; }

        public AcadUtility Utility => new AcadUtility();

        public void SendCommand(string commandLine)
        {
            Session.Execute(commandLine);
        }
    }

    public class AcadUtility
    {
        public void Prompt(string message)
        {
            Session.Write(message);
        }
    }
}
