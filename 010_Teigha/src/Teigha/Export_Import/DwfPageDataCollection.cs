using System;
using System.Collections;
using Teigha.DatabaseServices;
using Teigha.Runtime;
using vc.cppcli;
using vc.cppcli.attributes.ld;
using vc.cppcli.attributes.rv;

namespace Teigha.Export_Import;

public class DwfPageDataCollection : CollectionBase, IList
{
	public DwfPageDataCollection() : base()
	{
	}

	internal unsafe void GetArray(Block44* verts)
	{
		for (int i = 0; i < base.InnerList.Count; i++)
		{
			TD_DWF_EXPORT.DwfPageData* impObj = ((DWFPageData)base.InnerList[i]).GetImpObj();
			global::Module1.anax(verts, impObj);
		}
	}

	/// <summary>Adds an item to the collection.</summary>
	/// <param name="value">The object to add to the collection.</param>
	public int Add(DWFPageData value)
	{
		int result = base.InnerList.Add(value);
		GC.KeepAlive(this);
		return result;
	}

	/// <summary>Determines whether the collection contains a specific element.</summary>
	/// <param name="value">The DWFPageData to locate in the collection.</param>
	public bool Contains(DWFPageData value)
	{
		bool result = base.InnerList.Contains(value);
		GC.KeepAlive(this);
		return result;
	}

	/// <summary>Copies the elements of the collection to an array, starting at a particular array index.</summary>
	/// <param name="array">An array of type DWFPageData to copy the contents of the collection of objects to.</param>
	/// <param name="index">The zero-based relative index in the array at which copying begins.</param>
	public void CopyTo(DWFPageData[] array, int index)
	{
		base.InnerList.CopyTo(array, index);
	}

	/// <summary>Return the index of an element within the collection.</summary>
	/// <param name="value">The DWFPageData for determining the index.</param>
	public int IndexOf(DWFPageData value)
	{
		int result = base.InnerList.IndexOf(value);
		GC.KeepAlive(this);
		return result;
	}

	/// <summary>Inserts an item to the collection at the specified index.</summary>
	/// <param name="index">The zero-based index at which value should be inserted.</param>
	/// <param name="value">The object to insert into the collection.</param>
	public void Insert(int index, DWFPageData value)
	{
		base.InnerList.Insert(index, value);
	}

	/// <summary>Performs additional custom processes when validating a value.</summary>
	/// <param name="value">The object to validate.</param>
	protected override void OnValidate(object value)
	{
		if (value as DWFPageData == null)
		{
			throw new InvalidCastException();
		}
	}

	/// <summary>Removes the first occurrence of a specific DWFPageData from the collection.</summary>
	/// <param name="value">The DWFPageData remove from the collection.</param>
	public void Remove(DWFPageData value)
	{
		base.InnerList.Remove(value);
	}

	public DWFPageData this[int index]
	{
		get
		{
			DWFPageData result = (DWFPageData)base.InnerList[index];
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
}
