/*
 * Collects the parts of a parsed symbol and turns them into output geometry. SetDatas walks the
 * child nodes of a ParsecData entry and sorts them by kind. Display, user data and comment
 * graphics replace single properties, and instance data is appended. All remaining kinds are
 * converted through ToConvertData and filed by runtime type into figures, port implementations or
 * properties. ToObjects wraps figures, instance geometry and comment graphics into one Symbol,
 * while ToGeometry returns figures and comment graphics as a flat list. Both rely on the
 * constructor having created every collection and sub-object, since neither checks for null.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Renrano.Converter.Sch.CR5000.Utility;
using System.Runtime.CompilerServices;
using System.Collections.ObjectModel;
using Renrano.Data;

namespace Renrano.Converter.Sch.CR5000.ConvertData
{
    [DataContract(Name = "SymbolData")]
    public class SymbolData : AbstractParsecData
    {
        /// <summary>
        /// Anything that cannot be placed is reported to CommandCheck with this node's type name as
        /// parent, and processing moves on to the next child rather than stopping.
        /// </summary>
        public void SetDatas(ParsecData data)
        {
            if (data.Propertys != null)
            {
                // A node with only one property, or with no property list at all, is treated as
                // malformed and reported as a whole; no child is read.
                if (data.Propertys.Count > 1)
                {
                    foreach (var cechildData in data.Propertys)
                    {
                        var key = cechildData.GetTypeName();
                        // Children that share the parent's type name are skipped, not reported.
                        if (key != data.GetTypeName())
                        {
                            if (string.Equals(key, ParsecKind.Display))
                            {
                                // A display node may convert to several items. Each DisplayData
                                // replaces the previous one, so the last one wins, and each item
                                // of another type reports the node once.
                                foreach (var child in cechildData.ToConvertData(data.GetTypeName()))
                                {
                                    if (child is DisplayData)
                                    {
                                        Display = child as DisplayData;
                                    }
                                    else
                                    {
                                        CommandCheck.Instance.SetErrorCommand(cechildData, data.GetTypeName());
                                    }
                                }
                            }
                            else if (string.Equals(key, ParsecKind.UserData))
                            {
                                // The converted user data replaces the default object; a later
                                // UserData child overrides an earlier one.
                                var newdata = ParsecData.Commands[key].Excecute(cechildData, data.GetTypeName()) as UserData;
                                if (newdata != null)
                                {
                                    UserData = newdata;
                                }
                                else
                                {
                                    CommandCheck.Instance.SetErrorCommand(cechildData, data.GetTypeName());
                                }
                            }
                            else if (string.Equals(key, ParsecKind.InstanceData))
                            {
                                // Instances accumulate in source order, one entry per InstanceData
                                // child.
                                var newdata = ParsecData.Commands[key].Excecute(cechildData, data.GetTypeName()) as InstanceData;
                                if (newdata != null)
                                {
                                    InstanceList.Add(newdata);
                                }
                                else
                                {
                                    CommandCheck.Instance.SetErrorCommand(cechildData, data.GetTypeName());
                                }

                            }
                            else if (string.Equals(key, ParsecKind.CommentGraphics))
                            {
                                // Comment graphics are replaced rather than merged, so only the
                                // last valid child survives. A null result is reported instead of
                                // stored, which keeps the non-null value that ToObjects,
                                // ToGeometry and IsSymbol dereference.
                                var newdata = ParsecData.Commands[key].Excecute(cechildData, data.GetTypeName()) as CommentGraphicsData;
                                if (newdata != null)
                                {
                                    CommentGraphics = newdata;
                                }
                                else
                                {
                                    CommandCheck.Instance.SetErrorCommand(cechildData, data.GetTypeName());
                                }

                            }
                            else
                            {
                                // Every other kind is converted generically and each resulting
                                // item is filed by type. An unsupported item reports the node once
                                // per item, so one node can be reported several times.
                                foreach (var child in cechildData.ToConvertData(data.GetTypeName()))
                                {
                                    if (child is FigureData)
                                    {
                                        FigureList.Add((FigureData)child);
                                    }
                                    else if (child is PortImplementationData)
                                    {
                                        PortImplementation.Add((PortImplementationData)child);
                                    }
                                    else if (child is PropertyData)
                                    {
                                        PropertyList.Add((PropertyData)child);
                                    }
                                    else
                                    {
                                        CommandCheck.Instance.SetErrorCommand(cechildData, data.GetTypeName());
                                    }

                                }
                            }
                        }

                    }
                }
                else
                {
                    CommandCheck.Instance.SetErrorCommand(data, string.Empty);
                }
            }
            else
            {
                CommandCheck.Instance.SetErrorCommand(data, string.Empty);
            }
        }

        /// <summary>
        /// Only figures, instance geometry and comment graphics feed the Symbol, in that order;
        /// PortImplementation, PropertyList, Display and UserData take no part. Example: two
        /// figures giving 3 objects each, one instance giving 2 and comment graphics giving 1 leave
        /// 9 entries in the SharedInnerObjects of the single Symbol returned.
        /// </summary>
        public override List<AbstractData> ToObjects()
        {
            Symbol symbol = new Symbol();
            foreach (var figure in FigureList)
            {
                symbol.SharedInnerObjects.AddRange(figure.ToObjects());
            }
            foreach(var instance in InstanceList)
            {
                symbol.SharedInnerObjects.AddRange(instance.ToGeometry());
            }
            symbol.SharedInnerObjects.AddRange(CommentGraphics.ToObjects());
            return new List<AbstractData>() { symbol };
        }
        /// <summary>
        /// Produces the same figures and comment graphics as ToObjects, but without instance
        /// geometry and without a Symbol wrapper; a symbol with nothing parsed yields whatever the
        /// default CommentGraphics produces.
        /// </summary>
        public List<AbstractData> ToGeometry()
        {
            List<AbstractData> abstractDatas = new List<AbstractData>();
            foreach (var figure in FigureList)
            {
                abstractDatas.AddRange(figure.ToObjects());
            }
            abstractDatas.AddRange(CommentGraphics.ToObjects());
            return abstractDatas;

        }
        /// <summary>
        /// True as soon as there is at least one figure. With no figures the answer is left to
        /// CommentGraphics.IsSymbol, so a symbol made only of comment graphics can still qualify.
        /// </summary>
        public bool IsSymbol
        {
            get
            {
                return FigureList.Count > 0 ? true : CommentGraphics.IsSymbol;
            }
        }
        /// <summary>
        /// Every collection and sub-object starts non-null, so SetDatas can add to them directly.
        /// The conversion methods can then read them even when SetDatas reported errors or was
        /// never called.
        /// </summary>
        public SymbolData()
        {
            this.m_PortImplementation = new ObservableCollection<PortImplementationData>();
            this.OnAfterPropertyChanged("PortImplementation", this);
            this.m_PropertyList = new ObservableCollection<PropertyData>();
            this.OnAfterPropertyChanged("PropertyList", this);
            this.m_FigureList = new ObservableCollection<FigureData>();
            this.OnAfterPropertyChanged("FigureList", this);
            this.m_InstanceList = new ObservableCollection<InstanceData>();
            this.OnAfterPropertyChanged("InstanceList", this);
            this.m_CommentGraphics = new CommentGraphicsData();
            this.OnAfterPropertyChanged("CommentGraphics", this);
            this.m_UserData = new UserData();
            this.OnAfterPropertyChanged("UserData", this);
            this.m_Display = new DisplayData();
            this.OnAfterPropertyChanged("Display", this);
        }

        private DisplayData m_Display;
        /// <summary>
        /// Display
        /// </summary>
        [DataMember]
        public DisplayData Display
        {
            get
            {
                return this.m_Display;
            }
            set
            {
                // Notifications fire only when the stored object differs by Equals; a null field
                // always counts as changed.
                if (this.m_Display == null || !this.m_Display.Equals(value))
                {
                    this.OnBeforePropertyChanged("Display", this);
                    this.m_Display = value;
                    this.OnAfterPropertyChanged("Display", this);
                }
            }
        }

        private UserData m_UserData;
        /// <summary>
        /// userdata
        /// </summary>
        [DataMember]
        public UserData UserData
        {
            get
            {
                return this.m_UserData;
            }
            set
            {
                if (this.m_UserData == null || !this.m_UserData.Equals(value))
                {
                    this.OnBeforePropertyChanged("UserData", this);
                    this.m_UserData = value;
                    this.OnAfterPropertyChanged("UserData", this);
                }
            }
        }

        private CommentGraphicsData m_CommentGraphics;
        /// <summary>
        /// CommentGraphics
        /// </summary>
        [DataMember]
        public CommentGraphicsData CommentGraphics
        {
            get
            {
                return this.m_CommentGraphics;
            }
            set
            {
                if (this.m_CommentGraphics == null || !this.m_CommentGraphics.Equals(value))
                {
                    this.OnBeforePropertyChanged("CommentGraphics", this);
                    this.m_CommentGraphics = value;
                    this.OnAfterPropertyChanged("CommentGraphics", this);
                }
            }
        }

        private ObservableCollection<InstanceData> m_InstanceList;
        /// <summary>
        /// Instance
        /// </summary>
        [DataMember]
        public ObservableCollection<InstanceData> InstanceList
        {
            get
            {
                return this.m_InstanceList;
            }
            set
            {
                // ObservableCollection compares by reference here, so assigning a different
                // collection with the same items still raises both notifications, while assigning
                // the same instance does nothing.
                if (this.m_InstanceList == null || !this.m_InstanceList.Equals(value))
                {
                    this.OnBeforePropertyChanged("InstanceList", this);
                    this.m_InstanceList = value;
                    this.OnAfterPropertyChanged("InstanceList", this);
                }
            }
        }

        private ObservableCollection<FigureData> m_FigureList;
        /// <summary>
        /// Figure
        /// </summary>
        [DataMember]
        public ObservableCollection<FigureData> FigureList
        {
            get
            {
                return this.m_FigureList;
            }
            set
            {
                if (this.m_FigureList == null || !this.m_FigureList.Equals(value))
                {
                    this.OnBeforePropertyChanged("FigureList", this);
                    this.m_FigureList = value;
                    this.OnAfterPropertyChanged("FigureList", this);
                }
            }
        }

        private ObservableCollection<PropertyData> m_PropertyList;
        /// <summary>
        /// PropertyList
        /// </summary>
        [DataMember]
        public ObservableCollection<PropertyData> PropertyList
        {
            get
            {
                return this.m_PropertyList;
            }
            set
            {
                if (this.m_PropertyList == null || !this.m_PropertyList.Equals(value))
                {
                    this.OnBeforePropertyChanged("PropertyList", this);
                    this.m_PropertyList = value;
                    this.OnAfterPropertyChanged("PropertyList", this);
                }
            }
        }

        private ObservableCollection<PortImplementationData> m_PortImplementation;
        /// <summary>
        /// PortImplementation
        /// </summary>
        [DataMember]
        public ObservableCollection<PortImplementationData> PortImplementation
        {
            get
            {
                return this.m_PortImplementation;
            }
            set
            {
                if (this.m_PortImplementation == null || !this.m_PortImplementation.Equals(value))
                {
                    this.OnBeforePropertyChanged("PortImplementation", this);
                    this.m_PortImplementation = value;
                    this.OnAfterPropertyChanged("PortImplementation", this);
                }
            }
        }

        /// <summary>
        /// 複製用メソッド
        /// </summary>
        /// <returns></returns>
        public virtual SymbolData Clone()
        {
            // The copy is shallow: both objects share the same lists and sub-objects, so adding a
            // figure or instance through the clone also changes the original.
            return (SymbolData)MemberwiseClone();
        }
    }
}
