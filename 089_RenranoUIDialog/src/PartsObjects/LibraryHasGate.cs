/*
 * Serializable tree-view model for one gate of a library entry. It holds the gate's instance ID,
 * gate number, symbol path and names, a list of alternate symbol paths, and two symbol bodies: a
 * committed one and a temporary one. Each setter that changes a value raises before- and
 * after-change notifications through the base class, using property names taken from the string
 * table. The constructor that takes a web symbol fills the path, the names and the alternates from
 * headers built from that symbol. GetSymbol and GetAlternatesInfo both use the temporary body when
 * it is set and otherwise the committed one, and GetPinAssigns walks up to parent models to find
 * this gate's pin assignments.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.Serialization;
using Renrano.Data;
using static Renrano.Data.IO.Parts;
using Renrano.Utility;
using Renrano.Utility.Debug;
using Renrano.Utility.Extension;
using Header = Renrano.Data.IO.Parts.Header;
namespace Renrano.UI.Dialog.PartsObjects
{
	[DataContract(Name = "LibraryHasGate", Namespace = "http://schema.example/2011")]
	public class LibraryHasGate : LibraryTreeViewItemModel
	{
		public const string SymbolBodyProperty = "SymbolBody";

		protected Renrano.Data.Symbol _symbol_body;

		public const string SymbolBodyTmpProperty = "SymbolBodyTmp";

		protected Renrano.Data.Symbol _symbol_body_tmp;

		public const string IsNotFoundProperty = "IsNotFound";

		private bool _is_not_found;

		private string _instance_id;

		private string _gate_number;

		private string _symbol_path;

		private string _symbol_name;

		private string _symbol_name_view;

		private ObservableCollection<string> _alternates;

		/// <summary>
		/// Starts as true, so a new or default-constructed instance counts as a ghost until IsGhost
		/// is set to false.
		/// </summary>
		private bool _is_ghost = true;


		[System.Xml.Serialization.XmlIgnore]
		[System.Runtime.Serialization.IgnoreDataMember]
		public virtual Renrano.Data.Symbol SymbolBody
		{
			get
			{
				return _symbol_body;
			}
			set
			{
				// Uses the != operator, so assigning the same symbol raises no notifications.
				if (value != _symbol_body)
				{
					OnBeforePropertyChanged(StringTable.GetString(188329), this);
					_symbol_body = value;
					OnAfterPropertyChanged(StringTable.GetString(188329), this);
				}
			}
		}

		[System.Xml.Serialization.XmlIgnore]
		[System.Runtime.Serialization.IgnoreDataMember]
		public virtual Renrano.Data.Symbol SymbolBodyTmp
		{
			get
			{
				return _symbol_body_tmp;
			}
			set
			{
				if (value != _symbol_body_tmp)
				{
					OnBeforePropertyChanged(StringTable.GetString(188348), this);
					_symbol_body_tmp = value;
					OnAfterPropertyChanged(StringTable.GetString(188348), this);
				}
			}
		}

		[System.Xml.Serialization.XmlIgnore]
		[System.Runtime.Serialization.IgnoreDataMember]
		public bool IsNotFound
		{
			get
			{
				return _is_not_found;
			}
			set
			{
				if (value != _is_not_found)
				{
					OnBeforePropertyChanged(StringTable.GetString(188366), this);
					_is_not_found = value;
					OnAfterPropertyChanged(StringTable.GetString(188366), this);
				}
			}
		}

		[DataMember]
		public virtual string InstanceID
		{
			get
			{
				return _instance_id;
			}
			set
			{
				// The early return happens only when the current value is non-null and equal to
				// the new one, so assigning null over null still raises both notifications.
				if (_instance_id != null && _instance_id.Equals(value))
				{
					return;
				}
				OnBeforePropertyChanged(StringTable.GetString(188357), this);
				_instance_id = value;
				OnAfterPropertyChanged(StringTable.GetString(188357), this);
			}
		}

		[DataMember]
		public virtual string GateNumber
		{
			get
			{
				return _gate_number;
			}
			set
			{
				if (_gate_number != null && _gate_number.Equals(value))
				{
					return;
				}
				OnBeforePropertyChanged(StringTable.GetString(188376), this);
				_gate_number = value;
				OnAfterPropertyChanged(StringTable.GetString(188376), this);
			}
		}

		[DataMember]
		public virtual string SymbolPath
		{
			get
			{
				return _symbol_path;
			}
			set
			{
				if (_symbol_path != null && _symbol_path.Equals(value))
				{
					return;
				}
				OnBeforePropertyChanged(StringTable.GetString(188399), this);
				_symbol_path = value;
				OnAfterPropertyChanged(StringTable.GetString(188399), this);
			}
		}

		[DataMember]
		public virtual string SymbolName
		{
			get
			{
				return _symbol_name;
			}
			set
			{
				if (_symbol_name != null && _symbol_name.Equals(value))
				{
					return;
				}
				OnBeforePropertyChanged(StringTable.GetString(188386), this);
				_symbol_name = value;
				OnAfterPropertyChanged(StringTable.GetString(188386), this);
			}
		}

		[DataMember]
		public virtual string SymbolNameView
		{
			get
			{
				return _symbol_name_view;
			}
			set
			{
				if (_symbol_name_view != null && _symbol_name_view.Equals(value))
				{
					return;
				}
				OnBeforePropertyChanged(StringTable.GetString(188409), this);
				_symbol_name_view = value;
				OnAfterPropertyChanged(StringTable.GetString(188409), this);
			}
		}

		[DataMember]
		public virtual ObservableCollection<string> Alternates
		{
			get
			{
				// Reading the property creates an empty collection on first access and raises only
				// the after-change notification. Callers such as the web-symbol constructor can
				// therefore add to it without null checks.
				if (_alternates == null)
				{
					_alternates = new ObservableCollection<string>();
					OnAfterPropertyChanged(StringTable.GetString(187912), this);
				}
				return _alternates;
			}
			set
			{
				// ObservableCollection does not override Equals, so this compares references. A
				// different collection with the same contents still replaces the old one and
				// notifies.
				if (_alternates != null && _alternates.Equals(value))
				{
					return;
				}
				OnBeforePropertyChanged(StringTable.GetString(187928), this);
				_alternates = value;
				OnAfterPropertyChanged(StringTable.GetString(187928), this);
			}
		}

		[DataMember]
		public virtual bool IsGhost
		{
			get
			{
				return _is_ghost;
			}
			set
			{
				if (_is_ghost.Equals(value))
				{
					return;
				}
				OnBeforePropertyChanged(StringTable.GetString(187951), this);
				_is_ghost = value;
				OnAfterPropertyChanged(StringTable.GetString(187951), this);
			}
		}

		public LibraryHasGate()
		{
		}

		public override string ToString()
		{
			// Returns null when SymbolName has not been set.
			return SymbolName;
		}

		[System.Runtime.Serialization.OnDeserialized]
		private void _on_deserialized(System.Runtime.Serialization.StreamingContext context)
		{
		}

		public LibraryHasGate(Renrano.Data.Web.Symbol sym_header)
			: this()
		{
			// TouchSpatialUnknown is called on every header before its Path is read, so the
			// primary path and the alternate paths are produced the same way. The primary path is
			// added first, at index 0, and the alternates follow in source order.
			Header header = Header.Create(sym_header);
			header.TouchSpatialUnknown();
			SymbolPath = header.Path;
			SymbolName = header.Name;
			SymbolNameView = header.Name;
			Alternates.Add(header.Path);
			foreach (Renrano.Data.Web.Alternate alternate in sym_header.Alternates)
			{
				// The alternate's own path is parsed first. If that yields null, the main symbol's
				// header is retargeted with AtID to the alternate's symbol ID and version instead.
				Header alternateHeader = Header.Create(alternate.Path, null) ?? Header.Create(sym_header).AtID(alternate.SymbolID, alternate.SymbolVersion);
				alternateHeader.TouchSpatialUnknown();
				Alternates.Add(alternateHeader.Path);
			}
		}

		public Renrano.Data.Symbol GetSymbol()
		{
			// Returns the Clone(false) result cast to Symbol. It returns null when neither body is
			// set or when the clone is not a Symbol.
			Renrano.Data.Symbol symbol = SymbolBodyTmp ?? SymbolBody;
			if (symbol != null)
			{
				return ((AbstractData)symbol).Clone(false) as Renrano.Data.Symbol;
			}
			return null;
		}

		public IEnumerable<Pair<LibraryHasPin, LibraryHasPinAssign>> GetPinAssigns()
		{
			// Yields nothing unless both a symbol group and an edit-library view model are found
			// among the parents.
			LibraryHasSymbolGroup group = GetParent<LibraryHasSymbolGroup>(false);
			if (group == null || GetParent<EditLibraryViewModel>(false) == null)
			{
				yield break;
			}
			ObservableCollection<LibraryHasPin> pins = GetParent<EditLibraryViewModel>(false).Pins;
			// Pins and assignments are paired by position through Zip, so the counts must match.
			// On a mismatch, Setting.Break is called and the sequence ends empty.
			if (pins.Count != group.PinAssigns.Count)
			{
				Setting.Break();
				yield break;
			}
			foreach (Pair<LibraryHasPin, LibraryHasPinAssign> pair in pins.Zip<LibraryHasPin, LibraryHasPinAssign>(group.PinAssigns))
			{
				// A pair is yielded when this gate's number appears among the gate numbers of the
				// assignment's gate/pin number pairs.
				if (pair.Type2.GetGateNumberAndPinNumbers().Type1s().Contains(GateNumber))
				{
					yield return pair;
				}
			}
		}

		public Pair<int, int> GetAlternatesInfo()
		{
			// Returns a pair of (index of the first alternate whose Path2ID matches the current
			// body's, alternate count). For example, three alternates with a match at the second
			// one give (1, 3). It returns null when no body is set or when nothing matches.
			int count = Alternates.Count;
			Renrano.Data.Symbol symbol = SymbolBodyTmp ?? SymbolBody;
			if (symbol != null)
			{
				Header header = Header.Create(((AbstractEditData)symbol).Path, null);
				foreach (Pair<int, string> item in Alternates.ToIndexPair<string>())
				{
					if (Header.Path2ID(Header.Create(item.Type2, null).Path) == Header.Path2ID(header.Path))
					{
						return Pair.New<int, int>(item.Type1, count);
					}
				}
			}
			return null;
		}
	}
}
