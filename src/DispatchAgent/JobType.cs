namespace DispatchAgent
{
	/// <summary>
	/// The queues that the dispatcher serves; each value is the job number that the server's
	/// SendMessage takes.
	/// </summary>
	public enum JobType
	{
		Email = 1,
		Http = 3,
		Ftp = 4,
		File = 5,
		Print = 6,
		Internal = 11
	}
}
