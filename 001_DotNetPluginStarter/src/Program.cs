namespace DotNetPluginStarter
{
	using System;
	using System.Threading;
	using LanlazaDotNetSdk;

	class Program
	{
		[STAThread]
		static void Main(string[] args)
		{
			if (args == null || args.Length != 2)
			{
				Console.WriteLine("This application should be started with two parameters: [plugin file name] [ID of LanlaZa process] ");
				System.Environment.Exit(1);  
				return;
			}
			string valueStr = args[1];
			int lanlazaProcessId = System.Convert.ToInt32(valueStr);
			string pluginFileName = args[0];
			
			LanlazaPluginManager pluginManager = new LanlazaPluginManager();

			//instantiate plugin
			IBraratiaPlugin pluginObj = BraratiaInteraction.InstantiatePlugin(pluginFileName);
			if (pluginObj != null)
			{
				//notify LanlaZa that plugin has been successfully loaded
				EventWaitHandle eventObj = EventWaitHandle.OpenExisting("Global\\DotNetLoaderEvent");
				eventObj.Set();
				//start plugin
				bool success = pluginManager.StartPlugin(lanlazaProcessId, pluginObj, System.EventArgs.Empty);
                if (success == false)
                {
                    System.Windows.Forms.MessageBox.Show("Can not find BRARATIA COM model in system. Use command \"regsvr32 BraratiaAuto.dll\" for add BRARATIA COM model to system. ");
                    System.Environment.Exit(3);
                    return;
                }
			}
			else
			{
				Console.WriteLine("Can not instantiate plugin");
				Environment.Exit(2);
			}
		}
	}
}
