/*
 * Holds one parsed display command and turns it into a single drawable text object. SetDatas reads
 * the child properties of a ParsecData node and sends each one, by its type name, to a converter
 * or to error reporting, filling FigureGroup, Align, Angle and Origin. ToObjects resolves the
 * figure group to a figure, picks a Text or AttributeText from placeholder tags in the figure
 * name, then mirrors it, rotates it and moves it using Angle and Origin. IsVisible answers from
 * the same figure group. The constructor creates empty Origin, Angle and FigureGroup instances,
 * because ToObjects and IsVisible dereference them without null checks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Renrano.Converter.Sch.CR5000.Utility;
using Renrano.Data;
using Renrano.Utility.Converter;
using Renrano.Type;
using System.Windows;

namespace Renrano.Converter.Sch.CR5000.ConvertData
{
    /// <summary>
    /// Dispコマンドを変換する
    /// </summary>
    [DataContract(Name = "DisplayData")]
    public class DisplayData: AbstractParsecData
    {
        string figureName;
        [DataMember]
        public string FigureName
        {
            get { return figureName; }
            set
            {
                // Notifications fire only when the value differs; while the field is still null,
                // every assignment notifies, including an assignment of null.
                if (figureName == null || !figureName.Equals(value))
                {
                    OnBeforePropertyChanged("FigureName", this);
                    figureName = value;
                    OnAfterPropertyChanged("FigureName", this);
                }
            }
        }

        FigureGroupOverrideData figureGroup;
        [DataMember]
        public FigureGroupOverrideData FigureGroup
        {
            get { return figureGroup; }
            set
            {
                if (figureGroup == null || !figureGroup.Equals(value))
                {
                    OnBeforePropertyChanged("FigureGroup", this);
                    figureGroup = value;
                    OnAfterPropertyChanged("FigureGroup", this);
                }
            }
        }
        string align;
        [DataMember]
        public string Align
        {
            get { return align; }
            set
            {
                if (align == null || !align.Equals(value))
                {
                    OnBeforePropertyChanged("Align", this);
                    align = value;
                    OnAfterPropertyChanged("Align", this);
                }
            }
        }
        OrientationData angle;
        [DataMember]
        public OrientationData Angle
        {
            get { return angle; }
            set
            {
                if (angle == null || !angle.Equals(value))
                {
                    OnBeforePropertyChanged("Angle", this);
                    angle = value;
                    OnAfterPropertyChanged("Angle", this);
                }
            }
        }

        PointData origin;
        [DataMember]
        public PointData Origin
        {
            get { return origin; }
            set
            {
                if (origin == null || !origin.Equals(value))
                {
                    OnBeforePropertyChanged("Origin", this);
                    origin = value;
                    OnAfterPropertyChanged("Origin", this);
                }
            }
        }

        public void SetDatas(ParsecData data)
        {
            // Index 1 is read as the figure group name, so fewer than two properties reports the
            // whole node with an empty context and leaves every property at its default.
            if (data.Propertys == null || data.Propertys.Count <= 1)
            {
                CommandCheck.Instance.SetErrorCommand(data, string.Empty);
                return;
            }
            // A non-empty second property becomes a provisional group holding only a name; a later
            // FIGURE_GROUP_OVERRIDE item replaces the whole object.
            if (!string.IsNullOrEmpty(data.Propertys[1].Data))
            {
                FigureGroup = new FigureGroupOverrideData() { Name = data.Propertys[1].Data };
            }
            foreach (var item in data.Propertys)
            {
                var itemtype = item.GetTypeName();
                // Items carrying the command's own type name are skipped.
                if (itemtype == data.GetTypeName())
                {
                    continue;
                }
                if (string.Equals(itemtype, "ALIGN"))
                {
                    // The value comes from the item's second property; the converted enum's name
                    // is stored as a string, and ToObjects turns it back with ConvertAlign.
                    Align = ConvertUtility.ConvertAlignType(item.Propertys[1].Data).ToString();
                }
                else if (string.Equals(itemtype, "FIGURE_GROUP_OVERRIDE"))
                {
                    // The converter is looked up by type name; a null result or a result of
                    // another type is reported, and FigureGroup keeps its earlier value.
                    var convert = ParsecData.Commands[itemtype].Excecute(item, data.GetTypeName()) as FigureGroupOverrideData;
                    if(convert != null)
                    {
                        FigureGroup = convert;
                    }
                    else
                    {
                        CommandCheck.Instance.SetErrorCommand(item, data.GetTypeName());
                    }
                }
                else if (string.Equals(itemtype, "ORIENTATION"))
                {
                    var convert = ParsecData.Commands[itemtype].Excecute(item, data.GetTypeName()) as OrientationData;
                    if (convert != null)
                    {
                        Angle = convert;
                    }
                    else
                    {
                        CommandCheck.Instance.SetErrorCommand(item, data.GetTypeName());
                    }
                }
                else if (string.Equals(itemtype, "ORIGIN"))
                {
                    // An ORIGIN item can yield several converted objects; each PointData
                    // overwrites Origin, so the last one wins, and every other object is reported.
                    foreach (var convertitem in item.ToConvertData(data.GetTypeName()))
                    {
                        if(convertitem is PointData)
                        {
                            Origin = convertitem as PointData;
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(item, data.GetTypeName());
                        }
                    }
                }
                else
                {
                    // Any other type is reported, unless it matches the type of the second
                    // property, which was already used as the group name.
                    if (!string.Equals(itemtype, data.Propertys[1].TypeName))
                    {
                        //未実装のデータ
                        CommandCheck.Instance.SetErrorCommand(item, data.GetTypeName());
                    }
                }
            }
        }

        public override List<AbstractData> ToObjects()
        {
            // An empty name is normalised to string.Empty, because the Contains calls below would
            // throw on a null Name.
            var add = FigureGroup.GetFigure();
            if (string.IsNullOrEmpty(add.Name))
            {
                add.Name = string.Empty;
            }
            var align = ConvertUtility.ConvertAlign(Align);
            Text text = null;
            // Visibility defaults to true, and the first VisibleList entry overrides it; the plain
            // Text branch does not use it.
            var visible = true;
            if (add.VisibleList.Count > 0)
            {
                visible = add.VisibleList.First();
            }

            // The first matching tag wins. "<P_Name>" is matched case-sensitively, while the other
            // tags are matched after lowercasing. For example, "<S_NUM>" lowercases to "<s_num>"
            // and becomes a PinNo attribute, but "<p_name>" falls through to a plain Text. The pin
            // name case also registers the figure with the file helper.
            if (add.Name.Contains("<P_Name>"))
            {
                text = new AttributeText(DefinitionedAttribute.PinName.ToString(), string.Empty, 
                    add.GetFont(), add.GetTextSize().Pt2Du(), add.Color, false, false, false, false, visible, 0, 0, 0, align);
                CR5000FileHelper.Instance.SetPinNameFigure(add);
            }
            else if (add.Name.ToLower().Contains("<s_num>"))
            {
                text = new AttributeText(DefinitionedAttribute.PinNo.ToString(), string.Empty, 
                    add.GetFont(), add.GetTextSize().Pt2Du(), add.Color, false, false, false, false, visible, 0, 0, 0, align);
            }
            else if (add.Name.ToLower().Contains("<cmp"))
            {                
                text = new AttributeText(DefinitionedAttribute.Reference.ToString(), string.Empty, 
                    add.GetFont(), add.GetTextSize().Pt2Du(), add.Color, false, false, false, false, visible, 0, 0, 0, align);
            }
            else if(add.Name.ToLower().Contains("<number>"))
            {
                //パーツ番号
                text = new AttributeText(string.Empty, string.Empty, add.GetFont(), add.GetTextSize().Pt2Du(), add.Color, false, false, false, false, visible, 0, 0, 0, align);
            }
            else
            {
                // A figure with no name and no tag produces no objects at all.
                if (string.IsNullOrEmpty(add.Name))
                {
                    return new List<AbstractData>();
                }

                text = new Text(string.Empty, add.GetFont(), add.GetTextSize().Pt2Du(), add.Color, false, false, false, false, 0, 0, 0, align);
            }
            // The steps run in order: mirror, rotate, then move. Mirroring and rotating both pivot
            // on the text's current center, so swapping the order changes where rotated mirrored
            // text ends up. A mirror type of mx flips vertically, my uses Mirror, and any other
            // type leaves the text unflipped.
            var mirror = ConvertUtility.ConvertMirrorType(Angle.Mirror);
            switch (mirror)
            {
                case ConvertUtility.MirrorType.mx:
                    text.MirrorVertical(text.CenterPoint());
                    break;
                case ConvertUtility.MirrorType.my:
                    text.Mirror(text.CenterPoint());
                    break;
                default:
                    break;
            }
            text.Rotate(text.CenterPoint(), Angle.DuAngle);
            // The text is placed last, using the origin coordinates.
            text.Move(Origin.PointX, Origin.PointY);
            return new List<AbstractData>() { text };
        }

        /// <summary>
        /// The first VisibleList entry decides. Otherwise the text counts as visible only if the
        /// group name is registered in the helper's FigureGroup dictionary, and with no name it is
        /// invisible. This differs from ToObjects, which defaults to visible.
        /// </summary>
        public bool IsVisible()
        {
            var add = FigureGroup.GetFigure();

            if (add.VisibleList.Count > 0)
            {
                return add.VisibleList.First();
            }
            else if (!string.IsNullOrEmpty(FigureGroup.Name))
            {
                return CR5000FileHelper.Instance.FigureGroup.ContainsKey(FigureGroup.Name);
            }
            return false;
        }

        /// <summary>
        /// The fields are assigned directly, so only the after-change notification is raised.
        /// </summary>
        public DisplayData()
        {
            origin = new PointData();
            OnAfterPropertyChanged("Origin", this);
            angle = new OrientationData();
            OnAfterPropertyChanged("Angle", this);
            figureGroup = new FigureGroupOverrideData();
            OnAfterPropertyChanged("FigureGroup", this);
        }

        /// <summary>
        /// The copy is shallow: FigureGroup, Angle and Origin objects are shared with the original,
        /// so mutating them through the clone affects both.
        /// </summary>
        public virtual DisplayData Clone()
        {
            return (DisplayData)this.MemberwiseClone();
        }
    }
}
