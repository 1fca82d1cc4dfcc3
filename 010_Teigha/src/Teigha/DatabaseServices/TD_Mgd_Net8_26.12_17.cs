/*
 * Managed wrappers over native drawing-database objects, each holding an unmanaged pointer through
 * its base wrapper class and exposing it through GetImpObj as a typed native pointer. Several
 * wrappers override DeleteUnmanagedObject to free their native memory. The collections here are
 * walked by small index-based enumerators. Each enumerator starts at -1, advances in MoveNext and
 * reads the collection's Count afresh on every step. GC.KeepAlive(this) follows each pointer read
 * or native call so the wrapper stays reachable until that work is done. The grip and geometry
 * overrule classes pass object-id filters straight to native setter functions.
 */
namespace Teigha.DatabaseServices {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Xml.Serialization;
    using Teigha.DatabaseServices;
    using Teigha.Runtime;
    [Wrapper("OdDbDynBlockReferenceProperty")]
    public sealed partial class DynamicBlockReferenceProperty {
        /// <summary>
        /// Position of this property inside mpArray; together the two fields identify the property
        /// by slot rather than by a native pointer of its own.
        /// </summary>
        private int mIndex;
        private DynamicBlockReferencePropertyCollection mpArray;
        /// <summary>
        /// Only records the owning collection and the index; nothing is read or checked here, so an
        /// out-of-range index is not caught at construction.
        /// </summary>
        internal DynamicBlockReferenceProperty(DynamicBlockReferencePropertyCollection collection, int index) {
            this.mIndex = index;
            this.mpArray = collection;
        }
    }
}

namespace Teigha.DatabaseServices {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Xml.Serialization;
    using Teigha.DatabaseServices;
    using Teigha.Runtime;
    /// <summary>
    /// Non-generic enumerator over a block-reference property collection; it produces property
    /// objects on demand from the current index instead of reading them from the collection.
    /// </summary>
    public sealed class DynamicBlockReferencePropertyCollectionEnumerator : IEnumerator {
        private DynamicBlockReferencePropertyCollection m_col;
        private int m_i;
        internal DynamicBlockReferencePropertyCollectionEnumerator(DynamicBlockReferencePropertyCollection collection) {
            this.m_col = collection;
            // Starting at -1 means Current throws until the first MoveNext, and an empty
            // collection ends at once: MoveNext moves -1 to 0, and 0 < 0 is false.
            this.m_i = -1;
        }
        /// <summary>
        /// m_i is incremented even after the end, so repeated calls past the end keep returning
        /// false; Count is read each time, so a collection that shrinks or grows mid-walk moves the
        /// stopping point.
        /// </summary>
        public bool MoveNext() {
            this.m_i = this.m_i + 1;
            bool hasNext = this.m_i < this.m_col.Count;
            GC.KeepAlive(this);
            return hasNext;
        }
        /// <summary>
        /// Returns to the before-first position, so the next MoveNext starts again at index 0.
        /// </summary>
        public void Reset() {
            this.m_i = -1;
        }
        public object Current {
            get {
                // Both bounds are checked here, so reading before MoveNext or after it has
                // returned false throws InvalidOperationException.
                if (this.m_i >= 0 && this.m_i < this.m_col.Count) {
                    GC.KeepAlive(this);
                    // A new property object is built on every read, so two reads of Current at the
                    // same position give distinct objects for the same slot.
                    return new DynamicBlockReferenceProperty(this.m_col, this.m_i);
                }
                throw new InvalidOperationException();
            }
        }
    }
}

namespace Teigha.DatabaseServices {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Xml.Serialization;
    using Teigha.DatabaseServices;
    using Teigha.Runtime;
    /// <summary>
    /// Disposable wrapper over one native dimension-data object, whose release is handed to
    /// Module1.DeleteUnmanagedObject with the stored pointer.
    /// </summary>
    [Wrapper("OdDbDimData")]
    public sealed class DynamicDimensionData : Teigha.Runtime.DisposableWrapper {
        protected override void DeleteUnmanagedObject()
        {
            Module1.DeleteUnmanagedObject(UnmanagedObject);
        }

        internal DynamicDimensionData(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) {
        }
        /// <summary>
        /// Reinterprets the stored IntPtr as a typed native pointer; the KeepAlive keeps this
        /// wrapper reachable until the pointer has been read.
        /// </summary>
        internal unsafe OdDbDimData* GetImpObj() {
            IntPtr unmanagedObject = base.UnmanagedObject;
            void* impObj = unmanagedObject.ToPointer();
            GC.KeepAlive(this);
            return (OdDbDimData*)impObj;
        }
        /// <summary>
        /// Public factory that passes both arguments unchanged to the internal constructor.
        /// </summary>
        public static DynamicDimensionData Create(IntPtr unmanagedPointer, bool autoDelete) {
            return new DynamicDimensionData(unmanagedPointer, autoDelete);
        }
    }
    public sealed partial class DynamicDimensionDataCollection : Teigha.Runtime.DisposableWrapper, ICollection {
        protected override void DeleteUnmanagedObject()
        {
            Module1.DeleteUnmanagedObject(UnmanagedObject);
        }

        internal unsafe NativeRecord44* GetImpObj() {
            IntPtr unmanagedObject = base.UnmanagedObject;
            void* impObj = unmanagedObject.ToPointer();
            GC.KeepAlive(this);
            return (NativeRecord44*)impObj;
        }
        /// <summary>
        /// No argument checks of its own: with count 0 nothing is written even for a null array,
        /// otherwise Array.SetValue raises on a null, too short or wrongly typed array. Example:
        /// Count 3 and index 2 write arr[2], arr[3] and arr[4].
        /// </summary>
        void ICollection.CopyTo(Array arr, int index) {
            int count = this.Count;
            for (int i = 0; i < count; i = i + 1) {
                arr.SetValue(this[i], index);
                index = index + 1;
            }
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Reports no synchronization; SyncRoot returns the collection itself, so callers that lock
        /// on it lock this object.
        /// </summary>
        bool ICollection.IsSynchronized {
            get {
                return false;
            }
        }
        object ICollection.SyncRoot {
            get {
                return this;
            }
        }
        /// <summary>
        /// The typed overload shares the interface implementation, so both overloads have the same
        /// behavior on bad arguments.
        /// </summary>
        public void CopyTo(DynamicDimensionData[] arr, int index) {
            ((ICollection) this).CopyTo(arr, index);
        }
        /// <summary>
        /// Each call returns a fresh enumerator positioned before the first item.
        /// </summary>
        public IEnumerator GetEnumerator() {
            return new DynamicDimensionDataCollectionEnumerator(this);
        }
    }
    /// <summary>
    /// Immutable pair of an index and a double value, stored as given with no validation.
    /// </summary>
    public sealed class DynamicDimensionChangedEventArgs {
        private int m_iIndex;
        private double m_dValue;
        public DynamicDimensionChangedEventArgs(int index, double value) {
            this.m_iIndex = index;
            this.m_dValue = value;
        }
        public int Index {
            get {
                return this.m_iIndex;
            }
        }
        public double Value {
            get {
                return this.m_dValue;
            }
        }
    }
    /// <summary>
    /// Unlike the block-reference enumerator, Current here fetches items through the collection's
    /// indexer, so it returns whatever object that indexer produces.
    /// </summary>
    internal class DynamicDimensionDataCollectionEnumerator : IEnumerator {
        private DynamicDimensionDataCollection m_col;
        private int m_i;
        protected internal DynamicDimensionDataCollectionEnumerator(DynamicDimensionDataCollection collection) {
            this.m_col = collection;
            this.m_i = -1;
        }
        public virtual bool MoveNext() {
            this.m_i = this.m_i + 1;
            bool hasNext = this.m_i < this.m_col.Count;
            GC.KeepAlive(this);
            return hasNext;
        }
        public virtual void Reset() {
            this.m_i = -1;
        }
        public virtual object Current {
            get {
                int index;
                // A negative position or one at or beyond Count falls through to the
                // InvalidOperationException below.
                if (this.m_i >= 0) {
                    index = this.m_i;
                    if (index < this.m_col.Count) {
                        DynamicDimensionData item = this.m_col[index];
                        GC.KeepAlive(this);
                        return item;
                    }
                }
                throw new InvalidOperationException();
            }
        }
    }
}

namespace Teigha.DatabaseServices {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Xml.Serialization;
    using Teigha.DatabaseServices;
    using Teigha.Runtime;
    [Wrapper("OdDbGripDataPtrArray")]
    public sealed partial class GripDataCollection : Teigha.Runtime.DisposableWrapper, ICollection<GripData> {
        /// <summary>
        /// When true, ThrowIfReadOnly raises NotSupportedException; IsReadOnly reports the same
        /// flag.
        /// </summary>
        private bool m_readOnly;
        private void ThrowIfReadOnly() {
            if (this.m_readOnly) {
                throw new NotSupportedException();
            }
        }
        internal unsafe Block24* GetImpObj() {
            IntPtr unmanagedObject = base.UnmanagedObject;
            void* impObj = unmanagedObject.ToPointer();
            GC.KeepAlive(this);
            return (Block24*)impObj;
        }
        /// <summary>
        /// A null native pointer skips all native calls. Otherwise the first 8 bytes of the native
        /// object are read as a 64-bit value, offset back by 16 and passed to the buffer release
        /// call, and only then is the 8-byte object deleted; the read has to come first because it
        /// takes the value from the object being deleted.
        /// </summary>
        protected sealed override unsafe void DeleteUnmanagedObject() {
            Block24* impObj = this.GetImpObj();
            if (impObj != null) {
                NativeMethods.ReleaseGripDataArrayBuffer(*(long*) impObj - 16L);
                NativeMethods.delete(impObj, 8ul);
            }
            GC.KeepAlive(this);
        }
        IEnumerator IEnumerable.GetEnumerator() {
            return this.GetEnumerator();
        }
        /// <summary>
        /// Each call returns a new enumerator starting before the first grip.
        /// </summary>
        public IEnumerator<GripData> GetEnumerator() {
            return new GripDataCollection.Enumerator(this);
        }
        public bool IsReadOnly {
            get {
                return this.m_readOnly;
            }
        }
        /// <summary>
        /// Generic enumerator whose Current properties read straight through the collection indexer
        /// with m_i and make no range check of their own, so any out-of-range read is handled by
        /// that indexer.
        /// </summary>
        private class Enumerator : IEnumerator<GripData> {
            private GripDataCollection m_col;
            private int m_i;
            object IEnumerator.Current {
                get {
                    GripData item = this.m_col[this.m_i];
                    GC.KeepAlive(this);
                    return item;
                }
            }
            public Enumerator(GripDataCollection col) {
                this.m_col = col;
                this.m_i = -1;
            }
            /// <summary>
            /// Same stepping rule as the other enumerators: m_i grows on every call and Count is
            /// read again each time.
            /// </summary>
            public virtual bool MoveNext() {
                this.m_i = this.m_i + 1;
                bool hasNext = this.m_i < this.m_col.Count;
                GC.KeepAlive(this);
                return hasNext;
            }
            public virtual void Reset() {
                this.m_i = -1;
            }
            public virtual GripData Current {
                get {
                    GripData item = this.m_col[this.m_i];
                    GC.KeepAlive(this);
                    return item;
                }
            }
            /// <summary>
            /// The enumerator owns no native state, so disposing it releases nothing.
            /// </summary>
            protected virtual void Dispose(bool disposing) {
            }
            public void Dispose() {
                this.Dispose(true);
                GC.SuppressFinalize(this);
                GC.KeepAlive(this);
            }
        }
    }
}

namespace Teigha.DatabaseServices {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Xml.Serialization;
    using Teigha.DatabaseServices;
    using Teigha.Runtime;
    /// <summary>
    /// Concrete field result whose two setters forward the native pointer and their arguments to
    /// Module1 functions; the KeepAlive after each call keeps the wrapper reachable for the length
    /// of the native call.
    /// </summary>
    public class FieldResultImp : FieldResult {
        internal FieldResultImp(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) {
        }
        public unsafe OdFdFieldResult* GetImpObj() {
            IntPtr unmanagedObject = base.UnmanagedObject;
            void* impObj = unmanagedObject.ToPointer();
            GC.KeepAlive(this);
            return (OdFdFieldResult*)impObj;
        }
        public override unsafe void SetFieldValue(object pValue) {
            Module1.FdFieldResultSetFieldValue(this.GetImpObj(), pValue);
            GC.KeepAlive(this);
        }
        public override unsafe void setEvaluationStatus(FieldEvaluationStatus errorStatus, int errorCode, string errorMessage) {
            Module1.FdFieldResultSetEvaluationStatus(this.GetImpObj(), errorStatus, errorCode, errorMessage);
            GC.KeepAlive(this);
        }
    }
    /// <summary>
    /// Loader whose lookups return null for every id and field; FindEvaluator leaves pszEvalId
    /// unchanged.
    /// </summary>
    internal class FieldEvaluatorLoaderImp : FieldEvaluatorLoader {
        internal FieldEvaluatorLoaderImp(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) {
        }
        public override FieldEvaluator GetEvaluator(string pszEvalId) {
            return null;
        }
        public override FieldEvaluator FindEvaluator(Field pField, ref string pszEvalId) {
            return null;
        }
    }
}

namespace Teigha.DatabaseServices {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Xml.Serialization;
    using Teigha.DatabaseServices;
    using Teigha.Runtime;
    [Wrapper("OdDbGeometryOverrule")]
    public abstract partial class GeometryOverrule : Teigha.Runtime.Overrule {
        internal GeometryOverrule(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) {
        }
        /// <summary>
        /// Typed view of the stored native pointer, read under the same KeepAlive rule as the other
        /// wrappers.
        /// </summary>
        internal unsafe OdDbGeometryOverrule* GetImpObj() {
            IntPtr unmanagedObject = base.UnmanagedObject;
            void* impObj = unmanagedObject.ToPointer();
            GC.KeepAlive(this);
            return (OdDbGeometryOverrule*)impObj;
        }
        /// <summary>
        /// Sealed, so subclasses cannot replace how the filter reaches native code; the id array is
        /// passed as given.
        /// </summary>
        public sealed override unsafe void SetIdFilter(ObjectId[] ids) {
            // The native overrule pointer is cast to the record type that the native setter
            // expects.
            NativeMethods.SetGeometryOverruleIdFilter((NativeBlock1062*) this.GetImpObj(), ids);
            GC.KeepAlive(this);
        }
    }
}

namespace Teigha.DatabaseServices {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Xml.Serialization;
    using Teigha.DatabaseServices;
    using Teigha.Runtime;
    /// <summary>
    /// Registers a component-model type description provider for this entity type, so property
    /// inspection of GeoPositionMarker goes through that provider.
    /// </summary>
    [TypeDescriptionProvider(typeof(Teigha.ComponentModel.TypeDescriptionProvider<GeoPositionMarker>))]
    [Wrapper("AcDbGeoPositionMarker")]
    public class GeoPositionMarker : Entity {
        internal unsafe OdDbGeoPositionMarker* GetImpObj() {
            IntPtr unmanagedObject = base.UnmanagedObject;
            void* impObj = unmanagedObject.ToPointer();
            GC.KeepAlive(this);
            return (OdDbGeoPositionMarker*)impObj;
        }
        /// <summary>
        /// Forwards the pointer and autoDelete flag unchanged to the Entity base.
        /// </summary>
        internal GeoPositionMarker(IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete) {
        }
    }
}

namespace Teigha.DatabaseServices {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Xml.Serialization;
    using Teigha.DatabaseServices;
    using Teigha.Runtime;
    /// <summary>
    /// Walks a graph node collection by index, returning nodes from the collection's indexer and
    /// throwing InvalidOperationException outside 0 to Count - 1.
    /// </summary>
    internal class GraphNodeEnumerator : IEnumerator {
        private GraphNodeCollection m_col;
        private int m_i;
        public GraphNodeEnumerator(GraphNodeCollection col) {
            this.m_col = col;
            this.m_i = -1;
        }
        /// <summary>
        /// Count is re-read on each step, so changes to the collection during a walk change where
        /// it stops.
        /// </summary>
        public virtual bool MoveNext() {
            this.m_i = this.m_i + 1;
            bool hasNext = this.m_i < this.m_col.Count;
            GC.KeepAlive(this);
            return hasNext;
        }
        public virtual void Reset() {
            this.m_i = -1;
        }
        public virtual object Current {
            get {
                int index;
                if (this.m_i >= 0) {
                    index = this.m_i;
                    if (index < this.m_col.Count) {
                        GraphNode node = this.m_col[index];
                        GC.KeepAlive(this);
                        return node;
                    }
                }
                throw new InvalidOperationException();
            }
        }
    }
}

namespace Teigha.DatabaseServices {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Xml.Serialization;
    using Teigha.DatabaseServices;
    using Teigha.Runtime;
    /// <summary>
    /// Owns one 64-byte native grip-mode object and frees it itself.
    /// </summary>
    [Wrapper("AcDbMultiModesGripPE::GripMode")]
    public class GripMode : Teigha.Runtime.DisposableWrapper {
        internal unsafe OdDbMultiModesGripPE.GripMode* GetImpObj() {
            IntPtr unmanagedObject = base.UnmanagedObject;
            void* impObj = unmanagedObject.ToPointer();
            GC.KeepAlive(this);
            return (OdDbMultiModesGripPE.GripMode*)impObj;
        }
        internal GripMode(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) {
        }
        /// <summary>
        /// The native destructor runs before the 64-byte block is freed, so the object's own
        /// cleanup happens while its memory is still valid; a null pointer skips both steps.
        /// </summary>
        protected override unsafe void DeleteUnmanagedObject() {
            OdDbMultiModesGripPE.GripMode* impObj = this.GetImpObj();
            if (impObj != null) {
                NativeMethods.DestructGripMode(impObj);
                NativeMethods.delete(impObj, 64ul);
            }
            GC.KeepAlive(this);
        }
        /// <summary>
        /// The nested enums carry explicit integer values; ModeIdentifier jumps from Move = 1 to
        /// CustomStart = 100, so 2 through 99 have no named member.
        /// </summary>
        [Wrapper("AcDbGripMode::ActionType")]
        public enum ActionType {
            DragOn = 0,
            Immediate = 1,
            Command = 2,
        }
        [Wrapper("AcDbGripMode::CursorType")]
        public enum CursorType {
            CursorNone = 0,
            CursorCrosshairPlus = 1,
            CursorCrosshairMinus = 2,
            CursorCrosshairCurve = 3,
            CursorCrosshairLine = 4,
            CursorCrosshairAngle = 5,
        }
        [Wrapper("AcDbGripMode::ModeIdentifier")]
        public enum ModeIdentifier {
            None = 0,
            Move = 1,
            CustomStart = 100,
        }
    }
}

namespace Teigha.DatabaseServices {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Xml.Serialization;
    using Teigha.DatabaseServices;
    using Teigha.Runtime;
    [Wrapper("AcArray<AcDbMultiModesGripPE::GripMode>")]
    public partial class GripModeCollection : Teigha.Runtime.DisposableWrapper, ICollection<GripMode> {
        private List<GripMode> m_newItems;
        /// <summary>
        /// Set to true by the constructor, so ThrowIfReadOnly raises NotSupportedException for any
        /// member that calls it.
        /// </summary>
        private bool m_readOnly;
        private void ThrowIfReadOnly() {
            if (this.m_readOnly) {
                throw new NotSupportedException();
            }
        }
        internal unsafe NativeRecord51* GetImpObj() {
            IntPtr unmanagedObject = base.UnmanagedObject;
            void* impObj = unmanagedObject.ToPointer();
            GC.KeepAlive(this);
            return (NativeRecord51*)impObj;
        }
        /// <summary>
        /// The succeeded flag ensures that if anything in the try block throws, base.Dispose(true)
        /// releases the wrapper before the exception leaves, so no half-built object keeps the
        /// native pointer.
        /// </summary>
        internal GripModeCollection(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) {
            bool succeeded = false;
            try {
                this.m_newItems = new List<GripMode>();
                this.m_readOnly = true;
                succeeded = true;
            } finally {
                if (!succeeded) {
                    base.Dispose(true);
                }
            }
        }
        public virtual bool IsReadOnly {
            get {
                return this.m_readOnly;
            }
        }
        public virtual IEnumerator<GripMode> GetEnumerator() {
            return new GripModeCollection.Enumerator(this);
        }
        /// <summary>
        /// Checks run before any write, so a failed call leaves the array untouched. Example:
        /// length 5 and arrayIndex 3 give room for 2, so Count 3 throws ArgumentException, while
        /// Count 2 fills array[3] and array[4].
        /// </summary>
        public virtual void CopyTo(GripMode[] array, int arrayIndex) {
            if (array == null) {
                throw new ArgumentNullException("array");
            }
            if (arrayIndex < 0) {
                throw new ArgumentOutOfRangeException("arrayIndex");
            }
            if (array.Length - arrayIndex < this.Count) {
                throw new ArgumentException("Insufficient space in destination array");
            }
            // Count is read once, so the loop bound stays fixed for the copy even though the check
            // above read it separately.
            int count = this.Count;
            for (int i = 0; i < count; i = i + 1) {
                GripMode item = this[i];
                array[i + arrayIndex] = item;
            }
        }
        IEnumerator IEnumerable.GetEnumerator() {
            return this.GetEnumerator();
        }
        /// <summary>
        /// Same release order as the grip data array: the value is read from the 8-byte native
        /// object, offset back by 16 and released, and then the object itself is deleted.
        /// </summary>
        protected override unsafe void DeleteUnmanagedObject() {
            NativeRecord51* impObj = this.GetImpObj();
            if (impObj != null) {
                NativeMethods.ReleaseGripModeArrayBuffer(*(long*) impObj - 16L);
                NativeMethods.delete(impObj, 8ul);
            }
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Generic enumerator that, like the grip data one, reads items through the collection
        /// indexer at m_i without its own range check.
        /// </summary>
        private class Enumerator : IEnumerator<GripMode> {
            private GripModeCollection m_col;
            private int m_i;
            public Enumerator(GripModeCollection col) {
                this.m_col = col;
                this.m_i = -1;
            }
            public virtual bool MoveNext() {
                this.m_i = this.m_i + 1;
                bool hasNext = this.m_i < this.m_col.Count;
                GC.KeepAlive(this);
                return hasNext;
            }
            public virtual void Reset() {
                this.m_i = -1;
            }
            public virtual GripMode Current {
                get {
                    GripMode item = this.m_col[this.m_i];
                    GC.KeepAlive(this);
                    return item;
                }
            }
            object IEnumerator.Current {
                get {
                    GripMode item = this.m_col[this.m_i];
                    GC.KeepAlive(this);
                    return item;
                }
            }
            protected virtual void Dispose(bool disposing) {
            }
            /// <summary>
            /// Disposing releases nothing, since the enumerator holds only a collection reference
            /// and an index.
            /// </summary>
            public void Dispose() {
                this.Dispose(true);
                GC.SuppressFinalize(this);
                GC.KeepAlive(this);
            }
        }
    }
}

namespace Teigha.DatabaseServices {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Xml.Serialization;
    using Teigha.DatabaseServices;
    using Teigha.Runtime;
    [Wrapper("OdDbGripOverrule")]
    public abstract partial class GripOverrule : Teigha.Runtime.Overrule {
        /// <summary>
        /// Maps native pointer values to lists of GripData; the field reference is readonly, but
        /// the dictionary's entries can still be added and removed.
        /// </summary>
        internal readonly Dictionary<IntPtr, List<GripData>> m_entityGripDataMap = new Dictionary<IntPtr, List<GripData>>();
        internal GripOverrule(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) {
        }
        internal unsafe OdDbGripOverrule* GetImpObj() {
            IntPtr unmanagedObject = base.UnmanagedObject;
            void* impObj = unmanagedObject.ToPointer();
            GC.KeepAlive(this);
            return (OdDbGripOverrule*)impObj;
        }
        /// <summary>
        /// Sealed, like the geometry overrule's version, and hands the native pointer, cast to the
        /// record type the setter expects, together with the ids to the grip filter setter.
        /// </summary>
        public sealed override unsafe void SetIdFilter(ObjectId[] ids) {
            NativeMethods.SetGripOverruleIdFilter((NativeBlock1073*) this.GetImpObj(), ids);
            GC.KeepAlive(this);
        }
    }
}
