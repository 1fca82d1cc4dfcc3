/*
 * Wraps a host selection set whose object ids are already known. The constructor stores the ids
 * and the set's name, then for each id in order asks the host through Module1.icedSSNameX how that
 * object was picked, building one SelectedObject per entry. Count, the indexer and the enumerator
 * work on those prebuilt entries, and GetObjectIds returns the array given to the constructor. If
 * construction throws, the base is disposed before the exception leaves.
 */
using System;
using System.Collections.Generic;
using IcCoreLibNet.Utilities;
using IcEdSelectionSetDef;
using Teigha.DatabaseServices;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

using Teigha.UserIO;
namespace LanlaZa.EditorInput
{
    public sealed class SelectionSetDelayMarshalled : SelectionSet
    {
        /// <summary>
        /// Built from the name passed to the constructor and returned by both Name and GetAdsName.
        /// </summary>
        private AdsName m_adsName;

        private Int32 m_count;

        private ObjectId[] m_ids;

        private ArrayList m_imp;

        private void ReleaseManagedResources() 
        {
        }

        private SelectionMethod GetSelectionMethod(IcEdSelectionSetEnums.SelectionSetMethod selectionMode)
        {
            // Any host mode without a case below maps to Unavailable.
            SelectionMethod result = SelectionMethod.Unavailable;
            switch (selectionMode)
            {
                case IcEdSelectionSetEnums.SelectionSetMethod.ssmPickPoint:
                case IcEdSelectionSetEnums.SelectionSetMethod.ssmPickPointSingleOnly:
                    result = SelectionMethod.PickPoint;
                    break;
                case IcEdSelectionSetEnums.SelectionSetMethod.ssmWindow:
                case IcEdSelectionSetEnums.SelectionSetMethod.ssmWindowSingleOnly:
                case IcEdSelectionSetEnums.SelectionSetMethod.ssmWindowPolygon:
                case IcEdSelectionSetEnums.SelectionSetMethod.ssmWindowPolygonSingleOnly:
                    result = SelectionMethod.Window;
                    break;
                case IcEdSelectionSetEnums.SelectionSetMethod.ssmCrossingWindow:
                case IcEdSelectionSetEnums.SelectionSetMethod.ssmCrossingWindowSingleOnly:
                case IcEdSelectionSetEnums.SelectionSetMethod.ssmCrossingPolygon:
                    result = SelectionMethod.Crossing;
                    break;
                // The sub-designation modes also map to Crossing, including the pick-point one.
                case IcEdSelectionSetEnums.SelectionSetMethod.ssmSubDesignationPickPoint:
                case IcEdSelectionSetEnums.SelectionSetMethod.ssmSubDesignationWindow:
                case IcEdSelectionSetEnums.SelectionSetMethod.ssmSubDesignationCrossingWindow:
                    result = SelectionMethod.Crossing;
                    break;
                case IcEdSelectionSetEnums.SelectionSetMethod.ssmFence:
                    result = SelectionMethod.Fence;
                    break;
            }
            return result;
        }

        internal SelectionSetDelayMarshalled(ObjectId[] ids, AdsName name) {
            Boolean s;
            s = false;
            // s becomes true only after every entry is built. An exception from any step,
            // including ids being null, leaves it false, and the finally disposes the base.
            try
            {
                m_imp = new ArrayList();
                m_ids = ids;
                // Count is fixed here from the array length, so m_imp holds exactly one entry per
                // id, in the same order.
                m_count = ids.Length;
                m_adsName = new AdsName(name);
                {
                    Int32 i;
                    i = 0;
                    if (0 < m_count) {
                        do {
                            // How the host chose the object, and with the details prepared, its containers and their transform.
                            IcEdSelectionSetEnums.SelectionSetMethod method;
                            List<ObjectId> containers;
                            Teigha.Geometry.Matrix3d transform;
                            // When the host call returns true, the entry also carries the
                            // containers and transform; otherwise only the id and the mapped
                            // method are kept.
                            if (Module1.icedSSNameX(m_adsName, i, out method, out containers, out transform))
                                m_imp.Add(new SelectedObject(ids[i], containers, transform, GetSelectionMethod(method), new IntPtr(0)));
                            else
                                m_imp.Add(new SelectedObject(ids[i], GetSelectionMethod(method), new IntPtr(0)));
                            i = i + 1;
                        } while (i < m_count);
                    }
                    GC.KeepAlive(this);
                    s = true;
                }
            } finally {
                if (!s) {
                    base.Dispose(true);
                }
            }
        }

        internal AdsName GetAdsName() {
            AdsName result;
            result = m_adsName;
            return result;
        }

        public sealed override IEnumerator GetEnumerator() {
            return new SelectedObjectEnumerator(this);
        }

        public sealed override ObjectId[] GetObjectIds() {
            // The same array instance is returned, so changes made by a caller show up in later
            // calls.
            return m_ids;
        }

        public override Int32 Count {
            get {
                return m_count;
            }
        }

        public override SelectedObject this[Int32 index] {
            get {
                SelectedObject result;
                // Out-of-range indexes return null instead of throwing.
                if (index >= 0 && index < m_count) {
                    result = (SelectedObject)m_imp[index];
                    GC.KeepAlive(this);
                    return result;
                }
                return null;
            }
        }

        public AdsName Name {
            get {
                return m_adsName;
            }
        }

        [HandleProcessCorruptedStateExceptions]
        protected sealed override void Dispose([MarshalAs(UnmanagedType.U1)] Boolean A_0) {
            if (A_0) {
                // Returning inside try still runs the finally, so base.Dispose(true) follows
                // managed cleanup. The false path goes straight to base.Dispose(false).
                try {
                    ReleaseManagedResources();
                    return;
                } finally {
                    base.Dispose(true);
                }
            }
            base.Dispose(false);
        }
    }
}
