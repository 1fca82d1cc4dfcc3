/*
 * Builds registry-backed configuration sections under the root path from
 * Module1.getRegistryBRARATIARootL. The global section is that root. The current profile appends
 * \Profiles\ and the CPROFILE system variable, and a dialog section further appends \Dialogs\ and
 * the dialog's full type name. All three pass the same fixed handle value and false.
 */
using System;
namespace LanlaZa.ApplicationServices
{
	public sealed class UserConfigurationManager : MarshalByRefObject
	{
		private UserConfigurationManager()
		{
		}

		internal static UserConfigurationManager Create()
		{
			return new UserConfigurationManager();
		}

		public unsafe IConfigurationSection OpenCurrentProfile()
		{
			string registryBRARATIARootL = new string(Module1.getRegistryBRARATIARootL());
			string value = registryBRARATIARootL + "\\Profiles\\" + LanlaZa.ApplicationServices.Core.Application.GetSystemVariable("CPROFILE");
			return new ConfigurationSectionOnRegistry((IntPtr)(-2147483647), value, false);
		}

		public unsafe IConfigurationSection OpenDialogSection(object dialog)
		{
			// A null dialog throws NullReferenceException here.
			string fullName = dialog.GetType().FullName;
			string registryBRARATIARootL = new string(Module1.getRegistryBRARATIARootL());
			string text = "\\Dialogs\\";
			string value = registryBRARATIARootL + "\\Profiles\\" + LanlaZa.ApplicationServices.Core.Application.GetSystemVariable("CPROFILE") + text + fullName;
			return new ConfigurationSectionOnRegistry((IntPtr)(-2147483647), value, false);
		}

		public unsafe IConfigurationSection OpenGlobalSection()
		{
			string registryBRARATIARootL = new string(Module1.getRegistryBRARATIARootL());
			return new ConfigurationSectionOnRegistry((IntPtr)(-2147483647), registryBRARATIARootL, false);
		}
	}
}
