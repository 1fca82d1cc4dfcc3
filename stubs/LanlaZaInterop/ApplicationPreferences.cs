/*
 * Stand-in for the host's automation (COM) side: the application preferences object that
 * Application.Preferences hands out, with the file locations it holds.
 */
namespace LanlaZa.Interop
{
    public class ApplicationPreferences
    {
        public ApplicationPreferences(PreferencesFiles files)
        {
            Files = files;
        }

        public PreferencesFiles Files { get; }
    }

    public class PreferencesFiles
    {
        public PreferencesFiles(string printStylePath)
        {
            PrintStylePath = printStylePath;
        }

        /// <summary>The folder of the plot style tables.</summary>
        public string PrintStylePath { get; }
    }
}
