/*
 * Caches parsed ASY file info by file path and keeps a second index from model file name to the
 * same entry object. AnalyzeAsyFile calls the supplied parse function only when the path is not
 * cached yet. It then stores the entry under its path and, when the parse gave a non-empty model
 * file name, under that name; GetAsyInfo reads through that second index. CleaningCache checks
 * cached entries in parallel through Trash and drops those whose file is gone or has a new write
 * time. RefreshCache re-parses every entry whose file still exists and rebuilds both indexes from
 * the result.
 */
using Renrano.Utility.CSharp;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;

namespace Renrano.Data.Spice
{
	/// <summary>
	/// スパイスASYファイルのキャッシュをするクラスです。
	/// </summary>
	public class SpiceAsyFileCache
	{
		/// <summary>
		/// スパイスASYファイルのキャッシュをするクラス類です。
		/// </summary>
		private class AsyCacheEntry
		{
			/// <summary>
			/// スパイスASYファイルの読み込む関数を参照するクラス参照です。
			/// </summary>
			public Func<string, SpiceAsyFileReader.AsyFileInfo> Func;
			/// <summary>
			/// スパイスASYファイルのファイルパスを参照するクラス参照です。
			/// </summary>
			public string Path;
			/// <summary>
			/// スパイスASYファイルのモデル名一覧を参照、代入するクラス参照です。
			/// </summary>
			public SpiceAsyFileReader.AsyFileInfo AsyInfo;
			/// <summary>
			/// スパイスモデルファイルの最終書き込み時間を参照するクラス参照です。
			/// </summary>
			public DateTime LastWriteTime;
		}

		// スパイスASYファイルキャッシュクラスインスタンス
		private static SpiceAsyFileCache _instance;
		// スパイスASYファイルキャッシュディクショナリー
		private Dictionary<string, AsyCacheEntry> _cache_dictionary;
		/// <summary>
		/// スパイスモデルファイル名キャッシュディクショナリー
		/// $(スパイスモデルファイル名, スパイスASYファイル構造体)
		/// </summary>
		private Dictionary<string, AsyCacheEntry> _model_name_to_cache_dictionary;
		// スパイスASYファイルキャッシュクラスロックオブジェクト
		private object _lock_object = new object();

		/// <summary>
		/// スパイスASYファイルキャッシュクラスのデフォルトコンストラクタです。
		/// </summary>
		private SpiceAsyFileCache()
		{
			_cache_dictionary = new Dictionary<string, AsyCacheEntry>();
			_model_name_to_cache_dictionary = new Dictionary<string, AsyCacheEntry>();
		}

		/// <summary>
		/// スパイスASYファイルキャッシュクラスのインスタンスを取得するスタティック関数です。
		/// つかない場合はインスタンスを作成します。
		/// </summary>
		/// <returns>
		///	インスタンス
		/// </returns> 
		public static SpiceAsyFileCache Instance()
		{
			// Created on the first call; every later call returns that same object.
			if (_instance == null)
			{
				_instance = new SpiceAsyFileCache();
			}

			return _instance;
		}

		/// <summary>
		/// キャッシュの情報を更新する関数です。
		/// </summary>
		public void CleaningCache() => Parallel.ForEach(_cache_dictionary.Values.ToArray(), Trash);

		/// <summary>
		/// スパイスASYファイルを解析して、情報を取得する関数です。
		/// </summary>
		/// <param name="path">参照ファイルパス</param>
		/// <param name="func">アクセス関数</param>
		/// <returns>
		///	新しく解析した場合はモデルファイル名</returns>
		public string AnalyzeAsyFile(string path, Func<string, SpiceAsyFileReader.AsyFileInfo> func)
		{
			// Stays empty on a cache hit, so a non-empty return means the file was parsed just
			// now.
			string ret = string.Empty;

			// キャッシュをもつ
			AsyCacheEntry entry = null;

			lock (_lock_object)
			{
				// A null result counts as a miss and leads to a fresh parse below.
				entry = _cache_dictionary.At(path);
			}

			if (entry == null)
			{
				// The write time is read before parsing; Trash compares the file's current time
				// against it to spot edits.
				entry = new AsyCacheEntry
				{
					LastWriteTime = File.GetLastWriteTime(path),
					Path = path,
					Func = func,
					AsyInfo = func(path),
				};

				// Gives an empty string when the parser returned null or no model file name.
				ret = entry.AsyInfo?.ModelFileName ?? string.Empty;
			}


			// Parsing runs outside the lock. If two callers miss on the same path at once, both
			// parse, and the later write wins.
			lock (_lock_object)
			{
				_cache_dictionary[path] = entry;

				// An entry without a model file name can still be reached by path, but GetAsyInfo
				// cannot find it.
				if (entry.AsyInfo != null && !entry.AsyInfo.ModelFileName.IsEmpty())
				{
					_model_name_to_cache_dictionary[entry.AsyInfo.ModelFileName] = entry;
				}
			}

			return ret;
		}

		/// <summary>
		/// スパイスASYファイルを解析して、情報を取得する関数です。
		/// </summary>
		/// <param name="model_file_name">ICのモデルファイル名</param>
		/// <returns>
		///	情報</returns>
		public SpiceAsyFileReader.AsyFileInfo GetAsyInfo(string model_file_name)
		{
			// Looks up by model file name, not by path; an unknown name yields null.
			AsyCacheEntry entry = _model_name_to_cache_dictionary.At(model_file_name);

			return entry?.AsyInfo;
		}

		/// <summary>
		/// キャッシュされているかどうかを返す関数です。
		/// </summary>
		/// <returns>
		///	されている場合はtrue</returns>
		public bool Any() => _model_name_to_cache_dictionary.Any();

		/// <summary>
		/// キャッシュを更新する関数です。
		/// </summary>
		public void RefreshCache()
		{
			Dictionary<string, AsyCacheEntry> new_cache_dictionary = new Dictionary<string, AsyCacheEntry>();

			// The progress display gets one sub-step for each cached entry.
			using (var navi_client = ProgressNavigator.CreateNavigator(Renrano_.Message(LM.Message.Mes_Updating), null))
			{
				using (var navi_sub_client = navi_client.CreateSubNavigator(1, _cache_dictionary.Count))
				{
					foreach (string key in _cache_dictionary.Keys)
					{
						using (var navi_sub_sub_client = navi_sub_client.IncStepCreateSubNavigator(1))
						{
							AsyCacheEntry entry = _cache_dictionary.At(key);

							if (entry == null)
							{
								continue;
							}

							// An entry whose file no longer exists is not copied, so it drops out
							// of the cache.
							if (File.Exists(entry.Path))
							{
								var new_entry = new AsyCacheEntry
								{
									LastWriteTime = File.GetLastWriteTime(entry.Path),
									Path = entry.Path,
									Func = entry.Func,
									AsyInfo = entry.Func(entry.Path)
								};
								new_cache_dictionary[key] = new_entry;
							}
						}
					}
				}
			}

			// Both indexes are replaced whole; the name index is rebuilt only from entries that
			// survived the refresh.
			_cache_dictionary = new_cache_dictionary;
			_model_name_to_cache_dictionary = new Dictionary<string, AsyCacheEntry>();

			foreach (AsyCacheEntry entry in _cache_dictionary.Values)
			{
				if (!entry.AsyInfo.ModelFileName.IsEmpty())
				{
					_model_name_to_cache_dictionary[entry.AsyInfo.ModelFileName] = entry;
				}
			}
		}

		private void Trash(AsyCacheEntry entry)
		{
			// A differing write time marks the entry stale. Example: the file is saved again after
			// caching, the times differ, the entry is removed, and the next AnalyzeAsyFile parses
			// it again.
			if (!File.Exists(entry.Path) || entry.LastWriteTime != File.GetLastWriteTime(entry.Path))
			{
				lock (_lock_object)
				{
					_cache_dictionary.Remove(entry.Path);

					// The name index is cleared only if it still points at this exact entry, so a
					// newer entry stored under the same model name is kept.
					if (!entry.AsyInfo.ModelFileName.IsEmpty() && _model_name_to_cache_dictionary.At(entry.AsyInfo.ModelFileName) == entry)
					{
						_model_name_to_cache_dictionary.Remove(entry.AsyInfo.ModelFileName);
					}
				}
			}
		}
	}
}
