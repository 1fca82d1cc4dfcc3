/*
 * Tells whether two selection records refer to the same chain of ids. IsSame compares the Ids
 * lists position by position and ignores Index, and EntitySelectionIdCollection uses it to look
 * for matching records.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using IcCoreLibNet.Utilities;
using System.Runtime.CompilerServices;

namespace LanlaZa.EditorInput
{
    internal class EntitySelectionId
    {
        public Int32 Index;

        public List<UInt64> Ids;

        [return: MarshalAs(UnmanagedType.U1)]
        public Boolean IsSame(EntitySelectionId objCompare)
        {
            Int32 num;
            Boolean flag = false;
            Int32 count = Ids.Count;
            if (count == objCompare.Ids.Count)
            {
                flag = true;
                num = 0;
                while (num < count)
                {
                    // Once a pair differs, flag becomes false and the loop breaks. Two empty lists
                    // compare as equal because the loop never runs.
                    flag = ((Ids[num] != objCompare.Ids[num]) ? false : flag);
                    num++;
                    if (!flag)
                    {
                        break;
                    }
                }
            }
            GC.KeepAlive(this);
            return flag;
        }
    }
}
