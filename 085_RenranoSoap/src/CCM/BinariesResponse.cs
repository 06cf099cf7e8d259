/*
 * Stores a downloaded binary in a per-workspace file cache and offers static lookup and removal
 * over that cache. The response instance saves its body under its key with a "_view.exe" suffix.
 * The static helpers reach the same files through a serializer picked by the current workspace,
 * which is created on first use and kept in a shared dictionary.
 */
using System.IO;
using System.Collections.Generic;
using Renrano.Utility;
using Renrano.Utility.Extension;
using Renrano.Utility.IO;
using Renrano.Soap.CBM;
using static Renrano.Soap.Utility.HttpWebRequestCache;

namespace Renrano.Soap.CCM
{
	public class BinariesResponse : BaseResponse
	{
		private string id;
		private string workspace_id;

		public BinariesResponse(string key, string workspace_id)
		{
			id = key;
			this.workspace_id = workspace_id;
		}

		/// <summary>
		/// Cache key text of the form "rev_qid", where a null revision becomes 0, so (null, "abc")
		/// gives "0_abc".
		/// </summary>
		public class BinaryKey
		{
			private string value;

			public BinaryKey(int? qid_rev, string qid)
			{
				value = _create_key(qid_rev == null ? 0 : qid_rev.Value, qid);
			}

			public static BinaryKey Create(int? qid_rev, string qid)
			{
				return new BinaryKey(qid_rev, qid);
			}

			static private string _create_key(int qid_rev, string qid)
			{
				return string.Format("{0}_{1}", qid_rev, qid);
			}

			public static implicit operator string(BinaryKey key)
			{
				return key.value;
			}
			
			override public string ToString()
			{
				return this.value;
			}
		}

		private static Dictionary<string, Serializer> serializer_of_workspace = new Dictionary<string, Serializer>();

		public static Serializer GetSerializer()
		{
			// With no enabled current workspace there is no cache root, so each static helper
			// below returns null or false, or does nothing.
			var workspace_id = Helper.Workspace.EnableCurrentWorkspace() ? Helper.Workspace.GetCurrentWorkspaceID() : null;
			if (workspace_id == null)
			{
				return null;
			}
			
			Serializer s = serializer_of_workspace.At(workspace_id);
			if (s == null)
			{
				s = new Serializer
				{
					UseMd5Key = false,
					SlicingMode = Serializer.SlicingModes.Prefix2Char,
					RootPath = @Helper.GetCacheBaseDir().PathCombine(workspace_id).PathCombine("CCM.Binaries").PathCombine("data")
				};
			}

			serializer_of_workspace[workspace_id] = s;

			return s;
		}

		override protected void _read_head(Utility.HttpWebRequestCache.Response response)
		{
		   base._read_head(response);
		}

		override protected bool _read_body(Stream reader, string content_type)
		{
			Serializer s = new Serializer();
			s.RootPath = @Helper.GetCacheBaseDir().PathCombine(workspace_id).PathCombine(@"CCM.Binaries\data");
			s.UseMd5Key = false;
			s.SlicingMode = Serializer.SlicingModes.Prefix2Char;

			// The body is first spooled to a temporary file. Any earlier copy at the cache path is
			// deleted so the move does not collide with it, and DoNotDiscard runs only after the
			// move succeeds.
			using (var tmp = new TemporaryFile(reader))
			{
				var fi = new FileInfo(tmp.Path);
				var fi2 = s.GetFileInfo(id, "_view.exe");
				fi2.Delete();
				fi.MoveTo(fi2.FullName);
				tmp.DoNotDiscard();
			}
			return true;
		}

		static public FileInfo At_fileInfo(BinaryKey key)
		{
			// Looks up "_view.exe", the same suffix the body is saved under, so these helpers work
			// on the downloaded file.
			return GetSerializer()?.GetFileInfo(key, "_view.exe");
		}

		static public bool Exists(BinaryKey key)
		{
			var fi = At_fileInfo(key);
			// A missing workspace counts as not cached.
			return fi == null ? false : fi.Exists;
		}

		static public void Clear()
		{
			GetSerializer()?.DeleteAll();
		}

		static public void Clear(IEnumerable<string> ids)
		{
			var s = GetSerializer();
			if (s == null) return;

			foreach (var id in ids)
			{
				s.Delete(id, "_view.exe");
			}
		}
	}
}
