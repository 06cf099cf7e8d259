/*
 * Holds one text attribute of a schematic symbol, such as a designator or comment, and turns it
 * into an attribute text or a plain text object. SetDatas fills the fields from a parsed record's
 * property list and then fixes Name from the record kind. ToObjects and ToTexts read those fields,
 * resolve the font through the shared ProtelFileHelper instance and convert position, angle and
 * alignment. GetTextDataPropertys can overwrite the same fields from a TextData. Every property
 * setter raises before and after change notifications only when the stored value differs.
 */
using Renrano.Converter.Sch.Protel.Utility;
using Renrano.Data;
using Renrano.Type;
using Renrano.Utility.Converter;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Renrano.Converter.Sch.Protel.ConvertData
{
    [DataContract(Name = "AttributeTextData")]
    public class AttributeTextData : AbstractParsecData
    {
        private string _FontID;
        private uint _Color;
        private uint _Angle;
        private int _Align;
        private bool _Hidden;
        private bool _NotAutoPosition;
        /// <summary>
        /// Created in the constructor, so SetDatas and GetTextDataPropertys can write its
        /// coordinates without a null check; both write into this object rather than replacing it.
        /// </summary>
        private PointData _Location;
        private string _Content;
        private string _Name;
        /// <summary>
        /// Expects the parsed record with its property entries; a list with one entry or none
        /// leaves every field as it was, but the Name fix-up below still runs.
        /// </summary>
        public void SetDatas(ParsecData data)
        {
            if (data.Propertys != null && data.Propertys.Count > 1)
            {
                foreach (ParsecData parsecData in data.Propertys)
                {
                    // Entries carrying the parent's own record tag are skipped, so only the child
                    // properties are dispatched by type name.
                    if (data.GetRecord() != parsecData.GetRecord())
                    {
                        string typeName = parsecData.GetTypeName();
                        if (string.Equals(typeName, "LOCATION.X"))
                        {
                            // Coordinates are stored unparsed, as whole and fractional parts in
                            // separate fields of the same PointData.
                            this.Location.X = parsecData.Data;
                        }
                        else if (string.Equals(typeName, "LOCATION.X_FRAC"))
                        {
                            this.Location.X_Frac = parsecData.Data;
                        }
                        else if (string.Equals(typeName, "LOCATION.Y"))
                        {
                            this.Location.Y = parsecData.Data;
                        }
                        else if (string.Equals(typeName, "LOCATION.Y_FRAC"))
                        {
                            this.Location.Y_Frac = parsecData.Data;
                        }
                        else if (string.Equals(typeName, "FONTID"))
                        {
                            this.FontID = parsecData.Data;
                        }
                        else if (string.Equals(typeName, "COLOR"))
                        {
                            uint colorValue;
                            // A value that is not an unsigned integer is reported through
                            // CommandCheck and leaves Color unchanged; ANGLE and ALIGN below
                            // follow the same rule.
                            if (uint.TryParse(parsecData.Data, out colorValue))
                            {
                                this.Color = ColorHelper.ToColor(colorValue);
                            }
                            else
                            {
                                CommandCheck.Instance.SetErrorCommand(parsecData, data.GetTypeName());
                            }
                        }
                        else if (string.Equals(typeName, "ANGLE"))
                        {
                            uint angle;
                            if (uint.TryParse(parsecData.Data, out angle))
                            {
                                this.Angle = angle;
                            }
                            else
                            {
                                CommandCheck.Instance.SetErrorCommand(parsecData, data.GetTypeName());
                            }
                        }
                        else if (string.Equals(typeName, "ALIGN"))
                        {
                            int align;
                            if (int.TryParse(parsecData.Data, out align))
                            {
                                this.Align = align;
                            }
                            else
                            {
                                CommandCheck.Instance.SetErrorCommand(parsecData, data.GetTypeName());
                            }
                        }
                        else if (string.Equals(typeName, "TEXT"))
                        {
                            this.Content = parsecData.Data;
                        }
                        else if (string.Equals(typeName, "NAME"))
                        {
                            this.Name = parsecData.Data;
                        }
                        else if (string.Equals(typeName, "ISHIDDEN"))
                        {
                            // Only the exact string T counts as true; F, a lowercase t or any
                            // other text gives false.
                            this.Hidden = (parsecData.Data == "T");
                        }
                        else if (string.Equals(typeName, "NOTAUTOPOSITION"))
                        {
                            this.NotAutoPosition = (parsecData.Data == "T");
                        }
                        else
                        {
                            // Unknown property names are reported, keyed by the record tag rather
                            // than the type name used for parse failures.
                            CommandCheck.Instance.SetErrorCommand(parsecData, data.GetRecord());
                        }
                    }
                }
            }
            // The record kind overrides any NAME property: a DESIGNATOR record becomes REFERENCE,
            // which ToObjects maps to the defined reference attribute, and a COMMENT record
            // becomes TYPE.
            if (string.Equals(data.GetRecord(), "DESIGNATOR"))
            {
                this.Name = "REFERENCE";
            }
            else
            {
                if (string.Equals(data.GetRecord(), "COMMENT"))
                {
                    this.Name = "TYPE";
                    return;
                }
                // Any other record ends with a non-null Name, so GetTextDataPropertys can
                // upper-case it, and an empty Name makes ToObjects produce nothing.
                if (string.IsNullOrEmpty(this.Name))
                {
                    this.Name = string.Empty;
                }
            }
        }
        /// <summary>
        /// Returns a one-element list, or an empty list when Name is null or empty, so callers can
        /// add the result without checking.
        /// </summary>
        public override List<AbstractData> ToObjects()
        {
            Renrano.Data.AttributeText attributeText = new Renrano.Data.AttributeText();
            if (string.IsNullOrEmpty(this.Name))
            {
                return new List<AbstractData>();
            }
            if (this.Name == "REFERENCE")
            {
                // REFERENCE is replaced by the text of the defined reference attribute; any other
                // name is encoded as it stands.
                attributeText.Attribute = StringHelper.EncodeString(DefinitionedAttribute.Reference.ToString());
            }
            else
            {
                attributeText.Attribute = StringHelper.EncodeString(this.Name);
            }
            // A name matching a defined attribute key case-insensitively takes that key's exact
            // spelling; the loop has no break, so if several keys matched, the last one wins.
            foreach (string current in DefinitionedAttribute.Dictionary.Keys)
            {
                if (attributeText.Attribute.Equals(current, StringComparison.CurrentCultureIgnoreCase))
                {
                    attributeText.Attribute = current;
                }
            }
            FontData font = ProtelFileHelper.Instance.GetFont(this.FontID);
            attributeText.Content = StringHelper.EncodeString(this.Content);
            // Empty content or an empty location forces Hidden to true on this object itself, so
            // the change persists after the call.
            if (string.IsNullOrEmpty(attributeText.Content))
            {
                this.Hidden = true;
            }
            if (this.Location.IsNullOrEmpty())
            {
                this.Hidden = true;
            }
            // Each coordinate goes through Inch2Du and is then divided by 100; ToTexts and BusData
            // convert positions the same way.
            attributeText.PointX = UnitConverterD.Inch2Du(this.Location.GetPointX()) / 100L;
            attributeText.PointY = UnitConverterD.Inch2Du(this.Location.GetPointY()) / 100L;
            attributeText.Color = this.Color;
            // Angle counts quarter turns: 1 becomes 90 degrees and 3 becomes 270 before Degree2Du
            // converts it.
            attributeText.SharedAngle = UnitConverterD.Degree2Du((double)(this.Angle * 90u));
            attributeText.SharedAlign = AlignTypeHelper.ToAlign(this.Align);
            attributeText.Visible = !this.Hidden;
            font.SetDatasToText(attributeText);
            List<AbstractData> list = new List<AbstractData>();
            list.Add(attributeText);
            return list;
        }
        /// <summary>
        /// Builds a plain text object from the same fields as ToObjects but ignores Name and
        /// Hidden, so it returns one element even when there is no attribute name or content.
        /// </summary>
        public List<AbstractData> ToTexts()
        {
            Renrano.Data.Text text = new Renrano.Data.Text();
            FontData font = ProtelFileHelper.Instance.GetFont(this.FontID);
            text.PointX = UnitConverterD.Inch2Du(this.Location.GetPointX()) / 100L;
            text.PointY = UnitConverterD.Inch2Du(this.Location.GetPointY()) / 100L;
            text.Content = StringHelper.EncodeString(this.Content);
            // Unlike ToObjects, the color is offset by a fixed constant before being stored.
            text.Color = this.Color + 4278190080u;
            text.SharedAngle = UnitConverterD.Degree2Du((double)(this.Angle * 90u));
            text.SharedAlign = AlignTypeHelper.ToAlign(this.Align);
            font.SetDatasToText(text);
            List<AbstractData> list = new List<AbstractData>();
            list.Add(text);
            return list;
        }
        /// <summary>
        /// Copies position and style from a TextData; Name must already be non-null, as SetDatas
        /// leaves it, and text.Content must not be null, since both are upper-cased.
        /// </summary>
        public void GetTextDataPropertys(TextData text)
        {
            // Content that is just an equals sign followed by this attribute's name, compared
            // case-insensitively, keeps the current Content: with Name Value, the text =value
            // leaves Content untouched while 10k replaces it.
            if (!text.Content.ToUpper().Equals("=" + this.Name.ToUpper()))
            {
                this.Content = text.Content;
            }
            // Hidden is recomputed from the resulting Content, so non-empty content makes the
            // attribute visible even if it was hidden before.
            if (string.IsNullOrEmpty(this.Content))
            {
                this.Hidden = true;
            }
            else
            {
                this.Hidden = false;
            }
            this.Color = text.Color;
            this.Angle = text.Angle;
            this.Align = text.Align;
            this.FontID = text.FontID;
            // Coordinates are copied part by part into the existing Location, so it is never the
            // same object as the TextData's location.
            this.Location.X = text.Location.X;
            this.Location.X_Frac = text.Location.X_Frac;
            this.Location.Y = text.Location.Y;
            this.Location.Y_Frac = text.Location.Y_Frac;
        }
        public AttributeTextData()
        {
            this._Location = new PointData();
            // Signals construction through the same after-change hook the setters use, with the
            // class name as the property name.
            base.OnAfterPropertyChanged("AttributeTextData", this);
        }
        [DataMember]
        public string FontID
        {
            get
            {
                return this._FontID;
            }
            set
            {
                // A null backing field always takes the assignment path, so setting null over null
                // still raises both notifications; the Content, Name and Location setters share
                // this rule.
                if (this._FontID == null || !this._FontID.Equals(value))
                {
                    base.OnBeforePropertyChanged("FontID", this);
                    this._FontID = value;
                    base.OnAfterPropertyChanged("FontID", this);
                }
            }
        }
        [DataMember]
        public uint Color
        {
            get
            {
                return this._Color;
            }
            set
            {
                // Value types compare with Equals, so reassigning an equal number raises no
                // notification.
                if (!this._Color.Equals(value))
                {
                    base.OnBeforePropertyChanged("Color", this);
                    this._Color = value;
                    base.OnAfterPropertyChanged("Color", this);
                }
            }
        }
        [DataMember]
        public uint Angle
        {
            get
            {
                return this._Angle;
            }
            set
            {
                if (!this._Angle.Equals(value))
                {
                    base.OnBeforePropertyChanged("Angle", this);
                    this._Angle = value;
                    base.OnAfterPropertyChanged("Angle", this);
                }
            }
        }
        [DataMember]
        public int Align
        {
            get
            {
                return this._Align;
            }
            set
            {
                if (!this._Align.Equals(value))
                {
                    base.OnBeforePropertyChanged("Align", this);
                    this._Align = value;
                    base.OnAfterPropertyChanged("Align", this);
                }
            }
        }
        [DataMember]
        public bool Hidden
        {
            get
            {
                return this._Hidden;
            }
            set
            {
                if (!this._Hidden.Equals(value))
                {
                    base.OnBeforePropertyChanged("Hidden", this);
                    this._Hidden = value;
                    base.OnAfterPropertyChanged("Hidden", this);
                }
            }
        }
        [DataMember]
        public bool NotAutoPosition
        {
            get
            {
                return this._NotAutoPosition;
            }
            set
            {
                if (!this._NotAutoPosition.Equals(value))
                {
                    base.OnBeforePropertyChanged("NotAutoPosition", this);
                    this._NotAutoPosition = value;
                    base.OnAfterPropertyChanged("NotAutoPosition", this);
                }
            }
        }
        [DataMember]
        public PointData Location
        {
            get
            {
                return this._Location;
            }
            set
            {
                if (this._Location == null || !this._Location.Equals(value))
                {
                    base.OnBeforePropertyChanged("Location", this);
                    this._Location = value;
                    base.OnAfterPropertyChanged("Location", this);
                }
            }
        }
        [DataMember]
        public string Content
        {
            get
            {
                return this._Content;
            }
            set
            {
                if (this._Content == null || !this._Content.Equals(value))
                {
                    base.OnBeforePropertyChanged("Content", this);
                    this._Content = value;
                    base.OnAfterPropertyChanged("Content", this);
                }
            }
        }
        [DataMember]
        public string Name
        {
            get
            {
                return this._Name;
            }
            set
            {
                if (this._Name == null || !this._Name.Equals(value))
                {
                    base.OnBeforePropertyChanged("Name", this);
                    this._Name = value;
                    base.OnAfterPropertyChanged("Name", this);
                }
            }
        }
        /// <summary>
        /// Shallow copy: the clone shares the same Location object, so coordinate writes through
        /// one are seen by the other unless Location is replaced.
        /// </summary>
        public virtual AttributeTextData Clone()
        {
            return (AttributeTextData)MemberwiseClone();
        }
    }
}
