/*
 * Defines the serializable base for the OrCAD converter's parse-result nodes, plus its name node.
 * The attribute list on the base lets XmlSerializer and DataContractSerializer accept each listed
 * derived type wherever the base type is declared. SetDatas fills NameData from one ParsecData
 * node: it keeps a system name and a value, and stores the DisplayData children converted from the
 * node's other properties. ToObjects then flattens those displays into output objects, each
 * stamped with the shown text. GetNameString returns an encoded, cached form of the same text.
 */
using Renrano.Converter.Sch.OrCAD.Utility;
using Renrano.Data;
using Renrano.Data.Web;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using M = Renrano.Utility.Extension.String_;
using Q = System.Renrano_;

namespace Renrano.Converter.Sch.OrCAD.ConvertData
{
    /// <summary>
    /// パーサーデータ
    /// </summary>
    [XmlInclude(typeof(OffPageConnectorData))]
    [KnownType(typeof(OffPageConnectorData))]
    [XmlInclude(typeof(MemberData))]
    [KnownType(typeof(MemberData))]
    [XmlInclude(typeof(PortRefData))]
    [KnownType(typeof(PortRefData))]
    [XmlInclude(typeof(NetData))]
    [KnownType(typeof(NetData))]
    [XmlInclude(typeof(CommentGraphicsData))]
    [KnownType(typeof(CommentGraphicsData))]
    [XmlInclude(typeof(PageData))]
    [KnownType(typeof(PageData))]
    [XmlInclude(typeof(ContentsData))]
    [KnownType(typeof(ContentsData))]
    [XmlInclude(typeof(PortImplementationData))]
    [KnownType(typeof(PortImplementationData))]
    [XmlInclude(typeof(TransformData))]
    [KnownType(typeof(TransformData))]
    [XmlInclude(typeof(FigureData))]
    [KnownType(typeof(FigureData))]
    [XmlInclude(typeof(PortInstanceData))]
    [KnownType(typeof(PortInstanceData))]
    [XmlInclude(typeof(InstanceData))]
    [KnownType(typeof(InstanceData))]
    [XmlInclude(typeof(UserData))]
    [KnownType(typeof(UserData))]
    [XmlInclude(typeof(SymbolData))]
    [KnownType(typeof(SymbolData))]
    [XmlInclude(typeof(PinArrayData))]
    [KnownType(typeof(PinArrayData))]
    [XmlInclude(typeof(PortData))]
    [KnownType(typeof(PortData))]
    [XmlInclude(typeof(InterfaceData))]
    [KnownType(typeof(InterfaceData))]
    [XmlInclude(typeof(ViewData))]
    [KnownType(typeof(ViewData))]
    [XmlInclude(typeof(InstanceRefData))]
    [KnownType(typeof(InstanceRefData))]
    [XmlInclude(typeof(InstanceBackAnnotateData))]
    [KnownType(typeof(InstanceBackAnnotateData))]
    [XmlInclude(typeof(LibraryRefData))]
    [KnownType(typeof(LibraryRefData))]
    [XmlInclude(typeof(CellRefData))]
    [KnownType(typeof(CellRefData))]
    [XmlInclude(typeof(ViewRefData))]
    [KnownType(typeof(ViewRefData))]
    [XmlInclude(typeof(NetRefData))]
    [KnownType(typeof(NetRefData))]
    [XmlInclude(typeof(NetBackAnnotateData))]
    [KnownType(typeof(NetBackAnnotateData))]
    [XmlInclude(typeof(ViewMapData))]
    [KnownType(typeof(ViewMapData))]
    [XmlInclude(typeof(CellData))]
    [KnownType(typeof(CellData))]
    [XmlInclude(typeof(FigureGroupData))]
    [KnownType(typeof(FigureGroupData))]
    [XmlInclude(typeof(GridMapData))]
    [KnownType(typeof(GridMapData))]
    [XmlInclude(typeof(ScaleData))]
    [KnownType(typeof(ScaleData))]
    [XmlInclude(typeof(NumberDefinitionData))]
    [KnownType(typeof(NumberDefinitionData))]
    [XmlInclude(typeof(TechnologyData))]
    [KnownType(typeof(TechnologyData))]
    [XmlInclude(typeof(LibraryData))]
    [KnownType(typeof(LibraryData))]
    [XmlInclude(typeof(DataOriginData))]
    [KnownType(typeof(DataOriginData))]
    [XmlInclude(typeof(ProgramData))]
    [KnownType(typeof(ProgramData))]
    [XmlInclude(typeof(WrittenData))]
    [KnownType(typeof(WrittenData))]
    [XmlInclude(typeof(StatusData))]
    [KnownType(typeof(StatusData))]
    [XmlInclude(typeof(EdifData))]
    [KnownType(typeof(EdifData))]
    [XmlInclude(typeof(OrientationData))]
    [KnownType(typeof(OrientationData))]
    [XmlInclude(typeof(PointData))]
    [KnownType(typeof(PointData))]
    [XmlInclude(typeof(IntegerData))]
    [KnownType(typeof(IntegerData))]
    [XmlInclude(typeof(StringData))]
    [KnownType(typeof(StringData))]
    [XmlInclude(typeof(NameData))]
    [KnownType(typeof(NameData))]
    [XmlInclude(typeof(PropertyData))]
    [KnownType(typeof(PropertyData))]
    [XmlInclude(typeof(FillPatternData))]
    [KnownType(typeof(FillPatternData))]
    [XmlInclude(typeof(FigureGroupOverrideData))]
    [KnownType(typeof(FigureGroupOverrideData))]
    [XmlInclude(typeof(DisplayData))]
    [KnownType(typeof(DisplayData))]
    [XmlInclude(typeof(StringDisplayData))]
    [KnownType(typeof(StringDisplayData))]
    [XmlInclude(typeof(AbstractGeometryData))]
    [KnownType(typeof(AbstractGeometryData))]
    [XmlInclude(typeof(RectangleData))]
    [KnownType(typeof(RectangleData))]
    [XmlInclude(typeof(PathData))]
    [KnownType(typeof(PathData))]
    [XmlInclude(typeof(PolygonData))]
    [KnownType(typeof(PolygonData))]
    [XmlInclude(typeof(DotData))]
    [KnownType(typeof(DotData))]
    [XmlInclude(typeof(CircleData))]
    [KnownType(typeof(CircleData))]
    [XmlInclude(typeof(ArcData))]
    [KnownType(typeof(ArcData))]
    [XmlInclude(typeof(AnnotateData))]
    [KnownType(typeof(AnnotateData))]
    [DataContract(Name = "AbstractParsecData")]
    public abstract class AbstractParsecData : Entity
    {
        /// <summary>
        /// パーサーデータクラスのインスタンスを初期化する。
        /// </summary>
        public AbstractParsecData()
        {
        }

        /// <summary>
        /// インスタンスデータをオブジェクトリストに変換します。
        /// </summary>
        /// <returns>オブジェクトリスト</returns>
        public virtual List<AbstractData> ToObjects()
        {
            // The base result is a new, empty list on every call. Derived nodes override this to
            // produce their converted objects, and a caller may add to the returned list freely.
            return new List<AbstractData>();
        }

        /// <summary>
        /// 現在のオブジェクトのコピーとして新しいオブジェクトを作成します。
        /// </summary>
        /// <returns>複製</returns>
        public virtual AbstractParsecData Clone()
        {
            // MemberwiseClone makes a shallow copy, so reference-typed fields such as collections
            // are shared between the original and the copy rather than duplicated.
            return (AbstractParsecData)this.MemberwiseClone();
        }
    }

    /// <summary>
    /// ネームデータ
    /// </summary>
    [DataContract(Name = "NameData")]
    public class NameData :　AbstractParsecData
    {
        /// <summary>
        /// NameDataクラスのインスタンスを初期化します。
        /// </summary>
        public NameData()
        {
            // Display starts as an empty collection, so SetDatas and ToObjects can add to it and
            // enumerate it without a null check. The change notification is raised by hand because
            // the field is assigned directly, not through the property setter.
            this.display = new ObservableCollection<DisplayData>();
            OnAfterPropertyChanged("Display", this);
        }

        /// <summary>
        /// パーサーから抽出した値で、Nameのフィールドを更新。
        /// </summary>
        /// <param name="data">パーサーデータ</param>
        public void SetDatas(ParsecData data)
        {
            // Both names are cleared first. A node whose Propertys is null therefore leaves empty
            // names and adds no displays in this call.
            this.SystemName = string.Empty;
            this.Value = string.Empty;
            if (data.Propertys == null)
            {
                return;
            }

            // When a second property exists, its Data becomes the system name. For example,
            // properties whose Data are "a" and "GND" give SystemName "GND".
            if (data.Propertys.Count > 1)
            {
                this.SystemName = data.Propertys[1].Data;
            }

            foreach (var node in data.Propertys)
            {
                // A property of the same type as the parent node is skipped rather than converted
                // as a display child.
                if (node.GetTypeName() == data.GetTypeName())
                {
                    continue;
                }

                // Skips the entry already used as a name. Value was just cleared, so only a
                // non-empty match with SystemName skips here; in the example above, the "GND"
                // entry is not converted again.
                if (string.IsNullOrEmpty(node.Data) == false && (this.SystemName == node.Data || this.Value == node.Data))
                {
                    continue;
                }

                // Each remaining property is converted with the parent's type name as context.
                // Display is not cleared, so a second SetDatas call appends to the displays added
                // by the first.
                foreach (var obj in node.ToConvertData(data.GetTypeName()))
                {
                    if (obj is DisplayData)
                    {
                        this.Display.Add(obj as DisplayData);
                    }
                    else
                    {
                        // Any converted object that is not a DisplayData is not kept; it is
                        // reported through CommandCheck under the parent's type name instead.
                        CommandCheck.Instance.SetErrorCommand(node, data.GetTypeName());
                    }
                }
            }
        }

        /// <summary>
        /// インスタンスデータをオブジェクトリストに変換します。
        /// </summary>
        /// <returns>オブジェクトリスト</returns>
        public override List<AbstractData> ToObjects()
        {
            // Collects the objects of every display, in Display order.
            var list = new List<AbstractData>();
            foreach (var displayData in this.Display)
            {
                list.AddRange(displayData.ToObjects());
            }

            foreach(var value in list)
            {
                // Every object gets the same text: Value when it is non-empty, otherwise
                // SystemName. For example, an empty Value and SystemName "GND" stamp "GND" on all
                // of them.
                value.SharedText = string.IsNullOrEmpty(this.Value) ? this.SystemName : this.Value;
            }

            return list;
        }

        /// <summary>
        /// 名前の文字列を取得します。
        /// </summary>
        /// <returns>名前の文字列</returns>
        public string GetNameString()
        {
            // The encoded text is computed once and cached. The Value and SystemName setters do
            // not reset nameString, so once a non-empty result is cached, later changes to those
            // properties do not affect it.
            if (string.IsNullOrEmpty(this.nameString))
            {
                // Value takes priority over SystemName. If Value is empty and SystemName is null,
                // nothing is cached and the current field is returned, which is null on a fresh
                // instance.
                if (string.IsNullOrEmpty(this.Value) == false)
                {
                    this.nameString = StringHelper.EncodeString(this.Value);
                }
                else if (this.SystemName != null)
                {
                    this.nameString = StringHelper.EncodeString(this.SystemName);
                }
            }

            return this.nameString;
        }

        /// <summary>NameStringProperty</summary>
        private string nameString;

        /// <summary>
        /// システム名
        /// </summary>
        [DataMember]
        public string SystemName
        {
            get
            {
                return this.systemName;
            }

            set
            {
                // Notifications fire only on a real change, except while the field is null. In
                // that case the assignment and both notifications happen even when the new value
                // is also null.
                if (this.systemName == null || !this.systemName.Equals(value))
                {
                    this.OnBeforePropertyChanged("SystemName", this);
                    this.systemName = value;
                    this.OnAfterPropertyChanged("SystemName", this);
                }
            }
        }

        /// <summary>SystemNameProperty</summary>
        private string systemName;

        /// <summary>ValueProperty</summary>
        private string value;

        /// <summary>DisplayProperty</summary>
        private ObservableCollection<DisplayData> display;

        /// <summary>
        /// 値
        /// </summary>
        [DataMember]
        public string Value
        {
            get
            {
                return this.value;
            }

            set
            {
                // Follows the same rule as SystemName: strings are compared by content, and
                // assignment always happens while the field is null. The before notice comes ahead
                // of the assignment and the after notice follows it.
                if (this.value == null || !this.value.Equals(value))
                {
                    this.OnBeforePropertyChanged("Value", this);
                    this.value = value;
                    this.OnAfterPropertyChanged("Value", this);
                }
            }
        }

        /// <summary>
        /// 表示
        /// </summary>
        [DataMember]
        public ObservableCollection<DisplayData> Display
        {
            get
            {
                return this.display;
            }

            set
            {
                // Equals on an ObservableCollection compares references. Assigning a different
                // collection with equal contents therefore still counts as a change.
                if (this.display == null || !this.display.Equals(value))
                {
                    this.OnBeforePropertyChanged("Display", this);
                    this.display = value;
                    this.OnAfterPropertyChanged("Display", this);
                }
            }
        }

        /// <summary>
        /// 現在のオブジェクトのコピーとして新しいオブジェクトを作成します。
        /// </summary>
        /// <returns>オブジェクトのコピー</returns>
        public virtual NameData Clone()
        {
            // Makes a shallow copy, as in the base class, so the clone shares the Display
            // collection and the cached name string with the original.
            return (NameData)this.MemberwiseClone();
        }
    }
}
