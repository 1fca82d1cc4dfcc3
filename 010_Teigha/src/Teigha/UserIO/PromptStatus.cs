/*
 * Lists prompt outcome codes: Keyword, Cancel and Error are negative, while None, Modeless, Other
 * and OK are positive.
 */
using Teigha.Geometry;
using Teigha.Runtime;

using Teigha.UserIO;
namespace LanlaZa.EditorInput
{
  /// <summary>
  /// Prompt status
  /// </summary>
  public enum PromptStatus
  {
    Keyword = -5005,
    Cancel = -5002,
    Error = -5001,
    None = 5000,
    Modeless = 5027,
    Other = 5028,
    OK = 5100
  }
}
