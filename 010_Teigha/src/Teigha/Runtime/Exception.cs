/*
 * Carries an ErrorStatus code together with the usual message and inner exception. The code
 * survives runtime serialization: GetObjectData writes it as an int, and the protected constructor
 * reads it back under the same key. The parameterless constructor sets both the message and the
 * code to the invalid-input status.
 */
using System;
using System.Runtime.Serialization;

namespace Teigha.Runtime
{
  /// <summary>
  /// Exception associated with an ErrorStatus
  /// </summary>
  [Serializable()]
  public class Exception : System.Exception, ISerializable
  {
    private ErrorStatus m_es;

    /// <summary>
    /// Exception constructor from ErrorStatus, message and inner exception
    /// </summary>
    /// <param name="es">Error status code</param>
    /// <param name="message">Exception message string</param>
    /// <param name="innerException">Referenced inner exception</param>
    public Exception(ErrorStatus es, string message, System.Exception innerException)
      : base(message, innerException)
    {
      m_es = es;
    }

    /// <summary>
    /// Exception constructor from ErrorStatus, message
    /// </summary>
    /// <param name="es">Error status code</param>
    /// <param name="message">Exception message string</param>
    public Exception(ErrorStatus es, string message)
      : base(message)
    {
      m_es = es;
    }
    
    /// <summary>
    /// Exception constructor from ErrorStatus; the message is the status name with an "e" prefix
    /// </summary>
    /// <param name="es">Error status code</param>
    public Exception(ErrorStatus es)
      : base("e" + es.ToString())
    {
      m_es = es;
    }

    /// <summary>
    /// Default exception constructor
    /// </summary>
    public Exception()
      : base("eInvalidInput")
    {
      this.m_es = ErrorStatus.InvalidInput;
    }

    /// <summary>
    /// For serialization
    /// </summary>
    /// <param name="info">deserialization info</param>
    /// <param name="context">deserialization context</param>
    protected Exception(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
      // Reads back the int that GetObjectData stored and casts it to ErrorStatus. The key must
      // match the one written there, or GetInt32 throws a SerializationException.
      m_es = (ErrorStatus)info.GetInt32("AcadErrorStatus");
    }

    /// <summary>
    /// For serialization
    /// </summary>
    /// <param name="info">serialization info</param>
    /// <param name="context">serialization context</param>
    public override void GetObjectData(SerializationInfo info, StreamingContext context)
    {
      base.GetObjectData(info, context);
      // The base data is stored first and the status is added after it as an int, so both come
      // back on deserialization.
      info.AddValue("AcadErrorStatus", (int)m_es);
    }

    public ErrorStatus ErrorStatus
    {
      get { return m_es; }
      // The setter lets a handler change the code after the exception has been built.
      set { m_es = value; }
    }
  }
}
