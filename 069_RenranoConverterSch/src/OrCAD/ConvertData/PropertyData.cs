/*
 * Parses an OrCAD property node into a name, a text value, an integer, an owner, a point, flags
 * and nested properties, then turns it into display texts or a library attribute. SetDatas first
 * takes the name from entry 1, then dispatches each child by type name, so later children
 * overwrite earlier values. ToObjects and ToAttribute both map the name case-insensitively onto a
 * key of DefinitionedAttribute.Dictionary before output. The constructor makes every member except
 * Owner non-null, and the dereferences in SetDatas, ToObjects and StatusCopy rely on that.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Collections.ObjectModel;

using Renrano.Converter.Sch.OrCAD.Utility;
using Renrano.Data;
using Renrano.Type;

namespace Renrano.Converter.Sch.OrCAD.ConvertData;

[DataContract(Name = nameof(PropertyData))]
public class PropertyData : AbstractParsecData
{
    public void SetDatas(ParsecData data)
    {
        if (data.Propertys != null)
        {
            // SystemName and Value both take the raw text here. A NameData or DefineDisplayData
            // child later in the loop replaces this whole object.
            if ((data.Propertys.Count > 1) && !string.IsNullOrEmpty(data.Propertys[1].Data))
            {
                Name = new NameData()
                {
                    SystemName = data.Propertys[1].Data, Value = data.Propertys[1].Data,
                };
            }

            foreach (var o in data.Propertys)
            {
                var cName = o.GetTypeName();

                if (cName == data.GetTypeName())
                {
                    // PropertyDataを渡してきたらスルー
                }
                else if (cName.Equals(nameof(NameData)))
                {
                    // Specialised children are built through the ParsecData.Commands table and
                    // kept only if the result has the expected type. Otherwise the child is
                    // reported and the field keeps its previous object.
                    if (ParsecData.Commands[cName].Excecute(o, data.GetTypeName()) is NameData name)
                    {
                        Name = name;
                    }
                    else
                    {
                        CommandCheck.Instance.SetErrorCommand(o, data.GetTypeName());
                    }
                }
                else if (cName.Equals(nameof(DefineDisplayData)))
                {
                    if (ParsecData.Commands[cName].Excecute(o, data.GetTypeName()) is NameData name)
                    {
                        Name = name;
                    }
                    else
                    {
                        CommandCheck.Instance.SetErrorCommand(o, data.GetTypeName());
                    }
                }
                else if (cName.Equals(nameof(StringData)))
                {
                    if (ParsecData.Commands[cName].Excecute(o, data.GetTypeName()) is StringData s)
                    {
                        Text = s;
                    }
                    else
                    {
                        CommandCheck.Instance.SetErrorCommand(o, data.GetTypeName());
                    }
                }
                else if (cName.Equals(nameof(IntegerData)))
                {
                    if (ParsecData.Commands[cName].Excecute(o, data.GetTypeName()) is IntegerData i)
                    {
                        Integer = i;
                    }
                    else
                    {
                        CommandCheck.Instance.SetErrorCommand(o, data.GetTypeName());
                    }
                }
                else if (cName.Equals(nameof(Owner)))
                {
                    // The owner text is the child's own Data or, when that is empty, the Data of
                    // its first nested entry. If both are empty, Owner becomes an empty string and
                    // the child is reported.
                    if (string.IsNullOrEmpty(o.Data) && (o.Propertys.Count > 0))
                    {
                        Owner = o.Propertys.First().Data;
                    }
                    else
                    {
                        Owner = o.Data;
                    }

                    if (string.IsNullOrEmpty(Owner))
                    {
                        Owner = string.Empty;
                        CommandCheck.Instance.SetErrorCommand(o, data.GetTypeName());
                    }
                }
                else if (cName.Equals(nameof(BoolListData)))
                {
                    // Flags from several BoolListData children accumulate in one list. False is
                    // added only when the list is still empty afterwards, so the list always holds
                    // at least one entry once such a child has been seen.
                    foreach (var o1 in BooleanHelper.GetBoolean(o))
                    {
                        BoolList.Add(o1);
                    }

                    if (BoolList.Count == 0)
                    {
                        BoolList.Add(false);
                    }
                }
                else if (Name.SystemName == o.Data)
                {
                }
                else
                {
                    // This is reached only when the child's Data differs from the current
                    // Name.SystemName, so the name entry at index 1 is not converted again. Nested
                    // properties are appended, and a PointData result replaces Point, so the last
                    // one wins.
                    foreach (var o1 in o.ToConvertData(data.GetTypeName()))
                    {
                        if (o1 is PropertyData p)
                        {
                            PropertyList.Add(p);
                        }
                        else if (o1 is PointData p1)
                        {
                            Point = p1;
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(o, data.GetTypeName());
                        }
                    }
                }
            }
        }
    }

    public override List<AbstractData> ToObjects()
    {
        var ret = new List<AbstractData>();
        var isVisibleUsed = false;

        // One AttributeText is produced per object from the text's display settings, so a text
        // with no display objects yields no attribute text at all.
        foreach (var o in Text.Display.ToObjects())
        {
            var name = Name.GetNameString();

            // 期待する属性名で属性名出力
            foreach (var s in DefinitionedAttribute.Dictionary.Keys)
            {
                // Example: the name "value" matched against a key "Value" is output as "Value". A
                // name with no matching key passes through unchanged, and if several keys match,
                // the last one enumerated wins.
                if (!name.Equals(s, StringComparison.CurrentCultureIgnoreCase)) continue;

                name = s;
            }

            // Content, font, size, colour, style, visibility, position, angle and alignment all
            // come from the display object; only the name comes from this property.
            var text = new AttributeText(name, o.SharedText, o.SharedFontName, o.SharedTextSize, o.SharedTextColor, o.SharedBold, o.SharedItalic, o.SharedUnderline, o.SharedStrikeout, o.SharedVisible, o.SharedPointX, o.SharedPointY, o.SharedAngle, o.SharedAlign);
            ret.Add(text);
            isVisibleUsed = true;
        }

        // OrCADの名前はそのまま
        foreach (var o in Name.Display)
        {
            // Name texts follow all attribute texts in the result and keep the name as written,
            // without the key mapping.
            foreach (var d in o.ToObjects())
            {
                var t = new Text(Name.GetNameString() + (isVisibleUsed ? string.Empty : string.Empty), d.SharedFontName, d.SharedTextSize, d.SharedTextColor, d.SharedBold, d.SharedItalic, d.SharedUnderline, d.SharedStrikeout, d.SharedPointX, d.SharedPointY, d.SharedAngle, d.SharedAlign);
                ret.Add(t);
            }
        }

        return ret;
    }

    public LibraryHasAttribute ToAttribute()
    {
        var attName = Name.GetNameString();

        // 期待する属性名で属性名出力
        foreach (var s in DefinitionedAttribute.Dictionary.Keys)
        {
            if (!attName.Equals(s, StringComparison.CurrentCultureIgnoreCase)) continue;

            attName = s;
        }

        var output = new LibraryHasAttribute(attName);

        // A null Text yields an empty, hidden attribute.
        if (Text != null)
        {
            output.Value = Text.GetString();
            output.Visible = Text.Display.IsVisible();
        }
        else
        {
            output.Value = string.Empty;
            output.Visible = false;
        }

        return output;
    }

    /// <summary>
    /// Copies this property's settings onto data by changing data's existing Name and Text objects
    /// in place, so both must be non-null. Empty name or text values leave data's values untouched.
    /// BoolList is copied by reference when it is non-empty and Integer is copied by reference
    /// always, so afterwards both objects share those instances.
    /// </summary>
    public void StatusCopy(PropertyData data)
    {
        if (!string.IsNullOrEmpty(Name.Value))
        {
            data.Name.Value = Name.Value;
        }

        if (!string.IsNullOrEmpty(Text.Value))
        {
            data.Text.Value = Text.Value;
        }

        if (BoolList.Count > 0)
        {
            data.BoolList = BoolList;
        }

        data.Integer = Integer;
    }

    #region コンストラクタ
    /// <summary>
    /// Owner is left null here and is set only when an Owner child is parsed.
    /// </summary>
    public PropertyData()
    {
        _propertyData = new ObservableCollection<PropertyData>();
        OnAfterPropertyChanged(nameof(PropertyList), this);

        _boollist = new ObservableCollection<bool>();
        OnAfterPropertyChanged(nameof(BoolList), this);

        point = new PointData();
        OnAfterPropertyChanged(nameof(Point), this);

        integer = new IntegerData();
        OnAfterPropertyChanged(nameof(Integer), this);

        text = new StringData();
        OnAfterPropertyChanged(nameof(Text), this);

        name = new NameData();
        OnAfterPropertyChanged(nameof(Name), this);
    }
    #endregion コンストラクタ

    #region プロパティ

    [DataMember]
    public NameData Name
    {
        get { return name; }
        set
        {
            // Each setter skips both notifications when the new value equals the current one, and
            // a null field accepts any value.
            if ((name != null) && (name.Equals(value))) return;

            OnBeforePropertyChanged(nameof(Name), this);
            name = value;
            OnAfterPropertyChanged(nameof(Name), this);
        }
    }

    [DataMember]
    public StringData Text
    {
        get { return text; }
        set
        {
            if ((text != null) && (text.Equals(value))) return;

            OnBeforePropertyChanged(nameof(Text), this);
            text = value;
            OnAfterPropertyChanged(nameof(Text), this);
        }
    }

    [DataMember]
    public IntegerData Integer
    {
        get { return integer; }
        set
        {
            if ((integer != null) && (integer.Equals(value))) return;

            OnBeforePropertyChanged(nameof(Integer), this);
            integer = value;
            OnAfterPropertyChanged(nameof(Integer), this);
        }
    }

    [DataMember]
    public string Owner
    {
        get { return owner; }
        set
        {
            if ((owner != null) && (owner.Equals(value))) return;

            OnBeforePropertyChanged(nameof(Owner), this);
            owner = value;
            OnAfterPropertyChanged(nameof(Owner), this);
        }
    }

    [DataMember]
    public PointData Point
    {
        get { return point; }
        set
        {
            if ((point != null) && (point.Equals(value))) return;

            OnBeforePropertyChanged(nameof(Point), this);
            point = value;
            OnAfterPropertyChanged(nameof(Point), this);
        }
    }

    [DataMember]
    public ObservableCollection<bool> BoolList
    {
        get { return _boollist; }
        set
        {
            if ((_boollist != null) && (_boollist.Equals(value))) return;

            OnBeforePropertyChanged(nameof(BoolList), this);
            _boollist = value;
            OnAfterPropertyChanged(nameof(BoolList), this);
        }
    }

    [DataMember]
    public ObservableCollection<PropertyData> PropertyList
    {
        get { return _propertyData; }
        set
        {
            if ((_propertyData != null) && (_propertyData.Equals(value))) return;

            OnBeforePropertyChanged(nameof(PropertyList), this);
            _propertyData = value;
            OnAfterPropertyChanged(nameof(PropertyList), this);
        }
    }
    #endregion プロパティ

    #region フィールド

    private NameData name;
    private StringData text;
    private IntegerData integer;
    private string owner;
    private PointData point;
    private ObservableCollection<bool> _boollist;
    private ObservableCollection<PropertyData> _propertyData;
    #endregion フィールド

    #region Cloneメソッド

    /// <summary>
    /// This is a shallow copy: the clone shares Name, Text, Integer, Point and both collections
    /// with the original, so a change made through one shows in the other.
    /// </summary>
    public virtual PropertyData Clone()
    {
        return (PropertyData)MemberwiseClone();
    }
    #endregion Cloneメソッド
}
