/*
 * Holds one parsed property entry and turns it into schematic text objects or a library attribute.
 * The entry has a name, a value text, a number, an owner, a position, a list of flags and any
 * nested properties. SetDatas walks the node's children once, dispatches on each child's type name
 * to the matching command or helper, and reports anything unexpected through CommandCheck.
 * ToObjects emits attribute texts for the value display and plain texts for the name display.
 * Their attribute names come from the name's system name and from port state held by
 * CR5000FileHelper. ToAttribute gives a plain name, value and visibility form.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Drawing;
using System.Windows;
using System.Security.Cryptography;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

using Renrano.Type;
using Renrano.Data;
using Renrano.Utility;
using Renrano.Utility.Converter;
using Renrano.Converter.Sch.CR5000.Utility;

namespace Renrano.Converter.Sch.CR5000.ConvertData
{
    [DataContract(Name = "PropertyData")]
    public class PropertyData : AbstractParsecData
    {
        private NameData _Name;
        private StringData _Text;
        private IntegerData _Integer;
        private string _Owner;
        private PointData _Point;
        /// <summary>
        /// Flags from every PARM child, in parse order.
        /// </summary>
        private ObservableCollection<bool> _BoolList;
        /// <summary>
        /// Nested PropertyData entries found among the children, kept in the order they were
        /// parsed.
        /// </summary>
        private ObservableCollection<PropertyData> _PropertyList;

        public void SetDatas(ParsecData data)
        {
            // Without a child list there is nothing to read, so the object keeps its constructor
            // defaults.
            if (data.Propertys == null) return;

            if (data.Propertys?.Count > 1)
            {
                // The second entry is taken as the property's name before the loop runs, as both
                // system name and display value. The loop later skips any child whose Data equals
                // this name, so it is not treated as content again. A NAME1 or NAME2 child can
                // still replace it.
                if (!string.IsNullOrEmpty(data.Propertys[1].Data))
                {
                    this.Name = new NameData() { SystemName = data.Propertys[1].Data, Value = data.Propertys[1].Data };
                }
            }


            foreach (ParsecData child in data.Propertys)
            {
                string name = child.GetTypeName();

                if (name == data.GetTypeName()) continue;

                if (string.Equals(name, "NAME1"))
                {
                    var value = ParsecData.Commands[name].Excecute(child, data.GetTypeName());

                    if (value is NameData nameData)
                    {
                        // A NAME1 result with an empty system name is ignored, so it cannot wipe
                        // out a name already set from the second entry or from an earlier child.
                        if (string.IsNullOrEmpty(nameData.SystemName)) continue;
                        this.Name = nameData;
                    }
                    else
                    {
                        CommandCheck.Instance.SetErrorCommand(child, data.GetTypeName());
                    }
                }
                else if (string.Equals(name, "NAME2"))
                {
                    var value = ParsecData.Commands[name].Excecute(child, data.GetTypeName());

                    if (value is NameData nameData)
                    {
                        // The same rule holds for NAME2: only a non-empty system name replaces the
                        // current Name.
                        if (string.IsNullOrEmpty(nameData.SystemName)) continue;
                        this.Name = nameData;
                    }
                    else
                    {
                        CommandCheck.Instance.SetErrorCommand(child, data.GetTypeName());
                    }
                }
                else if (string.Equals(name, "NAMEEX"))
                {
                    var value = ParsecData.Commands[name].Excecute(child, data.GetTypeName());

                    if (value is StringData stringData)
                    {
                        this.Text = stringData;
                    }
                    else
                    {
                        CommandCheck.Instance.SetErrorCommand(child, data.GetTypeName());
                    }
                }
                else if (string.Equals(name, "NAMENO"))
                {
                    var value = ParsecData.Commands[name].Excecute(child, data.GetTypeName());

                    if (value is IntegerData integerData)
                    {
                        this.Integer = integerData;
                    }
                    else
                    {
                        CommandCheck.Instance.SetErrorCommand(child, data.GetTypeName());
                    }
                }
                else if (string.Equals(name, "OWNER"))
                {
                    // The owner is read from the child's own Data. When that is empty and the
                    // child has nested entries, it comes from the first nested entry instead. If
                    // both give nothing, the owner becomes an empty string rather than null and
                    // the child is reported.
                    if (string.IsNullOrEmpty(child.Data) && child.Propertys.Count > 0)
                    {
                        this.Owner = child.Propertys.First().Data;
                    }
                    else
                    {
                        this.Owner = child.Data;
                    }
                    if (string.IsNullOrEmpty(this.Owner))
                    {
                        this.Owner = string.Empty;
                        CommandCheck.Instance.SetErrorCommand(child, data.GetTypeName());
                    }
                }
                else if (string.Equals(name, "PARM"))
                {
                    // Flags from every PARM child are appended to the same list, so two PARM
                    // children yield their flags back to back.
                    foreach (bool isTrue in BooleanHelper.GetBoolean(child))
                    {
                        this.BoolList.Add(isTrue);
                    }

                    // If no flag has been collected at all, a single false is added, so after any
                    // PARM child the list is never empty.
                    if (this.BoolList.Count == 0)
                    {
                        this.BoolList.Add(false);
                    }
                }
                else if (!string.IsNullOrEmpty(this.Name.SystemName) && this.Name.SystemName == child.Data)
                {
                    continue;
                }
                else
                {
                    // Any other child is converted generically. Nested properties are collected, a
                    // point replaces Point so the last one parsed wins, and every other result is
                    // reported as an error.
                    foreach (AbstractParsecData value in child.ToConvertData(data.GetTypeName()))
                    {
                        if (value is PropertyData nameData)
                        {
                            this.PropertyList.Add(nameData);
                        }
                        else if (value is PointData pointData)
                        {
                            this.Point = pointData;
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(child, data.GetTypeName());
                        }
                    }
                }
            }
        }

        public override List<AbstractData> ToObjects()
        {
            // The current port data comes from shared converter state set before this call.
            // Whether it is present decides if a pinname.1 property is tagged as a pin name.
            PortImplementationData implementationData = CR5000FileHelper.Instance.GetState_CurrentPortData();
            List<AbstractData> result = new List<AbstractData>();

            // This is set once any value text is emitted below, for any attribute kind and not
            // only pin names. It then adds a -name suffix to every name text.
            bool isPinNameExist = false;

            #region PinName

            // One attribute text is made for each object the value's display yields, copying its
            // text, font, style, visibility, position, angle and alignment. Only the attribute
            // name differs between the branches.
            foreach (AbstractData single in this.Text.Display.ToObjects())
            {
                AttributeText textData = null;

                // System names are compared in lower case, so PinName.1 and PINNAME.1 match alike.
                // A pinname.1 without port data falls through to the final branch and keeps its
                // own name.
                if (this.Name.SystemName.ToLower() == "pinname.1" && implementationData != null)
                {
                    textData = new AttributeText(DefinitionedAttribute.PinName.ToString(),
                                                 single.SharedText,
                                                 single.SharedFontName,
                                                 single.SharedTextSize,
                                                 single.SharedTextColor,
                                                 single.SharedBold,
                                                 single.SharedItalic,
                                                 single.SharedUnderline,
                                                 single.SharedStrikeout,
                                                 single.SharedVisible,
                                                 single.SharedPointX,
                                                 single.SharedPointY,
                                                 single.SharedAngle,
                                                 single.SharedAlign);
                }
                else if (this.Name.SystemName.ToLower() == "partname.1" || this.Name.SystemName.ToLower() == "partnames")
                {
                    // partname.1 and partnames get the same PinName attribute as the branch above,
                    // without needing port data.
                    textData = new AttributeText(DefinitionedAttribute.PinName.ToString(),
                                                 single.SharedText,
                                                 single.SharedFontName,
                                                 single.SharedTextSize,
                                                 single.SharedTextColor,
                                                 single.SharedBold,
                                                 single.SharedItalic,
                                                 single.SharedUnderline,
                                                 single.SharedStrikeout,
                                                 single.SharedVisible,
                                                 single.SharedPointX,
                                                 single.SharedPointY,
                                                 single.SharedAngle,
                                                 single.SharedAlign);
                }
                else if (this.Name.SystemName.ToLower() == "pin_num.1")
                {
                    // pin_num.1 is tagged with the pin number attribute.
                    textData = new AttributeText(DefinitionedAttribute.PinNo.ToString(),
                                                 single.SharedText,
                                                 single.SharedFontName,
                                                 single.SharedTextSize,
                                                 single.SharedTextColor,
                                                 single.SharedBold,
                                                 single.SharedItalic,
                                                 single.SharedUnderline,
                                                 single.SharedStrikeout,
                                                 single.SharedVisible,
                                                 single.SharedPointX,
                                                 single.SharedPointY,
                                                 single.SharedAngle,
                                                 single.SharedAlign);
                }
                else
                {
                    // Other names keep their own text, but if it matches a predefined attribute
                    // key ignoring case, the key's spelling is used instead. The loop does not
                    // stop at a match, so if several keys matched, the last one enumerated wins.
                    string name = this.Name.GetNameString();

                    foreach (string dictKey in DefinitionedAttribute.Dictionary.Keys)
                    {
                        if (name.Equals(dictKey, StringComparison.CurrentCultureIgnoreCase))
                        {
                            name = dictKey;
                        }
                    }

                    textData = new AttributeText(name,
                                                 single.SharedText,
                                                 single.SharedFontName,
                                                 single.SharedTextSize,
                                                 single.SharedTextColor,
                                                 single.SharedBold,
                                                 single.SharedItalic,
                                                 single.SharedUnderline,
                                                 single.SharedStrikeout,
                                                 single.SharedVisible,
                                                 single.SharedPointX,
                                                 single.SharedPointY,
                                                 single.SharedAngle,
                                                 single.SharedAlign);
                }

                result.Add(textData);
                isPinNameExist = true;
            }

            #endregion

            // The name itself becomes plain text objects, one for each object from each of its
            // display entries. For example, a name string A1 becomes A1-name once any value text
            // was emitted, and plain A1 otherwise.
            foreach (DisplayData emt in this.Name.Display)
            {
                foreach (AbstractData baseName in emt.ToObjects())
                {
                    Text text = new Text(this.Name.GetNameString() + (isPinNameExist ? "-name" : string.Empty),
                                         baseName.SharedFontName,
                                         baseName.SharedTextSize,
                                         baseName.SharedTextColor,
                                         baseName.SharedBold,
                                         baseName.SharedItalic,
                                         baseName.SharedUnderline,
                                         baseName.SharedStrikeout,
                                         baseName.SharedPointX,
                                         baseName.SharedPointY,
                                         baseName.SharedAngle,
                                         baseName.SharedAlign);

                    result.Add(text);
                }
            }

            return result;
        }

        public LibraryHasAttribute ToAttribute()
        {
            // This is the same case-insensitive normalisation to a predefined attribute key as in
            // ToObjects.
            string attributeName = this.Name.GetNameString();
            foreach (string dictKey in DefinitionedAttribute.Dictionary.Keys)
            {
                if (attributeName.Equals(dictKey, StringComparison.CurrentCultureIgnoreCase))
                {
                    attributeName = dictKey;
                }
            }

            LibraryHasAttribute attribute = new LibraryHasAttribute(attributeName);

            // A property without value text yields an empty, hidden attribute. Otherwise the value
            // and the visibility come from the text and its display.
            if (this.Text != null)
            {
                attribute.Value = this.Text.GetString();
                attribute.Visible = this.Text.Display.IsVisible();
            }
            else
            {
                attribute.Value = string.Empty;
                attribute.Visible = false;
            }

            return attribute;
        }

        public override string ToString()
        {
            // Only Name and Text appear here; Integer, Owner, Point and the two lists are left
            // out.
            return $"Name:{this.Name}, Text:{this.Text}";
        }

        #region INotifyPropertyChanged

        /// <summary>
        /// Each setter raises a before and an after notification around the assignment, but only
        /// when the current value is null or does not Equal the new one. Assigning an equal value
        /// is therefore silent.
        /// </summary>
        [DataMember]
        public NameData Name
        {
            get { return this._Name; }
            set
            {
                if (this._Name == null || this._Name.Equals(value) == false)
                {
                    this.OnBeforePropertyChanged("Name", this);
                    this._Name = value;
                    this.OnAfterPropertyChanged("Name", this);
                }
            }
        }

        [DataMember]
        public StringData Text
        {
            get { return this._Text; }
            set
            {
                if (this._Text == null || this._Text.Equals(value) == false)
                {
                    this.OnBeforePropertyChanged("Text", this);
                    this._Text = value;
                    this.OnAfterPropertyChanged("Text", this);
                }
            }
        }

        [DataMember]
        public IntegerData Integer
        {
            get { return this._Integer; }
            set
            {
                if (this._Integer == null || this._Integer.Equals(value) == false)
                {
                    this.OnBeforePropertyChanged("Integer", this);
                    this._Integer = value;
                    this.OnAfterPropertyChanged("Integer", this);
                }
            }
        }

        [DataMember]
        public string Owner
        {
            get { return this._Owner; }
            set
            {
                if (this._Owner == null || this._Owner.Equals(value) == false)
                {
                    this.OnBeforePropertyChanged("Owner", this);
                    this._Owner = value;
                    this.OnAfterPropertyChanged("Owner", this);
                }
            }
        }

        [DataMember]
        public PointData Point
        {
            get { return this._Point; }
            set
            {
                if (this._Point == null || this._Point.Equals(value) == false)
                {
                    this.OnBeforePropertyChanged("Point", this);
                    this._Point = value;
                    this.OnAfterPropertyChanged("Point", this);
                }
            }
        }

        /// <summary>
        /// ObservableCollection does not override Equals, so for the two lists the check compares
        /// references. A different list with the same contents still notifies.
        /// </summary>
        [DataMember]
        public ObservableCollection<bool> BoolList
        {
            get { return this._BoolList; }
            set
            {
                if (this._BoolList == null || this._BoolList.Equals(value) == false)
                {
                    this.OnBeforePropertyChanged("BoolList", this);
                    this._BoolList = value;
                    this.OnAfterPropertyChanged("BoolList", this);
                }
            }
        }

        [DataMember]
        public ObservableCollection<PropertyData> PropertyList
        {
            get { return this._PropertyList; }
            set
            {
                if (this._PropertyList == null || this._PropertyList.Equals(value) == false)
                {
                    this.OnBeforePropertyChanged("PropertyList", this);
                    this._PropertyList = value;
                    this.OnAfterPropertyChanged("PropertyList", this);
                }
            }
        }

        #endregion

        /// <summary>
        /// Everything but Owner is created here, so SetDatas and ToObjects can read Name, Text,
        /// Point and the lists without null checks. Owner stays null until an OWNER child is
        /// parsed.
        /// </summary>
        public PropertyData()
        {
            this._PropertyList = new ObservableCollection<PropertyData>();
            this.OnAfterPropertyChanged("PropertyList", this);

            this._BoolList = new ObservableCollection<bool>();
            this.OnAfterPropertyChanged("BoolList", this);

            this._Point = new PointData();
            this.OnAfterPropertyChanged("Point", this);

            this._Integer = new IntegerData();
            this.OnAfterPropertyChanged("Integer", this);

            this._Text = new StringData();
            this.OnAfterPropertyChanged("Text", this);

            this._Name = new NameData();
            this.OnAfterPropertyChanged("Name", this);
        }

        /// <summary>
        /// The copy is shallow: it shares Name, Text, Integer, Point and both collections, so
        /// adding to the clone's PropertyList or BoolList also changes the original's.
        /// </summary>
        public virtual PropertyData Clone()
        {
            return this.MemberwiseClone() as PropertyData;
        }
    }
}
