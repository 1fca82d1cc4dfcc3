namespace msclr
{
	namespace interop
	{
		internal class context_node_base
		{
			public context_node_base()
			{
			}

			// Static member required by context_node_base
			public static bool _Needs_Context = true;
		}
	}
}
