/*
 * Polls one job queue of a dispatcher web service on a timer and forwards any job it gets through
 * SendMessage. The owner sets JobType and Interval, then calls Enable; each tick fetches at most
 * one job for the selected type and restarts the timer afterwards, even after a failure.
 */
using System;
using System.ServiceModel;
using System.Diagnostics;
using System.Timers;

using DispatchAgent.ASMXDispatcher;

namespace DispatchAgent
{
	class CJobProc
	{
		private Timer _timer;

		private int _jobType;
		/// <summary>
		/// Milliseconds; reaches the timer only when Enable copies it, so changing Interval after
		/// Enable does not affect the running timer.
		/// </summary>
		private double _interval = 5000;
		WSHttpBinding _binding;
		EndpointAddress _endPointAddr;

		public double Interval { set { _interval = value; } }
		public int JobType { set { _jobType = value; }}

		public CJobProc(Object binding, Object endpoint)
		{
			// The timer starts disabled with the 5000 ms default, so nothing fires until Enable.
			_timer = new Timer(_interval);
			_timer.Elapsed += new ElapsedEventHandler(OnElapsed);

			_binding = binding as WSHttpBinding;
			_endPointAddr = endpoint as EndpointAddress;
		}

		#region Private Functions
		private void OnElapsed(object sender, ElapsedEventArgs e)
		{
			CheckQueue(this._jobType);
		}

		private void CheckQueue(int job)
		{
			// System.Timers.Timer raises Elapsed on pool threads, so stopping here keeps a slow
			// service call from overlapping the next tick; the gap is then counted from the end of
			// each check.
			this._timer.Stop();
			wfDispatcherASMX proxy = new wfDispatcherASMX();
			try
			{
				// A job type matching no case does nothing, and the timer still restarts in
				// finally.
				switch (job)
				{
					case (int)DispatchAgent.JobType.Email:
						log.Debug("[CheckQ]Call service to get and send email");

						QJob emailJob = proxy.GetEmailQueue();
						if (emailJob != null)
						{
							log.DebugFormat("[CheckQ]Return from WS: {0}", emailJob.TransactID);
							proxy.SendMessage(emailJob, (int)DispatchAgent.JobType.Email);
						}
						break;
					case (int)DispatchAgent.JobType.Ftp:
						QJob ftpJob = proxy.GetFtpQueue();
						if (ftpJob != null)
						{
							proxy.SendMessage(ftpJob, (int)DispatchAgent.JobType.Ftp);
						}
						break;
					case (int)DispatchAgent.JobType.Http:
						QJob httpJob = proxy.GetHttpQueue();
						if (httpJob != null)
						{
							proxy.SendMessage(httpJob, (int)DispatchAgent.JobType.Http);
						}
						break;
					case (int)DispatchAgent.JobType.File:
						QJob fileJob = proxy.GetFileQueue();
						if (fileJob != null)
						{
							proxy.SendMessage(fileJob, (int)DispatchAgent.JobType.File);
						}
						break;
					case (int)DispatchAgent.JobType.Print:
						QJob printJob = proxy.GetPrintQueue();
						if (printJob != null)
						{
							proxy.SendMessage(printJob, (int)DispatchAgent.JobType.Print);
						}
						break;
					case (int)DispatchAgent.JobType.Internal:
						QJob internalJob = proxy.GetInternalQueue();
						if (internalJob != null)
						{
							proxy.SendMessage(internalJob, (int)DispatchAgent.JobType.Internal);
						}
						break;
				}
			}
			catch (Exception ex)
			{
				// Failures go to the Windows event log as event 41 with the numeric job type, then
				// are swallowed so polling continues.
				EventLog.WriteEntry("Dispatcher", String.Format("JobProc {0}: {1}", job, ex.Message), EventLogEntryType.Error, 41);
			}
			finally
			{
				this._timer.Start();
			}
		}
		#endregion

		/// <summary>
		/// Enable the timer.
		/// </summary>
		public void Enable()
		{
			this._timer.Interval = _interval;
			this._timer.Enabled = true;
		}

		static log4net.ILog log = log4net.LogManager.GetLogger(typeof(CJobProc));
	}
}
