/*
 * Holds the shared pieces of the CCM-backed parts I/O: option and result types, static state, and
 * background-task helpers. Ccm2ApproveOption exposes a fixed set of preset instances whose only
 * effect on a request is the preserve-status flag. Ccm2LinkAttribute turns a SOAP link attribute
 * into a name-keyed value. ImportObjectCollector loads each target key from a source I/O and sorts
 * it into libraries, symbols or footprints, and throws if any key fails to load. CheckPathAsync
 * and UploadQfilesAsync run their work on a task and return the exception instead of throwing, so
 * WaitWithProgress can advance a progress step while polling and rethrow afterwards.
 */
namespace Renrano.Data.IO
{
	using Renrano.Data.Extension;

	using Renrano.Soap.CCM;
	using Interface;
	using Renrano.Utility.Const;

	using Renrano.Utility;
	using Renrano.Utility.CSharp;
	using static Renrano.Utility.CSharp.ProgressNavigator;
	using Renrano.Utility.Extension;
	using Renrano.Utility.IO;
	using static SQLite;

	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Threading.Tasks;
	using System.Windows;

	using PCB = Renrano.Data.PCB;
	using Web = Web;
	using Symbol = Renrano.Data.Symbol;

	public partial class PartsCcm2IO : PartsBaseUcrIO
	{
		/// <summary>
		/// The constructor is private, so callers can only use the preset instances below.
		/// </summary>
		public class Ccm2ApproveOption
		{
			public static Ccm2ApproveOption Empty => EmptyOption;
			private static readonly Ccm2ApproveOption EmptyOption = new PartsCcm2IO.Ccm2ApproveOption();

			/// <summary>
			/// CreateApprove and CreateApproveIncludeAssign are plain static fields, not read-only
			/// properties like Empty and PreserveStatus.
			/// </summary>
			public static Ccm2ApproveOption CreateApprove = new PartsCcm2IO.Ccm2ApproveOption()
			{
				IsApprove = true,
			};

			public static PartsCcm2IO.Ccm2ApproveOption CreateApproveIncludeAssign = new PartsCcm2IO.Ccm2ApproveOption()
			{
				IsApprove = true,
				IncludeAssign = true,
			};

			public static Ccm2ApproveOption PreserveStatus => PreserveStatusOption;
			private static readonly Ccm2ApproveOption PreserveStatusOption = new PartsCcm2IO.Ccm2ApproveOption()
			{
				IsPreserveStatus = true,
			};

			public bool IsPreserveStatus { get; private set; }
			public bool IsApprove { get; private set; }
			public bool IncludeAssign { get; private set; }


			private Ccm2ApproveOption()
			{
			}

			/// <summary>
			/// Only IsPreserveStatus reaches the request option; IsApprove and IncludeAssign are
			/// not carried over.
			/// </summary>
			public CcmQfilesRequest.ApproveOption ToCcmQfilesRequestOption()
			{
				return new CcmQfilesRequest.ApproveOption()
				{
					IsPreserveStatus = this.IsPreserveStatus
				};
			}
		}

		private static bool enableLocal = true;
		/// <summary>
		/// Each PartsCcm2IO instance gets its own storage rooted at the "Ccm" folder under the
		/// application documents path.
		/// </summary>
		Ccm2Storage _storage = new Ccm2Storage(ApplicationPath.GetApplicationDocumentsPath("Ccm"));

		/// <summary>
		/// Starts as null, meaning no approve option is set until something changes this shared
		/// state.
		/// </summary>
		private static readonly StateCondition<PartsCcm2IO.Ccm2ApproveOption> approveOptionCondition = new StateCondition<PartsCcm2IO.Ccm2ApproveOption>(null);
		private static bool ccmSearchEnabled = false;
		public PartsCcm2IO() : base()
		{
		}

		/// <summary>
		/// Copies the permission flags onto Parts and this instance, then queues
		/// ApplicationRole.OnLimitStateChanged on the UI dispatcher without waiting for it; when
		/// there is no current WPF Application, the notification is skipped.
		/// </summary>
		private void OnReadPermissionsCompleted(object sender, CompletedReadPermissionsEventArgs e)
		{
			bool hasPermissionEdit = e.HasPermissionEdit;
			Parts.SetEditableObjectCcm2(hasPermissionEdit);
			bool hasPermissionDelete = e.HasPermissionDelete;
			Parts.SetDeletableObjectCcm2(hasPermissionDelete);
			EnableLMF = e.EnableLMF;
			EnableLocal = e.EnableLocal;
			VisibleSecretAttribute = e.VisibleSecretAttribute;
			Application.Current?.Dispatcher.BeginInvoke(new Action(ApplicationRole.OnLimitStateChanged), new object[0]);
		}

		private void OnReadEnvironmentCompleted(object sender, CompletedReadEnvironmentEventArgs e)
		{
			SelectedApprovedLatestDefaultValue = e.UseApprovedObjectsAsDefault;
		}

		public class FindResult
		{
			public IList<SQLite.SearchResult.Object> Result { get; set; }
			public int HitCount { get; set; }
		}


		public class Ccm2LinkAttribute
		{
			public static string CCM2LINK_ATTRIBUTE_NAME = ".CcmName";
			public static string CCM2LINK_ATTRIBUTE_QID = ".CcmQID";

			public string AttrName { get; private set; }
			public string ViewName { get; private set; }
			public LinkAttributeType Type { get; private set; }

			/// <summary>
			/// GetType() on the SOAP object returns a pair: Item1 selects the case and Item2
			/// supplies the name for plain attributes. QID and Name map to the dotted
			/// pseudo-attribute names above; CcmID reuses the predefined CCM_ID view name for both
			/// fields.
			/// </summary>
			public Ccm2LinkAttribute(Renrano.Soap.CCM.Ccm2LinkAttribute link_attribute)
			{
				switch (link_attribute.GetType().Item1)
				{
					case Renrano.Soap.CCM.Ccm2LinkAttribute.LinkAttributeType.Ccm2Attribute:
						var n = link_attribute.GetType().Item2.Name;
						this.AttrName = n;
						this.ViewName = n;
						this.Type = LinkAttributeType.TypeAttribute;
						break;
					case Renrano.Soap.CCM.Ccm2LinkAttribute.LinkAttributeType.QID:
						this.AttrName = CCM2LINK_ATTRIBUTE_QID;
						this.ViewName = "QID";
						this.Type = LinkAttributeType.TypeQID;
						break;
					case Renrano.Soap.CCM.Ccm2LinkAttribute.LinkAttributeType.CcmID:
						this.AttrName = Renrano.Type.DefinitionedAttribute.CCM_ID.ViewName;
						this.ViewName = Renrano.Type.DefinitionedAttribute.CCM_ID.ViewName;
						this.Type = LinkAttributeType.TypeCCMID;
						break;
					case Renrano.Soap.CCM.Ccm2LinkAttribute.LinkAttributeType.Name:
						this.AttrName = CCM2LINK_ATTRIBUTE_NAME;
						this.ViewName = "Name";
						this.Type = LinkAttributeType.TypeName;
						break;
				}
			}

			/// <summary>
			/// Returns an empty string instead of null so the value can be shown directly in a
			/// list.
			/// </summary>
			public override string ToString()
			{
				return this.ViewName ?? "";
			}

			/// <summary>
			/// Equality uses AttrName only, so two instances with the same attribute name but
			/// different view names are equal; GetHashCode uses the same field to stay consistent.
			/// </summary>
			public override bool Equals(object obj)
			{
				var alink = obj as Ccm2LinkAttribute;
				if (alink != null)
				{
					return alink.AttrName == this.AttrName;
				}
				return false;
			}

			public override int GetHashCode()
			{
				return this.AttrName.GetHashCode();
			}


			public enum LinkAttributeType
			{
				TypeName,
				TypeCCMID,
				TypeQID,
				TypeAttribute
			}
		}


		public partial class Ccm2FindOption
		{
			public enum SearchType
			{
				LatestOnly,
				ApprovedOnly,
				LatestAndApproved,
				None
			}

			/// <summary>
			/// With this overload the approved-latest search flag stays false.
			/// </summary>
			public Ccm2FindOption(bool is_search_latest)
			{
				this._is_search_latest = is_search_latest;
				this._is_use_latest_when_both_side = false;
			}

			public Ccm2FindOption(bool is_search_latest, bool is_search_approved_latest, bool is_use_latest_when_both_side)
			{
				this._is_search_latest = is_search_latest;
				this._is_search_approved_latest = is_search_approved_latest;
				this._is_use_latest_when_both_side = is_use_latest_when_both_side;
			}

			bool _is_search_latest = false;
			bool _is_search_approved_latest = false;
			bool _is_use_latest_when_both_side = false;

			public bool IsSearchLatest()
			{
				return this._is_search_latest;
			}

			public bool IsSearchApprovedLatest()
			{
				return this._is_search_approved_latest;
			}

			public bool IsUseLatestWhenBothSide()
			{
				return this._is_use_latest_when_both_side;
			}
		}


		/// <summary>
		/// Shared by every instance and read through ShouldForceOverwrite.
		/// </summary>
		private static StateCondition<bool> _force_overwite_qfile = new StateCondition<bool>(false);

		private static readonly Parts.Header.SubTypes[] _supported_subtypes = new Parts.Header.SubTypes[]
		{
			Parts.Header.SubTypes.libraries,
			Parts.Header.SubTypes.symbols,
			Parts.Header.SubTypes.foot_prints
		};

		/// <summary>
		/// Returns the same static array on every call, so callers share one instance.
		/// </summary>
		internal override Parts.Header.SubTypes[] GetSupportedSubTypes()
		{
			return PartsCcm2IO._supported_subtypes;
		}


		/// <summary>
		/// Thread-local, so each thread sees its own value, starting at true for the
		/// approved-latest setting.
		/// </summary>
		private static StateCondition_withThreadLocal<bool> _use_approved_latest = new StateCondition_withThreadLocal<bool>(true);

		private static StateCondition_withThreadLocal<bool> _change_use_approved_latest = new StateCondition_withThreadLocal<bool>(false);

		/// <summary>
		/// Splits the source into consecutive groups of at most size items; for example, 5 items
		/// with size 2 give [0,1], [2,3], [4]. Each Take runs over the array as it was before that
		/// pass's Skip, so later reassignment of rest does not change earlier chunks.
		/// </summary>
		private IEnumerable<IEnumerable<T>> Chunk<T>(IEnumerable<T> source, int size)
		{
			var rest = source.ToArray();
			int total = rest.Length;
			var chunks = new List<IEnumerable<T>>();
			for (int offset = 0; offset < total; offset += size)
			{
				chunks.Add(rest.Take(size));
				rest = rest.Skip(size).ToArray();
			}
			return chunks;
		}

		/// <summary>
		/// Every exception from OverwriteLibraryQFile is caught and returned as the task result;
		/// null means the path check passed.
		/// </summary>
		private Task<Exception> CheckPathAsync(string path)
		{
			return Task<Exception>.Factory.StartNew(() =>
			{
				try
				{
					this.OverwriteLibraryQFile(path);
				}
				catch (Exception e)
				{
					return e;
				}
				return null;
			});
		}

		/// <summary>
		/// Only CcmUploadQfileException is turned into a result; any other exception from Validate
		/// faults the task.
		/// </summary>
		private Task<CcmUploadQfileException> UploadQfilesAsync(ValidateQFileParameterCollection arg)
		{
			return Task<CcmUploadQfileException>.Factory.StartNew(() =>
			{
				try
				{
					arg.Validate();
				}
				catch (CcmUploadQfileException e)
				{
					return e;
				}

				return null;
			});
		}

		private Web.LibraryPinAssign ToLibraryPinAssign(AbstractPin pin)
		{
			return this.CreateLibraryPinAssign(pin);
		}

		private Task<CcmUploadQfileException> UploadQfilesFromParameters(IEnumerable<ValidateQFileParameter> arg)
		{
			return this.UploadQfilesAsync(new ValidateQFileParameterCollection(arg));
		}

		/// <summary>
		/// Polls every 100 ms and adds one step per poll until computing_step steps have been
		/// added, so the bar stops advancing if the task runs longer. For example, with
		/// computing_step 5 and a task that takes 1 second, 5 steps are added and the loop then
		/// waits without adding more. Once the task is done, a returned exception is rethrown;
		/// otherwise progress is set to 1.0.
		/// </summary>
		private void WaitWithProgress(ISubClient sc, Task<Exception> task, int computing_step)
		{
			int step = 0;
			for (;;)
			{
				System.Threading.Thread.Sleep(100);
				if (step < computing_step)
				{
					sc.IncStep(1);
					step++;
				}
				if (task.IsCompleted) break;
			}
			if (task.Result != null)
			{
				throw task.Result;
			}
			else
			{
				((IClient)sc).CurrentStep = 1.0;
			}
		}

		private bool ShouldForceOverwrite()
		{
			return _force_overwite_qfile.State;
		}

		private partial class ImportObjectCollector
		{
			/// <summary>
			/// Set once in the constructor; the caches below start as empty arrays and stay empty
			/// when the inputs are invalid.
			/// </summary>
			private SQLite.ObjectKey[] _targets;
			private IPartsIO _source_io;
			private TemporaryDirectory _dir;

			private SQLite.ObjectKey[] objectKeysCache = new SQLite.ObjectKey[0];
			private (SQLite.ObjectKey, Symbol)[] symbolKeyPairsCache = new (SQLite.ObjectKey, Symbol)[0];
			private (SQLite.ObjectKey, PCB.IOFootPrint)[] footPrintKeyPairsCache = new (SQLite.ObjectKey, PCB.IOFootPrint)[0];

			/// <summary>
			/// Loading and sorting happen eagerly here, so the constructor can throw
			/// CcmInvalidUploadException; when it returns normally, the getters already hold their
			/// results.
			/// </summary>
			public ImportObjectCollector(IEnumerable<SQLite.ObjectKey> targets, IPartsIO source_io, TemporaryDirectory dir)
			{
				this._targets = targets.ToArray();
				this._source_io = source_io;
				this._dir = dir;
				if (!this.HasValidInputs())
				{
					return;
				}
				this.DispatchUploads();
			}

			public SQLite.ObjectKey[] GetObjectKeys()
			{
				return this.objectKeysCache;
			}

			private void SetObjectKeys(SQLite.ObjectKey[] keys)
			{
				this.objectKeysCache = keys;
			}

			public (SQLite.ObjectKey, Symbol)[] GetSymbolKeyPairs()
			{
				return this.symbolKeyPairsCache;
			}

			/// <summary>
			/// Despite the name, this overload takes symbol pairs and stores them in the symbol
			/// cache.
			/// </summary>
			private void SetFootPrintKeyPairs((SQLite.ObjectKey, Symbol)[] pairs)
			{
				this.symbolKeyPairsCache = pairs;
			}

			public (SQLite.ObjectKey, PCB.IOFootPrint)[] GetFootPrintKeyPairs()
			{
				return this.footPrintKeyPairsCache;
			}

			private void SetFootPrintKeyPairs((SQLite.ObjectKey, PCB.IOFootPrint)[] pairs)
			{
				this.footPrintKeyPairsCache = pairs;
			}

			public IEnumerable<(IEnumerable<Tuple<string, SQLite.ObjectKey>>, IEnumerable<SQLite.ObjectKey>)> CollectAllEntries(
				Func<Symbol, string, IEnumerable<Tuple<string, SQLite.ObjectKey>>> symbol_selector,
				Func<PCB.IOFootPrint, string, IEnumerable<Tuple<string, SQLite.ObjectKey>>> foot_print_selector)
			{
				// Symbol entries come first, then footprints, then the plain object keys (the
				// libraries).
				return this.CollectSymbolEntries(symbol_selector)
					.Concat(this.CollectFootPrintEntries(foot_print_selector))
					.Concat(this.CollectKeyEntries());
			}

			private bool HasValidInputs()
			{
				if (this._targets == null || this._targets.IsEmpty())
				{
					return false;
				}
				if (this._source_io == null)
				{
					return false;
				}
				if (this._dir is null)
				{
					return false;
				}
				return true;
			}

			/// <summary>
			/// Each key is loaded through LoadObjectIncludingForce and sorted by runtime type. A
			/// key that loads to null is looked up again as a search result so it can be reported.
			/// An object of any other type only triggers a debug break and is dropped.
			/// </summary>
			private (List<SQLite.ObjectKey>, List<(SQLite.ObjectKey, Symbol)>, List<(SQLite.ObjectKey, PCB.IOFootPrint)>, List<SQLite.SearchResult.Object>) CollectObjects()
			{
				var libraries = new List<SQLite.ObjectKey>();
				var symbols = new List<(SQLite.ObjectKey, Symbol)>();
				var foot_prints = new List<(SQLite.ObjectKey, PCB.IOFootPrint)>();
				var fail_loads = new List<SQLite.SearchResult.Object>();

				foreach (var key in this._targets)
				{
					var obj = this._source_io.LoadObjectIncludingForce<IForceObject>(key);
					if (obj is Library)
					{
						libraries.Add(key);
					}
					else if (obj is Symbol symbol)
					{
						symbols.Add((key, symbol));
					}
					else if (obj is PCB.IOFootPrint foot_print)
					{
						foot_prints.Add((key, foot_print));
					}
					else if (obj == null)
					{
						var result = this._source_io.At<SQLite.SearchResult.Object>(key);
						if (result != null)
						{
							fail_loads.Add(result);
						}
					}
					else
					{
						Renrano.Utility.Debug.Setting.Break();
					}
				}
				return (libraries, symbols, foot_prints, fail_loads);
			}

			private void DispatchUploads()
			{
				// Failed loads are checked before any cache is set, so a throw leaves all three
				// caches empty.
				var (libraries, symbols, foot_prints, fail_loads) = this.CollectObjects();
				if (fail_loads.Any())
				{
					throw new CcmInvalidUploadException(CcmInvalidUploadException.Factors.contains_fail_load_object)
					{
						FailLoadObjects = fail_loads
							.Select(o => new CcmInvalidUploadException.FailLoadObject(o.Name, o.ID, PartsCcm2IO.ToCcmObjectType(o.Type)))
							.ToArray()
					};
				}
				this.SetObjectKeys(libraries.ToArray());
				// Overload resolution on the tuple element type sends this call to the symbol
				// cache and the next one to the footprint cache.
				this.SetFootPrintKeyPairs(symbols.ToArray());
				this.SetFootPrintKeyPairs(foot_prints.ToArray());
			}

			/// <summary>
			/// Same grouping as Chunk in the outer class: 5 items with size 2 give [0,1], [2,3],
			/// [4].
			/// </summary>
			private IEnumerable<IEnumerable<T>> ChunkEnumerable<T>(IEnumerable<T> source, int size)
			{
				var remaining = source.ToArray();
				int count = remaining.Length;
				var result = new List<IEnumerable<T>>();
				for (int taken = 0; taken < count; taken += size)
				{
					result.Add(remaining.Take(size));
					remaining = remaining.Skip(size).ToArray();
				}
				return result;
			}
		}

	}
}
