using System;
using System.Collections;
using System.Runtime.InteropServices;
using Teigha.Geometry;
using Teigha.Runtime;
using vc.cppcli;
using vc.cppcli.attributes.jg;
using vc.cppcli.attributes.sd;

namespace Teigha.GraphicsSystem;

[Wrapper("OdGsPageParams")]
public sealed partial class PageParams : DisposableWrapper
{
	protected override void DeleteUnmanagedObject()
	{
		Module1.DeleteUnmanagedObject(UnmanagedObject);
	}

	internal PageParams(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
		: base(unmanagedPointer, autoDelete)
	{
	}

	internal unsafe OdGsPageParams* GetImpObj()
	{
		IntPtr unmanagedObject = base.UnmanagedObject;
		void* pointer = unmanagedObject.ToPointer();
		GC.KeepAlive(this);
		return (OdGsPageParams*)pointer;
	}

	public void setParams(double dPaperWidth, double dPaperHeight)
	{
		setParams(dPaperWidth, dPaperHeight, 0.0, 0.0, 0.0, 0.0);
	}
}

public class PageParamsCollection : CollectionBase, IList
{
	public PageParamsCollection() : base()
	{
	}

	internal unsafe void GetArray(Block18* verts)
	{
		for (int i = 0; i < base.InnerList.Count; i++)
		{
			OdGsPageParams* impObj = ((PageParams)base.InnerList[i]).GetImpObj();
			global::Module1.amsl(verts, impObj);
		}
	}

	public PageParams this[int index]
	{
		get
		{
			PageParams result = (PageParams)base.InnerList[index];
			GC.KeepAlive(this);
			return result;
		}
		set
		{
			base.InnerList[index] = value;
		}
	}

	object? System.Collections.IList.this[int index]
	{
		get
		{
			object? result = base.InnerList[index];
			GC.KeepAlive(this);
			return result;
		}
		set
		{
			base.InnerList[index] = value;
		}
	}

	/// <summary>Adds an item to the collection.</summary>
	/// <param name="value">The object to add to the collection.</param>
	public int Add(PageParams value)
	{
		int result = base.InnerList.Add(value);
		GC.KeepAlive(this);
		return result;
	}

	/// <summary>Determines whether the collection contains a specific element.</summary>
	/// <param name="value">The PageParams to locate in the collection.</param>
	public bool Contains(PageParams value)
	{
		bool result = base.InnerList.Contains(value);
		GC.KeepAlive(this);
		return result;
	}

	/// <summary>Copies the elements of the collection to an array, starting at a particular array index.</summary>
	/// <param name="array">An array of type PageParams to copy the contents of the collection of objects to.</param>
	/// <param name="index">The zero-based relative index in the array at which copying begins.</param>
	public void CopyTo(PageParams[] array, int index)
	{
		base.InnerList.CopyTo(array, index);
	}

	/// <summary>Return the index of an element within the collection.</summary>
	/// <param name="value">The PageParams for determining the index.</param>
	public int IndexOf(PageParams value)
	{
		int result = base.InnerList.IndexOf(value);
		GC.KeepAlive(this);
		return result;
	}

	/// <summary>Inserts an item to the collection at the specified index.</summary>
	/// <param name="index">The zero-based index at which value should be inserted.</param>
	/// <param name="value">The object to insert into the collection.</param>
	public void Insert(int index, PageParams value)
	{
		base.InnerList.Insert(index, value);
	}

	/// <summary>Performs additional custom processes when validating a value.</summary>
	/// <param name="value">The object to validate.</param>
	protected override void OnValidate(object value)
	{
		if (value as PageParams == null)
		{
			throw new InvalidCastException();
		}
	}

	/// <summary>Removes the first occurrence of a specific PageParams from the collection.</summary>
	/// <param name="value">The PageParams remove from the collection.</param>
	public void Remove(PageParams value)
	{
		base.InnerList.Remove(value);
	}
}
