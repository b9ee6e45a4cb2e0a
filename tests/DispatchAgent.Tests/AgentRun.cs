/*
 * Runs the built agent as a separate process in a fresh temporary folder, against the Python stub
 * server on a free local port, and records what the server printed, the agent's log file and its
 * event log entries. Callers construct an AgentRun with the server's state, chain Set calls to
 * override appSettings, then call Run; Log, EventIds, ServerLines and Stopped are meant to be read
 * after Run returns.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using System.Threading;
using System.Xml.Linq;

namespace DispatchAgent.Tests
{
	/// <summary>
	/// Runs the built DispatchAgent.exe under mono, as its users do, in a folder of its own with its
	/// own config, against stubs/wfdispatcher.py on a free port; then keeps what came back.
	/// </summary>
	public sealed class AgentRun
	{
		/// <summary>
		/// Walks up from the test binaries' folder to the first ancestor that contains
		/// stubs/wfdispatcher.py, and uses it to find App.config and the stub.
		/// </summary>
		private static readonly string Root = FindRoot(AppDomain.CurrentDomain.BaseDirectory);
		/// <summary>
		/// One port per instance, shared by the stub server and the agent settings built in the
		/// constructor.
		/// </summary>
		private readonly int _port = FreePort();
		private readonly Dictionary<string, string> _settings = new Dictionary<string, string>();

		public string Dir { get; } = Path.Combine(Path.GetTempPath(), "DispatchAgent.Tests." + Guid.NewGuid().ToString("N"));
		public List<string> ServerLines { get; } = new List<string>();
		public bool Stopped { get; private set; }

		/// <param name="state">The stand-in's state, JSON with ' for ", and {dir} for this run's folder.</param>
		public AgentRun(string state)
		{
			Directory.CreateDirectory(Dir);
			foreach (string file in new[] { "DispatchAgent.exe", "log4net.dll" })
			{
				File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file), Path.Combine(Dir, file));
			}
			// Single quotes become double quotes and {dir} becomes this run's folder, so callers
			// can write JSON inline.
			File.WriteAllText(Path.Combine(Dir, "state.json"), state.Replace('\'', '"').Replace("{dir}", Dir));
			Set("Server", "http://127.0.0.1:" + _port + "/webservices/wfdispatcher.svc");
			Set("DispatchAgent_ASMXDispatcher_wfDispatcherASMX", "http://127.0.0.1:" + _port + "/webservices/wfdispatcher.asmx");
			Set("Port", _port.ToString());
			Set("Interval", "1");
			Set("SyncInterval", "1");
			Set("PurgeInterval", "1");
		}

		/// <summary>
		/// A later value for the same key replaces the earlier one; Run applies only keys that
		/// already have an add element in App.config.
		/// </summary>
		public AgentRun Set(string key, string value)
		{
			_settings[key] = value;
			return this;
		}

		public string Log
		{
			get { return File.ReadAllText(Path.Combine(Dir, "DispatchAgent.log")); }
		}

		/// <summary>
		/// The event ids of the entries in Mono's local event log.
		/// </summary>
		public IEnumerable<int> EventIds
		{
			get
			{
				string events = Path.Combine(Dir, "events");
				// Each entry is a file under Dir/events, because Start points MONO_EVENTLOG_TYPE
				// there; the id is the number after "InstanceID: ".
				return Directory.Exists(events)
					? Directory.GetFiles(events, "*.log", SearchOption.AllDirectories).Select(f => int.Parse(Regex.Match(File.ReadAllText(f), @"InstanceID: (\d+)").Groups[1].Value)).ToList()
					: new List<int>();
			}
		}

		/// <summary>
		/// Writes the config from the shipped App.config, starts the stand-in, runs the agent for the
		/// given seconds and stops it: Enter for the console, SIGTERM to the lock file's pid for the
		/// service.
		/// </summary>
		public AgentRun Run(int seconds, bool asService = false)
		{
			XDocument config = XDocument.Load(Path.Combine(Root, "src", "DispatchAgent", "App.config"));
			foreach (XElement add in config.Descendants("appSettings").Elements("add"))
			{
				string value;
				if (_settings.TryGetValue((string)add.Attribute("key"), out value))
				{
					add.SetAttributeValue("value", value);
				}
			}
			config.Save(Path.Combine(Dir, "DispatchAgent.exe.config"));

			Process server = Start("python3", "\"" + Path.Combine(Root, "stubs", "wfdispatcher.py") + "\" " + _port + " state.json", ServerLines);
			try
			{
				// The server's first output line is taken as the sign that it is listening, for up
				// to 10 seconds.
				Wait(() => ServerLines.Count > 0, 10);
				if (asService)
				{
					string lockFile = Path.Combine(Dir, "agent.lock");
					Start("mono-service", "-l:" + lockFile + " DispatchAgent.exe", null).WaitForExit(10000);
					Thread.Sleep(seconds * 1000);
					if (File.Exists(lockFile))
					{
						// kill with no signal option sends SIGTERM to the pid stored in the lock
						// file.
						Start("kill", File.ReadAllText(lockFile).Trim(), null).WaitForExit(10000);
					}
					// Stopped is true only if the lock file disappears within 20 seconds.
					Stopped = Wait(() => !File.Exists(lockFile), 20);
				}
				else
				{
					Process agent = Start("mono", "DispatchAgent.exe /console", null);
					Thread.Sleep(seconds * 1000);
					// An empty line on standard input is the Enter that stops the console agent.
					agent.StandardInput.WriteLine();
					Stopped = agent.WaitForExit(20000);
				}
			}
			finally
			{
				// The server is killed even when starting or stopping the agent throws.
				server.Kill();
			}
			return this;
		}

		private Process Start(string file, string arguments, List<string> lines)
		{
			ProcessStartInfo info = new ProcessStartInfo(file, arguments)
			{
				WorkingDirectory = Dir,
				UseShellExecute = false,
				RedirectStandardInput = true,
				RedirectStandardOutput = lines != null
			};
			// Every process started here writes its event log as files under this run's folder.
			info.EnvironmentVariables["MONO_EVENTLOG_TYPE"] = "local:" + Path.Combine(Dir, "events");
			Process process = Process.Start(info);
			if (lines != null)
			{
				process.OutputDataReceived += (sender, e) =>
				{
					if (e.Data != null)
					{
						// OutputDataReceived is raised on another thread, so each add to the
						// shared list takes a lock.
						lock (lines)
						{
							lines.Add(e.Data);
						}
					}
				};
				process.BeginOutputReadLine();
			}
			return process;
		}

		private static bool Wait(Func<bool> done, int seconds)
		{
			// Polls every 100 ms, so 10 seconds allows up to 100 checks; the final check decides
			// the result.
			for (int i = 0; i < seconds * 10 && !done(); i++)
			{
				Thread.Sleep(100);
			}
			return done();
		}

		private static int FreePort()
		{
			// Port 0 makes the system pick a free port; the listener is stopped so the server can
			// bind it.
			TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
			listener.Start();
			int port = ((IPEndPoint)listener.LocalEndpoint).Port;
			listener.Stop();
			return port;
		}

		private static string FindRoot(string dir)
		{
			return File.Exists(Path.Combine(dir, "stubs", "wfdispatcher.py")) ? dir : FindRoot(Path.GetDirectoryName(dir.TrimEnd(Path.DirectorySeparatorChar)));
		}
	}
}
