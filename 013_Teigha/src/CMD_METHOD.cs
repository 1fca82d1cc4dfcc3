/*
 * Caches one instance per command class for each open drawing, so the instance command methods of
 * a class share state within a drawing but not across drawings. Before a command method runs,
 * getObjectForMethod looks up the drawing's pointer in an outer sorted dictionary and then the
 * command type in that drawing's inner dictionary, creating the object the first time it is
 * needed. destroyDocumentDictionary drops a drawing's inner dictionary when the drawing closes.
 * Both methods lock the same shared dictionary, so creating and dropping entries never overlap.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;

internal partial class CMD_METHOD
{
	public partial struct Document : IComparable<CMD_METHOD.Document>
	{
		private IntPtr m_oIntPtr;

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool isNull()
		{
			return IntPtr.Zero == this.m_oIntPtr;
		}

		/// <summary>
		/// Orders documents by raw pointer address, which is all a SortedDictionary key needs; two
		/// wrappers of the same pointer compare equal.
		/// </summary>
		public unsafe int CompareTo(CMD_METHOD.Document value)
		{
			void* left = this.m_oIntPtr.ToPointer();
			void* value2 = value.m_oIntPtr.ToPointer();
			int result;
			if (left < value2)
			{
				result = -1;
			}
			else
			{
				if (left > value2)
				{
					return 1;
				}
				result = 0;
			}
			return result;
		}
	}

	public class TypeComparer : Comparer<Type>
	{
		/// <summary>
		/// Orders types by FullName only, so two types with the same full name from different
		/// assemblies map to one cached object.
		/// </summary>
		public override int Compare(Type x, Type y)
		{
			string fullName = y.FullName;
			Type type = x;
			int result = string.Compare(type.FullName, fullName);
			return result;
		}
	}

	protected Assembly m_pAssembly;

	protected Type m_pSystemType;

	protected MethodInfo m_pMethodInfo;

	public CMD_METHOD(Assembly pAssembly, Type pSystemType, MethodInfo pMethodInfo)
	{
		this.m_pAssembly = pAssembly;
		this.m_pSystemType = pSystemType;
		this.m_pMethodInfo = pMethodInfo;
	}

	public CMD_METHOD()
	{
		this.m_pAssembly = null;
		this.m_pSystemType = null;
		this.m_pMethodInfo = null;
	}

	public Assembly getAssembly()
	{
		return this.m_pAssembly;
	}

	public Type getSystemType()
	{
		return this.m_pSystemType;
	}

	public MethodInfo getMethodInfo()
	{
		return this.m_pMethodInfo;
	}

	public unsafe object getObjectForMethod(IcApDocument* pDocument)
	{
		SortedDictionary<Type, object> sortedDictionary = null;
		object value = null;
		// Static methods need no target object, so no cache entry is made for them.
		if (this.m_pMethodInfo.IsStatic)
		{
			return null;
		}
		if (pDocument == null)
		{
			throw new ArgumentNullException("Unexpected NULL pointer to current document");
		}
		if (this.m_pSystemType == null)
		{
			throw new ArgumentNullException("Unexpected NULL pointer to type of method owner");
		}
		CMD_METHOD.Document key = new CMD_METHOD.Document(pDocument);
		SortedDictionary<CMD_METHOD.Document, SortedDictionary<Type, object>> documentDictionary = CMD_METHOD.getDocumentDictionary();
		lock (documentDictionary)
		{
			CMD_METHOD.TypeComparer typeComparer;
			sortedDictionary = null;
			documentDictionary.TryGetValue(key, out sortedDictionary);
			if (sortedDictionary == null)
			{
				typeComparer = CMD_METHOD.getTypeComparer();
				sortedDictionary = new SortedDictionary<Type, object>(typeComparer);
				documentDictionary[key] = sortedDictionary;
			}
			value = null;
			// A stored null reads back as a miss, so if Create returned null it is called again on
			// the next request.
			sortedDictionary.TryGetValue(this.m_pSystemType, out value);
			if (value == null)
			{
				// A public static Create takes precedence over the constructor; it is invoked with
				// no arguments, so it must take none.
				MethodInfo methodInfo = this.m_pSystemType.GetMethod("Create", BindingFlags.Static | BindingFlags.Public);
				if (methodInfo != null)
				{
					object obj = methodInfo.Invoke(null, null);
					value = obj;
				}
				else
				{
					// The true flag allows a non-public parameterless constructor to be used.
					object obj = Activator.CreateInstance(this.m_pSystemType, true);
					value = obj;
				}
				sortedDictionary[this.m_pSystemType] = value;
			}
			object result;
			result = value;
			return result;
		}
	}

	public unsafe static void destroyDocumentDictionary(IcApDocument* pDocument)
	{
		CMD_METHOD.Document document = new CMD_METHOD.Document(pDocument);
		// A null document is ignored, and removing a document that has no entry changes nothing.
		if (!document.isNull())
		{
			SortedDictionary<CMD_METHOD.Document, SortedDictionary<Type, object>> documentDictionary = CMD_METHOD.getDocumentDictionary();
			lock (documentDictionary)
			{
				SortedDictionary<CMD_METHOD.Document, SortedDictionary<Type, object>> dictionary;
				dictionary = documentDictionary;
				CMD_METHOD.Document value = document;
				dictionary.Remove(value);
			}
		}
	}
}
