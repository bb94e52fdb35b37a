namespace Blue
{
	using System;
	using System.Configuration;
	using System.Windows.Forms;

	public class StartUp
	{
		public static BlueMain BlueMain;

		/// <summary>
		/// Connects to the engine at the address of the settings and runs the main window.
		/// </summary>
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.Run(Start(ConfigurationManager.AppSettings["EngineAddress"], int.Parse(ConfigurationManager.AppSettings["EnginePort"])));
		}

		internal static BlueMain Start(string engineAddress, int enginePort)
		{
			BlueMain = new BlueMain(new RetroConnection(engineAddress, enginePort));
			return BlueMain;
		}
	}
}
