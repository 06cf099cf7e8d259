using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using ProtoBuf;
using Renrano.Core;
using Renrano.Data.Extension;
using Renrano.Data.Interface;
using Renrano.Data.IO;
using static Renrano.Data.IO.Parts;
using Renrano.Data.Web;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Cache;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;

namespace Renrano.Data
{
    [GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.vendor.example/2011")]
    [XmlRootAttribute(Namespace = "http://schemas.vendor.example/2011", IsNullable = true)]
    [DataContract(Namespace = "http://schemas.vendor.example/2011", Name = "Frame")]
    [ProtoContract]
    public partial class Frame : AbstractEditData, ISettingModelsProvider, IDisposable, IAbstractCollection, IFrameAttributeReader
    {
        #region fields

        [EditorBrowsable(EditorBrowsableState.Never)]
        private DataDictionary innerObjectsField;

        [EditorBrowsable(EditorBrowsableState.Never)]
        private string name1Field;

        #endregion fields

        #region implements

        public T SafetyGetModel<T>(SettingModelKey key) where T : class, ISettingModel, new()
            => (SettingModels.At(key) as T) ?? (T)(SettingModels[key] = new T());

        public void SetModel<T>(T model) where T : class, ISettingModel
            => SettingModels[model.GetSettingModelKey()] = model;

        void IDisposable.Dispose()
        {
            Dispose();
            base.Dispose();
        }

        #endregion implements

        #region methods

        public string SaveToTemporary()
        {
            var temporary = FileCache_v4_1.CreateNestedUserTemporary();
            if (temporary == null)
                return null;

            var key = Guid.NewGuid().ToString();

            using (var stream = temporary.CreateStreamWriter(key))
                SerializeXml(stream);

            return key;
        }

        public static Frame CreateFromTemporary(string key)
        {
            var temporary = FileCache_v4_1.CreateNestedUserTemporary();
            if (temporary == null)
                return null;

            var result = temporary.Get(key);
            if (result.IsInvalid())
                return null;

            using (var stream = result.CreateBodyStreamReader())
                return DeserializeXml(stream) as Frame;
        }

        public override EntityHash CreateHash()
        {
            var hash = InnerObjects.CreateHash();
            return new()
            {
                v1 = string.Format("frame:hash={0}", hash.v1),
                v2 = string.Format("frame:hash={0}", hash.v2),
                v3 = string.Format("frame:hash={0}", hash.v3),
            };
        }

        public override void ReTargetMultiSelect()
            => base.ReTargetMultiSelect();

        public string GetDirectoryAndSheetName()
            => FindAttribute(DefinitionedAttribute.Frame_DirectoryAndSheetName.ToString())?.SharedText;

        public string GetFrameSheetName()
            => FindAttribute(DefinitionedAttribute.Frame_SheetName.ToString())?.SharedText;

        public string GetMaxSheetNumber()
            => FindAttribute(DefinitionedAttribute.Frame_MaxSheetNo.ToString())?.SharedText;

        public string GetPaperSize()
            => FindAttribute(DefinitionedAttribute.Frame_PaperSize.ToString())?.SharedText;

        public string GetPrintDate()
            => FindAttribute(DefinitionedAttribute.Frame_PrintDate.ToString())?.SharedText;

        public string GetProjectName()
            => FindAttribute(DefinitionedAttribute.Frame_ProjectName.ToString())?.SharedText;

        public string GetSheetNumber()
            => FindAttribute(DefinitionedAttribute.Frame_SheetNo.ToString())?.SharedText;

        public string GetUpdateDate()
            => FindAttribute(DefinitionedAttribute.Frame_UpdateDate.ToString())?.SharedText;

        public string GetUserAttribute(string attribute_name)
            => FindAttribute(attribute_name)?.SharedText;

        private AbstractData FindAttribute(string attributeName)
            => SharedInnerObjects.AttributeTextIDs
                .Select(GetSharedObject)
                .Where(item => item != null)
                .GroupBy(item => item.SharedAttribute)
                .ToDictionary(group => group.Key, group => group.Last())
                .At(attributeName);

        private AbstractData GetSharedObject(int id)
            => SharedInnerObjects[id];

        public override void Convert(Web.Frame.Model from_ver)
        {
            base.Convert(from_ver);
        }

        public override AbstractHeader CreateHeader()
        {
            var header = IO.Parts.Header.Create(Path, Name) ?? new Header_objs(IO.Parts.Header.Spatials.local, IO.Parts.Header.SubTypes.frames);
            using (InvalidUnknownModelException.Off.CreateSection_Change(true))
                return DefaultIO.At_Cached(header) ?? header.CreateNotFoundObject() as Web.Frame;
        }

        #endregion methods

        #region ctor

        public Frame()
        {
        }

        public Frame(DataDictionary dic)
            => SharedInnerObjects.AddRange(dic.Objects);

        public Frame(int col, int row, ZoningSymbolType colZoonningType, ZoningSymbolType rowZoonningType, Font font
            , long lineMargin, long lineThickness, long parperW, long parperH, uint lineColor)
        {
            InnerObjects = new DataDictionary();

            // 外枠
            AddOutline(lineThickness, parperW, parperH, lineColor);

            // 罫線位置
            long pitchLeftBottomX = parperW < 0 ? -lineMargin : lineMargin, pitchLeftBottomY = parperH < 0 ? -lineMargin : lineMargin;
            AddInnerBorder(lineThickness, parperW, parperH, lineColor, pitchLeftBottomX, pitchLeftBottomY);
            AddColumnDividers(col, lineThickness, parperW, parperH, lineColor, pitchLeftBottomY, out long colPitchSize, out long colPitchTotal);
            AddRowDividers(row, lineThickness, parperW, parperH, lineColor, pitchLeftBottomX, out long rowPitchSize, out long rowPitchTotal);

            // 区画記号
            long fontPitch = -(long)(ScaleOfDisplayPoint2Scale(font.emSize) / 20d);
            AddColumnLabels(col, colZoonningType, font, pitchLeftBottomY, colPitchSize, colPitchTotal, fontPitch, lineColor);
            AddRowLabels(row, rowZoonningType, font, pitchLeftBottomX, rowPitchSize, rowPitchTotal, fontPitch, lineColor);
        }

        ~Frame() => Dispose();

        #endregion ctor

        #region overrides

        public override AbstractData Clone(bool refreshID)
        {
            var models = SettingModels.Values.Select(m => m.DeepClone()).ToArray();
            var item = new Frame(InnerObjects.Clone(refreshID))
            {
                SettingModels = models.GroupBy(m => m.GetSettingModelKey()).ToDictionary(k => k.Key, g => g.Last())
            };
            return item;
        }

        public string GetFrameReference(long x, long y)
        {
            var (row, column) = FindFrameReference(x, y);
            return row + column;
        }

        public (string row, string column) GetFrameReferenceRowColumn(long x, long y)
            => FindFrameReference(x, y);

        private (string row, string column) FindFrameReference(long x, long y)
        {
            long rowDistance = 0L, columnDistance = 0L;
            bool isFirstRow = true, isFirstColumn = true;
            var rowFrameReference = string.Empty;
            var columnFrameReference = string.Empty;

            foreach (var id in InnerObjects.AttributeTextIDs)
            {
                var item = InnerObjects[id];
                if (string.IsNullOrEmpty(item.SharedText))
                    continue;

                if (DefinitionedAttribute.Frame_RowNumber.ToString().Equals(item.SharedAttribute))
                {
                    var difference = y.Difference(item.SharedPointY);
                    if (isFirstRow || difference < rowDistance)
                    {
                        rowDistance = difference;
                        rowFrameReference = item.SharedText;
                        isFirstRow = false;
                    }

                    continue;
                }

                if (DefinitionedAttribute.Frame_ColumnNumber.ToString().Equals(item.SharedAttribute))
                {
                    var difference = x.Difference(item.SharedPointX);
                    if (isFirstColumn || difference < columnDistance)
                    {
                        columnDistance = difference;
                        columnFrameReference = item.SharedText;
                        isFirstColumn = false;
                    }

                    continue;
                }
            }

            return string.IsNullOrEmpty(rowFrameReference) || string.IsNullOrEmpty(columnFrameReference)
                ? (string.Empty, string.Empty)
                : (rowFrameReference, columnFrameReference);
        }

        public bool GetFramePoint(string reference, out PointL point)
        {
            point = default;
            if (!Renrano.Utility.Converter.StringConverter.Instance.SplitAddress(reference, out var rowFrameReference, out var columnFrameReference))
                return false;

            long x = 0L, y = 0L;
            var column = false;
            var row = false;

            foreach (var id in InnerObjects.AttributeTextIDs)
            {
                var item = InnerObjects[id];
                if (string.IsNullOrEmpty(item.SharedText))
                    continue;

                if (DefinitionedAttribute.Frame_RowNumber.ToString().Equals(item.SharedAttribute))
                {
                    if (item.SharedText.Equals(rowFrameReference))
                    {
                        y = item.SharedPointY;
                        row = true;
                    }

                    continue;
                }

                if (DefinitionedAttribute.Frame_ColumnNumber.ToString().Equals(item.SharedAttribute))
                {
                    if (item.SharedText.Equals(columnFrameReference))
                    {
                        x = item.SharedPointX;
                        column = true;
                    }

                    continue;
                }
            }

            if (column && row)
            {
                point = new PointL(x, y);
                return true;
            }

            return false;
        }

        #endregion overrides

        #region prpoerties

        [ProtoMember(1)]
        [XmlElement(Order = 0)]
        [DataMember]
        public virtual DataDictionary InnerObjects
        {
            get
            {
                if (innerObjectsField == null)
                {
                    innerObjectsField = new DataDictionary();
                    OnAfterPropertyChanged(nameof(innerObjectsField), this);
                }

                return innerObjectsField;
            }
            set
            {
                if (innerObjectsField != null && innerObjectsField.Equals(value))
                    return;

                OnBeforePropertyChanged(nameof(InnerObjects), this);
                innerObjectsField = value;
                OnAfterPropertyChanged(nameof(InnerObjects), this);
            }
        }

        [ProtoMember(2)]
        [XmlElement("Name", Order = 1)]
        [DataMember]
        public virtual string Name1
        {
            get => name1Field;
            set
            {
                if (name1Field?.Equals(value) == true)
                    return;

                OnBeforePropertyChanged(nameof(Name1), this);
                name1Field = value;
                OnAfterPropertyChanged(nameof(Name1), this);
            }
        }

        [IgnoreDataMember, ProtoIgnore, XmlIgnore]
        public bool IsEmpty
            => ParperH == 0L || ParperW == 0L;

        public long ParperW
            => InnerObjects.GetArea(AbstractData.AreaStates.Coordinate).Width;

        public long ParperH
            => InnerObjects.GetArea(AbstractData.AreaStates.Coordinate).Height;

        public long OutlineThickness
            => InnerObjects.LineIDs.Count == 0 ? 0 : InnerObjects[InnerObjects.LineIDs.First()].SharedThickness;

        public virtual void Dispose()
        {
            try
            {
                InnerObjects.ImageIDs.ToList().ForEach(new Action<int>(DisposeObject));
            }
            catch
            {
            }
        }

        private void DisposeObject(int id) => InnerObjects[id].Dispose();

        public static double ScaleOfDisplayPoint2Scale(double scale)
        {
            var mm = UnitConverterF.Mm2Inch(1d);
            return scale * (1 / (mm * 100));
        }

        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public override DataDictionary SharedInnerObjects
        {
            get
            {
                if (InnerObjects == null)
                    InnerObjects = new DataDictionary();

                return InnerObjects;
            }
            set => InnerObjects = value;
        }

        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public override ItemType ObjectType
            => ItemType.FrameItem;

        public void Add(AbstractData obj)
            => InnerObjects.Add(obj);

        public void Remove(int id)
            => InnerObjects.Remove(id);

        public void Add(AbstractData obj, History history)
            => SharedInnerObjects.Add(obj, history);

        public void Remove(int id, History history)
            => SharedInnerObjects.Remove(id, history);

        public IEnumerable<int> Keys
            => InnerObjects.Keys;

        public AbstractData this[int Index]
            => InnerObjects[Index];

        public bool ContainsKey(int id)
            => InnerObjects.ContainsKey(id);

        #endregion prpoerties

        #region privates

        private void AddOutline(long thickness, long width, long height, uint color)
        {
            InnerObjects.Add(new Line(LineType.Solid, color, thickness, 0, 0, width, 0));
            InnerObjects.Add(new Line(LineType.Solid, color, thickness, width, 0, width, height));
            InnerObjects.Add(new Line(LineType.Solid, color, thickness, width, height, 0, height));
            InnerObjects.Add(new Line(LineType.Solid, color, thickness, 0, height, 0, 0));
        }

        private void AddInnerBorder(long thickness, long width, long height, uint color, long marginX, long marginY)
        {
            InnerObjects.Add(new Line(LineType.Solid, color, thickness, marginX, marginY, width - marginX, marginY));
            InnerObjects.Add(new Line(LineType.Solid, color, thickness, width - marginX, marginY, width - marginX, height - marginY));
            InnerObjects.Add(new Line(LineType.Solid, color, thickness, width - marginX, height - marginY, marginX, height - marginY));
            InnerObjects.Add(new Line(LineType.Solid, color, thickness, marginX, height - marginY, marginX, marginY));
        }

        private void AddColumnDividers(int count, long thickness, long width, long height, uint color, long marginY, out long pitchSize, out long pitchTotal)
        {
            pitchSize = count <= 0 ? width : width / count;
            pitchTotal = height - marginY;

            for (var j = 1; j < count; j++)
            {
                var x = pitchSize * j;
                InnerObjects.Add(new Line(LineType.Solid, color, thickness, x, 0, x, marginY));
                InnerObjects.Add(new Line(LineType.Solid, color, thickness, x, pitchTotal, x, height));
            }
        }

        private void AddRowDividers(int count, long thickness, long width, long height, uint color, long marginX, out long pitchSize, out long pitchTotal)
        {
            pitchSize = count <= 0 ? height : height / count;
            pitchTotal = width - marginX;

            for (var j = 1; j < count; j++)
            {
                var y = pitchSize * j;
                InnerObjects.Add(new Line(LineType.Solid, color, thickness, 0, y, marginX, y));
                InnerObjects.Add(new Line(LineType.Solid, color, thickness, pitchTotal, y, width, y));
            }
        }

        private void AddColumnLabels(int count, ZoningSymbolType zoningType, Font font, long marginY, long pitchSize, long pitchTotal, long fontPitch, uint color)
        {
            if (zoningType.Equals(ZoningSymbolType.None))
                return;

            var chars = zoningType.GetDisplayChars(count);
            for (var j = 0; j < count; j++)
            {
                var partial = j * pitchSize + pitchSize / 2;

                var y = marginY / 2 + fontPitch;
                var item1 = new AttributeText(DefinitionedAttribute.Frame_ColumnNumber.ToString(), chars[j], font.Name, font.emSize, color, font.Bold, font.Itatic, font.Underline, font.Strikeout, true, partial, y, 0, Align.MiddleCenter);
                y += pitchTotal;
                var item2 = new AttributeText(DefinitionedAttribute.Frame_ColumnNumber.ToString(), chars[j], font.Name, font.emSize, color, font.Bold, font.Itatic, font.Underline, font.Strikeout, true, partial, y, 0, Align.MiddleCenter);

                InnerObjects.Add(item1);
                InnerObjects.Add(item2);
            }
        }

        private void AddRowLabels(int count, ZoningSymbolType zoningType, Font font, long marginX, long pitchSize, long pitchTotal, long fontPitch, uint color)
        {
            if (zoningType.Equals(ZoningSymbolType.None))
                return;

            var chars = zoningType.GetDisplayChars(count);
            for (var j = 0; j < count; j++)
            {
                var x = marginX / 2;
                var y = j * pitchSize + pitchSize / 2 + fontPitch;
                var item1 = new AttributeText(DefinitionedAttribute.Frame_RowNumber.ToString(), chars[j], font.Name, font.emSize, color, font.Bold, font.Itatic, font.Underline, font.Strikeout, true, x, y, 0, Align.MiddleCenter);
                x += pitchTotal;
                var item2 = new AttributeText(DefinitionedAttribute.Frame_RowNumber.ToString(), chars[j], font.Name, font.emSize, color, font.Bold, font.Itatic, font.Underline, font.Strikeout, true, x, y, 0, Align.MiddleCenter);

                InnerObjects.Add(item1);
                InnerObjects.Add(item2);
            }
        }

        protected override void OnAfterPropertyChanged(string propertyName, EntityBase sender)
        {
            base.OnAfterPropertyChanged(propertyName, sender);
        }

        #endregion privates

        #region fields

        [ProtoIgnore, XmlIgnore, IgnoreDataMember]
        public static readonly Frame Empty = new();

        #endregion fields
    }
}
