using System;
using Teigha.Runtime;

#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member

namespace Teigha.DatabaseServices
{
  /// <summary>
  /// Represents the table of Layers in a database.
  /// </summary>
  [Wrapper("AcDbLayerTable")]
  public sealed class LayerTable : SymbolTable
  {
    private bool m_skipHidden;
    private bool m_skipReconciled;

    internal unsafe OdDbLayerTable* GetImpObj()
    {
      IntPtr ptr1 = this.UnmanagedObject;
      void* pointer = ptr1.ToPointer();
      GC.KeepAlive((object) this);
      return (OdDbLayerTable*) pointer;
    }

    internal LayerTable(IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
      bool success = false;
      try
      {
        this.m_skipHidden = true;
        this.m_skipReconciled = false;
        success = true;
      }
      finally
      {
        if (!success)
          this.Dispose(true);
      }
    }

    private protected sealed override SymbolTable Copy()
    {
      LayerTable layerTable = (LayerTable) base.Copy();
      layerTable.m_skipHidden = this.m_skipHidden;
      layerTable.m_skipReconciled = this.m_skipReconciled;
      return (SymbolTable) layerTable;
    }

    /// <summary>
    /// Generates the usage data of the Layers in this table.
    /// </summary>
    public unsafe void GenerateUsageData()
    {
      Module1.asua(this.GetImpObj());
      GC.KeepAlive((object) this);
    }

    /// <summary>
    /// Returns a copy of this LayerTable that includes hidden Layers.
    /// </summary>
    public LayerTable IncludingHidden
    {
      get
      {
        LayerTable layerTable = (LayerTable) this.Copy();
        layerTable.m_skipHidden = false;
        return layerTable;
      }
    }

    /// <summary>
    /// Returns a copy of this LayerTable that skips reconciled Layers.
    /// </summary>
    public LayerTable SkippingReconciled
    {
      get
      {
        LayerTable layerTable = (LayerTable) this.Copy();
        layerTable.m_skipReconciled = true;
        return layerTable;
      }
    }
  }
}
