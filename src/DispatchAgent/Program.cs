using System;
using System.ServiceProcess;

[assembly: log4net.Config.XmlConfigurator()]

namespace DispatchAgent
{
	static class Program
	{
		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		static void Main(string[] args)
		{
			//run as a console instead of as a service.
			if (Console.In != System.IO.StreamReader.Null && args.Length > 0 && (args[0] == "/console"))
			{
				DispatchAgent.Dispatcher dispatcher = new Dispatcher();
				dispatcher.OnStartConsole(args);
				// Blocks until Enter is pressed; Stop then runs OnStop as the service manager
				// would.
				Console.ReadLine();
				dispatcher.Stop();
			}
			else
			{
				ServiceBase[] ServicesToRun;
				ServicesToRun = new ServiceBase[] 
				{ 
					new DispatchAgent.Dispatcher() 
				};


				ServiceBase.Run(ServicesToRun);
			}

		}
	}
}
