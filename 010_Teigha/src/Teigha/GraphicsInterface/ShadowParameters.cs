/*
 * Wraps native shadow parameters, with identity taken from the native object. Two wrappers are
 * equal when their native pointers match, and the hash comes from the same pointer, so equal
 * wrappers hash alike.
 */
using System;
using Teigha.Runtime;
using Teigha.Geometry;

namespace Teigha.GraphicsInterface
{
    [Wrapper("OdGiShadowParameters")]
    public class ShadowParameters : RXObject
    {
        /// <summary>
        /// A factory that passes both arguments straight to the constructor.
        /// </summary>
        internal static ShadowParameters Create(IntPtr unmanagedPointer, bool bAutoDelete)
        {
            return new ShadowParameters(unmanagedPointer, bAutoDelete);
        }

        #region Constructors

        protected internal ShadowParameters(IntPtr unmanagedPointer, bool autoDelete)
        : base(unmanagedPointer, autoDelete)
        {
        }

        #endregion

        internal unsafe OdGiShadowParameters* GetImpObj()
        {
          void* ptr = (void*) UnmanagedObject;
          GC.KeepAlive((object) this);
          return (OdGiShadowParameters*) ptr;
        }

        public override unsafe bool Equals(object obj)
        {
          // A null obj, or an object of another type, becomes null here, and the method then
          // returns false.
          ShadowParameters other = obj as ShadowParameters;
          if (other == null)
          {
            GC.KeepAlive((object) this);
            return false;
          }
          bool flag = GetImpObj() == other.GetImpObj();
                GC.KeepAlive((object)this);
                return flag;
        }

        public override int GetHashCode()
        {
            int hash = UnmanagedObject.GetHashCode();
            GC.KeepAlive((object)this);
            return hash;
        }
    }
}
