/*
 * Base for jigs that have no entity attached. Derived types must implement WorldDraw and may
 * override ViewportDraw, which does nothing here. CreateImpJig hands only this object to
 * Jig_CreateImplJig, and Jig caches the native jig that comes back.
 */
using System.Runtime.CompilerServices;
using Teigha.Runtime; using Teigha.Core; using Teigha.GraphicsInterface; using Teigha.DatabaseServices; using Teigha.Geometry; using Teigha.Colors; using Teigha.Customization; using Teigha.LayerManager; using Teigha.Visualize;

namespace LanlaZa.EditorInput
{
    public abstract partial class DrawJig : Jig
    {
        #region "=== Own zone ==="

        #region "--- internal ---"

        protected internal DrawJig()
        {
        }

        protected internal virtual void ViewportDraw(Teigha.GraphicsInterface.ViewportDraw draw)
        {
        }
        #endregion

        protected internal abstract bool WorldDraw(Teigha.GraphicsInterface.WorldDraw draw);


        #region "--- protected ---"

        /// <summary>
        /// Called at most once per jig, from Jig.GetImpObj, which stores the returned pointer.
        /// </summary>
        protected override unsafe IcEdJig* CreateImpJig()
        {
            return Jig_CreateImplJig(this);
        }


        #endregion


        #endregion
    }
}
