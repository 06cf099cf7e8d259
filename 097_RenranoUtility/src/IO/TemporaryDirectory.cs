using Renrano.Utility.Debug;
using Renrano.Utility.Extension;
using System;
using System.IO;
using System.Linq;
using System.Threading;

namespace Renrano.Utility.IO
{
	/// <summary>
	/// Creates a uniquely named directory under basedir, or under the system temp path, and deletes
	/// it with all its contents when disposed. Deletion runs on a thread-pool task with one retry
	/// after 100 ms, and failures are only logged. DoNotDiscard or PublishToPath keeps the
	/// directory. Files made by CreateTemporaryFile live inside it and have their own disposal.
	/// </summary>
	public class TemporaryDirectory : IDisposable
	{

		private string path;
		public string BaseDir {
			get { return this.path; }
			private set { this.path = value; }
		}

		/// <summary>
		/// True means the directory is still to be deleted on Dispose; DoNotDiscard sets it to
		/// false.
		/// </summary>
		private bool doNotDiscard = true;


		public TemporaryDirectory(
			string basedir = null,
			string prefix_name = null)
		{
			var path = basedir ?? Path.GetTempPath();

			// Random names are drawn until neither a file nor a directory with that name exists;
			// prefix_name, if given, is placed before the random part.
			do {
				var fn = (prefix_name ?? string.Empty) + Path.GetRandomFileName();
				this.BaseDir = Path.Combine(path, fn);
			} while ( File.Exists(this.BaseDir) || System.IO.Directory.Exists(this.BaseDir) );

			System.IO.Directory.CreateDirectory(this.BaseDir);
		}

		public TemporaryFile CreateTemporaryFile()
		{
			string path = string.Empty;
			do {
				path = Path.Combine(this.BaseDir, Path.GetRandomFileName());
			} while ( File.Exists(path) );

			// Only a path is reserved; no file is created until something writes to it.
			return new TemporaryFile(path, false);
		}


		/// <summary>
		/// Dispose is implemented explicitly, so it is reached through a using block or a cast to
		/// IDisposable. It returns before the deletion finishes.
		/// </summary>
		void IDisposable.Dispose()
		{
			if ( this.doNotDiscard ) {
				var dir = this.BaseDir;
				Action _DeleteDir = () => {
					try {

						System.IO.Directory.Delete(dir, true);

					} catch {
						try {

							Thread.Sleep(100);
							System.IO.Directory.Delete(dir, true);

						} catch ( Exception ex ) {
							Logger.Default.Out("Failed: {0}", ex.ToString());
						}
					}
				};

				System.Threading.Tasks.Task.Run(_DeleteDir);
			}
		}

		public void DoNotDiscard()
		{
			this.doNotDiscard = false;
		}

		public void PublishToPath(string fullpath)
		{
			// After the move, BaseDir points to the new location, and the directory is no longer
			// deleted on Dispose.
			System.IO.Directory.Move(BaseDir, fullpath);
			this.BaseDir = fullpath;
			this.DoNotDiscard();
		}

		public string Combine(params string[] filenames)
		{
			return this.BaseDir.PathCombine(filenames);
		}

		public string[] GetFileNames(string searchPattern = null)
		{
			return GetFiles(searchPattern).Select(file => Path.GetFileName(file)).ToArray();
		}

		public string[] GetFiles(string searchPattern = null, SearchOption? searchOption = null)
		{
			if ( searchPattern == null && searchOption == null ) {
				return System.IO.Directory.GetFiles(BaseDir);
			} else if ( searchOption == null ) {
				return System.IO.Directory.GetFiles(BaseDir, searchPattern);
			} else {
				return System.IO.Directory.GetFiles(BaseDir, searchPattern, (SearchOption) searchOption);
			}
		}

	}

}
