/*
 * Uses the existence of a file at path as a cross-process lock. Lock creates the file with
 * CreateNew and no sharing, optionally writes tab-separated key/value fields, and records the
 * file's write time. Touch reads the fields of a lock that already exists. UnLock deletes the file
 * only if its write time still equals the recorded one, unless force is set or no time is
 * recorded; otherwise it throws ConflictException. Fields and LastWriteTimeUtc reflect the last
 * successful call and are reset to null after unlock.
 */
using Renrano.Utility.Const;
using Renrano.Utility.Debug;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Threading;

namespace Renrano.Utility.IO
{
	public class FileLock
	{

		private string path;

		private Nullable<DateTime> File_LastWriteTimeUtc;

		private Dictionary<string, string> File_Fields;



		/* ■プロパティ */
		public Nullable<DateTime> LastWriteTimeUtc {
			get {
				return File_LastWriteTimeUtc;
			}
		}
		public Dictionary<string, string> Fields {
			get {
				return File_Fields;
			}
		}



		/*
		 * コンストラクタ
		 */
		public FileLock(string path)
		{
			this.path = path;
		}



		/*
		 * メソッド
		 */
		public bool IsLocked()
		{
			return File.Exists(path);
		}

		/// <summary>
		/// Retrieve metadata of the file if the file is already locked.
		/// </summary>
		/// <returns></returns>
		public bool Touch()
		{

			try {
				// FileShare.None makes this fail with an IOException if another process holds the
				// lock file open. Only a missing file is turned into false.
				using (FileStream FS = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.None)) {
					using (StreamReader SR = new StreamReader(FS, Encoding.UTF8)) {

						File_Fields = SR.ReadKeyValuesToEmptyLine("	");
						File_LastWriteTimeUtc = File.GetLastWriteTimeUtc(path);

						return true;

					}
				}
			} catch ( FileNotFoundException ) {

				File_Fields = null;
				File_LastWriteTimeUtc = null;

				return false;
			}

		}

		/// <summary>
		/// Try to lock.
		/// </summary>
		/// <param name="fields"></param>
		/// <param name="retry_count"></param>
		/// <param name="retry_wait"></param>
		public void Lock(
			Dictionary<string, string> fields = null,
			int retry_count = 0,
			int retry_wait = 500)
		{

			while (true) {
				try {
					// CreateNew fails when the file already exists, which is how a held lock is
					// detected, and this surfaces as the IOException below.
					using (FileStream FS = new FileStream(path, FileMode.CreateNew, FileAccess.Write, FileShare.None)) {

						if (fields != null) {
							using (var SW = new StreamWriter(FS, Encoding.UTF8)) {
								SW.WriteKeyValues(fields, "	");
							}
						}

						File_Fields = fields ?? new Dictionary<string, string>();
						// The time is read after the writer is disposed, which also closes FS, so
						// the fields are already on disk. UnLock compares against this value.
						File_LastWriteTimeUtc = File.GetLastWriteTimeUtc(path);

						Logger.Default.Out("FileLock::Locked: {0}".F(path));

						break;
					}
				} catch (DirectoryNotFoundException) {

					// Each failure decrements retry_count, and the exception is rethrown once it
					// goes below zero. The default of 0 therefore throws on the first failure, and
					// 2 allows two retries.
					if (--retry_count < 0) {
						throw;
					}

					// A missing folder is created, and the loop tries again at once without
					// waiting.
					var dir = Path.GetDirectoryName(path);
					ApplicationPath.CreateSafeDirectory(dir);

				} catch (IOException ex) {

					if (--retry_count < 0) {
						throw;
					}

					Logger.Default.Out(ex.ToString());
					Logger.Default.Out("to retry: wait {0}ms".F(retry_wait));

					Thread.Sleep(retry_wait);

				}
			}

		}

		/// <summary>
		/// A procedure that should be called when the process through.
		/// </summary>
		/// <param name="force"></param>
		/// <param name="retry_count"></param>
		/// <param name="retry_wait"></param>
		public void UnLock(bool force = false, int retry_count = 1, int retry_wait = 100)
		{

			while (true) {
				try {
					// FileShare.Delete lets FI.Delete remove the file while this stream is still
					// open.
					using (FileStream FS = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Delete)) {
						using (StreamReader SR = new StreamReader(FS, Encoding.UTF8)) {

							var FI = new FileInfo(path);

							// A different write time means the file was rewritten after this
							// instance locked or touched it, so it is not deleted.
							if (force || LastWriteTimeUtc == null || FI.LastWriteTimeUtc == LastWriteTimeUtc) {

								FI.IsReadOnly = false;
								FI.Delete();

								File_Fields = null;
								File_LastWriteTimeUtc = null;

								Logger.Default.Out("FileLock::UnLocked: {0}".F(path));

								break;
							}

							// conflict state
							throw new ConflictException();

						}
					}
				} catch (DirectoryNotFoundException) {

					if (--retry_count < 0) {
						throw;
					}

					var dir = Path.GetDirectoryName(path);
					ApplicationPath.CreateSafeDirectory(dir);

				} catch (FileNotFoundException ) {

					File_Fields = null;
					File_LastWriteTimeUtc = null;

					break;

				} catch ( IOException ex ) {

					if ( --retry_count < 0 ) {
						throw;
					}

					Logger.Default.Out(ex.ToString());
					Logger.Default.Out("to retry: wait {0}ms".F(retry_wait));

					Thread.Sleep(retry_wait);

				}
			}
		}

	}

}
