/*
 * Prompt options for reading a 3D point during a jig. Unlike the angle and distance options, its
 * constructors add no steps of their own, so they rely on the base constructors for cursor, input
 * control and rubber band setup. The default point is boxed into DefaultValueWorker. Dispose
 * chains up through the geometry options.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using Teigha.Runtime;
using Teigha.Core;
using Teigha.GraphicsInterface;
using Teigha.DatabaseServices;
using Teigha.Geometry;
using Teigha.Colors;
using Teigha.Customization;
using Teigha.LayerManager;
using Teigha.Visualize;

namespace LanlaZa.EditorInput
{
    public sealed class JigPromptPointOptions : JigPromptGeometryOptions
    {
        #region "=== Own zone ==="

        #region "--- public ---"

        /// <summary>
        /// Passes an empty message; the base constructors still set the rubber band and the
        /// crosshair cursor.
        /// </summary>
        public JigPromptPointOptions()
            : base("") 
        {
        }

        public JigPromptPointOptions(string message)
            : base(message)
        {
        }

        public JigPromptPointOptions(string messageAndKeywords, string globalKeywords)
            : base(messageAndKeywords, globalKeywords)
        {
        }

        #endregion

        #region "--- internal ---"

        /// <summary>
        /// The getter unboxes to Point3d, so reading it while no default is set throws
        /// NullReferenceException, and reading another boxed type throws InvalidCastException.
        /// </summary>
        public Teigha.Geometry.Point3d DefaultValue
        {
            get
            {
                return (Teigha.Geometry.Point3d)DefaultValueWorker;
            }
            set
            {
                DefaultValueWorker = value;
            }
        }


        #endregion

        #region "--- non-public ---"

        private void DeleteUnmanagedObject_JigPromptPointOptions()
        {
        }

        [HandleProcessCorruptedStateExceptions]
        protected sealed override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    DeleteUnmanagedObject_JigPromptPointOptions();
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
