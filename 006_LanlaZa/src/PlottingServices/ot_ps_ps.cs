/*
 * Managed wrappers over native plotting objects. PlotConfigInfo, PlotConfig and PlotInfo read
 * their native pointer from RXObject.UnmanagedObject and pass it to PlottingNative functions,
 * calling GC.KeepAlive afterwards so the wrapper stays alive while the pointer is in use.
 * PlotConfigInfoCollection is enumerated by an index-based enumerator that reads Count and the
 * indexer on every step. PlotEngine keeps an extra native wrapper pointer besides its unmanaged
 * object; it releases that pointer when the base class asks it to delete unmanaged state, and sets
 * it to null so a second delete does nothing.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Teigha.Runtime; using Teigha.Core; using Teigha.GraphicsInterface; using Teigha.DatabaseServices; using Teigha.Geometry; using Teigha.Colors; using Teigha.Customization; using Teigha.LayerManager;
using static PlottingNative;

namespace LanlaZa.PlottingServices
{
    #region ps_plotconfiginfo

    public sealed partial class PlotConfigInfo : RXObject
    {
        #region "--- Internal ---"

        internal PlotConfigInfo(IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        { 
        }

        /// <summary>
        /// The cast only changes the pointer's type; the object is whatever the wrapper was
        /// constructed with.
        /// </summary>
        internal unsafe IcPlPlotConfigInfo* GetImpObj()
        {
            void* ret = base.UnmanagedObject.ToPointer();
            GC.KeepAlive(this);
            return (IcPlPlotConfigInfo*)ret;
        }

        #endregion

       
        #region "--- public ---"

        public unsafe DeviceType DeviceType
        {
            get
            {
                // The conversions between the native and managed DeviceType enums are plain
                // numeric casts, so both enums must use the same numbers.
                IcPlPlotConfigInfo.DeviceType ret = PlotConfigInfo_DeviceType(GetImpObj());
                GC.KeepAlive(this);
                return (DeviceType)ret;
            }
            set
            {
                PlotConfigInfo_SetDeviceType(GetImpObj(), (IcPlPlotConfigInfo.DeviceType)value);
                GC.KeepAlive(this);
            }
        }

        #endregion
       
    }


    public sealed partial class PlotConfigInfoCollection :
        DisposableWrapper, System.Collections.ICollection
    {
        #region "--- Internal ---"

        private unsafe std.dl* m_list;


        internal PlotConfigInfoCollection()
        {
        }


        internal unsafe std.dl* GetImpObj()
        {
            return m_list;
        }

        #endregion

        #region "--- ICollection ---"

        public void CopyTo(System.Array items, int index)
        {
            ((ICollection)this).CopyTo(items, index);
        }

        /// <summary>
        /// Returns the collection itself as the lock object; IsSynchronized reports false, so
        /// callers must lock on it themselves.
        /// </summary>
        public object SyncRoot
        {
            get
            {
                return this;
            }
        }

        public bool IsSynchronized
        {
            get
            {
                return false;
            }
        }

        #endregion

        #region "--- IEnumerable ---"

        
        public IEnumerator GetEnumerator()
        {
            return new PlotConfigInfoCollectionEnumerator(this);
        }

        #endregion

       
    }
	
	
    internal class PlotConfigInfoCollectionEnumerator : IEnumerator
    {
        private PlotConfigInfoCollection m_collection;
        private int m_i;

        /// <summary>
        /// The index starts at -1, before the first element, so Current is invalid until MoveNext
        /// has been called.
        /// </summary>
        public PlotConfigInfoCollectionEnumerator(PlotConfigInfoCollection collection)
        {
            m_collection = collection;
            m_i = -1;
        }

        #region "--- IEnumerator ---"

        /// <summary>
        /// The index is incremented before the test, so on an empty collection the first call gives
        /// 0 &lt; 0 and returns false. Count is read again on each call.
        /// </summary>
        public virtual bool MoveNext()
        {
            m_i++;
            bool ret = m_i < m_collection.Count;
            GC.KeepAlive(this);
            return ret;
        }

        public virtual void Reset()
        {
            m_i = -1;
        }

        public virtual object Current
        {
            get
            {
                // Throws InvalidOperationException before the first MoveNext and after MoveNext
                // has gone past the end; otherwise it fetches the element through the collection's
                // indexer on every read.
                if (!((m_i >= 0) && (m_i < m_collection.Count)))
                {
                    throw new InvalidOperationException();
                }

                PlotConfigInfo current = m_collection[m_i];
                GC.KeepAlive(this);
                return current;
            }
        }

        #endregion
    }

    #endregion

    #region ps_plotconfig

    
    public sealed partial class PlotConfig : RXObject
    {
        internal PlotConfig(IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        { 
        }

        internal unsafe IcPlPlotConfig* GetImpObj()
        {
            void* ret = base.UnmanagedObject.ToPointer();
            GC.KeepAlive(this);
            return (IcPlPlotConfig*)ret;
        }
    }

    #endregion

    #region ps_plotinfo
    
    
    public sealed partial class PlotInfo : RXObject
    {
        #region "--- Internal ---"

        internal PlotInfo(IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        { 
        }

        internal unsafe IcPlPlotInfo* GetImpObj()
        {
            void* ret = base.UnmanagedObject.ToPointer();
            GC.KeepAlive(this);
            return (IcPlPlotInfo*)ret;
        }


        #endregion

        #region "--- Public Functions ---"

        /// <summary>
        /// Both wrappers' native pointers are passed, so a null info throws NullReferenceException
        /// before any native call.
        /// </summary>
        public unsafe bool IsCompatibleDocument(PlotInfo info)
        {
            bool ret = PlotInfo_IsCompatibleDocument(GetImpObj(), info.GetImpObj());
            GC.KeepAlive(this);
            return ret;
        }

        #endregion

        #region "--- Public Properties ---"

        /// <summary>
        /// Set-only. A null value throws NullReferenceException when value.GetImpObj() is called.
        /// </summary>
        public unsafe PlotConfig DeviceOverride
        {
            set
            {
                PlotInfo_SetDeviceOverride(GetImpObj(), value.GetImpObj());
                GC.KeepAlive(this);
            }
        }

        public unsafe bool IsValidated
        {
            get
            {
                bool ret = PlotInfo_IsValidated(GetImpObj());
                GC.KeepAlive(this);
                return ret;
            }
        }

        public unsafe int MergeStatus
        {
            get
            {
                // The native uint is cast to int in the default unchecked context, so values above
                // int.MaxValue come out negative; for example, 0x80000000 becomes -2147483648.
                uint ret = PlotInfo_MergeStatus(GetImpObj());
                GC.KeepAlive(this);
                return (int)ret;
            }
        }

        public unsafe Teigha.DatabaseServices.PlotSettings OverrideSettings
        {
            set
            {
                PlotInfo_SetOverrideSettings(GetImpObj(), value.UnmanagedObject.ToPointer());
                GC.KeepAlive(this);
            }
        }


        #endregion

    }

    #endregion ps_plotinfo


    #region ps_plotengine

    public sealed partial class PlotEngine : DisposableWrapper
    {
        /// <summary>
        /// Native wrapper owned by this engine, separate from the base class's unmanaged object; it
        /// is null once DeleteUnmanagedObject has run.
        /// </summary>
        private unsafe PlotEngineWrapper* mPlotEngine;

        internal unsafe PlotEngine(PlotEngineWrapper* wrapper, IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
            bool bLeaveException = false; // Variable to not leave an exception
            try
            {
                mPlotEngine = wrapper;
                bLeaveException = true; // If we return don't need to leave an exception
            }
            finally
            {
                if (!bLeaveException)
                    (this as IDisposable).Dispose();
            }
        }
        
        /// <summary>
        /// Releases the wrapper in a fixed order: PlotEngineWrapper_destructor first, then
        /// PlotEngineWrapper_disableFreeObject2, then delete.
        /// </summary>
        protected sealed override unsafe void DeleteUnmanagedObject()
        {
            if (mPlotEngine != null)
            {
                PlotEngineWrapper_destructor(mPlotEngine);
                PlotEngineWrapper* wrapper = mPlotEngine;
                if (wrapper != null)
                {
                    PlotEngineWrapper_disableFreeObject2(wrapper);
                    delete(wrapper); 
                }
                // Setting the field to null makes a repeated call skip all of the release steps.
                mPlotEngine = null;
            }
        }

        internal unsafe IcPlPlotEngine* GetImpObj()
        {
            void* ret = base.UnmanagedObject.ToPointer();
            GC.KeepAlive(this);
            return (IcPlPlotEngine*)ret;
        }

        #region "--- Public Functions ---"

        public unsafe void BeginGenerateGraphics(object parameters)
        {
            PlotEngine_BeginGenerateGraphics(GetImpObj(), null); GC.KeepAlive(this);
        }

        public unsafe void BeginPage(PlotPageInfo pageInfo, PlotInfo plotInfo, bool lastPage, object parameters)
        {
            // A null pageInfo or plotInfo is passed to the native call as a null pointer instead
            // of throwing.
            PlotEngine_BeginPage(GetImpObj(), (pageInfo != null) ? pageInfo.GetImpObj() : null, (plotInfo != null) ? plotInfo.GetImpObj() : null, lastPage, null); GC.KeepAlive(this);
        }

        public unsafe void Destroy()
        {
            PlotEngine_Destroy(GetImpObj()); GC.KeepAlive(this);
        }

        public unsafe void EndDocument(object parameters)
        {
            PlotEngine_EndDocument(GetImpObj(), null); GC.KeepAlive(this);
        }

        public unsafe void EndGenerateGraphics(object parameters)
        {
            PlotEngine_EndGenerateGraphics(GetImpObj(), null); GC.KeepAlive(this);
        }

        public unsafe void EndPage(object parameters)
        {
            // Only a PreviewEndPlotInfo argument reaches the native call; null or an object of any
            // other type sends a null pointer instead.
            PreviewEndPlotInfo previewEndPlotInfo = parameters as PreviewEndPlotInfo;
            if (previewEndPlotInfo != null)
            {
                PlotEngine_EndPage(GetImpObj(), previewEndPlotInfo.GetImpObj());
            }
            else
            {
                PlotEngine_EndPage(GetImpObj(), null);
            }
            GC.KeepAlive(this);
        }

        public unsafe void EndPlot(object parameters)
        {
            PlotEngine_EndPlot(GetImpObj(), null);
            GC.KeepAlive(this);
        }

        #endregion

        #region "--- Public Properties ---"

        public unsafe bool IsBackgroundPackaging
        {
            get
            {
                bool ret = PlotEngine_IsBackgroundPackaging(GetImpObj());
                GC.KeepAlive(this);
                return ret;
            }
        }

        #endregion

       
    }

    #endregion ps_plotengine
}
