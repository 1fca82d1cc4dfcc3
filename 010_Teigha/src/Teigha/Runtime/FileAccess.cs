namespace Teigha.Runtime
{
  /// <summary>
  /// Defines file attempt to be created
  /// </summary>
  public enum FileCreationDisposition
  {
    CreateNew = 1,                     /*!< Only opens file that doesn't exist, */
    CreateAlways = 2,                  /*!< Open file and rewrites existings, */
    OpenExisting = 3,                  /*!< Only opens existing file */
    OpenAlways = 4,                    /*!< Always opens file whether creates or not */
    TruncateExisting = 5               /*!< Only existing open-and-truncates to zero size */
  }

  /// <summary>
  /// Defines file sharing modes
  /// </summary>
  public enum FileShareMode
  {
    DenyReadWrite = 0x10,
    DenyWrite = 0x20,
    DenyRead = 0x30,
    DenyNo = 0x40
  }

  /// <summary>
  /// Defines file seek types
  /// </summary>
  public enum FilerSeekType
  {
    SeekFromStart = 0,                 /*!< Seeks from the beginning of file. */
    SeekFromCurrent = 1,               /*!< Seeks from the current position. */
    SeekFromEnd = 2                    /*!< Seeks from the end of file. */
  }
}
