/*
 * Wraps a native dimension-association object as a managed DBObject. Each parameterless overload
 * forwards to a sibling overload with a default flag.
 */
namespace Teigha.DatabaseServices
{
  using System;

  using Teigha.Runtime;

  using Teigha.Geometry;
  using Teigha.Export_Import;
  using Teigha.GraphicsSystem;
  using vc.cppcli;

  //C++ OdDbDimAssoc
  //C# DimAssoc
  [WrapperAttribute("AcDbDimAssoc")]
  public sealed partial class DimAssoc : DBObject
  {
    //Returns the impObj associated with this managed object
    internal new unsafe OdDbDimAssoc * GetImpObj()
    { 
      IntPtr ptr = UnmanagedObject;
      void* ret = ptr.ToPointer();
      // Keeps the wrapper reachable until the raw pointer has been taken, so it cannot be
      // collected mid-call.
      GC.KeepAlive(this);
      return (OdDbDimAssoc *)ret; 
    }
    //C# Constructors must be written manually
    protected internal DimAssoc(IntPtr unmanagedPointer, bool autoDelete) : 
      base(unmanagedPointer, autoDelete)
    {
    }

    //Functions
    public void AddToDimensionReactor( ) 
    {
       // Forwards with true as the default flag.
       AddToDimensionReactor( true );
    }

    public void RemoveAssociativity( ) 
    {
       RemoveAssociativity( true );
    }

    public void RemovePointRef( ) 
    {
       RemovePointRef( true );
    }

    public void UpdateDimension( bool update ) 
    {
       // Adds false as the second flag, so UpdateDimension() ends up calling UpdateDimension(true,
       // false).
       UpdateDimension( update, false );
    }

    public void UpdateDimension( ) 
    {
       UpdateDimension( true );
    }

    public void Post( ObjectId dimId, ObjectId dimAssocId ) 
    {
       // Appends true as the third argument.
       Post( dimId, dimAssocId, true );
    }

  } // End of DimAssoc class

}
