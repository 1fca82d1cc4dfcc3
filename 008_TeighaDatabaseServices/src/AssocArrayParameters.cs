/*
 * Abstract base for the array parameter wrappers. It stores a back-reference to the AssocArray
 * that owns the parameters and exposes the native handle as a typed pointer.
 */
using System;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  [Teigha.Runtime.Wrapper("AcDbAssocArrayParameters")]
  [System.ComponentModel.TypeDescriptionProvider(typeof(Teigha.ComponentModel.TypeDescriptionProvider<Teigha.DatabaseServices.AssocArrayParameters>))]
  public abstract class AssocArrayParameters : Teigha.Runtime.RXObject
  {

        /// <summary>
        /// Null until code in this assembly assigns Owner; nothing here checks or clears it.
        /// </summary>
        private AssocArray m_Owner;
    internal unsafe OdDbAssocArrayParameters * GetImpObj()
    {
      var ret = UnmanagedObject;
      var retPointer = ret.ToPointer();
      GC.KeepAlive(this);
      return (OdDbAssocArrayParameters*) retPointer;
    }

    internal AssocArrayParameters(System.IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

        public AssocArray Owner
        {
            get
            {
                return m_Owner;
            }
            // Only code in this assembly can set the owner, so outside callers can read it but
            // cannot attach the parameters to another array.
            internal set
            {
                m_Owner = value;
            }
        }

    public void Commit()
    {
      throw new Teigha.Runtime.Exception(Teigha.Runtime.ErrorStatus.NotImplemented);
    }
  }
}
