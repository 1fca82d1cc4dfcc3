using System.Runtime.InteropServices;

using Teigha.Runtime;

using Teigha.Geometry;

[StructLayout(LayoutKind.Sequential, Size=8)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct SelectionSetHandle
{
  private long pointer;
	
  public static unsafe void TransferFrom(SelectionSetHandle* source, SelectionSetHandle* destination)
  {
    if (source != null)
    {
      *(OdDbSelectionSet**)destination = *(OdDbSelectionSet**)source; // In all dirty way copy out pointer value
      *(OdDbSelectionSet**)source = null; // Nullify inside to prevent double deletion.
    }
  }
};
