/*
 * Models a named, serializable group of PriorityItem entries, plus a rename flag that is kept out
 * of serialization. The two named constructors set the name, install a new item list through the
 * Items setter and add one item built from the given type. The parameterless constructor leaves
 * the list null until Items is first read, and that read creates it.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using ProtoBuf;
using Renrano.Runtime.Serialization;
using System.Collections.ObjectModel;
using MessagePack;
using Utf8Json;
using Renrano.Type;

namespace Renrano.Data.Serialize.Config
{
    [DataContract(Namespace = Renrano.Data.Serialize.CommonDefine.NameSpace)]
    public class PriorityGroup : ConfigEntity
    {
        private string groupNameField;

        private ObservableCollection<PriorityItem> itemsField;

        /// <summary>
        /// This field is ignored by protobuf, XML and data-contract serialization, and CanRename
        /// has no DataMember, so the flag is never persisted and starts as false on a new or
        /// deserialized group.
        /// </summary>
        [ProtoIgnore()]
        [XmlIgnore()]
        [IgnoreDataMember()]
        private bool _CanRename = false;

        public PriorityGroup()
        {
        }

        [DataMember()]
        public virtual string GroupName
        {
            get
            {
                return this.groupNameField;
            }
            set
            {
                if (((this.groupNameField == null) || (this.groupNameField.Equals(value) != true)))
                {
                    this.OnBeforePropertyChanged("GroupName", this);
                    this.groupNameField = value;
                    this.OnAfterPropertyChanged("GroupName", this);
                }
            }
        }
        [DataMember()]
        public virtual ObservableCollection<PriorityItem> Items
        {
            get
            {
                // Reading Items never returns null: a missing list is created on demand, and only
                // the after-change hook is raised for it.
                if ((this.itemsField == null))
                {
                    this.itemsField = new ObservableCollection<PriorityItem>();
                    this.OnAfterPropertyChanged("itemsField", this);
                }
                return this.itemsField;
            }
            set
            {
                if (((this.itemsField == null) || (this.itemsField.Equals(value) != true)))
                {
                    this.OnBeforePropertyChanged("Items", this);
                    this.itemsField = value;
                    this.OnAfterPropertyChanged("Items", this);
                }
            }
        }
        public bool CanRename
        {
            get
            {
                return _CanRename;
            }
            set
            {
                if (value != _CanRename)
                {
                    OnBeforePropertyChanged("CanRename", this);
                    _CanRename = value;
                    OnAfterPropertyChanged("CanRename", this);
                }
            }
        }

        public PriorityGroup(string name,ItemType type)
        {
            GroupName = name;
            // Assigning through the setter raises the change hooks. The item is added afterwards,
            // so a group built this way starts with exactly one entry.
            Items = new ObservableCollection<PriorityItem>();
            this.AddPriorityItem(type);
        }

        public PriorityGroup(string name, PCBItemType type)
        {
            GroupName = name;
            Items = new ObservableCollection<PriorityItem>();
            this.AddPCBPriorityItem(type);
        }

        public void AddPriorityItem(ItemType type)
        {
            Items.Add(new PriorityItem(type));
        }

        public void RemovePriorityItem(ItemType type)
        {
        }

        public void AddPCBPriorityItem(PCBItemType type)
        {
            Items.Add(new PriorityItem(type));
        }

        public void RemovePCBPriorityItem(PCBItemType type)
        {

        }
    }
}
