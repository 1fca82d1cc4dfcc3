/*
 * Buckets selection records by the first entry of their Ids list, so a lookup only scans records
 * that share that first id. Add files each record under that key, creates the bucket on first use
 * and keeps duplicates. InList checks a query against its bucket with EntitySelectionId.IsSame.
 */
using System;
using System.Collections.Generic;
using IcCoreLibNet.Utilities;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace LanlaZa.EditorInput
{
    internal class EntitySelectionIdCollection
    {
        private Dictionary<UInt64, List<EntitySelectionId>> m_Selection;

        public EntitySelectionIdCollection()
        {
            m_Selection = new Dictionary<UInt64, List<EntitySelectionId>>();
        }

        public void Add(EntitySelectionId item)
        {
            Dictionary<UInt64, List<EntitySelectionId>> selection = m_Selection;
            // Ids must hold at least one entry. An empty list makes the List indexer throw
            // ArgumentOutOfRangeException here, before anything is stored.
            UInt64 num = item.Ids[0];
            List<EntitySelectionId> entitySelectionIds;
            if (selection.ContainsKey(num))
            {
                Dictionary<UInt64, List<EntitySelectionId>> ulongs = m_Selection;
                num = item.Ids[0];
                entitySelectionIds = ulongs[num];
            }
            else
            {
                entitySelectionIds = new List<EntitySelectionId>();
                Dictionary<UInt64, List<EntitySelectionId>> selection1 = m_Selection;
                UInt64 num1 = item.Ids[0];
                selection1.Add(num1, entitySelectionIds);
            }
            entitySelectionIds.Add(item);
            GC.KeepAlive(this);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public Boolean InList(EntitySelectionId item)
        {
            Dictionary<UInt64, List<EntitySelectionId>> selection = m_Selection;
            UInt64 num = item.Ids[0];
            if (selection.ContainsKey(num))
            {
                Dictionary<UInt64, List<EntitySelectionId>> ulongs = m_Selection;
                num = item.Ids[0];
                using (List<EntitySelectionId>.Enumerator enumerator = ulongs[num].GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        EntitySelectionId current = enumerator.Current;
                        // A stored record counts only if its Index is greater than the query's and
                        // its Ids match. For example, a stored Index 5 with Ids [7, 9] matches a
                        // query of Index 2 with Ids [7, 9], but not one of Index 5.
                        if (item.Index >= current.Index || !current.IsSame(item))
                        {
                            continue;
                        }
                        GC.KeepAlive(this);
                        return true;
                    }
                }
            }
            return false;
        }
    }
}
