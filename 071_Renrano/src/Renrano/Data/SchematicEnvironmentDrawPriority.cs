using Renrano.Utility.Extension;
using Renrano.Data.Extension;
using System.Linq;

namespace Renrano.Data
{

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.vendor.example/2011")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SchematicEnvironmentDrawPriority", Namespace="http://schemas.vendor.example/2011")]
    public class SchematicEnvironmentDrawPriority : Entity, Renrano.Data.Interface.IEnvironmentableObject {
        private System.Collections.Generic.List<Renrano.Type.ItemType> __existed_old_itemtypes;
        
        private string editTypeField;
        
        private Renrano.Utility.Collection.RaiseEventList<PriorityGroup> commandsField;

        private System.Collections.Generic.List<Renrano.Type.ItemType> ExistedOldItemtypes
        {
            get
            {
                if (__existed_old_itemtypes == null)
                {
                    __existed_old_itemtypes = new System.Collections.Generic.List<Renrano.Type.ItemType>() {
                    Renrano.Type.ItemType.FreeLineItem,
                    Renrano.Type.ItemType.ArrowItem,
                    Renrano.Type.ItemType.NoteItem,
                    Renrano.Type.ItemType.PinItem,
                    Renrano.Type.ItemType.AttributeItem,
                    Renrano.Type.ItemType.TextItem,
                    Renrano.Type.ItemType.LineItem,
                    Renrano.Type.ItemType.BusItem,
                    Renrano.Type.ItemType.JunctionItem,
                    Renrano.Type.ItemType.ConnectionPoint,
                    Renrano.Type.ItemType.PinPointItem,
                    Renrano.Type.ItemType.LabelItem,
                    Renrano.Type.ItemType.PowerPinItem,
                    Renrano.Type.ItemType.PortPinItem,
                    Renrano.Type.ItemType.SignalWireItem,
                    Renrano.Type.ItemType.PartItem,
                    Renrano.Type.ItemType.SymbolItem,
                    Renrano.Type.ItemType.DevicePortItem,
                    Renrano.Type.ItemType.DeviceBlockItem,
                    Renrano.Type.ItemType.ImageItem,
                    Renrano.Type.ItemType.ArcItem,
                    Renrano.Type.ItemType.CircleItem,
                    Renrano.Type.ItemType.PolygonItem,
                    Renrano.Type.ItemType.RectangleItem,
                    Renrano.Type.ItemType.CheckBox,
                    Renrano.Type.ItemType.PCBImage,
                    Renrano.Type.ItemType.RadioButton
                };
                }
                return __existed_old_itemtypes;
            }
        }
        
        public void Initialize(Renrano.Type.EditType edit_type) {
            this.EditType = edit_type.ToString();
            var initialized_types = getInitializeTypes(edit_type);
            if(initialized_types == null) {
                return;
            }
            foreach(var item_type in initialized_types) {
                if(hasInitialized(item_type))
                    continue;
                this.Commands.Add(GetInitializePriorityGroup(item_type));
            }

            foreach (var item_type in Renrano.Type.ItemType.Dictionary.Values)
            {
                var type = item_type.ToBitType();
                if (type == Renrano.Type.ItemType.BitType.WindingItem ||
                    (type >= Renrano.Type.ItemType.BitType.PinMarkItem &&
                     type <= Renrano.Type.ItemType.BitType.PCBImage))
                    continue;
                if (!ExistedOldItemtypes.Contains(item_type))
                    this.Commands.Add(GetInitializePriorityGroup(item_type));
            }
        }

        private static System.Collections.Generic.List<Renrano.Type.ItemType> getInitializeTypes(Renrano.Type.EditType a)
        {
            switch (a.ToBitType())
            {
                case Renrano.Type.EditType.BitType.Symbol:
                    return new System.Collections.Generic.List<Renrano.Type.ItemType>() {
                    Renrano.Type.ItemType.AttributeItem,
                    Renrano.Type.ItemType.TextItem,
                    Renrano.Type.ItemType.LineItem,
                    Renrano.Type.ItemType.ImageItem,
                    Renrano.Type.ItemType.ArcItem,
                    Renrano.Type.ItemType.CircleItem,
                    Renrano.Type.ItemType.PolygonItem,
                    Renrano.Type.ItemType.RectangleItem,
                    Renrano.Type.ItemType.CheckBox,
                    Renrano.Type.ItemType.RadioButton,
                    Renrano.Type.ItemType.PCBImage
                };
                case Renrano.Type.EditType.BitType.Bank:
                    return new System.Collections.Generic.List<Renrano.Type.ItemType>() {
                    Renrano.Type.ItemType.AttributeItem,
                    Renrano.Type.ItemType.TextItem,
                    Renrano.Type.ItemType.LineItem,
                    Renrano.Type.ItemType.PinPointItem,
                    Renrano.Type.ItemType.PortPinItem,
                    Renrano.Type.ItemType.ArcItem,
                    Renrano.Type.ItemType.CircleItem,
                    Renrano.Type.ItemType.PolygonItem,
                    Renrano.Type.ItemType.RectangleItem
                };
                case Renrano.Type.EditType.BitType.DeviceBlock:
                    return new System.Collections.Generic.List<Renrano.Type.ItemType>() {
                    Renrano.Type.ItemType.AttributeItem,
                    Renrano.Type.ItemType.TextItem,
                    Renrano.Type.ItemType.LineItem,
                    Renrano.Type.ItemType.PinPointItem,
                    Renrano.Type.ItemType.PowerPinItem,
                    Renrano.Type.ItemType.ArcItem,
                    Renrano.Type.ItemType.CircleItem,
                    Renrano.Type.ItemType.PolygonItem,
                    Renrano.Type.ItemType.RectangleItem
                };
                case Renrano.Type.EditType.BitType.Part:
                    return new System.Collections.Generic.List<Renrano.Type.ItemType>() {
                    Renrano.Type.ItemType.PinItem,
                    Renrano.Type.ItemType.AttributeItem,
                    Renrano.Type.ItemType.TextItem,
                    Renrano.Type.ItemType.LineItem,
                    Renrano.Type.ItemType.PinPointItem,
                    Renrano.Type.ItemType.ArcItem,
                    Renrano.Type.ItemType.CircleItem,
                    Renrano.Type.ItemType.PolygonItem,
                    Renrano.Type.ItemType.RectangleItem
                };
                case Renrano.Type.EditType.BitType.Board:
                    return new System.Collections.Generic.List<Renrano.Type.ItemType>() {
                    Renrano.Type.ItemType.PinItem,
                    Renrano.Type.ItemType.AttributeItem,
                    Renrano.Type.ItemType.TextItem,
                    Renrano.Type.ItemType.LineItem,
                    Renrano.Type.ItemType.PinPointItem,
                    Renrano.Type.ItemType.SymbolItem,
                    Renrano.Type.ItemType.ArcItem,
                    Renrano.Type.ItemType.CircleItem,
                    Renrano.Type.ItemType.PolygonItem,
                    Renrano.Type.ItemType.RectangleItem
                };
                default:
                    return new System.Collections.Generic.List<Renrano.Type.ItemType>() {
                    Renrano.Type.ItemType.FreeLineItem,
                    Renrano.Type.ItemType.ArrowItem,
                    Renrano.Type.ItemType.NoteItem,
                    Renrano.Type.ItemType.PinItem,
                    Renrano.Type.ItemType.AttributeItem,
                    Renrano.Type.ItemType.TextItem,
                    Renrano.Type.ItemType.LineItem,
                    Renrano.Type.ItemType.BusItem,
                    Renrano.Type.ItemType.JunctionItem,
                    Renrano.Type.ItemType.ConnectionPoint,
                    Renrano.Type.ItemType.PinPointItem,
                    Renrano.Type.ItemType.LabelItem,
                    Renrano.Type.ItemType.PowerPinItem,
                    Renrano.Type.ItemType.PortPinItem,
                    Renrano.Type.ItemType.SignalWireItem,
                    Renrano.Type.ItemType.PartItem,
                    Renrano.Type.ItemType.SymbolItem,
                    Renrano.Type.ItemType.DevicePortItem,
                    Renrano.Type.ItemType.DeviceBlockItem,
                    Renrano.Type.ItemType.ImageItem,
                    Renrano.Type.ItemType.ArcItem,
                    Renrano.Type.ItemType.CircleItem,
                    Renrano.Type.ItemType.PolygonItem,
                    Renrano.Type.ItemType.RectangleItem,
                    Renrano.Type.ItemType.CheckBox,
                    Renrano.Type.ItemType.RadioButton,
                    Renrano.Type.ItemType.PCBImage
                };
            }
        }

        private static PriorityGroup GetInitializePriorityGroup(Renrano.Type.ItemType a)
        {
            var group = new PriorityGroup() {
                GroupName = ((Renrano.Type.QType)a).ToDescription(),
                Items = new Utility.Collection.RaiseEventList<PriorityItem>()
            };
            group.AddPriorityItem(a);
            return group;
        }

        private bool hasInitialized(Renrano.Type.ItemType a) {
            foreach (var group in Commands) {
                foreach(var item in group.Items) {
                    if(item.ItemName == a.ToString()) {
                        return true;
                    }
                }
            }
            return false;
        }

        void Data.Interface.IEnvironmentableObject.AfterReadEnvironment(string model, object root)
        {
            Converter2.Convert(Data.Web.Environment.Models.Parse(model), this);
        }

        public void Convert(Data.Web.ProjectNode.SchematicEnvironment_Model from_ver)
        {
            Converter2.Convert(from_ver, this);
        }

        public SchematicEnvironmentDrawPriority() {
        }

        [System.Runtime.Serialization.DataMember]
        public string EditType {
            get {
                return this.editTypeField;
            }
            set {
                if ((this.editTypeField == null)) {
                    this.OnBeforePropertyChanged("EditType", this);
                    this.editTypeField = value;
                    this.OnAfterPropertyChanged("EditType", this);

                    return;
                }
                if (this.editTypeField.Equals(value))
                    return;
                this.OnBeforePropertyChanged("EditType", this);
                this.editTypeField = value;
                this.OnAfterPropertyChanged("EditType", this);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Commands")]
        [System.Runtime.Serialization.DataMember]
        public Renrano.Utility.Collection.RaiseEventList<PriorityGroup> Commands {
            get {
                if((this.commandsField == null)) {
                    this.commandsField = new Renrano.Utility.Collection.RaiseEventList<PriorityGroup>();
                    this.OnAfterPropertyChanged("commandsField", this);
                }

                return this.commandsField;
            }
            set {
                if ((this.commandsField == null)) {
                    this.OnBeforePropertyChanged("Commands", this);
                    this.commandsField = value;
                    this.OnAfterPropertyChanged("Commands", this);

                    return;
                }

                if (this.commandsField.Equals(value))
                    return;
                this.OnBeforePropertyChanged("Commands", this);
                this.commandsField = value;
                this.OnAfterPropertyChanged("Commands", this);
            }
        }

        private static class Converter2
        {
            public static void Convert(Data.Web.Environment.Model fromVer, SchematicEnvironmentDrawPriority target)
            {
                if (Data.Web.Environment.Models.IsConvertModel(Web.Environment.Model.Variant11, fromVer))
                {
                    getDefaultValues(target, target.EditType.ToEditType());
                }
            }

            public static void Convert(Data.Web.ProjectNode.SchematicEnvironment_Model from_ver, SchematicEnvironmentDrawPriority target)
            {
                if (Web.ProjectNode.Models_SchematicEnvironment.IsConvertModel(Web.ProjectNode.SchematicEnvironment_Model.Value10, from_ver))
                {
                    getDefaultValues(target);
                }
            }

            private static void getDefaultValues(SchematicEnvironmentDrawPriority a, Renrano.Type.EditType b)
            {
                var sys_env = SchematicEnvironment.GetSystemSetting(b);
                var current_group_items = sys_env.DrawPriority.Commands.SelectMany(e => e.Items).ToList();
                var free_priority_items = current_group_items.Except(getDefaultValues(a, current_group_items)).ToArray();
                getDefaultValues(a, sys_env.DrawPriority.Commands, free_priority_items);
            }

            private static void getDefaultValues(SchematicEnvironmentDrawPriority a)
            {
                var sys_env = SchematicEnvironment.GetDefaultSetting(Renrano.Type.EditType.Schematic);
                a.Commands.Clear();
                a.Commands.AddRange(sys_env.DrawPriority.Commands);
            }

            private static System.Collections.Generic.List<PriorityItem> getDefaultValues(SchematicEnvironmentDrawPriority a, System.Collections.Generic.List<PriorityItem> b)
            {
                var result = new System.Collections.Generic.List<PriorityItem>();
                foreach (var group in a.Commands)
                {
                    foreach (var target_item in group.Items)
                    {
                        var sys_item = b.FirstOrDefault(e => e.ItemName == target_item.ItemName);
                        if (sys_item == null)
                            continue;
                        result.Add(sys_item);
                    }
                }
                return result;
            }

            private static void getDefaultValues(SchematicEnvironmentDrawPriority a, System.Collections.Generic.IEnumerable<PriorityGroup> b, System.Collections.Generic.IEnumerable<PriorityItem> c)
            {
                foreach (var group in b)
                {
                    var new_group = new PriorityGroup()
                    {
                        CanRename = group.CanRename,
                        GroupName = group.GroupName
                    };
                    foreach (var item in c)
                    {
                        if (!group.Items.Contains(item))
                            continue;
                        new_group.Items.Add(item);
                    }
                    if (!new_group.Items.Any())
                        continue;
                    a.Commands.Add(new_group);
                }
            }
        }
    }
}
