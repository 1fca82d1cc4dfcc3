/*
 * Enumerates a BlockParameterPropertyDescriptorCollection by index, building a new descriptor for
 * each position on every read of Current. The index starts at -1, so MoveNext must run before
 * Current.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using vc.cppcli.attributes.je;

namespace Teigha.Internal.DatabaseServices;

public class BlockParameterPropertyDescriptorCollectionEnumerator : IEnumerator
{
	private BlockParameterPropertyDescriptorCollection m_col;

	private int m_i;

	public virtual object Current
	{
		get
		{
			// Covers both before the first MoveNext (-1) and past the end. For a count of 2, only
			// indexes 0 and 1 pass.
			if (m_i >= 0 && m_i < m_col.Count)
			{
				GC.KeepAlive(this);
				return new BlockParameterPropertyDescriptor(m_col, m_i);
			}
			throw new InvalidOperationException();
		}
	}

	internal BlockParameterPropertyDescriptorCollectionEnumerator(BlockParameterPropertyDescriptorCollection collection)
	{
		m_col = collection;
		// -1 marks "before first", matching Reset.
		m_i = -1;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public virtual bool MoveNext()
	{
		// Increments even past the end, so repeated calls keep returning false.
		m_i++;
		bool result = m_i < m_col.Count;
		GC.KeepAlive(this);
		return result;
	}

	public virtual void Reset()
	{
		m_i = -1;
	}
}
