/*
 * Managed base of every jig. It owns two lazily created parts: the native jig pointer, built once
 * by the derived CreateImpJig on the first GetImpObj call, and a single JigPrompts object bound to
 * this jig. Derived classes supply Sampler, which receives those prompts. Dispose follows the
 * standard pattern, and each subclass level chains its own cleanup into Dispose(bool).
 */
using System;
using System.Runtime.CompilerServices;
using Teigha.Runtime; using Teigha.Core; using Teigha.GraphicsInterface; using Teigha.DatabaseServices; using Teigha.Geometry; using Teigha.Colors; using Teigha.Customization; using Teigha.LayerManager; using Teigha.Visualize;

namespace LanlaZa.EditorInput
{
    public abstract class Jig : IDisposable
    {
        #region "=== Own zone ==="

        #region "--- private ---"

        private unsafe IcEdJig* m_pImp;
        private JigPrompts m_prompt;

        protected unsafe abstract IcEdJig* CreateImpJig();
        protected internal abstract SamplerStatus Sampler(JigPrompts prompts);

        private void DeleteUnmanagedObject_Jig()
        {
        }

        #endregion

        protected unsafe Jig()
        {
            m_pImp = null;
            m_prompt = null;
        }

        #endregion

        protected virtual Teigha.DatabaseServices.DynamicDimensionDataCollection GetDynamicDimensionData(double dimScale)
        {
            return null;
        }

        /// <summary>
        /// The pointer is created on the first call and reused afterwards; if CreateImpJig returns
        /// null, the next call tries to create it again.
        /// </summary>
        internal unsafe IcEdJig* GetImpObj()
        {
            if (m_pImp == null)
            {
                m_pImp = CreateImpJig();
            }
            return m_pImp;
        }


        #region "--- internal ---"

        /// <summary>
        /// Every access returns the same JigPrompts instance, so the options and result it stores
        /// stay visible through this property.
        /// </summary>
        internal JigPrompts Prompts
        {
            get
            {
                if (m_prompt == null)
                {
                    m_prompt = new JigPrompts(this);
                }
                return m_prompt;
            }
        }

        #endregion

    

        #region "--- non-public ---"

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                DeleteUnmanagedObject_Jig();
            }
        }


        #endregion

        /// <summary>
        /// GC.SuppressFinalize and GC.KeepAlive keep this object reachable until cleanup has
        /// finished.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
