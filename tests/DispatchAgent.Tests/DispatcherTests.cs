/*
 * Runs five configured dispatcher agents once, side by side, in a shared xUnit class fixture, then
 * checks what each one left behind: the lines its server recorded, its log text, its event ids,
 * the files in its directory and whether it stopped. AgentRuns starts every run in its constructor
 * and blocks until all of them finish, so tests only read finished results and their order does
 * not matter. Configs are single-quoted JSON-like text whose queue keys match the JobType numbers.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Xunit;

namespace DispatchAgent.Tests
{
	/// <summary>
	/// The agent runs that the tests share, run side by side: SyncInterval and PurgeInterval are
	/// minutes, so each run that reaches them takes a little over one.
	/// </summary>
	public sealed class AgentRuns
	{
		/// <summary>
		/// Only Email, Ftp and Internal have two jobs, so the dispatch test expects a second tick
		/// to send just E2, F2 and I2.
		/// </summary>
		public const string Jobs = "'queues': {'1': ['E1', 'E2'], '5': ['D1'], '4': ['F1', 'F2'], '3': ['H1'], '11': ['I1', 'I2'], '6': ['P1']}";
		/// <summary>
		/// Each item is path|user|password. bad.txt has no account part, so it is the malformed
		/// item, and it sits before c.txt so that c.txt is never reached. The C# escape leaves a
		/// doubled backslash in the config text for the domain user.
		/// </summary>
		public const string Items = "'purgeItems': ['{dir}/a.txt|DOMAIN\\\\clerk|pw', '{dir}/b.txt|clerk|pw', '{dir}/bad.txt', '{dir}/c.txt|clerk|pw']";

		public AgentRun Main = new AgentRun("{" + Jobs + ", " + Items + ", 'actionLogs': 5, 'errLogs': 3}");
		public AgentRun Debug = new AgentRun("{" + Items + "}").Set("PurgeDebug", "true");
		/// <summary>
		/// Nothing listens on port 1 of loopback, so the status check fails before any queue call.
		/// </summary>
		public AgentRun Offline = new AgentRun("{" + Jobs + "}").Set("Server", "http://127.0.0.1:1/webservices/wfdispatcher.svc");
		public AgentRun ZeroInterval = new AgentRun("{}").Set("Interval", "0");
		public AgentRun Service = new AgentRun("{" + Jobs + "}");

		public AgentRuns()
		{
			foreach (string file in new[] { "a.txt", "b.txt", "c.txt" })
			{
				// Only Main and Debug get files, and bad.txt is never created.
				File.WriteAllText(Path.Combine(Main.Dir, file), "old");
				File.WriteAllText(Path.Combine(Debug.Dir, file), "old");
			}
			// Sets the log purge start 20 seconds after the fixture is built, so Main reaches it
			// within its run.
			Main.Set("PurgeLogStartTime", DateTime.Now.AddSeconds(20).ToString("HH:mm:ss"));
			Task.WaitAll(
				Task.Run(() => Main.Run(66)),
				Task.Run(() => Debug.Run(66)),
				Task.Run(() => Offline.Run(12)),
				Task.Run(() => ZeroInterval.Run(3)),
				Task.Run(() => Service.Run(10, true)));
		}
	}

	public class DispatcherTests : IClassFixture<AgentRuns>
	{
		private readonly AgentRuns _runs;

		public DispatcherTests(AgentRuns runs)
		{
			_runs = runs;
		}

		[Fact]
		public void ServerStatus_PingsRetrievepBeforeAnyWork()
		{
			Assert.Equal("HEAD /retrievep.aspx", _runs.Main.ServerLines[1]);
			Assert.StartsWith("QuerySchedule", _runs.Main.ServerLines[2]);
		}

		[Fact]
		public void ServerOffline_LogsStatusErrorAndMovesNothing()
		{
			Assert.Contains("Check server status error", _runs.Offline.Log);
			Assert.Single(_runs.Offline.ServerLines); // its "listening" line: no call reached the stand-in
		}

		[Fact]
		public void Dispatch_MovesOneJobPerQueuePerTick_InOrderEmailFileFtpHttpInternalPrint()
		{
			Assert.Equal(
				new[] { "E1 type 1", "D1 type 5", "F1 type 4", "H1 type 3", "I1 type 11", "P1 type 6", "E2 type 1", "F2 type 4", "I2 type 11" },
				_runs.Main.ServerLines.Where(l => l.StartsWith("sent ")).Select(l => l.Substring(5)));
		}

		[Fact]
		public void PurgeItems_DeletesTheFilesOfDomainAndPlainUsers()
		{
			foreach (string file in new[] { "a.txt", "b.txt" })
			{
				string path = Path.Combine(_runs.Main.Dir, file);
				Assert.False(File.Exists(path));
				Assert.Contains("[Purge] File purged: " + path + " | Result: True", _runs.Main.Log);
			}
		}

		[Fact]
		public void PurgeItems_MalformedItemGivesEvent127AndEndsTheRun()
		{
			Assert.Contains(127, _runs.Main.EventIds);
			Assert.True(File.Exists(Path.Combine(_runs.Main.Dir, "c.txt")));
		}

		[Fact]
		public void PurgeDebug_DeletesNothing()
		{
			Assert.Contains("PurgeItems 4 debug true", _runs.Debug.ServerLines);
			Assert.Contains("[PurgeDebug]Get purge item completed. Total items:4", _runs.Debug.Log);
			Assert.All(new[] { "a.txt", "b.txt", "c.txt" }, file => Assert.True(File.Exists(Path.Combine(_runs.Debug.Dir, file))));
		}

		[Fact]
		public void DirectorySync_CallsAutoSync()
		{
			Assert.Contains("AutoSync 1", _runs.Main.ServerLines);
		}

		[Fact]
		public void LogPurge_CallsActionThenErrorPurgeUntilEachReturnsFalse()
		{
			// The expected counts fall from 5 to 3, 1 and 0 for action logs, then from 3 to 1 and
			// 0 for error logs, and each series ends at zero.
			Assert.Equal(
				new[] { "PurgeActionLogs 3 left", "PurgeActionLogs 1 left", "PurgeActionLogs 0 left", "PurgeErrLogs 1 left", "PurgeErrLogs 0 left" },
				_runs.Main.ServerLines.Where(l => l.Contains("Logs ")));
		}

		[Fact]
		public void Start_ZeroIntervalGivesEvent67()
		{
			Assert.Contains(67, _runs.ZeroInterval.EventIds);
		}

		[Fact]
		public void Service_DispatchesUnderMonoServiceAndStopsOnKill()
		{
			Assert.Contains("sent E1 type 1", _runs.Service.ServerLines);
			Assert.True(_runs.Service.Stopped);
		}
	}
}
