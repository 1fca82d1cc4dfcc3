/*
 * Wraps a native hyperlink behind DisposableWrapper and gives it value equality. Equals compares
 * six properties in turn, and GetHashCode derives only from NestedLevel, which any two links that
 * Equals accepts must share.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
    [Wrapper("OdDbHyperlink")]
    public sealed partial class HyperLink : DisposableWrapper
    {
        protected override void DeleteUnmanagedObject()
        {
            Module1.DeleteUnmanagedObject(UnmanagedObject);
        }

        /// <summary>
        /// Casts the held pointer to the native hyperlink type; KeepAlive keeps this wrapper
        /// reachable until the cast is done.
        /// </summary>
        internal unsafe OdDbHyperlink* GetImpObj() { var ret = (OdDbHyperlink*)UnmanagedObject.ToPointer(); GC.KeepAlive(this); return ret; }

        /// <summary>
        /// Both arguments go straight to the base constructor, and nothing else is stored here.
        /// </summary>
        internal HyperLink(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public override sealed bool Equals(object other)
        {
            // A null or non-HyperLink argument becomes null here and compares unequal.
            HyperLink hyperLink = other as HyperLink;
            if (hyperLink == null)
            {
                GC.KeepAlive(this);
                return false;
            }
            // Strings are compared by value with != (ordinal, case-sensitive); the first mismatch
            // returns false without reading the remaining properties.
            string name = hyperLink.Name;
            if (Name != name)
            {
                GC.KeepAlive(this);
                return false;
            }
            string descr = hyperLink.Description;
            if (Description != descr)
            {
                GC.KeepAlive(this);
                return false;
            }
            string subLoc = hyperLink.SubLocation;
            if (SubLocation != subLoc)
            {
                GC.KeepAlive(this);
                return false;
            }
            string dispStr = hyperLink.DisplayString;
            if (DisplayString != dispStr)
            {
                GC.KeepAlive(this);
                return false;
            }
            if (IsOutermostContainer != hyperLink.IsOutermostContainer)
            {
                GC.KeepAlive(this);
                return false;
            }
            if (NestedLevel != hyperLink.NestedLevel)
            {
                GC.KeepAlive(this);
                return false;
            }
            return true;
        }

        public override sealed int GetHashCode()
        {
            _ = Name;
            _ = Description;
            _ = SubLocation;
            _ = DisplayString;
            _ = IsOutermostContainer;
            // Only NestedLevel feeds the hash, so links that Equals accepts always get the same
            // hash, though links that differ only in other properties collide.
            var ret = NestedLevel.GetHashCode();
            GC.KeepAlive(this);
            return ret;
        }
    }
}
