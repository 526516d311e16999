using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Threading;
using Xunit;

// Windows Forms under Mono runs one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
	/// <summary>Starts the SQL Server stand-in on 127.0.0.1:1433 (where the programs connect) with the program's database scripts.</summary>
	public sealed class SqlServerFixture : IDisposable
	{
		private readonly Process _server;
		/// <summary>
		/// Static initializer: the root is found once, before any constructor runs, and the
		/// constructor builds every path from it.
		/// </summary>
		public static readonly string Root = FindRoot();

		public SqlServerFixture()
		{
			// The GUID makes the file name unique, so each run starts from a database file that no
			// earlier run used.
			string db = Path.Combine(Path.GetTempPath(), "jxc_test_" + Guid.NewGuid().ToString("N") + ".db");
			string scripts = "";
			// Scripts from 003 come before those from 004, and within each directory they are
			// sorted by full path. A directory that does not exist is skipped, and each path is
			// quoted so that spaces survive.
			foreach (string dir in new[] { "003_JXCMIS/db", "004_SolvobexDataServer/example" })
				if (Directory.Exists(Path.Combine(Root, dir)))
					foreach (string f in Directory.GetFiles(Path.Combine(Root, dir), "*.sql").OrderBy(f => f))
						if (!f.EndsWith("TempFile.sql")) scripts += " \"" + f + "\"";
			string exe = Path.Combine(Root, "stubs/SqlServer/bin/Debug/net48/SqlServerStandIn.exe");
			_server = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\" 1433 \"" + db + "\"" + scripts) { UseShellExecute = false, RedirectStandardError = true, RedirectStandardOutput = true });
			// Polls up to 300 times with 100 ms sleeps, which allows about 30 seconds plus connect
			// time.
			for (int i = 0; i < 300; i++)
			{
				// A successful connect proves the server is listening, and the return ends the
				// constructor.
				try { using (new TcpClient("127.0.0.1", 1433)) return; }
				catch (SocketException) { Thread.Sleep(100); }
			}
			// Standard error is read only once the process has exited, because reading a running
			// process's stream would block.
			throw new InvalidOperationException("the SQL Server stand-in did not start: " + (_server.HasExited ? _server.StandardError.ReadToEnd() : ""));
		}

		public void Dispose()
		{
			// Kill is called only on a live process, since Process.Kill throws on one that has
			// exited.
			if (!_server.HasExited) _server.Kill();
		}

		/// <summary>
		/// Walks up from the output directory to the folder holding JXC_MIS.slnx. If no ancestor
		/// holds it, GetDirectoryName reaches null and Path.Combine throws.
		/// </summary>
		private static string FindRoot()
		{
			string dir = AppDomain.CurrentDomain.BaseDirectory;
			while (!File.Exists(Path.Combine(dir, "JXC_MIS.slnx"))) dir = Path.GetDirectoryName(dir);
			return dir;
		}
	}

	[CollectionDefinition("database")]
	public class DatabaseCollection : ICollectionFixture<SqlServerFixture> { }
}
