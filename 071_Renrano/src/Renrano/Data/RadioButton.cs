using Renrano.Data.Interface;
using Renrano.Type;
using Renrano.Utility.Extension;
using Renrano.Utility.Identifier;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using BitType = Renrano.Type.EditType.BitType;

namespace Renrano.Data
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.cadvendor.example/2011")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://schemas.cadvendor.example/2011", IsNullable = true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "RadioButton", Namespace = "http://schemas.cadvendor.example/2011")]
    [ProtoBuf.ProtoContractAttribute]
    public class RadioButton : CheckableObject
    {
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private System.String groupNameField;

        public static IEnumerable<RadioButton> AllRadioButtons(IDataCoreInfo core)
        {
            return AllCheckableObjects(core).OfType<RadioButton>();
        }

        public static string EnsureName(IDataCoreInfo core, string input)
        {
            if (core == null)
            {
                return input;
            }

            var radio_names = GetRadioButtonsFromCore(core).Select((RadioButton a) => a.Name);

            if (!radio_names.Contains(input))
            {
                return input;
            }

            string test = input;
            int test_number = 1;
            Match match = Regex.Match(input, @"^(.*?)(\d+)$");

            if (match.Success)
            {
                test = match.Groups[1].Value;
                test_number = int.Parse(match.Groups[2].Value) + 1;
            }
            for (; ; )
            {
                string test_name = test + test_number.ToString();
                if (!radio_names.Contains(test_name))
                {
                    return test_name;
                }
                test_number++;
            }
        }

        public static IEnumerable<RadioButton> GetRadioButtonsInOrFromFrame(IDataCoreInfo core)
        {
            return GetCheckableObjectsInOrFromFrame(core).OfType<RadioButton>();
        }

        public static IEnumerable<RadioButton> GetRadioButtonsFromCore(IDataCoreInfo core)
        {
            var list = Enumerable.Empty<RadioButton>();
            switch (core.EditType.ToBitType())
            {
                case BitType.bit:
                    list = GetRadioButtonsInOrFromFrame(core);
                    break;
                default:
                    if (core.EditType.ToBitType() != BitType.drawpart && core.EditType.ToBitType() != BitType.drawcell)
                    {
                        break;
                    }
                    list = GetSheetRadioButtonsWithoutFrame(core);
                    break;
            }

            return list;
        }

        public static IEnumerable<RadioButton> GetSheetRadioButtonsWithoutFrame(IDataCoreInfo core)
        {
            return GetSheetCheckableObjectsWithoutFrame(core).OfType<RadioButton>();
        }

        public override bool CanSetNameTo(string new_name)
        {
            if (BelongDataCore == null)
            {
                return true;
            }

            return !GetRadioButtonsFromCore(BelongDataCore).Where((RadioButton a) => a != this).Any((RadioButton a) => a.Name == new_name);
        }

        public override void SetCheckState(bool value)
        {
            if (!value)
            {
                return;
            }
            // value == true

            IDataCoreInfo core = BelongDataCore;
            if (core == null)
            {
                IsChecked = value;
                return;
            }

            IEnumerable<RadioButton> radios = Enumerable.Empty<RadioButton>();
            if (GetParentObject() != null)
            {
                radios = AllRadioButtons(BelongDataCore).Where((RadioButton a) => a.GetParentObject() != null);
            }
            else
            {
                radios = GetRadioButtonsFromCore(BelongDataCore);
            }

            foreach (RadioButton b in radios.Where(RelatedOtherRadioButton))
            {
                b.IsChecked = false;
            }

            IsChecked = value;
        }

        public void SetGroupName(string group_name)
        {
            if (GroupName == group_name)
            {
                return;
            }

            IDataCoreInfo core = BelongDataCore;
            if (core != null)
            {
                bool is_checked = IsChecked;
                if (is_checked)
                {
                    if (ShouldUncheckBeforeChangingGroup(group_name))
                    {
                        IsChecked = false;
                    }
                }
            }
            GroupName = group_name;
        }

        public bool ShouldUncheckBeforeChangingGroup(string new_group_name)
        {
            if (!IsChecked)
            {
                return false;
            }

            if (GroupName == new_group_name)
            {
                return false;
            }

            string base_name = Name;
            int number = -1;
            Match match = Regex.Match(Name, @"^(.*?)(\d+)$");
            if (match.Success)
            {
                base_name = match.Groups[1].Value;
                number = int.Parse(match.Groups[2].Value);
            }

            bool checker(RadioButton a)
            {
                if (a == this)
                    return false;
                if (a.GroupName != new_group_name)
                    return false;
                return a.IsChecked;
            }
            var names = GetRadioButtonsFromCore(BelongDataCore).Where(checker).Select((RadioButton a) => a.Name);
            if (String_.IsEmpty(names))
            {
                return false;
            }

            bool number_checker(string a)
            {
                if (!match.Success)
                {
                    return base_name == a;
                }

                string test = a;
                int test_number = -1;
                Match test_match = Regex.Match(test, @"^(.*?)(\d+)$");
                if (test_match.Success)
                {
                    test = test_match.Groups[1].Value;
                    test_number = int.Parse(test_match.Groups[2].Value);
                }

                if (test == base_name)
                {
                    return number < test_number;
                }
                return false;
            }
            return !names.Any(number_checker);
        }

        public override bool TrySetName(string name)
        {
            if (Name == name)
            {
                return true;
            }

            IDataCoreInfo core = BelongDataCore;
            if (core != null && GetRadioButtonsFromCore(BelongDataCore).Select((RadioButton a) => a.Name).Contains(name))
            {
                return false;
            }
            Name = name;
            return true;
        }

        public RadioButton(string group_name, string name, bool is_checked, string style, long outside_thickness, uint outside_color, long inside_thickness, uint inside_color, long size, long padding, long point_x, long point_y)
            : this(IDManager.Instance.GetUniqueID(), group_name, name, is_checked, style, outside_thickness, outside_color, inside_thickness, inside_color, size, padding, point_x, point_y)
        {
        }

        public RadioButton(int id, string group_name, string name, bool is_checked, string style, long outside_thickness, uint outside_color, long inside_thickness, uint inside_color, long size, long padding, long point_x, long point_y)
            : base(id, name, is_checked, style, outside_thickness, outside_color, inside_thickness, inside_color, size, padding, point_x, point_y)
        {
            ID = id;
            groupNameField = group_name;
        }

        [ProtoBuf.ProtoIgnoreAttribute]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Runtime.Serialization.IgnoreDataMember]
        public override ItemType ObjectType => ItemType.RadioButton;

        public override AbstractData Clone(bool refresh_id)
        {
            return new RadioButton(refresh_id ? IDManager.Instance.GetUniqueID() : ID, GroupName, Name, IsChecked, Style, OutsideThickness, OutsideColor, InsideThickness, InsideColor, Size, Padding, PointX, PointY);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public void CopyFrom(RadioButton other)
        {
            Name = other.Name;
            GroupName = other.GroupName;
            SetCheckState(other.IsChecked);
            SizeSetter = other.Size;
            PointX = other.PointX;
            PointY = other.PointY;
            Style = other.Style;
            OutsideThicknessSetter = other.OutsideThickness;
            OutsideColor = other.OutsideColor;
            InsideThicknessSetter = other.InsideThickness;
            InsideColor = other.InsideColor;
            PaddingSetter = other.Padding;
        }

        public void CopyFromForHistory(RadioButton other)
        {
            Name = other.Name;
            GroupName = other.GroupName;
            IsChecked = other.IsChecked;
            SizeSetter = other.Size;
            PointX = other.PointX;
            PointY = other.PointY;
            Style = other.Style;
            OutsideThicknessSetter = other.OutsideThickness;
            OutsideColor = other.OutsideColor;
            InsideThicknessSetter = other.InsideThickness;
            InsideColor = other.InsideColor;
            PaddingSetter = other.Padding;
        }

        public IEnumerable<AbstractData> GetDrawingObjects()
        {
            var style = Style.ToEnum<RadioButtonStyle>();

            if (style == RadioButtonStyle.Ring)
            {
                long diameter = (Size - Padding * 2) / 2;
                yield return new Circle(LineType.Solid, FilledType.Null, OutsideColor, 0, OutsideThickness, PointX, PointY, diameter);
            }
            else
            {
                var rect = this._get_outside_rectangle_object();
                yield return rect;
            }

            if (!IsChecked)
                yield break;

            if (style == RadioButtonStyle.Square)
            {
                foreach (var square in this._get_inside_square_objects())
                {
                    yield return square;
                }
            }
            else if (style == RadioButtonStyle.Checkmark)
            {
                foreach (var square in this._get_inside_check_mark_objects())
                {
                    yield return square;
                }
            }
            else if (style == RadioButtonStyle.Ring)
            {
                long diameter = (Size - Padding * 2) / 2 / 2;
                yield return new Circle(LineType.Solid, FilledType.Fill, InsideColor, InsideColor, InsideThickness, PointX, PointY, diameter);
            }
        }

        // Hash Key

        protected override void OnAfterPropertyChanged(string propertyName, EntityBase sender)
        {
            if (propertyName == nameof(GroupName))
            {
                OnVisualDrawingChanged();
            }

            base.OnAfterPropertyChanged(propertyName, sender);
        }

        public override EntityHash CreateHash()
        {
            var cp = CenterPoint();
            EntityHash hashs = default(EntityHash);
            hashs.v1 = string.Format("radio_button:cp={0}", cp);
            hashs.v2 = string.Format("radio_button:cp={0},name={1},is_checked={2},group_name={3}", cp, Name, IsChecked.ToString(), GroupName);
            hashs.v3 = string.Format("radio_button:cp={0},size={1},style={2},outsideThickness={3},outsideColor={4:x8},padding={5},insideThickness={6},insideColor={7:x8}", cp, Size, Style, OutsideThickness, OutsideColor, Padding, InsideThickness, InsideColor);
            return hashs;
        }

        public RadioButton()
        {
        }

        [ProtoBuf.ProtoMember(1)]
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        [System.Runtime.Serialization.DataMember]
        public virtual string GroupName
        {
            get
            {
                return groupNameField;
            }
            set
            {
                if (this.groupNameField == null || !(this.groupNameField.Equals(value)))
                {
                    OnBeforePropertyChanged(nameof(GroupName), this);
                    this.groupNameField = value;
                    OnAfterPropertyChanged(nameof(GroupName), this);
                }
            }
        }

        private bool RelatedOtherRadioButton(RadioButton a)
        {
            return a.GroupName == GroupName && a != this;
        }
    }
}
