/*
 * Lists the library revisions of the parts placed in a schematic project or a PCB layout as text
 * for a dialog, either every revision or only those that differ from the library copy. The
 * constructor used decides the data source: a project makes IsSchematic true, and a PCB core makes
 * it false. Restored or toggled flags lead to update, which picks a text builder and stores its
 * output per flag combination. Each builder yields one "reference,name,Rev[...]" line per part,
 * and the lines are sorted and joined with newlines.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Runtime.CompilerServices;

using Renrano.Data;
using Renrano.Data.Web;
using Renrano.Data.PCB;
using Renrano.Data.Extension;
using Renrano.Data.IO;
using Renrano.Data.Interface;

using Renrano.Utility;
using Renrano.Utility.Wpf;
using Renrano.Utility.CSharp;
using Renrano.Utility.Collection;
using Renrano.Utility.Extension;

using Renrano.Type;

using Renrano.Interface;
using Renrano.Interface.UI;
using Renrano.Interface.Manager;
using Symbol = Renrano.Data.Symbol;
using FootPrint = Renrano.Data.PCB.FootPrint;
using Library = Renrano.Data.Library;


namespace Renrano.UI.Dialog
{
	public class RevisionInspectorDialogViewModel : ObservableObject
	{
		#region Bindable properties.

		/// <summary>
		/// Chooses between component-level revisions, taken from the parent library, and symbol- or
		/// footprint-level revisions, taken from each placed object.
		/// </summary>
		private bool m_isComponent;
		public const string IsComponentPropertyName = "IsComponent";
		public bool IsComponent
		{
			get { return m_isComponent; }
			set { Set(IsComponentPropertyName, ref m_isComponent, value); }
		}

		private bool m_isSymbol = true;
		public const string IsSymbolPropertyName = "IsSymbol";
		public bool IsSymbol
		{
			get { return m_isSymbol; }
			set { Set(IsSymbolPropertyName, ref m_isSymbol, value); }
		}

		private bool m_isFootprint = true;
		public const string IsFootprintPropertyName = "IsFootprint";
		public bool IsFootprint
		{
			get { return m_isFootprint; }
			set { Set(IsFootprintPropertyName, ref m_isFootprint, value); }
		}

		/// <summary>
		/// When true, differences are checked against Parts.DefaultIO; when false, against
		/// Parts.CurrentProjectIO.
		/// </summary>
		private bool m_isDatabase = true;
		public const string IsDatabasePropertyName = "IsDatabase";
		public bool IsDatabase
		{
			get { return m_isDatabase; }
			set { Set(IsDatabasePropertyName, ref m_isDatabase, value); }
		}

		private bool m_enableLibraryCache;
		public const string EnableLibraryCachePropertyName = "EnableLibraryCache";
		public bool EnableLibraryCache
		{
			get { return m_enableLibraryCache; }
			set { Set(EnableLibraryCachePropertyName, ref m_enableLibraryCache, value); }
		}

		/// <summary>
		/// Chooses between listing every revision and listing only the parts whose revision differs
		/// from the loaded library.
		/// </summary>
		private bool m_isShowAll = true;
		public const string IsShowAllPropertyName = "IsShowAll";
		public bool IsShowAll
		{
			get { return m_isShowAll; }
			set { Set(IsShowAllPropertyName, ref m_isShowAll, value); }
		}

		private string m_resultText = string.Empty;
		public const string ResultTextPropertyName = "ResultText";
		public string ResultText
		{
			get { return m_resultText; }
			set { Set(ResultTextPropertyName, ref m_resultText, value); }
		}

		private RelayCommand m_cancel;
		public RelayCommand CancelCommand
		{
			get
			{
				// Created on first access and reused after that; it can always execute and only
				// sends the window's cancel message through the shared messenger.
				return m_cancel ?? (m_cancel = new RelayCommand(() =>
				{
					m_messenger.Send(new MessageBase(this, Renrano.UserControlLibrary.Resources.CustomWindow.RenranoWindow.CancelMessageTarget));
				},
				() =>
				{
					return true;
				}));
			}
		}

		#endregion

		#region Member variables.

		/// <summary>
		/// Only one of these is set, depending on the constructor; IsSchematic depends on it and
		/// the PCB-only builders use m_core.
		/// </summary>
		private IProjectManager m_project = null;
		private IPCBDataCore m_core = null;
		public bool IsSchematic => m_project is not null;

		private Messenger m_messenger;
		private const string CacheKey = "{0},{1},Rev[{2}]";
		private const string CacheKeyDiff = "{0},{1},Rev[{2}],ref.Rev[{3}]";

		/// <summary>
		/// Maps the text from cache_key to a finished result; entries are never removed, so later
		/// changes to the data are not seen while this instance lives.
		/// </summary>
		private Dictionary<string, string> m_cache = new();

		#endregion

		#region Public methods.

		/// <summary>
		/// Initializes a new instance of the <see cref="RevisionInspectorDialogViewModel"/> class.
		/// </summary>
		/// <param name="project"></param>
		/// <param name="messenger"></param>
		public RevisionInspectorDialogViewModel(IProjectManager project, Messenger messenger)
		{
			// m_project must be assigned before LoadUI, because LoadUI reads IsSchematic to
			// correct the symbol/footprint flags.
			m_project = project;
			m_messenger = messenger;
			EnableLibraryCache = Parts.UseProjectIO;
			LoadUI();

			// The handler is attached after LoadUI, so restoring the saved flags does not trigger
			// several builds; the single update below then fills ResultText.
			PropertyChanged += ViewModel_PropertyChanged;

			update();
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="RevisionInspectorDialogViewModel"/> class.
		/// </summary>
		/// <param name="core"></param>
		/// <param name="messenger"></param>
		public RevisionInspectorDialogViewModel(IPCBDataCore core, Messenger messenger)
		{
			m_core = core;
			m_messenger = messenger;
			EnableLibraryCache = Parts.UseProjectIO;
			LoadUI();

			PropertyChanged += ViewModel_PropertyChanged;

			update();
		}

		#endregion

		#region Event methods.

		private void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// Toggling any of the listed selections, including IsShowAll, refreshes ResultText.
			if (e.PropertyName.EqualsAny(IsComponentPropertyName, IsFootprintPropertyName, IsDatabasePropertyName, IsShowAllPropertyName))
				update();
		}

		#endregion
		
		#region Private methods.

		/// <summary>
		/// The key depends only on IsShowAll, IsComponent and IsDatabase, giving eight possible
		/// entries; for example, Show All off, Component on and Database off gives
		/// "Component,Difference Only,Current Project".
		/// </summary>
		private string cache_key()
		{
			return IsShowAll
				? IsComponent
					? IsDatabase
						? "Component,Show All,Database"
						: "Component,Show All,Current Project"
					: IsDatabase
						? "Symbol/Footprint,Show All,Database"
						: "Symbol/Footprint,Show All,Current Project"
				: IsComponent
					? IsDatabase
						? "Component,Difference Only,Database"
						: "Component,Difference Only,Current Project"
					: IsDatabase
						? "Symbol/Footprint,Difference Only,Database"
						: "Symbol/Footprint,Difference Only,Current Project";
		}

		private void update()
		{
			// Cleared first and then filled from the cache; a missing entry is built once, so
			// switching back to an earlier combination does not load any libraries again.
			ResultText = null;

			var key = cache_key();
			if (!m_cache.ContainsKey(key))
				m_cache[key] = IsShowAll ? get_revisions() : get_revision_diffs();

			ResultText = m_cache[key];
		}

		private string get_revisions()
		{
			var list = new List<string>();
			if (IsSchematic)
				list = get_revision_for_sch().ToList();
			else
				list = get_revision_for_pcb().ToList();

			// Each line begins with its reference, so this comparer sorts the output by reference.
			list.Sort(ReferenceComparer.Instance);

			return string.Join("\n", list);
		}

		private string get_revision_diffs()
		{
			var list = new List<string>();
			if (IsSchematic)
				list = get_revision_diff_for_sch().ToList();
			else
			{
				var list2 = get_revision_diff_for_pcb().ToList();
				list = list2;
			}

			// An empty diff list shows the localized no-difference message instead of an empty
			// text.
			if (!list.Any())
				return Renrano_.Message(LM.Message.NoDifference);

			list.Sort(ReferenceComparer.Instance);

			return string.Join("\n", list);
		}

		private IPartsIO get_appropriate_io()
		{
			return IsDatabase ? Parts.DefaultIO : Parts.CurrentProjectIO;
		}

		/// <summary>
		/// Switches Parts.DefaultIO.UseCurrentProjectIfConflictFound_Change to false and returns a
		/// section that undoes it with SafeDispose(false) when disposed.
		/// </summary>
		private IDisposable _create_section_librarycache()
		{
			var section = Parts.DefaultIO.UseCurrentProjectIfConflictFound_Change(false);

			return new CallbackSection(() => section.SafeDispose(false));
		}

		private IEnumerable<string> get_revision_for_sch()
		{
			// A component can appear as several symbols across sheets; only the first symbol found
			// for each Reference is reported, with the revision of its parent library.
			if (IsComponent)
			{
				var seen = new HashSet<string>();
				foreach (var data in m_project.Sheets.SelectMany(core => core.DataManager.Objects.GetObjects<Symbol>().Where(o => o.ParentLibrary is not null)))
				{
					if (seen.Contains(data.Reference))
						continue;

					seen.Add(data.Reference);

					var name = data.ViewName();
					yield return create_revision_string(data.Reference, name, data.ParentLibrary.Breath);
				}
			}
			else
			{
				// This branch has no deduplication: every symbol is listed under
				// ReferenceWithGateFooter with its own Breath.
				foreach (var data in m_project.Sheets.SelectMany(core => core.DataManager.Objects.GetObjects<Symbol>()))
				{
					var name = data.GetSymbolFileName();
					yield return create_revision_string(data.ReferenceWithGateFooter, name, data.Breath);
				}
			}
		}

		private IEnumerable<string> get_revision_for_pcb()
		{
			if (IsComponent)
			{
				// Only footprints with a library path count as components; their revision is
				// LibraryRevision instead of FootprintRevision.
				foreach (var data in m_core.DataManager.Objects.ObjectTypeObjects(PCBItemType.FootPrint).OfType<FootPrint>().Where(o => !o.LibraryPath.IsEmpty()))
				{
					var name = data.ViewName();
					yield return create_revision_string(data.Reference, name, data.LibraryRevision.Value.ToString());
				}
			}
			else
			{
				foreach (var data in m_core.DataManager.Objects.ObjectTypeObjects(PCBItemType.FootPrint).OfType<FootPrint>())
				{
					var footprint = data.GetFootPrintName();
					yield return create_revision_string(data.Reference, footprint, data.FootprintRevision.Value.ToString());
				}
			}
		}

		private IEnumerable<string> get_revision_diff_for_sch()
		{
			var section = get_appropriate_io();
			// These are iterator methods, so the IO choice and the cache section only take effect
			// once ToList starts enumerating; the section is disposed when the enumeration
			// finishes.
			using var section2 = _create_section_librarycache();

			if (IsComponent)
			{
				var seen = new HashSet<string>();
				foreach (var data in m_project.Sheets.SelectMany(core => core.DataManager.Objects.GetObjects<Symbol>().Where(o => o.ParentLibrary is not null)))
				{
					if (seen.Contains(data.Reference))
						continue;

					seen.Add(data.Reference);

					// Parts that cannot be loaded, or whose Breath matches the loaded library, are
					// skipped, so only real mismatches produce lines.
					var lib = Parts.LoadObjectIncludingForce<Library>(data.ParentLibrary.Path, section);

					if (lib is null)
						continue;

					if (data.ParentLibrary.Breath == lib.Breath)
						continue;

					var name = data.ViewName();
					yield return create_revision_diff_string(data.Reference, name, data.ParentLibrary.Breath, lib.Breath);
				}
			}
			else
			{
				foreach (var data in m_project.Sheets.SelectMany(core => core.DataManager.Objects.GetObjects<Symbol>()))
				{
					var sym = Parts.LoadObjectIncludingForce<Symbol>(data.Path, section);

					if (sym is null)
						continue;

					if (data.Breath == sym.Breath)
						continue;

					var name = data.GetSymbolFileName();
					yield return create_revision_diff_string(data.ReferenceWithGateFooter, name, data.Breath, sym.Breath);
				}
			}
		}

		private IEnumerable<string> get_revision_diff_for_pcb()
		{
			var section = get_appropriate_io();
			using var section2 = _create_section_librarycache();

			if (IsComponent)
			{
				foreach (var data in m_core.DataManager.Objects.ObjectTypeObjects(PCBItemType.FootPrint).OfType<FootPrint>().Where(o => !o.LibraryPath.IsEmpty()))
				{
					var lib = Parts.LoadObjectIncludingForce<Library>(data.LibraryPath, section);

					if (lib is null)
						continue;

					// PCB revisions are compared with IsSameRevision against the library Breath
					// instead of by string equality.
					if (data.LibraryRevision.IsSameRevision(lib.Breath))
						continue;

					var name = data.ViewName();
					yield return create_revision_diff_string(data.Reference, name, data.LibraryRevision.Value.ToString(), lib.Breath);
				}
			}
			else
			{
				foreach (var data in m_core.DataManager.Objects.ObjectTypeObjects(PCBItemType.FootPrint).OfType<FootPrint>())
				{
					// The load result is cast with "as", so a body that is not a FootPrint becomes
					// null and is skipped like a missing one.
					var body = Parts.LoadPcbBodyToPlace(data.Path, null, section, false, true, false) as FootPrint;

					if (body is null)
						continue;

					if (data.FootprintRevision.IsSameRevision(body.FootprintRevision))
						continue;

					var footprint = data.GetFootPrintName();
					yield return create_revision_diff_string(data.Reference, footprint, data.FootprintRevision.Value.ToString(), body.FootprintRevision.Value.ToString());
				}
			}
		}

		/// <summary>
		/// Shows an unset revision as a dash, for example null or "-1" becomes "-"; any other text
		/// passes through unchanged.
		/// </summary>
		private string change_noset_revision(string revision)
		{
			switch (revision)
			{
				case null:
				case "-1":
					return "-";

				default:
					return revision;
			}
		}

		/// <summary>
		/// For example ("U1", "NAME", "-1") gives "U1,NAME,Rev[-]".
		/// </summary>
		private string create_revision_string(string reference, string name, string revision) => $"{reference},{name},Rev[{change_noset_revision(revision)}]";

		/// <summary>
		/// Only the placed revision goes through change_noset_revision; for example ("R1", "PART",
		/// "3", "5") gives "R1,PART,Rev[3],ref.Rev[5]".
		/// </summary>
		private string create_revision_diff_string(string reference, string name, string revision, string originalrevision) => $"{reference},{name},Rev[{change_noset_revision(revision)}],ref.Rev[{originalrevision}]";

		#endregion

		#region Save/Load methods.

		/// <summary>
		/// The full type name is the key under which the dialog's flags are stored and restored.
		/// </summary>
		protected string UiTag => GetType().FullName;

		/// <summary>
		/// Stores the five selection flags as strings; EnableLibraryCache is not stored, because it
		/// is read again from Parts.UseProjectIO on every construction.
		/// </summary>
		public void SaveUI()
		{
			//Set
			var cache = Cache.Load(UiTag);
			cache.SetMetaValue("IsComponent", IsComponent.ToString());
			cache.SetMetaValue("IsSymbol", IsSymbol.ToString());
			cache.SetMetaValue("IsFootprint", IsFootprint.ToString());
			cache.SetMetaValue("IsDatabase", IsDatabase.ToString());
			cache.SetMetaValue("IsShowAll", IsShowAll.ToString());

			//Save
			cache.Save();
		}

		public void LoadUI()
		{
			//Load
			var cache = Cache.Load(UiTag);
			if (cache is null)
				return;

			//Set
			try
			{
				// Each stored value falls back to the property's current value, so the field
				// initializers act as defaults.
				IsComponent = cache.GetMetaValue("IsComponent").OrDefault(IsComponent);
				IsSymbol = cache.GetMetaValue("IsSymbol").OrDefault(IsSymbol);
				IsFootprint = cache.GetMetaValue("IsFootprint").OrDefault(IsFootprint);
				IsDatabase = cache.GetMetaValue("IsDatabase").OrDefault(IsDatabase);
				IsShowAll = cache.GetMetaValue("IsShowAll").OrDefault(IsShowAll);

				// Forces the flags to match the data source: a schematic uses symbols and a PCB
				// uses footprints, whatever was saved.
				if (IsSchematic && IsFootprint)
				{
					IsSymbol = true;
					IsFootprint = false;
				}

				if (!IsSchematic && IsSymbol)
				{
					IsSymbol = false;
					IsFootprint = true;
				}

				// Without a project library cache, only the database can be the reference source.
				if (!EnableLibraryCache)
					IsDatabase = true;
			}
			catch
			{
			}


		}

		#endregion
	}
}
