/*
 * Holds the root node of a directory tree shown in a tree view. It reads flat directory records
 * from a parts store, links them into a hierarchy by ParentID, and tracks which node is selected.
 * LoadView builds a fresh tree. UpdateView hands observee and dispatchee to ObservableDelayer:
 * observee rebuilds the tree when the store's last-modified stamp has changed, and dispatchee
 * merges that tree into this instance, keeping expansion and selection by ID. GetDirectories walks
 * the tree as parent/child pairs and underpins IsUpdated, GetSearchedDirectoryIDs and the
 * StoreUI/RestoreUI pair, which keep selection, collapsed nodes and the include-children flag in a
 * cache's meta values.
 */
using Renrano.Data;
using Renrano.Data.Extension;
using Renrano.Data.Interface;
using Renrano.Data.IO;
using Renrano.Data.Web;
using Renrano.Utility;
using Renrano.Utility.CSharp;
using Renrano.Utility.Debug;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Threading;
using System.Xml.Serialization;
using Renrano.Resources;
namespace Renrano.UI.Dialog.PartsObjects
{
	/// <summary>
	///     Directoryクラスの型表現です。
	/// </summary>
	[DataContract(Name = "DirectoryType", Namespace = "http://schema.vendor.example/2011")]
	public class DirectoryType : TreeViewItemModel, IDisposable
	{
		/// <summary>
		///     IsUpdatedプロパティの名前定義です。
		/// </summary>
		public const string IsUpdatedProperty = "IsUpdated";

		/// <summary>
		///     SelectedDirectoryプロパティの名前定義です。
		/// </summary>
		public const string SelectedDirectoryProperty = "SelectedDirectory";

		private string _name;

		private string _toolTip;

		private string _iconType;

		private string _directoryPath;

		private string _directoryLastModifiedAt;

		/// <summary>
		/// Backing list of top-level directories; the Directories getter creates it on first read,
		/// so the property never returns null.
		/// </summary>
		private ObservableCollection<Renrano.UI.Dialog.PartsObjects.Directory> _directories;

		private bool _includeChilds;

		/// <summary>
		/// Together with _searchedDirectoryId and _searchedDirectoryIds, this forms the cache for
		/// GetSearchedDirectoryIDs, keyed on the selected ID and the IncludeChilds flag that
		/// produced the cached set.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		private bool _searchedIncludeChilds;

		[IgnoreDataMember]
		[XmlIgnore]
		private string _searchedDirectoryId;

		[IgnoreDataMember]
		[XmlIgnore]
		private HashSet<string> _searchedDirectoryIds;

		/// <summary>
		/// Read-only store path seen by the last UpdateView; when the path is unchanged, no refresh
		/// is scheduled.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		private string _readonlyPath;

		/// <summary>
		/// Store stamp taken at the last load; observee compares it with the current stamp to
		/// decide whether to rebuild.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		private string _lastModifiedAt;

		/// <summary>
		/// ID of the callback registered with ObservableDelayer.Current, kept so Dispose can remove
		/// it.
		/// </summary>
		[IgnoreDataMember]
		[XmlIgnore]
		private string _callbackId;

		/// <summary>
		///     名前を取得または設定します。
		/// </summary>
		[DataMember]
		public virtual string Name
		{
			get
			{
				return _name;
			}
			set
			{
				// When the current value is null, any assignment, null included, raises both
				// notifications; otherwise an equal string is ignored.
				if (_name != null && _name.Equals(value))
				{
					return;
				}
				OnBeforePropertyChanged(StringTable.GetString(228162), this);
				_name = value;
				OnAfterPropertyChanged(StringTable.GetString(228162), this);
			}
		}

		/// <summary>
		///     ToolTipを取得または設定します。
		/// </summary>
		[DataMember]
		public virtual string ToolTip
		{
			get
			{
				return _toolTip;
			}
			set
			{
				if (_toolTip != null && _toolTip.Equals(value))
				{
					return;
				}
				OnBeforePropertyChanged(StringTable.GetString(228191), this);
				_toolTip = value;
				OnAfterPropertyChanged(StringTable.GetString(228191), this);
			}
		}

		/// <summary>
		///     IconTypeを取得または設定します。
		/// </summary>
		[DataMember]
		public virtual string IconType
		{
			get
			{
				return _iconType;
			}
			set
			{
				if (_iconType != null && _iconType.Equals(value))
				{
					return;
				}
				OnBeforePropertyChanged(StringTable.GetString(228183), this);
				_iconType = value;
				OnAfterPropertyChanged(StringTable.GetString(228183), this);
			}
		}

		/// <summary>
		///     DirectoryPathを取得または設定します。
		/// </summary>
		[DataMember]
		public virtual string DirectoryPath
		{
			get
			{
				return _directoryPath;
			}
			set
			{
				if (_directoryPath != null && _directoryPath.Equals(value))
				{
					return;
				}
				OnBeforePropertyChanged(StringTable.GetString(228204), this);
				_directoryPath = value;
				OnAfterPropertyChanged(StringTable.GetString(228204), this);
			}
		}

		/// <summary>
		///     DirectoryLastModifiedAtを取得または設定します。
		/// </summary>
		[DataMember]
		public virtual string DirectoryLastModifiedAt
		{
			get
			{
				return _directoryLastModifiedAt;
			}
			set
			{
				if (_directoryLastModifiedAt != null && _directoryLastModifiedAt.Equals(value))
				{
					return;
				}
				OnBeforePropertyChanged(StringTable.GetString(228222), this);
				_directoryLastModifiedAt = value;
				OnAfterPropertyChanged(StringTable.GetString(228222), this);
			}
		}

		/// <summary>
		///     Directoriesを取得または設定します。
		/// </summary>
		[DataMember]
		public virtual ObservableCollection<Directory> Directories
		{
			get
			{
				ObservableCollection<Directory> observableCollection = _directories;
				// Lazy creation raises only the after-change notification, with no matching
				// before-change call.
				if (observableCollection == null)
				{
					_directories = new ObservableCollection<Directory>();
					OnAfterPropertyChanged(StringTable.GetString(228230), this);
				}
				return _directories;
			}
			set
			{
				// ObservableCollection does not override Equals, so only assigning the same
				// instance is skipped.
				if (_directories != null && _directories.Equals(value))
				{
					return;
				}
				OnBeforePropertyChanged(StringTable.GetString(228247), this);
				_directories = value;
				OnAfterPropertyChanged(StringTable.GetString(228247), this);
			}
		}

		/// <summary>
		///     IncludeChildsを取得または設定します。
		/// </summary>
		[DataMember]
		public virtual bool IncludeChilds
		{
			get
			{
				return _includeChilds;
			}
			set
			{
				if (_includeChilds == value)
				{
					return;
				}
				OnBeforePropertyChanged(StringTable.GetString(228267), this);
				_includeChilds = value;
				OnAfterPropertyChanged(StringTable.GetString(228267), this);
			}
		}

		[IgnoreDataMember]
		[XmlIgnore]
		public DirectoryType[] Selfs
		{
			get
			{
				// Exposes this node as a one-element array for consumers that expect a sequence of
				// roots.
				return new DirectoryType[] { this };
			}
		}

		[IgnoreDataMember]
		[XmlIgnore]
		public virtual bool IsUpdated
		{
			get
			{
				// The getter has side effects: it rewrites every child's ParentID to match its
				// parent in the tree, with null for top-level directories.
				foreach (Pair<Directory, Directory> directory in GetDirectories())
				{
					Directory type = directory.Type1;
					if (type == null)
					{
						directory.Type2.ParentID = null;
					}
					else
					{
						if (string.IsNullOrEmpty(directory.Type1.ID))
						{
							// A parent without an ID gets a new one first, so its children never
							// copy an empty ParentID.
							directory.Type1.ID = AbstractHeader.GenerateNewId();
						}
						directory.Type2.ParentID = directory.Type1.ID;
					}
				}
				// After the ParentID sync, this reports whether any directory's own IsUpdated is
				// true; an empty tree gives false.
				if (GetDirectories().Any((Pair<Directory, Directory> cat) => cat.Type2.IsUpdated))
				{
					return true;
				}
				return false;
			}
		}

		/// <summary>
		///     選択中のディレクトリを取得または設定します。
		/// </summary>
		protected Directory _SelectedDirectory;
		/// <summary>
		///     選択中のディレクトリを取得または設定します。
		/// </summary>
		[DataMember]
		public virtual Directory SelectedDirectory
		{
			get
			{
				return _SelectedDirectory;
			}
			set
			{
				// Reference comparison: a different instance with the same ID still counts as a
				// change and raises notifications.
				if (ReferenceEquals(_SelectedDirectory, value))
					return;

				OnBeforePropertyChanged(StringTable.GetString(228285), this);
				_SelectedDirectory = value;
				OnAfterPropertyChanged(StringTable.GetString(228285), this);
			}
		}

		/// <summary>
		/// ディレクトリ／サブディレクトリに親をセットしつつ、IsSelectedをトリガに
		/// SelectedDirectoryを更新する。
		/// </summary>
		[OnDeserialized]
		private void OnDeserialized(StreamingContext context)
		{
			foreach (Pair<Directory, Directory> directory in GetDirectories())
			{
				// Parents are not restored by deserialization; top-level directories (Type1 null)
				// get this root as parent. When several nodes carry IsSelected, the last one in
				// walk order becomes SelectedDirectory.
				directory.Type2.SetParent(directory.Type1 ?? (Entity)this);
				if (directory.Type2.IsSelected)
				{
					SelectedDirectory = directory.Type2;
				}
			}
		}

		protected override void EntityBaseInitialized()
		{
			base.EntityBaseInitialized();
			// From here on, directories added to the top-level list get this root as parent
			// through Directories_CollectionChanged.
			Directories.CollectionChanged += new System.Collections.Specialized.NotifyCollectionChangedEventHandler(Directories_CollectionChanged);
		}

		protected override void OnAfterPropertyChanged(string propertyName, EntityBase sender)
		{
			base.OnAfterPropertyChanged(propertyName, sender);
		}

		private void Directories_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
		{
			// Only added items of type Entity are reparented; nested items added under a
			// directory's own Items are not seen here.
			IEnumerable<Entity> enumerable = Renrano.Utility.Extension.IEnumerable_.Tap(e.NewItems).OfType<Entity>();
			foreach (Entity item in enumerable)
			{
				item.SetParent(this);
			}
		}

		/// <summary>
		/// Builds a new, detached tree from the store. The IO is chosen in order: the explicit
		/// argument, then the parent's custom IO, then the default IO.
		/// </summary>
		public static DirectoryType LoadView(Renrano.Data.IO.Parts.Header ioheader, Entity parent, IPartsIO io = null)
		{
			DirectoryType directoryType = new DirectoryType();
			Entity entity = parent;
			if (entity != null)
			{
				io = io ?? entity.GetCustomIO() ?? Renrano.Data.IO.Parts.DefaultIO;
			}
			else
			{
				io = io ?? Renrano.Data.IO.Parts.DefaultIO;
			}
			directoryType.SetParent(parent);
			// ToolTip keeps the full SQLite path, or empty when none, and Name gets its file name;
			// for a path ending in parts.db, Name becomes parts.db.
			string text = (directoryType.ToolTip = io.GetSQLitePath(true) ?? string.Empty);
			directoryType.Name = System.IO.Path.GetFileName(text);
			// Export IOs get their own icon here and IncludeChilds set to true further down.
			if (io is PartsExportCompressIO || io is PartsExportIO)
			{
				directoryType.IconType = StringTable.GetString(228299);
			}
			else
			{
				directoryType.IconType = StringTable.GetString(228292);
			}
			// The directory header is built with the caller's spatial setting and supplies
			// DirectoryPath.
			Renrano.Data.IO.Parts.Header_directories header_directories = new Renrano.Data.IO.Parts.Header_directories(ioheader.Spatial);
			directoryType.DirectoryPath = ((Renrano.Data.IO.Parts.Header)header_directories).Path;
			// The stamp is stored so a later observee can tell whether the store has changed since
			// this load.
			Interlocked.Exchange(ref directoryType._lastModifiedAt, io.LastModifiedAt(StringTable.GetString(228288)));
			List<Directory> list = new List<Directory>();
			foreach (Renrano.Data.Web.Directory item2 in io.Load((Renrano.Data.IO.Parts.Header)header_directories, (Parameter)null).OfType<Renrano.Data.Web.Directory>())
			{
				// Each record is copied twice: into the working fields and into the _org fields
				// that keep the loaded values.
				Directory item = new Directory
				{
					ID = item2.ID,
					ID_org = item2.ID,
					Name = item2.Name,
					Name_org = item2.Name,
					ParentID = item2.ParentID,
					ParentID_org = item2.ParentID
				};
				list.Add(item);
			}
			// Records are linked in a nested pass. Those with an empty ParentID become top-level,
			// and each record receives as children every record whose ParentID equals its ID. For
			// A (no parent), B (parent A) and C (parent B), A goes into Directories, B under A and
			// C under B. A record whose ParentID matches no ID appears nowhere.
			foreach (Directory item3 in list)
			{
				if (Renrano.Utility.Extension.String_.IsEmpty(item3.ParentID))
				{
					directoryType.Directories.Add(item3);
				}
				foreach (Directory item4 in list)
				{
					if (item3.ID == item4.ParentID)
					{
						item3.Items.Add(item4);
					}
				}
			}
			// The new tree starts with its root selected.
			directoryType.IsSelected = true;
			if (io is Renrano.Data.IO.PartsExportCompressIO || io is Renrano.Data.IO.PartsExportIO)
			{
				directoryType.IncludeChilds = true;
			}
			return directoryType;
		}

		public void UpdateView(bool sync = false)
		{
			IPartsIO partsIO = GetCustomIO();
			if (partsIO == null)
			{
				partsIO = Renrano.Data.IO.Parts.DefaultIO;
			}
			// Only a change of the read-only path schedules a refresh; repeated calls with the
			// same path return at once.
			string sQLiteReadonlyPath = partsIO.GetSQLiteReadonlyPath();
			if (sQLiteReadonlyPath == _readonlyPath)
			{
				return;
			}
			_readonlyPath = sQLiteReadonlyPath;
			// sync uses ObservableDelayer.Call; otherwise observee and dispatchee are registered
			// as a callback whose ID Dispose later removes.
			if (sync)
			{
				ObservableDelayer.Call(observee, dispatchee, new ObservableDelayer.Args());
			}
			else
			{
				_callbackId = ObservableDelayer.Current.SetCallback(observee, dispatchee, new ObservableDelayer.Args());
			}
		}

		private void observee(ObservableDelayer.Args e)
		{
			try
			{
				IPartsIO partsIO = GetCustomIO();
				if (partsIO == null)
				{
					partsIO = Renrano.Data.IO.Parts.DefaultIO;
				}
				IPartsIO partsIO2 = partsIO;
				// The read-only SQLite handle stays open while the stamp is read and the tree is
				// rebuilt, and is released afterwards.
				using (SQLite sQLite = partsIO2.CreateReadonlySQLite())
				{
					string text = partsIO2.LastModifiedAt(StringTable.GetString(228308));
					// An unchanged stamp leaves returnvalue and callback unset, so dispatchee
					// finds nothing to merge.
					if (!(text == _lastModifiedAt))
					{
						Interlocked.Exchange(ref _lastModifiedAt, text);
						Renrano.Data.IO.Parts.Header_directories ioheader = new Renrano.Data.IO.Parts.Header_directories(Renrano.Data.IO.Parts.Header.Spatials.None);
						// The tree is rebuilt with no parent and no spatial filter through the
						// same IO, then passed to dispatchee via returnvalue.
						e.returnvalue = LoadView(ioheader, null, partsIO2);
						e.callback = true;
					}
				}
			}
			catch (Exception ex)
			{
				// Any failure is logged and marks the call terminated, so the exception does not
				// escape the delayer.
				Logger.Default.Out(ex.ToString());
				e.terminated = true;
			}
		}

		private void get_directory_attribute(Directory dst, Dictionary<string, bool> dict)
		{
			// Records each node's IsExpanded by ID; the first entry for an ID wins. Recursion goes
			// only into children that have children of their own, so leaves below the top level
			// are not recorded.
			if (!dict.ContainsKey(dst.ID))
			{
				dict[dst.ID] = dst.IsExpanded;
			}
			for (int i = 0; i < dst.Items.Count; i++)
			{
				if (!(dst.Items.At(i) is Directory directory) || directory.Items.Count <= 0)
				{
					continue;
				}
				get_directory_attribute(directory, dict);
			}
		}

		private void set_directory_attribute(Directory dst, Dictionary<string, bool> dict)
		{
			// Mirror of get_directory_attribute: applies saved expansion by ID, so nodes whose IDs
			// are new keep their default state.
			if (dict.ContainsKey(dst.ID))
			{
				dst.IsExpanded = dict[dst.ID];
			}
			for (int i = 0; i < dst.Items.Count; i++)
			{
				if (!(dst.Items.At(i) is Directory directory) || directory.Items.Count <= 0)
				{
					continue;
				}
				set_directory_attribute(directory, dict);
			}
		}

		public void ExpandAllDirectry()
		{
			// Expands the root and, through expand_dir, every directory that has children.
			base.IsExpanded = true;
			foreach (Directory directory in Directories)
			{
				expand_dir(directory);
			}
		}

		public void CollapseAllDirectry()
		{
			base.IsExpanded = false;
			foreach (Directory directory in Directories)
			{
				collapse_dir(directory);
			}
		}

		public bool IsSelectDirectryWithChildren()
		{
			bool result = false;
			// With the root selected, the answer depends on there being any top-level directories;
			// otherwise it depends on the selected directory having children.
			if (base.IsSelected && Directories != null)
			{
				if (0 < Directories.Count)
				{
					result = true;
				}
			}
			else if (SelectedDirectory != null && 0 < SelectedDirectory.Items.Count)
			{
				result = true;
			}
			return result;
		}

		public void ExpandDirectry()
		{
			// A selected root expands the whole tree; otherwise only the selected directory's
			// subtree is expanded, and with no selection nothing happens.
			if (base.IsSelected)
			{
				ExpandAllDirectry();
			}
			else if (SelectedDirectory != null)
			{
				expand_dir(SelectedDirectory);
			}
		}

		public void CollapseDirectry()
		{
			if (base.IsSelected)
			{
				CollapseAllDirectry();
			}
			else if (SelectedDirectory != null)
			{
				collapse_dir(SelectedDirectory);
			}
		}

		private void expand_dir(Directory src)
		{
			src.IsExpanded = true;
			// Leaf children keep their current IsExpanded; only nodes that have children are
			// visited.
			foreach (TreeViewItemModel item in src.Items)
			{
				if (item.Items.Count > 0)
				{
					expand_dir(item as Directory);
				}
			}
		}

		private void collapse_dir(Directory src)
		{
			src.IsExpanded = false;
			foreach (TreeViewItemModel item in src.Items)
			{
				if (item.Items.Count > 0)
				{
					collapse_dir(item as Directory);
				}
			}
		}

		private void dispatchee(ObservableDelayer.Args e)
		{
			try
			{
				// A missing or non-DirectoryType return value ends the merge without changes.
				DirectoryType directoryType = e.returnvalue as DirectoryType;
				if (directoryType == null)
				{
					return;
				}
				// The fresh tree is only a carrier: its directories move into this instance, and
				// the carrier is disposed afterwards.
				using (DirectoryType directoryType2 = directoryType)
				{
					Directory[] array = directoryType2.GetDirectories().Type2s<Directory, Directory>().ToArray();
					Directory[] array2 = GetDirectories().Type2s<Directory, Directory>().ToArray();
					DirectoryType directoryType3 = this;
					if (directoryType3 != null)
					{
						Directory directory = SelectedDirectory;
						// Expansion state is captured from the current tree by ID and applied to
						// the fresh tree before its nodes are moved in.
						Dictionary<string, bool> dictionary = new Dictionary<string, bool>();
						for (int i = 0; i < directoryType3.Directories.Count; i++)
						{
							Directory directory2 = directoryType3.Directories.At(i);
							if (directory2 != null)
							{
								get_directory_attribute(directory2, dictionary);
							}
						}
						directoryType2.IsExpanded = directoryType3.IsExpanded;
						for (int j = 0; j < directoryType2.Directories.Count; j++)
						{
							Directory directory3 = directoryType2.Directories.At(j);
							if (directory3 != null)
							{
								set_directory_attribute(directory3, dictionary);
							}
						}
						directoryType3.Name = directoryType2.Name;
						directoryType3.ToolTip = directoryType2.ToolTip;
						// The top-level list is cleared and refilled, and each moved directory
						// gets this root as parent.
						directoryType3.Directories.Clear();
						foreach (Directory directory4 in directoryType2.Directories)
						{
							directory4.SetParent(directoryType3);
							directoryType3.Directories.Add(directory4);
						}
						// With nothing selected before the merge, the root becomes selected.
						if (directory == null)
						{
							directoryType3.IsSelected = true;
							return;
						}
						Directory[] array3 = array;
						// The previous selection is matched by ID among the new directories. If no
						// ID matches, SelectedDirectory keeps the old instance.
						foreach (Directory directory5 in array3)
						{
							if (!(directory.ID == directory5.ID))
							{
								continue;
							}
							directory5.IsSelected = true;
							directoryType3.SelectedDirectory = directory5;
							break;
						}
					}
				}
			}
			catch (Exception ex)
			{
				Logger.Default.Out(ex.ToString());
				e.terminated = true;
			}
		}

		public IEnumerable<Pair<Directory, Directory>> GetDirectories()
		{
			// Lazy pre-order walk: each top-level directory is yielded as (null, directory) before
			// the pairs from its own GetDirectories. A null Type1 marks top level for IsUpdated
			// and OnDeserialized. Changing Directories during the walk makes the collection's
			// enumerator throw.
			foreach (Directory directory in Directories)
			{
				yield return Pair.New<Directory, Directory>(null, directory);
				foreach (Pair<Directory, Directory> item in directory.GetDirectories())
				{
					yield return item;
				}
			}
		}

		public void ReSetting()
		{
			// Reapplies the selection: with none, the root is selected; otherwise every node with
			// the selected ID is marked selected where it is not already.
			Directory selectedDirectory = SelectedDirectory;
			if (selectedDirectory == null)
			{
				IsSelected = true;
				return;
			}
			foreach (Pair<Directory, Directory> item in GetDirectories())
			{
				if (!(selectedDirectory.ID == item.Type2.ID))
				{
					continue;
				}
				if (!item.Type2.IsSelected)
				{
					item.Type2.IsSelected = true;
				}
			}
		}

		public HashSet<string> GetSearchedDirectoryIDs()
		{
			Directory selectedDirectory = SelectedDirectory;
			// With no selection, the cache key is cleared and the method returns null.
			if (selectedDirectory == null)
			{
				_searchedDirectoryId = null;
				return _searchedDirectoryIds = null;
			}
			// The cache is keyed only on the selected ID and IncludeChilds; when both match the
			// last call, the cached set is returned.
			if (_searchedDirectoryId == selectedDirectory.ID && _searchedIncludeChilds == IncludeChilds)
			{
				return _searchedDirectoryIds;
			}
			_searchedDirectoryId = selectedDirectory.ID;
			_searchedIncludeChilds = IncludeChilds;
			Renrano.Data.IO.Parts.Header header = Renrano.Data.IO.Parts.Header.Create(DirectoryPath, null);
			// The set holds header paths built from DirectoryPath. For a selected B with child C
			// and IncludeChilds true, it holds the paths for B and C; with IncludeChilds false,
			// only B's.
			_searchedDirectoryIds = new HashSet<string> { header.AtID(selectedDirectory.ID, null).Path };
			if (_searchedIncludeChilds)
			{
				foreach (Directory directory in selectedDirectory.GetDirectories().Type2s<Directory, Directory>())
				{
					_searchedDirectoryIds.Add(header.AtID(directory.ID, null).Path);
				}
			}
			return _searchedDirectoryIds;
		}

		public void StoreUI(Renrano.Data.Web.Cache history, string prefix = null)
		{
			// A null cache makes StoreUI a no-op, as it does RestoreUI.
			if (history == null)
			{
				return;
			}
			Directory selectedDirectory = SelectedDirectory;
			if (selectedDirectory != null)
			{
				history.SetMetaValue(Renrano.Utility.Extension.String_.F(StringTable.GetString(228328), prefix), selectedDirectory.ID);
			}
			else
			{
				history.SetMetaValue(Renrano.Utility.Extension.String_.F(StringTable.GetString(228328), prefix), null);
			}
			// Earlier collapsed-directory entries are removed before new ones are written.
			history.RemoveMetaValue(Renrano.Utility.Extension.String_.F(StringTable.GetString(228344), prefix), true);
			int num = 0;
			foreach (Directory type in GetDirectories().Type2s<Directory, Directory>())
			{
				if (!type.IsExpanded)
				{
					// Collapsed directories are numbered with a running counter, so two collapsed
					// directories are written under keys formatted with 1 and 2.
					history.SetMetaValue(Renrano.Utility.Extension.String_.F(StringTable.GetString(227867), prefix, ++num), type.ID);
				}
			}
			history.RemoveMetaValue(Renrano.Utility.Extension.String_.F(StringTable.GetString(227875), prefix), false);
			if (!IsExpanded)
			{
				// The root's collapsed flag continues the same counter, so here it would take 3.
				history.SetMetaValue(Renrano.Utility.Extension.String_.F(StringTable.GetString(227875), prefix, ++num), StringTable.GetString(227912));
			}
			// IncludeChilds is stored as the text of bool.ToString, which RestoreUI parses back.
			history.SetMetaValue(Renrano.Utility.Extension.String_.F(StringTable.GetString(227909), prefix), IncludeChilds.ToString());
		}

		public void RestoreUI(Renrano.Data.Web.Cache history, string prefix = null)
		{
			if (history == null)
			{
				return;
			}
			HashSet<string> hashSet = new HashSet<string>();
			// Collapsed IDs are gathered from every meta entry matching the formatted pattern.
			foreach (Renrano.Data.Web.Meta metaValueRegex in history.GetMetaValueRegex(Renrano.Utility.Extension.String_.F(StringTable.GetString(227944), prefix)))
			{
				hashSet.Add(metaValueRegex.Value);
			}
			string metaValue = history.GetMetaValue(Renrano.Utility.Extension.String_.F(StringTable.GetString(227979), prefix));
			// Any non-empty root entry collapses the root; a missing entry leaves the root's
			// expansion unchanged.
			if (!string.IsNullOrEmpty(history.GetMetaValue(Renrano.Utility.Extension.String_.F(StringTable.GetString(227995), prefix))))
			{
				base.IsExpanded = false;
			}
			// Selection is rebuilt from scratch: only a directory whose ID matches the stored
			// value is selected, and every other one is deselected.
			SelectedDirectory = null;
			Dictionary<string, Directory> dictionary = new Dictionary<string, Directory>();
			foreach (Directory type in GetDirectories().Type2s<Directory, Directory>())
			{
				if (type.ID == metaValue)
				{
					SelectedDirectory = type;
					type.IsSelected = true;
				}
				else
				{
					type.IsSelected = false;
				}
				if (hashSet.Contains(type.ID))
				{
					type.IsExpanded = false;
				}
				dictionary[type.ID] = type;
			}
			if (SelectedDirectory != null)
            {
                int num = 0;
                // Every ancestor of the selected directory is expanded so it can be seen. For C
                // under B under A, B and then A are expanded, and the loop ends when a lookup
                // yields null. The counter stops the climb after about a hundred steps, which also
                // ends a cyclic ParentID chain.
                Directory item = dictionary.At(SelectedDirectory.ParentID);
                while (item != null)
				{
                    item.IsExpanded = true;
					item = dictionary.At(item.ParentID);
					if (100 < ++num)
					{
						break;
					}
				}
			}
			// A missing or unreadable stored value gives a null result, which becomes false.
			IncludeChilds = Renrano.Utility.Extension.String_.ToBool3(history.GetMetaValue(Renrano.Utility.Extension.String_.F(StringTable.GetString(228000), prefix))).GetValueOrDefault();
			dictionary.Clear();
			dictionary = null;
		}

		public void test()
		{
		}

	    void IDisposable.Dispose()
		{
			// A pending callback is removed before the base disposal, so the delayer does not call
			// into a disposed node.
			if (!Renrano.Utility.Extension.String_.IsEmpty(_callbackId))
			{
				ObservableDelayer.Current.RemoveCallback(_callbackId);
			}
			base.Dispose();
		}
	}
}
