using System;
using System.Runtime.InteropServices;

using Teigha.Colors; //Color
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  /// <summary>
  /// Used to describe the style an MLine is drawn in.
  /// </summary>
  /// <remarks>
  /// <para><span>
  /// Elements are the rendering aspect attributed by the style. Various
  /// advanced style options determine how MLines are rendered, indicated by
  /// setting an MLineStyleFlags value. The shape of the start or end of the
  /// MLine is controlled by setting a value from MLineCapStyles, see <see
  /// cref="MlineStyle.StartAngle"/>. If the background is shown, see <see
  /// cref="MlineStyle.Flags"/>, then <see cref="MlineStyle.FillColor"/>
  /// indicates the color.
  /// </span></para>
  /// </remarks>
  /// <seealso
  /// cref="Teigha.DatabaseServices.MlineStyleElement"/>
  [Wrapper("AcDbMlineStyle")]
  public class MlineStyle : DBObject
  {
    protected internal MlineStyle(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete) { }

		#region Members

    private MlineStyleElementCollection m_elements;
  
    internal unsafe OdDbMlineStyle *GetImpObj()
    {
      IntPtr unmngd = this.UnmanagedObject;

      void* pRet = (void*)unmngd;

      GC.KeepAlive(this);

      return (OdDbMlineStyle*)pRet;
    }
		#endregion

		#region Methods
 
    /// <summary>
    /// Resets the properties of this instance to the default property values.
    /// </summary>
    public unsafe void Reset()
    {
      Module1.atah(this.GetImpObj());
      GC.KeepAlive(this);
    }

    /// <summary>
    /// Copies the specified MlineStyle to this
    /// MlineStyle.
    /// </summary>
    /// <param name="source">
    /// Mline style source.
    /// </param>
    /// <param name="checkIfReferenced">
    /// When true the source mline style must not be a target of any reference
    /// (mline entity cannot be attached to mline style)
    /// </param>
    public unsafe void Set(MlineStyle source, [MarshalAs(UnmanagedType.U1)] bool checkIfReferenced)
    {
      OdDbMlineStyle* pThis = this.GetImpObj();
      OdDbMlineStyle* pSource = source.GetImpObj();
      Module1.atai(pThis, pSource, checkIfReferenced);
      GC.KeepAlive(this);
    }
		#endregion

		#region Properties

    public MlineStyleElementCollection Elements
    {
      get
      {
        if (m_elements == null)
        {
          m_elements = new MlineStyleElementCollection(this);
        }
        return m_elements;
      }
    }

    public unsafe Color FillColor
    {
      set
      {
        OdDbMlineStyle* pThis = this.GetImpObj();
        OdCmColor* pValue = value.GetImpObj();
        Module1.aogc(pThis, pValue);
        GC.KeepAlive(this);
      }
    }
		#endregion
  }
}
