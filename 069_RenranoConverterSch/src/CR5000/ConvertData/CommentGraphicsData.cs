/*
 * Collects the contents of one parsed node. A UserData object, a TransformData and four lists of
 * properties, annotations, figures and instances are filled by SetDatas and later flattened by
 * ToObjects. UserData and Transform children are built through ParsecData.Commands. Every other
 * child is converted with ToConvertData and filed by its runtime type, and results that fit no
 * list are reported to CommandCheck. GetPropertys exposes the property list as name/text pairs,
 * and IsSymbol reports whether anything drawable was gathered. The constructor creates every
 * collection up front, so SetDatas and ToObjects can use them without null checks.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;
using Renrano.Converter.Sch.CR5000.Utility;
using Renrano.Data;
using Renrano.Type;
using Renrano.Utility;

namespace Renrano.Converter.Sch.CR5000.ConvertData
{
    [DataContract(Name = "CommentGraphicsData")]
    public class CommentGraphicsData : AbstractParsecData
    {
        private ObservableCollection<PropertyData> propertyList;
        private ObservableCollection<AnnotateData> annotateList;
        private ObservableCollection<FigureData> figureList;
        private ObservableCollection<InstanceData> instanceList;
        private UserData userData;
        private TransformData trans;

        public void SetDatas(ParsecData data)
        {
            // A node with fewer than two children is reported with an empty parent type, and
            // nothing is collected.
            if (data.Propertys == null || data.Propertys.Count <= 1)
            {
                CommandCheck.Instance.SetErrorCommand(data, string.Empty);
                return;
            }

            foreach (ParsecData p in data.Propertys)
            {
                string type = p.GetTypeName();

                // Children carrying the node's own type name are skipped.
                if (type == data.GetTypeName())
                {
                    continue;
                }

                switch (type)
                {
                    case TypeValue.UserData:
                        // A command result that is not a UserData becomes null through the "as"
                        // cast and is reported. A later UserData child replaces an earlier one.
                        UserData user = ParsecData.Commands[type].Excecute(p, data.GetTypeName()) as UserData;
                        if (user != null)
                        {
                            UserData = user;
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(p, data.GetTypeName());
                        }

                        break;
                    case TypeValue.Transform:
                        // As with UserData, a non-TransformData result is reported. The last valid
                        // transform child is the one kept.
                        TransformData transform = ParsecData.Commands[type].Excecute(p, data.GetTypeName()) as TransformData;
                        if (transform != null)
                        {
                            Transform = transform;
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(p, data.GetTypeName());
                        }

                        break;
                    default:
                        // One child may convert into several objects, and each is placed by its
                        // runtime type. The type tests run in this order, so an object is added to
                        // at most one list.
                        foreach (AbstractParsecData op in p.ToConvertData(data.GetTypeName()))
                        {
                            if (op is PropertyData)
                            {
                                PropertyList.Add(op as PropertyData);
                            }
                            else if (op is AnnotateData)
                            {
                                AnnotateList.Add(op as AnnotateData);
                            }
                            else if (op is FigureData)
                            {
                                FigureList.Add(op as FigureData);
                            }
                            else if (op is InstanceData)
                            {
                                InstanceList.Add(op as InstanceData);
                            }
                            else
                            {
                                // The report names the source child p, not the unmatched object. A
                                // child that yields several unmatched objects is therefore
                                // reported once per object.
                                CommandCheck.Instance.SetErrorCommand(p, data.GetTypeName());
                            }
                        }

                        break;
                }
            }
        }

        /// <summary>
        /// Output order is all figure objects, then annotations, then instances, then properties.
        /// UserData and Transform produce no objects here.
        /// </summary>
        public override List<AbstractData> ToObjects()
        {
            List<AbstractData> objects = new List<AbstractData>();
            foreach (FigureData data in FigureList)
            {
                objects.AddRange(data.ToObjects());
            }

            foreach (AnnotateData data in AnnotateList)
            {
                objects.AddRange(data.ToObjects());
            }

            foreach (InstanceData data in InstanceList)
            {
                objects.AddRange(data.ToObjects());
            }

            foreach (PropertyData data in PropertyList)
            {
                objects.AddRange(data.ToObjects());
            }

            return objects;
        }

        /// <summary>
        /// Pairs keep PropertyList order. Duplicate names are kept as separate entries, since the
        /// result is a list rather than a dictionary.
        /// </summary>
        public List<Pair<string, string>> GetPropertys()
        {
            List<Pair<string, string>> org = new List<Pair<string, string>>();
            foreach (PropertyData data in PropertyList)
            {
                org.Add(new Pair<string, string>(data.Name.GetNameString(), data.Text.GetString()));
            }

            return org;
        }

        /// <summary>
        /// Only figures and annotations count. A node holding just properties or instances gives
        /// false; one figure or one annotation gives true.
        /// </summary>
        public bool IsSymbol
        {
            get
            {
                if (this.FigureList.Count > 0)
                {
                    return true;
                }

                if (this.AnnotateList.Count > 0)
                {
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// Each field gets a fresh object followed by an after-change notification, with no
        /// before-change notification.
        /// </summary>
        public CommentGraphicsData()
        {
            this.trans = new TransformData();
            this.OnAfterPropertyChanged("Transform", this);
            this.userData = new UserData();
            this.OnAfterPropertyChanged("UserData", this);
            this.instanceList = new ObservableCollection<InstanceData>();
            this.OnAfterPropertyChanged("InstanceList", this);
            this.figureList = new ObservableCollection<FigureData>();
            this.OnAfterPropertyChanged("FigureList", this);
            this.annotateList = new ObservableCollection<AnnotateData>();
            this.OnAfterPropertyChanged("AnnotateList", this);
            this.propertyList = new ObservableCollection<PropertyData>();
            this.OnAfterPropertyChanged("PropertyList", this);
        }

        [DataMember]
        public ObservableCollection<PropertyData> PropertyList
        {
            get
            {
                return this.propertyList;
            }

            set
            {
                // ObservableCollection uses reference equality here. Assigning the same instance
                // does nothing, while a different collection with identical items still replaces
                // the list and fires both notifications. The other setters below follow the same
                // pattern.
                if (this.propertyList != null && this.propertyList.Equals(value))
                {
                    return;
                }

                this.OnBeforePropertyChanged("PropertyList", this);
                this.propertyList = value;
                this.OnAfterPropertyChanged("PropertyList", this);
            }
        }

        [DataMember]
        public ObservableCollection<AnnotateData> AnnotateList
        {
            get
            {
                return this.annotateList;
            }

            set
            {
                if (this.annotateList != null && this.annotateList.Equals(value))
                {
                    return;
                }

                this.OnBeforePropertyChanged("AnnotateList", this);
                this.annotateList = value;
                this.OnAfterPropertyChanged("AnnotateList", this);
            }
        }

        [DataMember]
        public ObservableCollection<FigureData> FigureList
        {
            get
            {
                return this.figureList;
            }

            set
            {
                if (this.figureList != null && this.figureList.Equals(value))
                {
                    return;
                }

                this.OnBeforePropertyChanged("FigureList", this);
                this.figureList = value;
                this.OnAfterPropertyChanged("FigureList", this);
            }
        }

        [DataMember]
        public ObservableCollection<InstanceData> InstanceList
        {
            get
            {
                return this.instanceList;
            }

            set
            {
                if (this.instanceList != null && this.instanceList.Equals(value))
                {
                    return;
                }

                this.OnBeforePropertyChanged("InstanceList", this);
                this.instanceList = value;
                this.OnAfterPropertyChanged("InstanceList", this);
            }
        }

        [DataMember]
        public UserData UserData
        {
            get
            {
                return this.userData;
            }

            set
            {
                if (this.userData != null && this.userData.Equals(value))
                {
                    return;
                }

                this.OnBeforePropertyChanged("UserData", this);
                this.userData = value;
                this.OnAfterPropertyChanged("UserData", this);
            }
        }

        [DataMember]
        public TransformData Transform
        {
            get
            {
                return this.trans;
            }

            set
            {
                if (this.trans != null && this.trans.Equals(value))
                {
                    return;
                }

                this.OnBeforePropertyChanged("Transform", this);
                this.trans = value;
                this.OnAfterPropertyChanged("Transform", this);
            }
        }
      
        /// <summary>
        /// 自身のメモリーコピーを返す
        /// </summary>
        public virtual CommentGraphicsData Clone()
        {
            // A shallow copy: the clone shares all four lists, UserData and Transform with the
            // original, so items added through either one show in both.
            return (CommentGraphicsData)MemberwiseClone();
        }
    }
}
