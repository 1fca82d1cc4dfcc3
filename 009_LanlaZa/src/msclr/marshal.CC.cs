/*
 * Collects objects in _clean_up_list and, on explicit disposal, disposes each entry that
 * implements IDisposable, in insertion order.
 */
namespace msclr
{
	namespace interop
	{
		/// <summary>
		/// marshal_context provides a class to globally manage marshaling mechanisms.
		/// </summary>
		internal class marshal_context : System.IDisposable
		{
			internal readonly System.Collections.Generic.LinkedList<object> _clean_up_list = new System.Collections.Generic.LinkedList<object>();

			public marshal_context()
			{
			}

			private void DisposeCleanUpList()
			{
				for (System.Collections.Generic.LinkedList<object>.Enumerator L_pEnum = _clean_up_list.GetEnumerator(); L_pEnum.MoveNext(); )
				{
					// Entries that do not implement IDisposable are skipped rather than raising an
					// error.
					System.IDisposable L_object = L_pEnum.Current as System.IDisposable;

					if (L_object != null)
						L_object.Dispose();
				}
			}

			protected virtual void Dispose(bool disposing)
			{
				// Nothing runs when disposing is false, so list entries are never touched from a
				// finalization path.
				if (disposing)
				{
					DisposeCleanUpList();
				}
			}

			public void Dispose()
			{
				Dispose(true);
				System.GC.SuppressFinalize(this);
			}
		};
	}
}
