/*
 * Provides helpers for copying a directory tree, deleting a directory in the background, and
 * listing directories or files under a root, recursively. Copy validates its arguments and
 * normalizes both paths. It creates missing destination folders, recurses into subdirectories and
 * then copies the files. The listing methods fill an ArrayList through private recursive helpers
 * and convert it to a string array at the end.
 */
using Renrano.Utility.Debug;
using System;
using System.Collections;
using System.IO;
using System.Threading;

namespace Renrano.Utility.IO
{
	public static class Directory
	{
		/// <summary>
		/// フォルダをコピーする。
		/// </summary>
		/// <param name="sourceDirName">コピー元のディレクトリ名</param>
		/// <param name="destDirName">コピー先のディレクトリ名</param>
		/// <param name="AttributeSetFlag">属性値もコピーしたいかどうか</param>
		public static void Copy(string sourceDirName, string destDirName, bool AttributeSetFlag)
		{
			if (sourceDirName == null)
				throw new ArgumentNullException("sourceDirName");
			if (sourceDirName.Length == 0)
				throw new ArgumentException(LM.GetResource(LM.Message.cannot_treat_character_string_of_length0), "sourceDirName");
			if (destDirName == null)
				throw new ArgumentNullException("destDirName");
			if (destDirName.Length == 0)
				throw new ArgumentException(LM.GetResource(LM.Message.cannot_treat_character_string_of_length0), "destDirName");

			//コピー元のディレクトリ名の最後が"\\"で終わっている場合は取る
			sourceDirName = System.IO.Path.GetFullPath(sourceDirName);
			// The trailing separator is removed after GetFullPath so that joining with
			// DirectorySeparatorChar below never doubles it, e.g. "C:\a\" becomes "C:\a".
			if (sourceDirName.EndsWith(System.IO.Path.DirectorySeparatorChar.ToString()))
				sourceDirName = sourceDirName.Remove(sourceDirName.Length - 1, 1);

			//コピー先のディレクトリ名の最後が"\\"で終わっている場合は取る
			destDirName = System.IO.Path.GetFullPath(destDirName);
			if (destDirName.EndsWith(System.IO.Path.DirectorySeparatorChar.ToString()))
				destDirName = destDirName.Remove(destDirName.Length - 1, 1);

			//フォルダ作成パス.FullName
			if (System.IO.Directory.Exists(destDirName) == false)
			{
				System.IO.Directory.CreateDirectory(destDirName);
				// Attributes are copied only when this call creates the destination, so an
				// existing destination keeps its own attributes.
				if (AttributeSetFlag == true)
				{
					System.IO.File.SetAttributes(destDirName, System.IO.File.GetAttributes(sourceDirName));
				}
			}

			// directory copy recurses
			foreach (string cDirectory in System.IO.Directory.GetDirectories(sourceDirName))
				Copy(cDirectory, destDirName + System.IO.Path.DirectorySeparatorChar + System.IO.Path.GetFileName(cDirectory));

			// File copy
			foreach (string cFile in System.IO.Directory.GetFiles(sourceDirName))
				System.IO.File.Copy(sourceDirName + System.IO.Path.DirectorySeparatorChar + System.IO.Path.GetFileName(cFile),
										 destDirName + System.IO.Path.DirectorySeparatorChar + System.IO.Path.GetFileName(cFile));

		}

		/// <summary>
		/// フォルダをコピーする。
		/// </summary>
		/// <param name="sourceDirName">コピー元のディレクトリ名</param>
		/// <param name="destDirName">コピー先のディレクトリ名</param>
		public static void Copy(string sourceDirName, string destDirName)
		{
			Copy(sourceDirName, destDirName, true);
		}

		/// <summary>
		/// Returns at once and deletes on a thread-pool task, so the folder may still exist when
		/// the caller continues. One failure is retried after 100 ms, and a second failure is only
		/// logged, never thrown.
		/// </summary>
		public static void DeleteDirectory(string dir)
		{
			Action _delete = () => {
				try
				{
					//フォルダを根こそぎ削除
					System.IO.Directory.Delete(dir, true);
				}
				catch
				{
					try
					{
						Thread.Sleep(100);
						//フォルダを根こそぎ削除
						System.IO.Directory.Delete(dir, true);
					}
					catch (Exception ex)
					{
						Logger.Default.Out("Failed: {0}", ex.ToString());
					}

				}
			};

			if (System.IO.Directory.Exists(dir))
			{
				System.Threading.Tasks.Task.Run(_delete);
			}
		}

		[Obsolete("GetDirectoriesRecursion")]
		public static string[] GetDirectoriesReflexive(string path)
		{
			if (path == null)
			{
				// 引数 path がnullです。
				throw new ArgumentNullException("path", LM.GetResource(LM.Message.Mes_Exception_PathIsNull));
			}
			ArrayList ary = new ArrayList();
			ary.Add(path);
			_GetDirectoriesReflexive(ary, path);

			return (string[])ary.ToArray(typeof(string));
		}

		/// <summary>
		/// Returns path itself first, then every directory below it, each followed by its own
		/// descendants, e.g. [root, root\A, root\A\A1, root\B].
		/// </summary>
		public static string[] GetDirectoriesRecursion(string path)
		{
			if (path == null)
			{
				// 引数 path がnullです。
				throw new ArgumentNullException("path", LM.GetResource(LM.Message.Mes_Exception_PathIsNull));
			}
			ArrayList ary = new ArrayList();
			ary.Add(path);
			_GetDirectoriesReflexive(ary, path);

			return (string[])ary.ToArray(typeof(string));
		}

		static void _GetDirectoriesReflexive(ArrayList ary, string path)
		{
			string[] dr = System.IO.Directory.GetDirectories(path);
			foreach (string v in dr)
			{
				ary.Add(v);
				_GetDirectoriesReflexive(ary, v);
			}
		}

		public static string[] GetFilesRecursion(string TargetDir)
		{
			return GetFilesRecursion(TargetDir, "*", null);
		}

		public static string[] GetFilesRecursion(string TargetDir, string[] SearchExtension)
		{
			return GetFilesRecursion(TargetDir, "*", SearchExtension);
		}

		public static string[] GetFilesRecursion(string TargetDir, string SearchPath)
		{
			return GetFilesRecursion(TargetDir, SearchPath, null);
		}

		/// <summary>
		/// Only TargetDir and SearchPath are checked for null; a null SearchExtension means no
		/// extension filter.
		/// </summary>
		public static string[] GetFilesRecursion(string TargetDir, string SearchPath, string[] SearchExtension)
		{
			if (TargetDir == null)
			{
				// 引数-TargetDir がnullです。
				throw new ArgumentNullException("TargetDir");
			}

			if (SearchPath == null)
			{
				// 引数-SearchPath がnullです。
				throw new ArgumentNullException("SearchPath");
			}

			ArrayList ary = new ArrayList();

			// 指定されたディレクトリの中を再帰探査
			_GetFilesRecursion(ary, TargetDir, SearchPath, SearchExtension);

			// 変換してリターン
			return (string[])ary.ToArray(typeof(string));
		}

		/// <summary>
		/// フォルダ配下の検索と拡張子でのフィルター
		/// </summary>
		/// <param name="ary"></param>
		/// <param name="current_folder"></param>
		/// <param name="path"></param>
		/// <param name="ext"></param>
		static void _GetFilesRecursion(ArrayList ary, string current_folder, string path, string[] ext)
		{
			// 再帰検索
			string[] subdir = System.IO.Directory.GetDirectories(current_folder);
			// Subfolders are searched before the current folder's files are listed, so deeper
			// files come before the files of their parent folder in the result.
			foreach (string sub in subdir)
			{
				_GetFilesRecursion(ary, sub, path, ext);
			}

			// 現在探査中のフォルダ内のファイルを列挙
			string[] files = System.IO.Directory.GetFiles(current_folder, path);
			foreach (string f in files)
			{
				// 拡張子がnull（指定なし）の場合すべてのファイルをリスト
				if (ext != null)
				{
					// 拡張子を抽出して、一つでも一致していればリスト
					foreach (string e in ext)
					{
						// The comparison ignores case but includes the dot returned by
						// GetExtension, so ".TXT" matches "a.txt" while "txt" matches nothing.
						if (e.ToUpper() == System.IO.Path.GetExtension(f).ToUpper())
						{
							ary.Add(f);
							break;
						}
					}
				}
				else
				{
					ary.Add(f);    // パスを追加
				}
			}
		}
	}
}
