/*
 * Wraps two native plotting objects. PlotInfoValidator exposes the weights, the matching policy
 * and the threshold held by the native validator. Each property reads or writes the native value
 * through the stored pointer and converts between signed and unsigned integers, or between the
 * managed and native policy enums. PlotProgressDialog extends the progress wrapper and exposes
 * message strings by index, through a renamed indexer and explicit get_Item and set_Item methods
 * that share its helpers. Neither class deletes its native object. A new validator takes a native
 * one from the host, and Validate has the host validate a plot info.
 */
using System;
using System.Runtime.CompilerServices;

namespace LanlaZa.PlottingServices
{
    public class PlotInfoValidator
    {
        /// <summary>
        /// Raw native address, set by the constructor and never changed; every property
        /// dereferences it, so it must stay valid as long as the wrapper is used.
        /// </summary>
        IntPtr mUnmanagedPointer;
        /// <summary>
        /// autoDelete is accepted but not stored, and this class has no dispose path, so the native
        /// validator is never freed from here.
        /// </summary>
        internal PlotInfoValidator(IntPtr unmanagedPointer, bool autoDelete)
        {
            mUnmanagedPointer = unmanagedPointer;
        }
        public unsafe PlotInfoValidator()
            : this(new IntPtr(PlottingNative.PlotInfoValidator_Create()), true)
        {
        }
        public unsafe void Validate(PlotInfo info)
        {
            PlottingNative.PlotInfoValidator_Validate(GetImpObj(), info.GetImpObj());
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Returns the same cast that every property repeats inline.
        /// </summary>
        internal unsafe IcPlPlotInfoValidator* GetImpObj()
        {
            IcPlPlotInfoValidator* ptr0 = (IcPlPlotInfoValidator*)mUnmanagedPointer.ToPointer();
            GC.KeepAlive(this);
            return ptr0;
        }
        /// <summary>
        /// Native weights are unsigned, and the casts keep the bit pattern in the default unchecked
        /// context. Setting -1 stores 4294967295 and reading that back gives -1, while any value
        /// from 0 to int.MaxValue round-trips unchanged.
        /// </summary>
        public unsafe int DimensionalWeight
        {
            get
            {
                IcPlPlotInfoValidator* managedItem0 = (IcPlPlotInfoValidator*)mUnmanagedPointer.ToPointer();
                uint managedReturnSlot0 = ((IcPlPlotInfoValidator*)managedItem0)->dimensionalWeight();
                // The result is stored in a local before KeepAlive, so the wrapper stays reachable
                // until the native call has returned.
                GC.KeepAlive(this);
                return (int)managedReturnSlot0;
            }
            set
            {
                IcPlPlotInfoValidator* managedItem0 = (IcPlPlotInfoValidator*)mUnmanagedPointer.ToPointer();
                ((IcPlPlotInfoValidator*)managedItem0)->setDimensionalWeight((uint)value);
                GC.KeepAlive(this);
            }
        }
        public unsafe int MediaBoundsWeight
        {
            get
            {
                IcPlPlotInfoValidator* managedItem0 = (IcPlPlotInfoValidator*)mUnmanagedPointer.ToPointer();
                uint managedReturnSlot0 = ((IcPlPlotInfoValidator*)managedItem0)->mediaBoundsWeight();
                GC.KeepAlive(this);
                return (int)managedReturnSlot0;
            }
            set
            {
                IcPlPlotInfoValidator* managedItem0 = (IcPlPlotInfoValidator*)mUnmanagedPointer.ToPointer();
                ((IcPlPlotInfoValidator*)managedItem0)->setMediaBoundsWeight((uint)value);
                GC.KeepAlive(this);
            }
        }
        public unsafe int MediaGroupWeight
        {
            get
            {
                IcPlPlotInfoValidator* managedItem0 = (IcPlPlotInfoValidator*)mUnmanagedPointer.ToPointer();
                uint managedReturnSlot0 = ((IcPlPlotInfoValidator*)managedItem0)->mediaGroupWeight();
                GC.KeepAlive(this);
                return (int)managedReturnSlot0;
            }
            set
            {
                IcPlPlotInfoValidator* managedItem0 = (IcPlPlotInfoValidator*)mUnmanagedPointer.ToPointer();
                ((IcPlPlotInfoValidator*)managedItem0)->setMediaGroupWeight((uint)value);
                GC.KeepAlive(this);
            }
        }
        /// <summary>
        /// The managed and native policy enums are converted by numeric value, so their members
        /// must keep matching numbers; an undefined managed value is passed through as its raw
        /// number.
        /// </summary>
        public unsafe MatchingPolicy MediaMatchingPolicy
        {
            get
            {
                IcPlPlotInfoValidator* managedItem0 = (IcPlPlotInfoValidator*)mUnmanagedPointer.ToPointer();
                IcPlPlotInfoValidator.MatchingPolicy managedReturnSlot0 = ((IcPlPlotInfoValidator*)managedItem0)->mediaMatchingPolicy();
                GC.KeepAlive(this);
                return (MatchingPolicy)managedReturnSlot0;
            }
            set
            {
                IcPlPlotInfoValidator* managedItem0 = (IcPlPlotInfoValidator*)mUnmanagedPointer.ToPointer();
                ((IcPlPlotInfoValidator*)managedItem0)->setMediaMatchingPolicy((IcPlPlotInfoValidator.MatchingPolicy)value);
                GC.KeepAlive(this);
            }
        }
        /// <summary>
        /// Uses the same unsigned conversion as the weights, so a native value above int.MaxValue
        /// reads back negative: 3000000000 reads as -1294967296.
        /// </summary>
        public unsafe int MediaMatchingThreshold
        {
            get
            {
                IcPlPlotInfoValidator* managedItem0 = (IcPlPlotInfoValidator*)mUnmanagedPointer.ToPointer();
                uint managedReturnSlot0 = ((IcPlPlotInfoValidator*)managedItem0)->mediaMatchingThreshold();
                GC.KeepAlive(this);
                return (int)managedReturnSlot0;
            }
            set
            {
                IcPlPlotInfoValidator* managedItem0 = (IcPlPlotInfoValidator*)mUnmanagedPointer.ToPointer();
                ((IcPlPlotInfoValidator*)managedItem0)->setMediaMatchingThreshold((uint)value);
                GC.KeepAlive(this);
            }
        }
        public unsafe int PrintableBoundsWeight
        {
            get
            {
                IcPlPlotInfoValidator* managedItem0 = (IcPlPlotInfoValidator*)mUnmanagedPointer.ToPointer();
                uint managedReturnSlot0 = ((IcPlPlotInfoValidator*)managedItem0)->printableBoundsWeight();
                GC.KeepAlive(this);
                return (int)managedReturnSlot0;
            }
            set
            {
                IcPlPlotInfoValidator* managedItem0 = (IcPlPlotInfoValidator*)mUnmanagedPointer.ToPointer();
                ((IcPlPlotInfoValidator*)managedItem0)->setPrintableBoundsWeight((uint)value);
                GC.KeepAlive(this);
            }
        }
        public unsafe int SheetDimensionalWeight
        {
            get
            {
                IcPlPlotInfoValidator* managedItem0 = (IcPlPlotInfoValidator*)mUnmanagedPointer.ToPointer();
                uint managedReturnSlot0 = ((IcPlPlotInfoValidator*)managedItem0)->sheetDimensionalWeight();
                GC.KeepAlive(this);
                return (int)managedReturnSlot0;
            }
            set
            {
                IcPlPlotInfoValidator* managedItem0 = (IcPlPlotInfoValidator*)mUnmanagedPointer.ToPointer();
                ((IcPlPlotInfoValidator*)managedItem0)->setSheetDimensionalWeight((uint)value);
                GC.KeepAlive(this);
            }
        }
        public unsafe int SheetMediaGroupWeight
        {
            get
            {
                IcPlPlotInfoValidator* managedItem0 = (IcPlPlotInfoValidator*)mUnmanagedPointer.ToPointer();
                uint managedReturnSlot0 = ((IcPlPlotInfoValidator*)managedItem0)->sheetMediaGroupWeight();
                GC.KeepAlive(this);
                return (int)managedReturnSlot0;
            }
            set
            {
                IcPlPlotInfoValidator* managedItem0 = (IcPlPlotInfoValidator*)mUnmanagedPointer.ToPointer();
                ((IcPlPlotInfoValidator*)managedItem0)->setSheetMediaGroupWeight((uint)value);
                GC.KeepAlive(this);
            }
        }
    }
    public sealed partial class PlotProgressDialog : PlotProgress
    {
        /// <summary>
        /// Passes the pointer straight to PlotProgress; the dialog keeps no state of its own.
        /// </summary>
        internal PlotProgressDialog(IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }

        /// <summary>
        /// Also empty, so disposing the dialog leaves the native dialog alive, as in the base
        /// class.
        /// </summary>
        protected sealed override void DeleteUnmanagedObject()
        {
        }

        /// <summary>
        /// Same name and parameters as the base GetImpObj, so it hides that method. Callers holding
        /// a PlotProgressDialog get the pointer typed as the dialog, while calls through a
        /// PlotProgress reference still get the base type.
        /// </summary>
        internal unsafe IcPlPlotProgressDialog* GetImpObj()
        {
            IcPlPlotProgressDialog* ptr0 = (IcPlPlotProgressDialog*)this.UnmanagedObject.ToPointer();
            GC.KeepAlive(this);
            return ptr0;
        }

        /// <summary>
        /// IndexerName makes the compiled indexer property PlotMsgString instead of Item, which
        /// leaves the names get_Item and set_Item free for the explicit methods below.
        /// </summary>
        [IndexerName("PlotMsgString")]
        public string this[PlotMessageIndex index]
        {
            get { return getPlotMsgString(index); }
            set { setPlotMsgString(index, value); }
        }

        /// <summary>
        /// Returns exactly what the indexer getter returns, through the same getPlotMsgString call.
        /// </summary>
        public string get_Item(PlotMessageIndex index)
        {
            return getPlotMsgString(index);
        }

        /// <summary>
        /// Writes through setPlotMsgString just as the indexer setter does, passing strMessage on
        /// unchanged, null included.
        /// </summary>
        public void set_Item(PlotMessageIndex index, string strMessage)
        {
            setPlotMsgString(index, strMessage);
        }
    }
}
