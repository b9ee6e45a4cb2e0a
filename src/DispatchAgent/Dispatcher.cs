/*
 * Runs as a Windows service that drives a remote dispatcher web service from five timers. A status
 * timer pings the server with an HTTP HEAD request and stores the result in a static flag; the
 * schedule, sync and file-purge timers check that flag and skip their work while it is false. The
 * schedule timer runs six queue handlers through a multicast delegate, and the log-purge timer
 * fires once a day at a configured time. Each handler stops its own timer on entry and restarts it
 * in finally, so a run never overlaps itself and an error does not leave the timer stopped.
 */
using System;
using System.ServiceProcess;
using System.Configuration;
using System.Diagnostics;
using System.ServiceModel;
using System.Timers;
using System.Net;
using BRIRONIX.Network.IO;
using DispatchAgent.ASMXDispatcher;

namespace DispatchAgent
{
	public partial class Dispatcher : ServiceBase
	{
		private string _dispatchConfig = AppDomain.CurrentDomain.BaseDirectory + "\\dispatchagent.exe.config";
		private string _server = ConfigurationManager.AppSettings["Server"];
		private int _port = Convert.ToInt32(ConfigurationManager.AppSettings["Port"]);
		private int _interval = 1;
		private int _syncInterval = 5;
		private int _purgeInterval = 5;
		/// <summary>
		/// Evaluated during field initialization, before the constructor's try block, so PurgeDebug
		/// must be present and parse as a boolean. When true, purge runs only query the server and
		/// log counts; no files are deleted.
		/// </summary>
		private bool _isDebug = Convert.ToBoolean(ConfigurationManager.AppSettings["PurgeDebug"].ToString());
		#region Timers
		System.Timers.Timer _statusTimer = new Timer();
		System.Timers.Timer _scheduleTimer = new System.Timers.Timer();
		System.Timers.Timer _adSyncTimer = new System.Timers.Timer();
		System.Timers.Timer _purgeTimer = new System.Timers.Timer();
		System.Timers.Timer _purgeLogs = new System.Timers.Timer();
		string purgeLogStartTime = ConfigurationManager.AppSettings["PurgeLogStartTime"];
		/// <summary>
		/// Time of day of the next log purge; OnStart sets it from PurgeLogStartTime and
		/// CalcPurgeLogInterval moves it forward a day once it has passed.
		/// </summary>
		DateTime _NextPurgeLogDt = DateTime.Now;
		#endregion

		#region WCF Properties
		WSHttpBinding binding = new WSHttpBinding(SecurityMode.None, true);
		EndpointAddress endPoint = new EndpointAddress("http://localhost:2374/webservices/wfdispatcher.svc");
		object wcfObj = new object();
		#endregion

		ExecuteJobs exeJobs;
		/// <summary>
		/// Written only by ServerStatus and read through IsServerOnline; it starts false, so no
		/// work runs until the first successful ping, at least five seconds after start.
		/// </summary>
		static bool _IsServerOnline = false;

		static log4net.ILog log = log4net.LogManager.GetLogger(typeof(Dispatcher));
		/// <summary>
		/// Shared by the six job handlers; the other handlers create a fresh proxy per run.
		/// </summary>
		wfDispatcherASMX asmxClient = new wfDispatcherASMX();
        

		public Dispatcher()
		{
			try
			{
				InitializeComponent();

				// The Server setting replaces the localhost address; if it is missing or not a
				// valid URI this throws, the catch logs event 30, and the handlers below are never
				// attached.
				endPoint = new EndpointAddress(_server);

				_scheduleTimer.Elapsed += new ElapsedEventHandler(OnElapsed);
				_statusTimer.Elapsed += new ElapsedEventHandler(_statusTimer_Elapsed);
				_adSyncTimer.Elapsed += new ElapsedEventHandler(_adSyncTimer_Elapsed);
				_purgeTimer.Elapsed += new ElapsedEventHandler(_purgeTimer_Elapsed);
				_purgeLogs.Elapsed += new ElapsedEventHandler(_purgeLogs_Elapsed);
				// Kept off until OnStart has computed the first delay to the configured purge
				// time.
				_purgeLogs.Enabled = false;

				//Validate cert for https
				System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls | System.Net.SecurityProtocolType.Tls11 | System.Net.SecurityProtocolType.Tls12;
				// Adds a process-wide callback that accepts a server certificate only when there
				// are no policy errors.
				System.Net.ServicePointManager.ServerCertificateValidationCallback += new System.Net.Security.RemoteCertificateValidationCallback(ValidateRemoteCertificate);
			}
			catch (Exception ex)
			{
				EventLog.WriteEntry("Dispatcher", "Initialize: " + ex.Message, EventLogEntryType.Error, 30);
			}
		}

		private void _statusTimer_Elapsed(object sender, ElapsedEventArgs e)
		{
			_statusTimer.Stop();
			try
			{
				lock (this._statusTimer)
				{
					ServerStatus();
				}
			}
			catch (Exception ex)
			{
				log.Error("Server Stat Ping Error: " + ex.Message);
			}
			finally
			{
                // This pause plus the five-second interval set in OnStart spaces pings about ten
                // seconds apart after each check ends.
                System.Threading.Thread.Sleep(5000);
                _statusTimer.Start();
			}
		}

		public void OnStartConsole(string[] args)
		{
			this.OnStart(args);
		}

		protected override void OnStart(string[] args)
		{
			try
			{
				// Interval is in seconds, SyncInterval and PurgeInterval in minutes.
				// Convert.ToInt32 turns a missing setting into 0, and a zero interval makes the
				// Interval assignment below throw, so the catch logs event 67 and every timer
				// after that point stays off.
				_interval = Convert.ToInt32(ConfigurationManager.AppSettings["Interval"]);
				_syncInterval = Convert.ToInt32(ConfigurationManager.AppSettings["SyncInterval"]);
				_purgeInterval = Convert.ToInt32(ConfigurationManager.AppSettings["PurgeInterval"]);

				TimeSpan purgeInterval = TimeSpan.FromMinutes(_purgeInterval);
				TimeSpan statusInterval = TimeSpan.FromSeconds(5);
				TimeSpan scheduleInterval = TimeSpan.FromSeconds(_interval);
				TimeSpan syncInterval = TimeSpan.FromMinutes(_syncInterval);

				_scheduleTimer.Interval = scheduleInterval.TotalMilliseconds;
				
				_scheduleTimer.Enabled = true;
				
				_adSyncTimer.Interval = syncInterval.TotalMilliseconds;
				_adSyncTimer.Enabled = true;
				
				_purgeTimer.Interval = purgeInterval.TotalMilliseconds;
				_purgeTimer.Enabled = true;
				
				_statusTimer.Interval = statusInterval.TotalMilliseconds;
				_statusTimer.Enabled = true;
				
				// Handlers run in this order on each schedule tick; an exception in one skips the
				// rest for that tick.
				exeJobs += new ExecuteJobs(JobEmail);
				exeJobs += new ExecuteJobs(JobFile);
				exeJobs += new ExecuteJobs(JobFTP);
				exeJobs += new ExecuteJobs(JobHttp);
				exeJobs += new ExecuteJobs(JobInternal);
				exeJobs += new ExecuteJobs(JobPrint);

				// Accepts H, H:M or H:M:S with blank parts counted as 0, so "2:30" gives today at
				// 02:30:00 and an empty setting gives midnight; an hour above 23 makes the
				// DateTime constructor throw.
				string[] arrTime = purgeLogStartTime.Split(':');
				int hh = string.IsNullOrWhiteSpace(arrTime[0].Trim()) ? 0 : Convert.ToInt32(arrTime[0].Trim());
				int mm = arrTime.Length > 1 ? string.IsNullOrWhiteSpace(arrTime[1].Trim()) ? 0 : Convert.ToInt32(arrTime[1].Trim()) : 0;
				int ss = arrTime.Length > 2 ? string.IsNullOrWhiteSpace(arrTime[2].Trim()) ? 0 : Convert.ToInt32(arrTime[2].Trim()) : 0;
				_NextPurgeLogDt = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, hh, mm, ss);
				_purgeLogs.Interval = CalcPurgeLogInterval();
				_purgeLogs.Enabled = true;
			}
			catch (Exception ex)
			{
				EventLog.WriteEntry("Dispatcher", "Start Error: " + ex.Message, EventLogEntryType.Error, 67);
			}
		}

		protected override void OnStop()
		{
			_scheduleTimer.Enabled = false;
			_adSyncTimer.Enabled = false;
			_purgeTimer.Enabled = false;
			_statusTimer.Enabled = false;
			_purgeLogs.Enabled = false;

			CloseWCFConnection();
		}

		private void OnElapsed(object sender, ElapsedEventArgs e)
		{
			RunDispatchSchedule();
		}

		private void RunDispatchSchedule()
		{
			_scheduleTimer.Stop();
			string sql = string.Empty;
			try
			{
				if (IsServerOnline())
				{
					wfDispatcherASMX monitor = new wfDispatcherASMX();
					// The returned text is kept only so it appears in the error entry if a later
					// step fails.
					sql = monitor.QuerySchedule();

					if (OpenWCFConnection())
					{
						exeJobs();//execute the jobs directly using proxy client, instead of using channel factory.
					}
				}

			}
			catch(Exception ex)
			{
				EventLog.WriteEntry("Dispatcher", "DispatchSchedule: " + sql + " - " + ex.Message, EventLogEntryType.Error, 102);
			}
			finally
			{
				_scheduleTimer.Start();
			}
		}

		private void _purgeTimer_Elapsed(object sender, ElapsedEventArgs e)
		{
			_purgeTimer.Stop();
			if (_isDebug)
			{
				log.Debug("Begin get purge items");
			}

			try
			{
				if (IsServerOnline())
				{
					if (OpenWCFConnection())
					{
						wfDispatcherASMX monitor = new wfDispatcherASMX();
						// Each returned item is a string of the form path|user|password.
						Object[] result = monitor.PurgeItems("<PURGE_KEY>", _isDebug);

						if (_isDebug)
						{
							log.DebugFormat("[PurgeDebug]Get purge item completed. Total items:{0}", result.Length);
						}
						else
						{
							log.DebugFormat("[Purge]Total items retrieved: {0}", result.Length);

							// An item with fewer than three fields throws here, and the outer
							// catch ends this run, so later items wait for the next tick.
							for (int i = 0; i < result.Length; i++)
							{
								string[] fields = result[i].ToString().Split('|');

								string path = fields[0];
								string user = fields[1];
								string pwd = fields[2];

								PurgeItems(path, user, pwd);
							}
						}
					}
				}

			}
			catch (Exception ex)
			{
				EventLog.WriteEntry("Dispatcher", "Purge Lapsed Error: " + ex.Message, EventLogEntryType.Error, 127);
				log.ErrorFormat("Purge lapsed error: {0}", ex.Message);
			}
			finally
			{
				_purgeTimer.Start();
			}
		}

		private void PurgeItems(string path, string user, string pwd)
		{
			try
			{
				string domain = string.Empty;
				
				if (_isDebug)
				{
					log.DebugFormat("[PurgeDebug] Remove {0}", path);
				}
				else
				{
					log.DebugFormat("[Purge] Path to purge: {0}", path);

					// An account like DOMAIN\name is split into domain and user; without a
					// backslash the domain stays empty.
					if (user.Contains("\\"))
					{
						domain = user.Split('\\')[0];
						user = user.Split('\\')[1];
					}

					// An exception from one item is caught below, so the calling loop moves on to
					// the next item.
					using (FileManager fm = new FileManager(user, domain, pwd))
					{
						bool isDeleted = fm.DeleteFile(path);

						log.InfoFormat("[Purge] File purged: {0} | Result: {1}", path, isDeleted);
					}
				}
			}
			catch (Exception ex)
			{
				EventLog.WriteEntry("Dispatcher", "Purge: " + ex.Message, EventLogEntryType.Error, 166);
				log.ErrorFormat("Purge error {0} at file {1}", ex.Message, path);
			}
		}

		private void _adSyncTimer_Elapsed(object sender, ElapsedEventArgs e)
		{
			log.Debug("AD Sync timer lapsed");
			_adSyncTimer.Stop();

			try
			{
				if (IsServerOnline())
				{
					log.Debug("server is online.");
					if (OpenWCFConnection())
					{
						wfDispatcherASMX monitor = new wfDispatcherASMX();
						monitor.AutoSync("<SYNC_KEY>");
						log.Debug("called dispatch > sync");

                    }
				}

			}
			catch (Exception ex)
			{
				EventLog.WriteEntry("Dispatcher", "Sync Lapsed Error: " + ex.Message, EventLogEntryType.Error, 203);
			}
			finally
			{
				_adSyncTimer.Start();
			}
		}

		#region ExeJob

		/// <summary>
		/// Each job handler takes at most one job from its queue per tick and sends it back with
		/// its numeric job type; an empty queue returns null and nothing is sent.
		/// </summary>
		private void JobEmail()
		{
			QJob emailJob = asmxClient.GetEmailQueue();
			if (emailJob != null)
			{
				asmxClient.SendMessage(emailJob, (int)JobType.Email);
			}
		}

		private void JobFTP()
		{
			QJob ftpJob = asmxClient.GetFtpQueue();
			if (ftpJob != null)
			{
				asmxClient.SendMessage(ftpJob, (int)JobType.Ftp);
			}
		}

		private void JobHttp()
		{
			QJob httpJob = asmxClient.GetHttpQueue();
			if (httpJob != null)
			{
				asmxClient.SendMessage(httpJob, (int)JobType.Http);
			}
		}
		private void JobFile()
		{
			QJob fileJob = asmxClient.GetFileQueue();
			if (fileJob != null)
			{
				asmxClient.SendMessage(fileJob, (int)JobType.File);
			}
		}

		private void JobPrint()
		{
			QJob printJob = asmxClient.GetPrintQueue();
			if (printJob != null)
			{
				asmxClient.SendMessage(printJob, (int)JobType.Print);
			}
		}

		private void JobInternal()
		{
			QJob internalJob = asmxClient.GetInternalQueue();
			if (internalJob != null)
			{
				asmxClient.SendMessage(internalJob, (int)JobType.Internal);
			}
		}
		#endregion

		#region Private Methods

		private bool IsServerOnline()
		{
			return _IsServerOnline;
		}

		private void ServerStatus()
		{
			Uri uri = new Uri(ConfigurationManager.AppSettings["Server"].ToString());

			string path = uri.AbsolutePath;
			string pingPath = "/retrievep.aspx";
			// Swaps the service path in the configured URL for the ping page, keeping scheme, host
			// and port.
			string url = uri.OriginalString.Replace(path, pingPath);
			// A net.tcp address cannot take an HTTP request, so the ping goes to the same host
			// over http on port 2372.
			if (uri.Scheme == "net.tcp")
			{
				log.Debug("uri scheme: " + uri.Scheme);
				UriBuilder builder = new UriBuilder
				{
					Host = uri.Host,
					Port = 2372,
					Scheme = "http",
					Path = pingPath
				};
				url = builder.Uri.ToString();
				log.Debug("new uri: " + url);
			}

			HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
			request.Method = "HEAD";

			try
			{
				// GetResponse throws for error status codes and connection failures; both land in
				// the catch and mark the server offline.
				using(HttpWebResponse response = (HttpWebResponse)request.GetResponse())
				{
					if (response.StatusCode == HttpStatusCode.OK)
					{
						_IsServerOnline = true;
					}
					else
					{
						_IsServerOnline = false;
					}
				}

			}
			catch(Exception ex)
			{
				_IsServerOnline = false;
				log.Error("Check server status error: " + ex.Message);
			}
			
		}

		private bool OpenWCFConnection()
		{
			// Always true, so the checks that call it pass whenever the server is online.
			return true;
		}

		private void CloseWCFConnection()
		{
		}

		private static bool ValidateRemoteCertificate(object sender, System.Security.Cryptography.X509Certificates.X509Certificate cert, System.Security.Cryptography.X509Certificates.X509Chain chain, System.Net.Security.SslPolicyErrors policyError)
		{
			return policyError == System.Net.Security.SslPolicyErrors.None;
		}

		private double CalcPurgeLogInterval()
		{
			double interval = 0;
			int result = DateTime.Compare(DateTime.Now, _NextPurgeLogDt);

			log.DebugFormat("nextPurgeLogDt(1): {0}", _NextPurgeLogDt);
			log.DebugFormat("Compare: {0}", result);

			// Example: start time 02:30 and now 14:00 gives a positive compare, so the target
			// moves to 02:30 tomorrow and the interval is 12.5 hours, 45,000,000 ms. Since the
			// timer fires at the target, the recalculation after each run normally lands on the
			// next day.
			if (result >= 0)
			{
				_NextPurgeLogDt = _NextPurgeLogDt.AddDays(1);
			}

			log.DebugFormat("nextPurgeLogDt: {0}", _NextPurgeLogDt);
			log.DebugFormat("currentDt: {0}", DateTime.Now);

			interval = (_NextPurgeLogDt - DateTime.Now).TotalMilliseconds;
			log.DebugFormat("interval: {0}", interval);

			return interval;
		}

		private void PurgeLogs()
		{
			wfDispatcherASMX monitor = new wfDispatcherASMX();

			try
			{
				log.Debug("[PurgeLogs]Start purging action trail logs");
				bool recLeft = true;
				// The server is called until it returns false, so each call clears one batch.
				while (recLeft)
				{
					recLeft = monitor.PurgeActionLogs();
					log.DebugFormat("[PurgeActionLog] {0}", recLeft);
				}

				log.Debug("[PurgeLogs]Done purged action trail logs");
			}
			catch (Exception ex)
			{
				log.Error("[PurgeLogs]Error occurred during purging Action Trail logs", ex);
			}

			// A separate try block lets error-log purging run even when action-trail purging
			// fails.
			try
			{
				log.Debug("[PurgeLogs]Start purging error logs");
				bool recLeft = true;
				while (recLeft)
				{
					recLeft = monitor.PurgeErrLogs();
					log.DebugFormat("[PurgeActionLog] {0}", recLeft);
				}

				log.Debug("[PurgeLogs]Done purged error logs");
			}
			catch (Exception ex)
			{
				log.Error("[PurgeLogs]Error occurred during purging Error Trail logs", ex);
			}
		}

		private void _purgeLogs_Elapsed(object sender, ElapsedEventArgs e)
		{
			_purgeLogs.Stop();
			try
			{
				log.Debug("[PurgeLogElapsed]Elapsed");
				PurgeLogs();

				_purgeLogs.Interval = CalcPurgeLogInterval();
			}
			catch (Exception ex)
			{
				log.Error("[PurgeLogElapsed]", ex);
				// If purging or rescheduling throws, the next attempt falls back to one day later.
				_purgeLogs.Interval = TimeSpan.FromDays(1).TotalMilliseconds;
			}
			finally
			{
                System.Threading.Thread.Sleep(5000);
                _purgeLogs.Start();
			}
		}
		#endregion
	}
}
