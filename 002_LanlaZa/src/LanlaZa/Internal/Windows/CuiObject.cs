using System;
using System.Xaml.Schema;

namespace LanlaZa.Internal.Windows
{
    public class CuiObject : ICuiObject, IDisposable
    {
        /// <summary>
        /// Raw pointer to the unmanaged CUI object, null until the pointer constructor supplies one
        /// and reset to null when disposed.
        /// </summary>
        unsafe IcCuiObject* _CuiObject = null;

        private unsafe void ClearImpObj()
        {
            _CuiObject = default(IcCuiObject*);
        }

        internal unsafe CuiObject()
        {
            _CuiObject = default(IcCuiObject*);
        }

        internal unsafe CuiObject(IcCuiObject* cuiObject)
        {
            _CuiObject = cuiObject;
        }

        unsafe internal IcCuiObject* GetImpObj()
        {
            return _CuiObject;
        }

        /// <summary>
        /// Gets the name of the CUI node this object wraps.
        /// </summary>
        public unsafe string GetNodeName()
        {
            string name = Module1.GetCuiNodeName(_CuiObject);
            // Keeps this wrapper reachable until the native name lookup has returned.
            GC.KeepAlive(this);
            return name;
        }

        unsafe protected virtual void Dispose(bool fDisposing)
        {
            // The pointer is cleared only when the argument is true, as passed by the public
            // Dispose.
            if (fDisposing)
            {
                ClearImpObj();
            }
        }
        public void Dispose()
        {
            Dispose(true);
            // Stops any finalizer a derived class defines from running after explicit disposal.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
