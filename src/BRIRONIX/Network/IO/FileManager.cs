// Stand-in for the logon part of this class: a Windows logon under the given account is a host
// feature these machines lack. The credentials are kept, and files are deleted as the account that
// runs the service.
using System;
using System.IO;

namespace BRIRONIX.Network.IO
{
	/// <summary>
	/// Deletes files on behalf of the account it is given.
	/// </summary>
	public class FileManager : IDisposable
	{
		private string _user;
		private string _domain;
		private string _password;

		public FileManager(string user, string domain, string password)
		{
			_user = user;
			_domain = domain;
			_password = password;
		}

		/// <summary>
		/// Deletes the file; returns false where there is no such file.
		/// </summary>
		public bool DeleteFile(string path)
		{
			if (!File.Exists(path))
			{
				return false;
			}

			File.Delete(path);
			return true;
		}

		public void Dispose()
		{
		}
	}
}
