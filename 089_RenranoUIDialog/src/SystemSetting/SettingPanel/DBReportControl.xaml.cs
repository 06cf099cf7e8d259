/*
 * Builds plain-text reports about one or two storage files, each opened read-only through SQLite,
 * and stores the text in CountText. The one-file path counts objects per subtype, draws the
 * directory hierarchy as a tree and lists names shared by several objects. The two-file path
 * compares a local storage with a master storage and lists ID, name and ID-name conflicts per
 * subtype. Both paths fill one SubtypesData bucket per subtype while the databases are open. After
 * closing them, they format those buckets into a StringBuilder in a fixed section order.
 */
using Renrano.Data.IO;
using static Renrano.Data.IO.Parts.Header;
using Renrano.Utility;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using static Renrano.Data.IO.SQLite;

namespace Renrano.UI.Dialog.SystemSetting.SettingPanel
{
	/// <summary>
	/// View model whose only state is CountText; each DoDBReport overload overwrites it with a
	/// freshly built report.
	/// </summary>
	public class DBReportViewModel
	{
		/// <summary>
		/// Line_First frames section headings, Line_Mid separates parts of one record and Line_Last
		/// closes a record.
		/// </summary>
		private const string Line_First = "=============================================================";
		private const string Line_Mid = "-------------------------------------------------------------";
		private const string Line_Last = "---------------------------------------------";

		#region Props
		/// <summary>
		/// Written only by the DoDBReport overloads; holds whatever the last report produced.
		/// </summary>
		public virtual string CountText { get; set; }
		#endregion

		public DBReportViewModel()
		{
		}

		#region General
		/// <summary>
		/// Factory for a new instance; CountText stays unset until a DoDBReport call.
		/// </summary>
		public static DBReportViewModel LoadView()
		{
			var vmg = new DBReportViewModel();
			return vmg;
		}
		#endregion

		#region Command
		/// <summary>
		/// One-file report; isLocal only chooses which StringTable text names the storage in the
		/// heading.
		/// </summary>
		public void DoDBReport(string storage_path, bool isLocal)
		{
			this.CountText = GetSummary(storage_path, isLocal);
		}

		/// <summary>
		/// Two-file comparison report; the local path is the one the diff helper is created from.
		/// </summary>
		public void DoDBReport(string local_storage_path, string master_storage_path)
		{
			this.CountText = GetSummary(local_storage_path, master_storage_path);
		}

		/// <summary>
		/// Works in two phases: while both databases are open it fills the per-subtype buckets,
		/// then after closing them it writes a header for each file followed by the duplicate-ID,
		/// duplicate-name and ID-name sections.
		/// </summary>
		public string GetSummary(
			string local_storage_path,
			string master_storage_path)
		{
			// Unprefixed labels head a record, two-space labels mark local rows (_dot) and
			// three-space labels mark master rows (_col), so one localized word such as Name
			// appears as "Name", "  Name" and "   Name" and stays three distinct keys into a01.
			string ln0 = Renrano_.Message(LM.String.Name);

			string tanlc02 = "  ";
			string tanlc13 = "   ";
			string l1Na_dot = tanlc02 + Renrano_.Message(LM.String.Name);
			string l1Na_col = tanlc13 + Renrano_.Message(LM.String.Name);
			string l1Dir_dot = tanlc02 + Renrano_.Message(LM.String.Directory);
			string l1Dir_col = tanlc13 + Renrano_.Message(LM.String.Directory);
			string o1Id = Renrano_.Message(LM.String.ID);
			string l1Id_dot = tanlc02 + Renrano_.Message(LM.String.ID);
			string l1Id_col = tanlc13 + Renrano_.Message(LM.String.ID);

			List<string> tab_1 = new List<string>() {
				ln0,
				o1Id,
				l1Na_dot,
				l1Na_col,
				l1Dir_dot,
				l1Dir_col,
				l1Id_dot,
				l1Id_col,
			};

			List<string> tab_2 = new List<string>()
			{
				Renrano_.Message(LM.String.FilePath),
				Renrano_.Message(LM.String.CreationDate),
				Renrano_.Message(LM.String.UpdateDate),
			};

			// Every key looked up in a01 or a02 below is one of the strings placed in tab_1 or
			// tab_2, so a new label must be added to these lists before it is looked up.
			var a01 = MathText.SetTab(tab_1.ToArray());
			var a02 = MathText.SetTab(tab_2.ToArray());

			// All three collection passes and all three report sections loop over these keys, so a
			// subtype added here takes part in every section.
			var subtypesData = new Dictionary<SubTypes, SubtypesData>() {
				{ SubTypes.symbols,    new SubtypesData(Renrano_.Message(LM.String.Symbol)) },
				{ SubTypes.foot_prints,      new SubtypesData(Renrano_.Message(LM.String.Footprint)) },
				{ SubTypes.Part,      new SubtypesData(Renrano_.Message(LM.String.Parts)) },

				{ SubTypes.Traces,    new SubtypesData(Renrano_.Message(LM.String.Route)) },
				{ SubTypes.Via,       new SubtypesData(Renrano_.Message(LM.String.Via)) },
				{ SubTypes.Cutout,    new SubtypesData(Renrano_.Message(LM.String.Cutout)) },
				{ SubTypes.PowerPlane,new SubtypesData(Renrano_.Message(LM.String.PowerPlane)) },
				{ SubTypes.Component, new SubtypesData(Renrano_.Message(LM.String.Component)) },
				{ SubTypes.Shape2D,   new SubtypesData(Renrano_.Message(LM.String.Shape2D)) },
			};

			// Assigned only after the using block ends, so the report is built with both databases
			// already closed.
			StringBuilder s;
			// Both storages are opened read-only, and the nested usings dispose both connections
			// even if a query throws.
			using (var sql = SQLite.CreateReadonly(local_storage_path, null))
			using (var sql_master = SQLite.CreateReadonly(master_storage_path, null))
			{
				// The diff helper is made from the local connection against the master and
				// supplies every conflict list used in the loop.
				var localSummaryDiff = sql.CreateSummaryDiffHelper(sql_master);
				var localSummary = sql.CreateSummaryHelper();
				var masterSummary = sql_master.CreateSummaryHelper();
				var localDir = sql.CreateDirectoryHelper();
				var masterDir = sql_master.CreateDirectoryHelper();
				foreach (var subtype in subtypesData.Keys)
				{
					// First pass: the diff helper's ID list is looked up in both storages; local
					// hits fill Type1 and master hits fill Type2 of the same ID entry, each as
					// (directory path, name), so an ID found on one side only keeps the other half
					// null.
					var overlapIDDatas = subtypesData[subtype].OverlapIDDatas;
					var conflictIDDatas = localSummaryDiff.FindIDs_withConfilictName(subtype);
					foreach (var data in sql.FindObjects(conflictIDDatas, null))
					{
						if (!overlapIDDatas.ContainsKey(data.SharedID))
						{
							// The entry is created by whichever loop meets the ID first, so the
							// master loop can create an entry the local loop never touched.
							overlapIDDatas[data.SharedID] = new Pair<Pair<string, string>, Pair<string, string>>();
						}
						var dirPath = localDir.GetDirectoryPath(data.SharedDirectoryID);
						overlapIDDatas[data.SharedID].Type1 = new Pair<string, string>(dirPath, data.SharedName);
					}
					foreach (var data in sql_master.FindObjects(conflictIDDatas, null))
					{
						if (!overlapIDDatas.ContainsKey(data.SharedID))
						{
							overlapIDDatas[data.SharedID] = new Pair<Pair<string, string>, Pair<string, string>>();
						}
						var dirPath = masterDir.GetDirectoryPath(data.SharedDirectoryID);
						overlapIDDatas[data.SharedID].Type2 = new Pair<string, string>(dirPath, data.SharedName);
					}



                    // Second pass: for each name the helper reports, collects every local and
                    // every master object with that name in the subtype.
                    var overlapNameLocalDatas = subtypesData[subtype].OverlapNameLocalDatas;
					var overlapNameMasterDatas = subtypesData[subtype].OverlapNameMasterDatas;
					var overlapIDNameDatas = subtypesData[subtype].OverlapIDNameDatas;

					// Enumerated here, inside the using block, because the iterator queries the
					// helper only when enumerated.
					var nameConflictIDs = this.FindName_withConflictId(localSummaryDiff, subtype);
                    foreach (var name in nameConflictIDs)
                    {
						// Both inner dictionaries are created for every reported name, even when
						// one side finds no objects, so the name is present as a key on both
						// sides.
						if (!overlapNameLocalDatas.ContainsKey(name))
                        {
							overlapNameLocalDatas[name] = new Dictionary<string, Pair<string, string>>();
						}
						if (!overlapNameMasterDatas.ContainsKey(name))
                        {
							overlapNameMasterDatas[name] = new Dictionary<string, Pair<string, string>>();
						}
						foreach (var data in localSummary.FindName(name,subtype))
                        {
							var dirPath = localDir.GetDirectoryPath(data.DirectoryID);
							// Key is the directory path, "|" and the ID, e.g. "Lib|42", so an
							// object returned twice is stored once while two objects with one name
							// in different directories stay separate.
							var dataPathString = dirPath + "|" + data.ID;
							if (!overlapNameLocalDatas[name].ContainsKey(dataPathString))
                            {
								overlapNameLocalDatas[name].Add(dataPathString,new Pair<string, string>(dirPath,data.ID));
							}
						}
						foreach (var data in masterSummary.FindName(name, subtype))
						{
							var dirPath = masterDir.GetDirectoryPath(data.DirectoryID);
							var dataPathString = dirPath + "|" + data.ID;
							if (!overlapNameMasterDatas[name].ContainsKey(dataPathString))
							{
								overlapNameMasterDatas[name].Add(dataPathString, new Pair<string, string>(dirPath, data.ID));
							}
						}
					}

					// Third pass: local hits store the name in Type1 and the local directory path
					// in Type2; master hits set Type3 to the master directory path only when the
					// master name equals the stored local name.
					var nameConflictIDDatas = localSummaryDiff.FindIDNames(subtype);
					foreach (var data in sql.FindObjects(nameConflictIDDatas, null))
					{
						if (!overlapIDNameDatas.ContainsKey(data.SharedID))
						{
							overlapIDNameDatas[data.SharedID] = new Pair<string, string, string>();
						}
						var path = localDir.GetDirectoryPath(data.SharedDirectoryID);
                        overlapIDNameDatas[data.SharedID].Type1 = data.SharedName;
						overlapIDNameDatas[data.SharedID].Type2 = path;
					}
					foreach (var data in sql_master.FindObjects(nameConflictIDDatas, null))
					{
						if (!overlapIDNameDatas.ContainsKey(data.SharedID))
						{
							overlapIDNameDatas[data.SharedID] = new Pair<string, string, string>();
						}
						// When the local side did not find this ID, Type1 is null and a non-null
						// master name never matches, so Type3 stays null.
						if (overlapIDNameDatas[data.SharedID].Type1 == data.SharedName)
                        {
							var path = masterDir.GetDirectoryPath(data.SharedDirectoryID);
							overlapIDNameDatas[data.SharedID].Type3 = path;
                        }
					}
				}
			}
			// File times come from the file system, not from the databases, and are read after the
			// connections are closed.
			var storageFileInfo_local = new FileInfo(local_storage_path);
			var storageFileInfo_master = new FileInfo(master_storage_path);

			s = new StringBuilder();
			s.AppendLine(Line_First);
			// The StringTable entries are used as format strings, so the number of arguments
			// passed must match their placeholders.
			s.AppendLine(string.Format(StringTable.GetString(144917), Renrano_.Message(LM.String.DBCompareReport)));
			s.AppendLine(Line_First);
			s.AppendLine(StringTable.GetString(144942));
			s.AppendLine(Line_Mid);
			s.AppendLine(string.Format("{0}: {1}", a02[Renrano_.Message(LM.String.FilePath)], local_storage_path));
			s.AppendLine(string.Format("{0}: {1}", a02[Renrano_.Message(LM.String.CreationDate)], storageFileInfo_local.CreationTime.ToString("yyyy/MM/dd hh:mm")));
			s.AppendLine(string.Format("{0}: {1}", a02[Renrano_.Message(LM.String.UpdateDate)], storageFileInfo_local.LastWriteTime.ToString("yyyy/MM/dd hh:mm")));
			s.AppendLine(Line_Last);
			s.AppendLine(StringTable.GetString(145085));
			s.AppendLine(Line_Mid);
			s.AppendLine(string.Format("{0}: {1}", a02[Renrano_.Message(LM.String.FilePath)], master_storage_path));
			s.AppendLine(string.Format("{0}: {1}", a02[Renrano_.Message(LM.String.CreationDate)], storageFileInfo_master.CreationTime.ToString("yyyy/MM/dd hh:mm")));
			s.AppendLine(string.Format("{0}: {1}", a02[Renrano_.Message(LM.String.UpdateDate)], storageFileInfo_master.LastWriteTime.ToString("yyyy/MM/dd hh:mm")));
			s.AppendLine(Line_Last);
			s.AppendLine();

			// Duplicate-ID section: a subtype prints a block only when it has entries, with one
			// record per ID showing the local directory and name, then the master ones.
			foreach (var subtype in subtypesData.Keys)
			{
				var overlapIDDatas = subtypesData[subtype].OverlapIDDatas;
				if (overlapIDDatas.Any())
				{
					s.AppendLine(Line_First);
					s.AppendLine(string.Format(StringTable.GetString(145075), Renrano_.Message(LM.String.DuplicateID), subtypesData[subtype].SubtypeName, overlapIDDatas.Count));
					s.AppendLine(StringTable.GetString(145091));
					s.AppendLine(Line_First);
					foreach (var id in overlapIDDatas.Keys)
					{
						var localData = overlapIDDatas[id].Type1;
						// Null-conditional because one side may be missing; string.Format prints a
						// null argument as an empty string, so the row still appears with no
						// value.
						var localDataDirPath = localData?.Type1;
						var localDataName = localData?.Type2;

						var masterData = overlapIDDatas[id].Type2;
						var masterDataDirPath = masterData?.Type1;
						var masterDataName = masterData?.Type2;

						s.AppendLine(string.Format("{0}: {1}", a01[o1Id], id));
						s.AppendLine(Line_Mid);

						s.AppendLine(string.Format("{0}: {1}", a01[l1Dir_dot], localDataDirPath));
						s.AppendLine(string.Format("{0}: {1}", a01[l1Na_dot], localDataName));
						s.AppendLine(Line_Mid);

						s.AppendLine(string.Format("{0}: {1}", a01[l1Dir_col], masterDataDirPath));
						s.AppendLine(string.Format("{0}: {1}", a01[l1Na_col], masterDataName));
						s.AppendLine(Line_Last);
					}
					s.AppendLine();
				}
			}

			// Duplicate-name section: printed for a subtype only when both the local and master
			// buckets have entries. Each name lists its local rows first, then its master rows.
			foreach (var subtype in subtypesData.Keys)
			{
				var overlapNameLocalDatas = subtypesData[subtype].OverlapNameLocalDatas;
				var overlapNameMasterDatas = subtypesData[subtype].OverlapNameMasterDatas;
				if (overlapNameLocalDatas.Any() && overlapNameMasterDatas.Any())
				{
					s.AppendLine(Line_First);
					s.AppendLine(string.Format(StringTable.GetString(145075), Renrano_.Message(LM.String.DuplicateName), subtypesData[subtype].SubtypeName, overlapNameLocalDatas.Count));
					s.AppendLine(StringTable.GetString(144652));
					s.AppendLine(Line_First);
					foreach (var name in overlapNameLocalDatas.Keys)
					{
						if (overlapNameLocalDatas.ContainsKey(name) && overlapNameMasterDatas.ContainsKey(name))
                        {
							s.AppendLine(string.Format("{0}: {1}", a01[ln0], name));
							var localDatas = overlapNameLocalDatas[name];
							foreach (var data in localDatas)
							{
								var dirpath = data.Value.Type1;
								var id = data.Value.Type2;
								s.AppendLine(Line_Mid);
								s.AppendLine(string.Format("{0}: {1}", a01[l1Dir_dot], dirpath));
								s.AppendLine(string.Format("{0}: {1}", a01[l1Id_dot], id));
							}

							var masterDatas = overlapNameMasterDatas[name];
							foreach (var data in masterDatas)
							{
								var dirpath = data.Value.Type1;
								var id = data.Value.Type2;
								s.AppendLine(Line_Mid);
								s.AppendLine(string.Format("{0}: {1}", a01[l1Dir_col], dirpath));
								s.AppendLine(string.Format("{0}: {1}", a01[l1Id_col], id));
							}

							s.AppendLine(Line_Last);
						}
					}
					s.AppendLine();
				}
			}

			// ID-name section: Type1 is printed as the name, Type2 under the local directory label
			// and Type3 under the master directory label.
			foreach (var subtype in subtypesData.Keys)
			{
				var overlapIDNameDatas = subtypesData[subtype].OverlapIDNameDatas;
				if (overlapIDNameDatas.Any())
				{
					s.AppendLine(Line_First);
					s.AppendLine(string.Format(StringTable.GetString(144697), o1Id, Renrano_.Message(LM.String.DuplicateName), subtypesData[subtype].SubtypeName, overlapIDNameDatas.Count));
					s.AppendLine(StringTable.GetString(144708));
					s.AppendLine(Line_First);
					foreach (var id in overlapIDNameDatas.Keys)
					{
						var name1 = overlapIDNameDatas[id].Type1;
						var name2 = overlapIDNameDatas[id].Type2;
						var name3 = overlapIDNameDatas[id].Type3;

						s.AppendLine(string.Format("{0}: {1}", a01[o1Id], id));
						s.AppendLine(string.Format("{0}: {1}", a01[ln0], name1));
						s.AppendLine(Line_Mid);
						s.AppendLine(string.Format("{0}: {1}", a01[l1Dir_dot], name2));
						s.AppendLine(string.Format("{0}: {1}", a01[l1Dir_col], name3));
						s.AppendLine(Line_Last);
					}
					s.AppendLine();
				}
			}

			return s.ToStringOrEmpty();
		}

		/// <summary>
		/// One-file report built in the same two phases: while the file is open it gathers counts,
		/// duplicate names and the directory tree, then it writes a header, the counts, the tree
		/// and the duplicate-name blocks.
		/// </summary>
		public string GetSummary(
			string storage_path,
			bool isLocal)
		{
			var subtypesData = new Dictionary<SubTypes, SubtypesData>() {
				{ SubTypes.symbols,    new SubtypesData(Renrano_.Message(LM.String.Symbol)) },
				{ SubTypes.foot_prints,      new SubtypesData(Renrano_.Message(LM.String.Footprint)) },
				{ SubTypes.Part,      new SubtypesData(Renrano_.Message(LM.String.Parts)) },

				{ SubTypes.Traces,    new SubtypesData(Renrano_.Message(LM.String.Route)) },
				{ SubTypes.Via,       new SubtypesData(Renrano_.Message(LM.String.Via)) },
				{ SubTypes.Cutout,    new SubtypesData(Renrano_.Message(LM.String.Cutout)) },
				{ SubTypes.PowerPlane,new SubtypesData(Renrano_.Message(LM.String.PowerPlane)) },
				{ SubTypes.Component, new SubtypesData(Renrano_.Message(LM.String.Component)) },
				{ SubTypes.Shape2D,   new SubtypesData(Renrano_.Message(LM.String.Shape2D)) },
			};
			// tanlc05 is written alone as the separator line between objects that share a name.
			string tanlc02 = "  ";
			string tanlc05 = "     : ";

			var l1SmPs = new List<string>()
			{
				Renrano_.Message(LM.String.Symbol), Renrano_.Message(LM.String.Footprint), Renrano_.Message(LM.String.Parts),
				Renrano_.Message(LM.String.Route), Renrano_.Message(LM.String.Via), Renrano_.Message(LM.String.Cutout), Renrano_.Message(LM.String.PowerPlane),
				Renrano_.Message(LM.String.Component), Renrano_.Message(LM.String.Shape2D)
			};
			var l2SmPs = new List<string>()
			{
				Renrano_.Message(LM.String.Name), Renrano_.Message(LM.String.Directory), Renrano_.Message(LM.String.ID), Renrano_.Message(LM.String.Path)
			};
			var l3SmPs = new List<string>()
			{
				Renrano_.Message(LM.String.FilePath),
				Renrano_.Message(LM.String.CreationDate),
				Renrano_.Message(LM.String.UpdateDate),
			};

			// Three label lookups: subtype names for the count lines, field names for the
			// duplicate rows and file labels for the header.
			var e0L1SmPs = MathText.SetTab(l1SmPs.ToArray());
			var e0L2SmPs = MathText.SetTab(l2SmPs.ToArray());
			var e0L3SmPs = MathText.SetTab(l3SmPs.ToArray());

			// Synthetic root node named "Project"; each qualifying root directory becomes one of
			// its children.
			var directory = new DirectoryItem();
			using (var sql = SQLite.CreateReadonly(storage_path, null))
			{
				var summary = sql.CreateSummaryHelper();
				var dir = sql.CreateDirectoryHelper();
				foreach (var subtype in subtypesData.Keys)
				{
					// Counts are stored per subtype before the name pass and are printed later in
					// the same dictionary order.
					subtypesData[subtype].SubtypeCount = summary.GetObjectsCount_withSubtype(subtype);
				}

				foreach (var subtype in subtypesData.Keys)
				{
					var overlapNameLocalDatas = subtypesData[subtype].OverlapNameLocalDatas;
					// Only Type2 of each returned pair is used, as the name.
					var overlapNames = summary.FindNames_withDuplicateName(subtype);
					foreach (var name in overlapNames.Select(x => x.Type2))
					{
						// Assigned fresh for each name, so a name returned twice gets its bucket
						// reset before refilling.
						overlapNameLocalDatas[name] = new Dictionary<string, Pair<string, string>>();
						var objs = summary.FindName(name, subtype);
						foreach (var obj in objs)
						{
							var dirPath = dir.GetDirectoryPath(obj.DirectoryID);
							// Key is the directory path, a backslash and the ID, which keeps one
							// entry per object, e.g. "Lib\42".
							var dataPathString = dirPath + "\\" + obj.ID;
							if (!overlapNameLocalDatas[name].ContainsKey(dataPathString))
							{
								overlapNameLocalDatas[name].Add(dataPathString, new Pair<string, string>(dirPath, obj.ID));
							}
						}
					}
				}

				directory.DirectoryName = "Project";

				// Keeps only directories whose name equals the full path the helper builds for
				// their ID. For example, a directory A whose path is just A is kept, while one
				// whose path carries a parent prefix is skipped.
				var rootLocalDirs = sql.Search(Ops.all_directories);
				foreach (SearchResult.Directory rootDir in rootLocalDirs)
				{
					if (rootDir != null && string.Format(@"{0}", rootDir.SharedName) == dir.GetDirectoryPath(rootDir.SharedID))
					{
						dir.Childs(rootDir, false);
						// Each kept root is expanded recursively by GetDirectoryTree using the
						// same open helper.
						directory.Children.Add(GetDirectoryTree(dir, rootDir));
					}
				}
			}

			// File times are read after the database is closed.
			var dt = new FileInfo(storage_path);
			var createDateTime = dt.CreationTime;
			var lastWriteTime = dt.LastWriteTime;

			var searchType = isLocal ? StringTable.GetString(144796) : StringTable.GetString(144773);
			var s = new StringBuilder();
			s.AppendLine(Line_First);
			s.AppendLine(tanlc02 + Renrano_.Message(LM.String.SearchResultOf, searchType));
			s.AppendLine(Line_First);
			s.AppendLine(e0L3SmPs[Renrano_.Message(LM.String.FilePath)] + ": " + storage_path);
			s.AppendLine(e0L3SmPs[Renrano_.Message(LM.String.CreationDate)] + ": " + createDateTime.ToString("yyyy/MM/dd hh:mm"));
			s.AppendLine(e0L3SmPs[Renrano_.Message(LM.String.UpdateDate)] + ": " + lastWriteTime.ToString("yyyy/MM/dd hh:mm"));
			s.AppendLine(Line_Last);
			s.AppendLine();
			s.AppendLine(Line_First);
			s.AppendLine(tanlc02 + Renrano_.Message(LM.String.ObjectCount));
			s.AppendLine(Line_First);
			// SubtypeName holds the same localized strings placed in l1SmPs, which is why it can
			// index e0L1SmPs.
			foreach (var subtype in subtypesData.Keys)
			{
				var subtypeString = subtypesData[subtype].SubtypeName;
				var subtypeCount = subtypesData[subtype].SubtypeCount;
				s.AppendLine(string.Format("{0}: {1}", e0L1SmPs[subtypeString], subtypeCount));
			}
			s.AppendLine("");
			if (directory != null)
			{
				s.AppendLine(Line_First);
				s.AppendLine(tanlc02 + Renrano_.Message(LM.String.Directory));
				s.AppendLine(Line_First);
				// The first tree line is "Project", followed by each root and its descendants.
				var strings = directory.ToTreeString();
				foreach (var item in strings)
				{
					s.AppendLine(item);
				}
			}

			// Duplicate-name blocks use Name, Directory and ID labels, with tanlc05 between the
			// objects under one name.
			foreach (var subtype in subtypesData.Keys)
			{
				var overlapNameLocalDatas = subtypesData[subtype].OverlapNameLocalDatas;
				if (overlapNameLocalDatas.Any())
				{
					s.AppendLine();
					s.AppendLine(Line_First);
					s.AppendLine(string.Format(StringTable.GetString(144442), Renrano_.Message(LM.String.DuplicateName), subtypesData[subtype].SubtypeName, overlapNameLocalDatas.Count));
					s.AppendLine(Line_First);
					foreach (var name in overlapNameLocalDatas.Keys)
					{
						s.AppendLine(string.Format("{0}: {1}", e0L2SmPs[Renrano_.Message(LM.String.Name)], name));
						foreach (var data in overlapNameLocalDatas[name])
						{
							var dirpath = data.Value.Type1;
							var id = data.Value.Type2;
							s.AppendLine(tanlc05);
							s.AppendLine(string.Format("{0}: {1}", e0L2SmPs[Renrano_.Message(LM.String.Directory)], dirpath));
							s.AppendLine(string.Format("{0}: {1}", e0L2SmPs[Renrano_.Message(LM.String.ID)], id));
						}
						s.AppendLine(Line_Last);
					}
				}
			}
			return s.ToStringOrEmpty();
		}

		/// <summary>
		/// Tree node holding a display name and ordered children; ToTreeString renders the node and
		/// everything below it.
		/// </summary>
		public class DirectoryItem
		{
			public string DirectoryName = string.Empty;

			public List<DirectoryItem> Children = new List<DirectoryItem>();

			/// <summary>
			/// Yields this node's name, then each child's lines with a prefix. The child's own line
			/// gets a branch mark, and deeper lines get a bar, or blank padding under the last
			/// child. Example: Project with children A (holding A1) and B yields "Project", the
			/// StringTable prefix plus "A", "  │  └─A1" and "  └─B".
			/// </summary>
			public IEnumerable<string> ToTreeString()
			{
				yield return this.DirectoryName;
				// Compared by reference, since DirectoryItem does not override equality; for an
				// empty list last is null and the loop does nothing.
				var last = this.Children.LastOrDefault();
				foreach (var child in this.Children)
				{
					var isLast = child == last;
					foreach (var str in child.ToTreeString())
					{
						if (isLast)
						{
							// A line counts as the child's own line when its text equals the
							// child's name; lines from deeper levels already carry a prefix.
							if (str == child.DirectoryName)
							{
								yield return $"  └─{str}";
							}
							else
							{
								yield return $"  　{str}";
							}
						}
						else
						{
							if (str == child.DirectoryName)
							{
								yield return StringTable.GetString(144498) + str;
							}
							else
							{
								yield return $"  │{str}";
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Depth-first copy of the hierarchy: each pair from Childs supplies a child directory in
		/// Type2, which is expanded before the next sibling.
		/// </summary>
		static DirectoryItem GetDirectoryTree(DirectoryHelper dirSummary, SearchResult.Directory dir)
		{
			var d = new DirectoryItem()
			{
				DirectoryName = (dir as SearchResult).SharedName
			};
			foreach (var pair in dirSummary.Childs(dir, false))
			{
				var childDir = pair.Type2;
				d.Children.Add(GetDirectoryTree(dirSummary, childDir));
			}
			return d;
		}

		/// <summary>
		/// Per-subtype result bucket, filled during collection and read during formatting.
		/// </summary>
		public class SubtypesData
		{
			#region  field
			int subtypeCount;
			string subtypeName;
			/// <summary>
			/// Name → (path-and-ID key → (directory path, ID)) for local objects.
			/// </summary>
			Dictionary<string, Dictionary<string, Pair<string, string>>> overlapNameLocalDatas;
			/// <summary>
			/// Same shape as the local map, for master objects.
			/// </summary>
			Dictionary<string, Dictionary<string, Pair<string, string>>> overlapNameMasterDatas;
			/// <summary>
			/// ID → (local (directory path, name), master (directory path, name)).
			/// </summary>
			Dictionary<string, Pair<Pair<string, string>, Pair<string, string>>> overlapIDDatas;
			/// <summary>
			/// ID → (name, local directory path, master directory path).
			/// </summary>
			Dictionary<string, Pair<string, string, string>> overlapIDNameDatas;
			#endregion

			#region  property
			public int SubtypeCount { get => this.subtypeCount; set => this.subtypeCount = value; }
			public string SubtypeName { get => this.subtypeName; set => this.subtypeName = value; }
			/// <summary>
			/// Each map is created on first access, so callers never see null and can index or add
			/// straight away.
			/// </summary>
			public Dictionary<string, Dictionary<string, Pair<string, string>>> OverlapNameLocalDatas { get { if (this.overlapNameLocalDatas == null) { this.overlapNameLocalDatas = new Dictionary<string, Dictionary<string, Pair<string, string>>>(); } return this.overlapNameLocalDatas; } }
			public Dictionary<string, Dictionary<string, Pair<string, string>>> OverlapNameMasterDatas { get { if (this.overlapNameMasterDatas == null) { this.overlapNameMasterDatas = new Dictionary<string, Dictionary<string, Pair<string, string>>>(); } return this.overlapNameMasterDatas; } }
			public Dictionary<string, Pair<Pair<string, string>, Pair<string, string>>> OverlapIDDatas { get { if (this.overlapIDDatas == null) { this.overlapIDDatas = new Dictionary<string, Pair<Pair<string, string>, Pair<string, string>>>(); } return this.overlapIDDatas; } }
			public Dictionary<string, Pair<string, string, string>> OverlapIDNameDatas { get { if (this.overlapIDNameDatas == null) { this.overlapIDNameDatas = new Dictionary<string, Pair<string, string, string>>(); } return this.overlapIDNameDatas; } }

			#endregion
			/// <summary>
			/// Count starts at zero; only the one-file report sets it.
			/// </summary>
			public SubtypesData(string subtypeName)
			{
				this.SubtypeName = subtypeName;
				this.SubtypeCount = 0;
			}
		}

		/// <summary>
		/// Collects the helper's names into a HashSet so each name is yielded once. Because this is
		/// an iterator, the helper is queried only when the caller enumerates the result.
		/// </summary>
		private IEnumerable<string> FindName_withConflictId(SummaryDiffHelper summary, SubTypes subtype)
		{
			HashSet<string> conflicts = new HashSet<string>();
			foreach (var name in summary.FindNames_withConfilictId(subtype))
            {
				conflicts.Add(name);
            }
			foreach (var item in conflicts)
			{
				yield return item;
			}
		}
		#endregion
	}
}
