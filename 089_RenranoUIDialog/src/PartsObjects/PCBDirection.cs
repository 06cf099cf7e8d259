/*
 * View models for a PCB direction dialog. LoadView copies a PCBDirection's component, net and
 * other entries into three observable collections of node models and makes each node a child of
 * the view model. Update later pairs the source lists with those collections through ZipAll and
 * writes only the Checked and MustBeChecked flags back to the source entries. Every property
 * setter calls the before-hook and after-hook only when the new value differs from the stored one.
 */
using System;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Xml.Serialization;

using Renrano.Data;
using Renrano.Utility.Extension;

namespace Renrano.UI.Dialog.PartsObjects
{
    /// <summary>
    /// XmlInclude and KnownType name the three subclasses so both the XML serializer and the data
    /// contract serializer accept them wherever this base type is declared.
    /// </summary>
    [DataContract(Namespace = "http://schema.vendor.example/2011", Name = "PCBDirection_AbstractNode")]
    [XmlInclude(typeof(PCBDirection_Other))]
    [KnownType(typeof(PCBDirection_Other))]
    [XmlInclude(typeof(PCBDirection_Net))]
    [KnownType(typeof(PCBDirection_Net))]
    [XmlInclude(typeof(PCBDirection_Component))]
    [KnownType(typeof(PCBDirection_Component))]
    public class PCBDirection_AbstractNode : ListViewItemModel
    {
        private string _Content;
        private bool _Checked;
        /// <summary>
        /// Backs MustBeChecked, which Update copies back to the source together with Checked.
        /// </summary>
        private bool _must_be_checked;

        [DataMember]
        public virtual string Content
        {
            get { return _Content; }
            set
            {
                // A null stored value always counts as a change, so assigning null over null still
                // calls both hooks; otherwise string equality decides.
                if (_Content == null || !_Content.Equals(value))
                {
                    OnBeforePropertyChanged("Content", this);

                    _Content = value;

                    OnAfterPropertyChanged("Content", this);
                }
            }
        }

        [DataMember]
        public virtual bool Checked
        {
            get { return _Checked; }
            set
            {
                // Value-type comparison: reassigning the same bool raises no hooks.
                if (!_Checked.Equals(value))
                {
                    OnBeforePropertyChanged("Checked", this);

                    _Checked = value;

                    OnAfterPropertyChanged("Checked", this);
                }
            }
        }

        [DataMember]
        public virtual bool MustBeChecked
        {
            get { return _must_be_checked; }
            set
            {
                if (!_must_be_checked.Equals(value))
                {
                    OnBeforePropertyChanged("MustBeChecked", this);

                    _must_be_checked = value;

                    OnAfterPropertyChanged("MustBeChecked", this);
                }
            }
        }



    }

    [DataContract(Namespace = "http://schema.vendor.example/2011", Name = "PCBDirection_Component")]
    public class PCBDirection_Component : PCBDirection_AbstractNode
    {
        private string _Reference;
        private bool _IsVisibleBaloon;

        /// <summary>
        /// The object initializer runs each setter in the listed order, so each one raises its
        /// hooks on a node that has no parent yet; IsVisibleBaloon is not copied and starts as
        /// false.
        /// </summary>
        public static PCBDirection_Component Create(PCBDirectionComponent src)
        {
            return new PCBDirection_Component() 
            { 
                Reference = src.Reference,
                MustBeChecked = src.MustBeChecked,
                Content  = src.Content,
                Checked = src.Checked
            };
        }

        /// <summary>
        /// Only the two user-editable flags go back to the source; Reference and Content in dst
        /// keep their values.
        /// </summary>
        public void Update(PCBDirectionComponent dst)
        {
            dst.MustBeChecked = this.MustBeChecked;
            dst.Checked = this.Checked;
        }

        [DataMember]
        public virtual string Reference
        {
            get { return _Reference; }
            set
            {
                if (_Reference == null || !_Reference.Equals(value))
                {
                    OnBeforePropertyChanged("Reference", this);

                    _Reference = value;

                    OnAfterPropertyChanged("Reference", this);
                }
            }
        }


        /// <summary>
        /// Neither Create nor Update touches this flag, so it lives only in the view model and its
        /// serialized form.
        /// </summary>
        [DataMember]
        public virtual bool IsVisibleBaloon
        {
            get { return _IsVisibleBaloon; }
            set
            {
                if (!_IsVisibleBaloon.Equals(value))
                {
                    OnBeforePropertyChanged("IsVisibleBaloon", this);

                    _IsVisibleBaloon = value;

                    OnAfterPropertyChanged("IsVisibleBaloon", this);
                }
            }
        }
    }

    [DataContract(Namespace = "http://schema.vendor.example/2011", Name = "PCBDirection_Net")]
    public class PCBDirection_Net : PCBDirection_AbstractNode
    {
        private string _NetName;
        private uint _Color;

        /// <summary>
        /// Color is read from the source here but Update does not write it back.
        /// </summary>
        public static PCBDirection_Net Create(PCBDirectionNet src)
        {
            return new PCBDirection_Net()
            {
                NetName = src.NetName,
                MustBeChecked = src.MustBeChecked,
                Color = src.Color,
                Content = src.Content,
                Checked = src.Checked
            };
        }

        /// <summary>
        /// Same write-back as the component node: only MustBeChecked and Checked.
        /// </summary>
        public void Update(PCBDirectionNet dst)
        {
            dst.MustBeChecked = this.MustBeChecked;
            dst.Checked = this.Checked;
        }

        [DataMember]
        public virtual string NetName
        {
            get { return _NetName; }
            set
            {
                if (_NetName == null || !_NetName.Equals(value))
                {
                    OnBeforePropertyChanged("NetName", this);

                    _NetName = value;

                    OnAfterPropertyChanged("NetName", this);
                }
            }
        }

        [DataMember]
        public virtual uint Color
        {
            get { return _Color; }
            set
            {
                if (!_Color.Equals(value))
                {
                    OnBeforePropertyChanged("Color", this);

                    _Color = value;

                    OnAfterPropertyChanged("Color", this);
                }
            }
        }
    }

    [DataContract(Namespace = "http://schema.vendor.example/2011", Name = "PCBDirection_Other")]
    public class PCBDirection_Other : PCBDirection_AbstractNode
    {
        /// <summary>
        /// Entries of this kind have no fields beyond the shared content and flags.
        /// </summary>
        public static PCBDirection_Other Create(PCBDirectionOther src)
        {
            return new PCBDirection_Other()
            {
                MustBeChecked = src.MustBeChecked,
                Content = src.Content,
                Checked = src.Checked
            };
        }

        public void Update(PCBDirectionOther dst)
        {
            dst.MustBeChecked = this.MustBeChecked;
            dst.Checked = this.Checked;
        }
    }

    [DataContract(Namespace = "http://schema.vendor.example/2011", Name = "PCBDirectionViewModel")]
    public class PCBDirectionViewModel : MementoBase
    {
        private ObservableCollection<PCBDirection_Component> _Components;
        private ObservableCollection<PCBDirection_Net> _Nets;
        private ObservableCollection<PCBDirection_Other> _Others;
        private uint _DefaultColor;
        private string _EditType;

        /// <summary>
        /// A null source yields an empty view model whose collections are created on first access.
        /// Components, nets and others are filled in that order, each keeping the order of its
        /// source list.
        /// </summary>
        public static PCBDirectionViewModel LoadView(PCBDirection src)
        {
            var retval = new PCBDirectionViewModel();

            if (src != null)
            {
                foreach (var component in src.Component)
                {
                    var item = PCBDirection_Component.Create(component);

                    if (item != null)
                    {
                        // The parent is set before the node joins its collection.
                        item.SetParent(retval);

                        retval.Components.Add(item);
                    }
                }
                foreach (var net in src.Net)
                {
                    var item = PCBDirection_Net.Create(net);

                    if (item != null)
                    {
                        item.SetParent(retval);

                        retval.Nets.Add(item);
                    }
                }
                foreach (var other in src.Other)
                {
                    var item = PCBDirection_Other.Create(other);

                    if (item != null)
                    {
                        item.SetParent(retval);

                        retval.Others.Add(item);
                    }
                }
            }
            return retval;
        }

        /// <summary>
        /// Entries are matched in the order ZipAll pairs them, Type1 from the source and Type2 from
        /// the view model, and a pair is written back only when both sides are present; a null
        /// source returns without any change.
        /// </summary>
        public void Update(PCBDirection src)
        {
            if (src == null)
            {
                return;
            }

            foreach (var pairComponent in src.Component.ZipAll(this.Components))
            {
                if (!pairComponent.Type1.IsNull())
                {
                    if (pairComponent.Type2 != null)
                    {
                        pairComponent.Type2.Update(pairComponent.Type1);
                    }
                }
            }

            foreach (var pairNet in src.Net.ZipAll(this.Nets))
            {
                if (!pairNet.Type1.IsNull())
                {
                    if (pairNet.Type2 != null)
                    {
                        pairNet.Type2.Update(pairNet.Type1);
                    }
                }
            }

            foreach (var pairOther in src.Other.ZipAll(this.Others))
            {
                if (!pairOther.Type1.IsNull())
                {
                    if (pairOther.Type2 != null)
                    {
                        pairOther.Type2.Update(pairOther.Type1);
                    }
                }
            }
        }

        [DataMember]
        public virtual ObservableCollection<PCBDirection_Component> Components
        {
            get
            {
                // First access creates the collection and calls the after-hook, with the property
                // name taken from StringTable instead of a literal.
                if (_Components == null)
                {
                    _Components = new ObservableCollection<PCBDirection_Component>();

                    OnAfterPropertyChanged(StringTable.GetString(208159), this);
                }
                return _Components;
            }
            set
            {
                // ObservableCollection does not override Equals, so this is a reference check:
                // assigning a different collection with the same items still counts as a change.
                if (_Components == null || !_Components.Equals(value))
                {
                    OnBeforePropertyChanged("Components", this);

                    _Components = value;

                    OnAfterPropertyChanged("Components", this);
                }
            }
        }

        [DataMember]
        public virtual ObservableCollection<PCBDirection_Net> Nets
        {
            get
            {
                if (_Nets == null)
                {
                    _Nets = new ObservableCollection<PCBDirection_Net>();

                    // Same lazy creation as Components, with its own StringTable entry as the
                    // property name.
                    OnAfterPropertyChanged(StringTable.GetString(208162), this);
                }
                return _Nets;
            }
            set
            {
                if (_Nets == null || !_Nets.Equals(value))
                {
                    OnBeforePropertyChanged("Nets", this);

                    _Nets = value;

                    OnAfterPropertyChanged("Nets", this);
                }
            }
        }

        [DataMember]
        public virtual ObservableCollection<PCBDirection_Other> Others
        {
            get
            {
                if (_Others == null)
                {
                    _Others = new ObservableCollection<PCBDirection_Other>();

                    OnAfterPropertyChanged(StringTable.GetString(208181), this);
                }
                return _Others;
            }
            set
            {
                if (_Others == null || !_Others.Equals(value))
                {
                    OnBeforePropertyChanged("Others", this);

                    _Others = value;

                    OnAfterPropertyChanged("Others", this);
                }
            }
        }

        /// <summary>
        /// Neither LoadView nor Update reads or writes this value.
        /// </summary>
        [DataMember]
        public virtual uint DefaultColor
        {
            get { return _DefaultColor; }
            set
            {
                if (!_DefaultColor.Equals(value))
                {
                    OnBeforePropertyChanged("DefaultColor", this);

                    _DefaultColor = value;

                    OnAfterPropertyChanged("DefaultColor", this);
                }
            }
        }

        /// <summary>
        /// Left unset by LoadView and not used by Update.
        /// </summary>
        [DataMember]
        public virtual string EditType
        {
            get { return _EditType; }
            set
            {
                if (_EditType == null || !_EditType.Equals(value))
                {
                    OnBeforePropertyChanged("EditType", this);

                    _EditType = value;

                    OnAfterPropertyChanged("EditType", this);
                }
            }
        }
    }
}
