/*
 * Builds and queries a bundle of gates that share one symbol in a library tree. The constructor
 * derives the symbol path and names from a web symbol header and adds one gate per count, numbered
 * consecutively from a starting index. Display and editability values are derived from the Gates
 * collection on each read rather than stored. GetPinAssigns walks up to the enclosing symbol group
 * and edit view model, pairs their pins and pin assignments by position, and yields the pairs
 * whose assignment names any of this bundle's gate numbers.
 */
namespace Renrano.UI.Dialog.PartsObjects
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Reactive.Linq;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using static Data.IO.Parts;
    using Data.Web;
    using Utility.Extension;
    using Utility.Converter;

    [DataContract(Name = "LibraryHasGateBundle", Namespace = "http://schema.4cept.com/2011")]
    public partial class LibraryHasGateBundle : LibraryTreeViewItemModel
    {
        /// <summary>
        /// Runtime-only flag, excluded from both serializers; its setter skips notifications when
        /// the value is unchanged.
        /// </summary>
        private bool _is_not_found = false;
        [XmlIgnore]
        [IgnoreDataMember]
        public bool IsNotFound
        {
            get
            {
                return this._is_not_found;
            }
            set
            {
                if (value == this._is_not_found) return;
                this.OnBeforePropertyChanged(IsNotFoundProperty, this);
                this._is_not_found = value;
                this.OnAfterPropertyChanged(IsNotFoundProperty, this);
            }
        }
        /// <summary>
        /// IsNotFound property name.
        /// </summary>
        public const string IsNotFoundProperty = "IsNotFound";

        /// <summary>
        /// GateNumberのリストを返す
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public List<string> GateNumbers
        {
            get
            {
                // Recomputed on each read in Gates order; an empty bundle gives an empty list.
                return Gates.Select(gate => gate.GateNumber).ToList();
            }
        }

        /// <summary>
        /// ゲート表示(例:(A-B) 4ゲート)用プロパティ
        /// </summary>
        [XmlIgnore]
        [IgnoreDataMember]
        public string GateNumberView
        {
            get
            {
                // Only the first and last gates are read: for gates A, B, C, D, start is "A", end
                // is "D", and the format receives ("A", "D", 4).
                string start = Gates.FirstOrDefault()?.GateNumber;
                string end = Gates.LastOrDefault()?.GateNumber;
                if(Utility.Extension.String_.IsEmpty(start))
                {
                    return string.Empty;
                }

                // A single gate sets start and end to the same number, so it is still formatted
                // rather than returned bare; start alone is returned only when the last gate's
                // number is empty.
                if(Utility.Extension.String_.IsPresent(end))
                {
                    return  string.Format(Strings.Schematic.SCHEMATIC_34, start, end, Gates.Count);
                }
                return start;
            }
        }

        public override bool IsEditable
        {
            get
            {
                // Editable when any gate is editable; an empty bundle is not editable.
                foreach(LibraryHasGate gate in this.Gates)
                {
                    if(gate.IsEditable) return true;
                }
                return false;
            }
            // Assignments are ignored, since the value is always derived from the gates.
            set
            {
            }
        }

        public LibraryHasGateBundle()
        {
        }

        public LibraryHasGateBundle(Renrano.Data.Web.Symbol sym_header, int count, int start_gate_number) : this()
        {
            var header = Renrano.Data.IO.Parts.Header.Create(sym_header);
            //全方向分のヘッダを作る
            var header_spatial_unknown = header.TouchSpatialUnknown();

            // All three symbol properties come from the header built from sym_header, and the view
            // name starts equal to the name.
            this.SymbolPath = header.Path;
            this.SymbolName = header.Name;
            this.SymbolNameView = header.Name;

            for(int i = 0; i < count; ++i)
            {
                // Gate numbers are consecutive: with count 3 and start_gate_number 1, the
                // converter receives 1, 2 and 3; a count of zero or less adds no gates.
                LibraryHasGate gate = new LibraryHasGate(sym_header)
                {
                    GateNumber = Renrano.Utility.Converter.GateFooterConverter.ToGateFooterWithOutDiagonal(start_gate_number + i),
                };

                this.Gates.Add(gate);
            }
        }

        public override string ToString()
        {
            return SymbolName;
        }

        [OnDeserialized]
        private void _on_deserialized(StreamingContext context)
        {
        }

        /// <summary>
        /// GateContains空でない場合はそのGate内のPinから対象を検索してペアで返す。
        /// </summary>
        public IEnumerable<Utility.Pair<LibraryHasPin, LibraryHasPinAssign>> GetPinAssigns()
        {
            var gates = this;
            var symGrp = gates.GetParent<LibraryHasSymbolGroup>(false);
            // Both ancestors must exist; otherwise nothing is yielded. As an iterator, none of
            // this runs until the result is enumerated.
            if(null == symGrp || null == gates.GetParent<EditLibraryViewModel>(false)) yield break;

            var pins = gates.GetParent<EditLibraryViewModel>(false).Pins;
            // Pins and pin assignments are paired by position, so unequal counts trigger a debug
            // break and the sequence ends empty.
            if(pins.Count != symGrp.PinAssigns.Count)
            {
                Utility.Debug.Setting.Break();
                yield break;
            }

            foreach(var pair in pins.Zip(symGrp.PinAssigns))
            {
                // Type1s takes the gate-number part of each entry the assignment reports.
                var gate_and_pin_numbers = pair.Type2.GetGateNumberAndPinNumbers().Type1s().ToArray();
                foreach(var gate_number in gates.GateNumbers)
                {
                    //以下の条件で文字列を比較しない SchematicItemWrapperと変数名(gate_number)を合わせている
                    //同じゲート名ならGateMemberInfoGrpの要素は気にしない
                    if(gate_and_pin_numbers.Contains(gate_number))
                    {
                        yield return pair;
                        // Break stops the check after the first matching gate, so each pin pair is
                        // yielded at most once even if several gate numbers match.
                        break;
                    }
                }
            }
        }

        public void ResetIsEditable()
        {
            // The reset of every gate's IsEditable is bracketed by one pair of GateNumberProperty
            // notifications rather than one per gate.
            this.OnBeforePropertyChanged(GateNumberProperty, this);
            foreach(var item in Gates)
            {
                item.IsEditable = false;
            }
            this.OnAfterPropertyChanged(GateNumberProperty, this);
        }
    }
}
