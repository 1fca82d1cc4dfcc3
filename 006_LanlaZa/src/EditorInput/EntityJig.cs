/*
 * Base for jigs that drag one entity. The constructor only stores that entity, and derived types
 * reach it through the Entity property. Derived types implement Update alongside Jig's Sampler.
 * When Jig first asks for the native jig, CreateImpJig passes the entity's unmanaged pointer along
 * with this object. Dispose runs this level's cleanup before Jig's.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using Teigha.Runtime; using Teigha.Core; using Teigha.GraphicsInterface; using Teigha.DatabaseServices; using Teigha.Geometry; using Teigha.Colors; using Teigha.Customization; using Teigha.LayerManager; using Teigha.Visualize;

namespace LanlaZa.EditorInput
{
    public abstract partial class EntityJig : Jig
    {
        #region "=== Own zone ==="

        private Teigha.DatabaseServices.Entity m_entity;

        #region "--- protected ---"

        protected internal EntityJig(Teigha.DatabaseServices.Entity entity)
        {
            // The flag becomes true only after the body finishes, so an exception thrown earlier
            // makes the finally block dispose the half-built object before the exception leaves
            // the constructor.
            bool bLeaveException = false; // Variable to not leave an exception
            try
            {
                m_entity = entity;
                bLeaveException = true; // If we return don't need to leave an exception
            }
            finally
            {
                if (!bLeaveException)
                (this as IDisposable).Dispose();
            }
        }

        protected internal abstract bool Update();

        protected override unsafe IcEdJig* CreateImpJig()
        {
            // With no entity, Jig_EntityCreateImplJig is still called, but with a null pointer
            // instead of the entity's unmanaged pointer.
            if (m_entity != null)
            {
                GC.KeepAlive(this);
                return Jig_EntityCreateImplJig(m_entity.UnmanagedObject.ToPointer(),this);
           
            }

            return Jig_EntityCreateImplJig(null, this);
        }

        protected Teigha.DatabaseServices.Entity Entity
        {
            get
            {
                return m_entity;
            }
        }

        #endregion

        #region "--- non-public ---"

        private void DeleteUnmanagedObject_EntityJig()
        {
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool disposing)
        {
            // Base.Dispose sits in a finally block, so Jig's cleanup still runs if this level's
            // cleanup throws.
            if (disposing)
            {
                try
                {
                    DeleteUnmanagedObject_EntityJig();
                }
                finally
                {
                    base.Dispose(disposing);
                }
            }
            else base.Dispose(disposing);
        }

        #endregion

        #endregion
    }
}
