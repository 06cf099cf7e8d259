using Renrano.Utility.Const;
using Renrano.Utility.Debug;
using Renrano.Utility.Extension;
using System;
using System.IO;

namespace Renrano.Utility.IO
{
	/// <summary>
	/// Wraps a file path that is deleted on Dispose unless DoNotDiscard or PublishToPath was
	/// called. New paths are unique names in the process "TempFile" folder given by
	/// ApplicationPath. The constructors can reserve such a path, optionally creating an empty
	/// file, adopt or copy an existing file, or fill a new file from a stream. Deletion errors in
	/// Dispose are swallowed.
	/// </summary>
	public class TemporaryFile : IDisposable
	{

		private string path;
		public string Path {
			get { return this.path; }
		}

		private bool doNotDiscard = true;


		/// <summary>
		/// create unique path name and store a process current directory.
		/// </summary>
		/// <param name="touch">make file if true; no operation if false</param>
		public TemporaryFile(bool touch = false)
		{
			this.path = Get_Processpath(touch);
		}
		/// <summary>
		/// With copy false, the given file itself is adopted and deleted on Dispose. With copy true
		/// and no source file, only a fresh path is reserved.
		/// </summary>
		public TemporaryFile(string path, bool copy = false)
		{
			if ( copy ) {
				string newpath = Get_Processpath(false);

				if ( System.IO.File.Exists(path) ) {
					System.IO.File.Copy(path, newpath, true);
				}

				this.path = newpath;
			} else {
				this.path = path;
			}
		}

		/// <summary>
		/// this(false) only reserves a name, so File.OpenWrite creates the file. The stream is
		/// copied in 4096-byte blocks until Read returns 0, and is disposed afterwards unless
		/// leaveOpen is true.
		/// </summary>
		public TemporaryFile(Stream stream, bool leaveOpen = false) : this(false)
		{
			if ( leaveOpen ) {
				using ( var WS = System.IO.File.OpenWrite(this.path) ) {
					byte[] _b = new byte[4096];
					int _readSize = 0;
					while ( 0 < ( _readSize = stream.Read(_b, 0, _b.Length) ) ) {
						WS.Write(_b, 0, _readSize);
					}
				}
			} else {
				using ( stream )
				using ( var WS = System.IO.File.OpenWrite(this.path) ) {
					byte[] _b = new byte[4096];
					int _readSize = 0;
					while ( 0 < ( _readSize = stream.Read(_b, 0, _b.Length) ) ) {
						WS.Write(_b, 0, _readSize);
					}
				}
			}
		}

		/// <summary>
		/// Reservate
		/// </summary>
		/// <param name="touch"></param>
		/// <returns></returns>
		private static string Get_Processpath(bool touch)
		{
			string BaseDir = ApplicationPath.GetProcessCurrentPath("TempFile");

			string rv = string.Empty;
			// Names are generated until nothing exists at that path, either as a file or as a
			// directory.
			do {
				var fn = "{0}".F(ApplicationPath.MakeUniqueString(7));
				rv = System.IO.Path.Combine(BaseDir, fn);
			} while ( System.IO.File.Exists(rv) || System.IO.Directory.Exists(rv) );


			// touch
			if ( touch ) {
				// With touch, an empty file is created so that the path exists at once.
				System.IO.File.WriteAllBytes(rv, new byte[] { });
			}

			return rv;
		}


		#region メソッド・関数

		/// <summary>
		/// このファイルを削除させない
		/// </summary>
		public void DoNotDiscard()
		{
			this.doNotDiscard = false;
		}

		public void PublishToPath(
			string fullpath,
			bool save_to_override = false)
		{
			// File.Move throws if fullpath already exists, so override mode deletes the target
			// first. After the move, this instance points to fullpath and no longer deletes it.
			if ( save_to_override ) {
				System.IO.File.Delete(fullpath);
				System.IO.File.Move(this.path, fullpath);
			} else {
				System.IO.File.Move(this.path, fullpath);
			}

			this.path = fullpath;
			this.DoNotDiscard();
		}

		public System.IO.FileInfo GetFileInfo()
		{
			return new System.IO.FileInfo(this.path);
		}

		public System.IO.FileStream CreateStreamWriter()
		{
			return System.IO.File.OpenWrite(this.path);
		}

		public System.IO.FileStream CreateStreamReader()
		{
			return System.IO.File.OpenRead(this.path);
		}

		void IDisposable.Dispose()
		{
			if ( this.doNotDiscard ) {
				try {

					System.IO.File.Delete(this.path);

				} catch { }
			}
		}

		#endregion
	}
}
