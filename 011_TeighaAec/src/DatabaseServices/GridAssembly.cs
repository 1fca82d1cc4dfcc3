/*
 * Bottom of the LayoutTool, CellLayoutTool chain. It has only a constructor that passes the native
 * pointer and the autoDelete flag upward.
 */
using System;

using System.Runtime.CompilerServices;
using Teigha.Runtime;
using Teigha.Geometry;
using Teigha.DatabaseServices;


#pragma warning disable 1591

namespace Teigha.Aec.DatabaseServices
{
[Wrapper("AECDbGridAssembly")]
public class GridAssembly : CellLayoutTool
{

    protected internal GridAssembly(System.IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete)
    {
    }
}
}
#pragma warning restore 1591
