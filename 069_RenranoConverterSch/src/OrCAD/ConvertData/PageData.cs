/*
 * Builds one schematic page from a parsed node: its name, comment graphics, user data and page
 * size, plus lists of nets, instances and port implementations. SetDatas routes each child by type
 * name. Named children resolve through registered commands, and the rest go through generic
 * conversion and are dispatched by result type. ToObjects emits instance and port objects followed
 * by comment graphics, and it calls SetOffpageNet on every net. ToInPagePins and ToOffPagePins
 * split the nets by IsOffpageNet, so calling ToObjects first puts that marking in place before the
 * pins are gathered. GetPageNumber and ToFrame read values from the filled page.
 */
using Renrano.Data;
using Renrano.Type;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Renrano.Converter.Sch.OrCAD.Utility;

namespace Renrano.Converter.Sch.OrCAD.ConvertData
{
    [DataContract(Name = "PageData")]
    public class PageData : AbstractParsecData
    {
        private NameData name;
        private CommentGraphicsData commentGraphicsData;
        private UserData userData;
        private RectangleData pageSize;
        private ObservableCollection<NetData> netList;
        private ObservableCollection<InstanceData> instanceList;
        private ObservableCollection<PortImplementationData> portImplementationList;
        /// <summary>
        /// Unlike the other parsed records, a single child entry is not an error here; only a null
        /// list is. The second entry's raw text seeds the name, used as both SystemName and Value.
        /// A later pageName or pageSchName child overwrites it.
        /// </summary>
        public void SetDatas(ParsecData data)
        {
            if (data.Propertys != null)
            {
                if (data.Propertys.Count > 1)
                {
                    if (!string.IsNullOrEmpty(data.Propertys[1].Data))
                    {
                        Name = new NameData
                        {
                            SystemName = data.Propertys[1].Data,
                            Value = data.Propertys[1].Data,
                        };
                    }
                }
                // Children are handled in order, so when several set the same member, such as
                // Name, UserData or CommentGraphics, the last one wins.
                foreach (var parsec in data.Propertys)
                {
                    var typeName = parsec.GetTypeName();
                    if (typeName == data.GetTypeName())
                    {
                        continue;
                    }
                    if (string.Equals(typeName, CommandName.pageName))
                    {
                        var pageNameData = ParsecData.Commands[typeName].Excecute(parsec, data.GetTypeName()) as NameData;
                        if (pageNameData != null)
                        {
                            Name = pageNameData;
                            continue;
                        }
                        CommandCheck.Instance.SetErrorCommand(parsec, data.GetTypeName());
                        continue;
                    }
                    if (string.Equals(typeName, CommandName.pageSchName))
                    {
                        var nameData = ParsecData.Commands[typeName].Excecute(parsec, data.GetTypeName()) as NameData;
                        if (nameData != null)
                        {
                            Name = nameData;
                            continue;
                        }
                        CommandCheck.Instance.SetErrorCommand(parsec, data.GetTypeName());
                        continue;
                    }
                    if (string.Equals(typeName, CommandName.pageUserData))
                    {
                        var pageUserData = ParsecData.Commands[typeName].Excecute(parsec, data.GetTypeName()) as UserData;
                        if (pageUserData != null)
                        {
                            UserData = pageUserData;
                            continue;
                        }
                        CommandCheck.Instance.SetErrorCommand(parsec, data.GetTypeName());
                        continue;
                    }
                    if (string.Equals(typeName, CommandName.pageCommentData))
                    {
                        var pageCommentData = ParsecData.Commands[typeName].Excecute(parsec, data.GetTypeName()) as CommentGraphicsData;
                        if (pageCommentData != null)
                        {
                            CommentGraphics = pageCommentData;
                            continue;
                        }
                        CommandCheck.Instance.SetErrorCommand(parsec, data.GetTypeName());
                        continue;
                    }
                    // Page size children are skipped. PageSize is set only from a RectangleData
                    // returned by the generic conversion below.
                    if (string.Equals(typeName, CommandName.pageSizeData))
                    {
                        continue;
                    }
                    // The child whose type name matches the second entry's TypeName is skipped,
                    // because that entry was already read as the page name above.
                    if (string.Equals(typeName, data.Propertys[1].TypeName))
                    {
                        continue;
                    }
                    // One child can yield several results. Each result is sorted by type into
                    // nets, instances, ports or the page size, and any other type is reported per
                    // item.
                    var datas = parsec.ToConvertData(data.GetTypeName());
                    foreach(var convertData in datas)
                    {
                        if(convertData is NetData)
                        {
                            NetList.Add(convertData as NetData);
                        }
                        else if (convertData is InstanceData)
                        {
                            InstanceList.Add(convertData as InstanceData);
                        }
                        else if (convertData is PortImplementationData)
                        {
                            PortImplementationList.Add(convertData as PortImplementationData);
                        }
                        else if (convertData is RectangleData)
                        {
                            PageSize = convertData as RectangleData;
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(parsec, data.GetTypeName());
                        }
                    }
                }
            }
            else
            {
                CommandCheck.Instance.SetErrorCommand(data, string.Empty);
            }
        }

        /// <summary>
        /// Output order is instances, then ports, then comment graphics. Nets add no objects here;
        /// they are only marked through SetOffpageNet. CommentGraphics is dereferenced directly,
        /// which relies on the constructor or a successful parse having set it.
        /// </summary>
        public override List<AbstractData> ToObjects()
        {
            var datas = new List<AbstractData>();
            foreach (var instance in InstanceList)
            {
                datas.AddRange(instance.ToObjects());
            }
            foreach (var port in PortImplementationList)
            {
                datas.AddRange(port.ToObjects());
            }
            foreach (var net in NetList)
            {
                net.SetOffpageNet();
            }
            datas.AddRange(CommentGraphics.ToObjects());
            return datas;
        }
        /// <summary>
        /// Collects pins only from nets that are not off-page. ToOffPagePins takes the opposite
        /// set, so as long as IsOffpageNet gives the same answer between calls, each net lands in
        /// exactly one of the two results.
        /// </summary>
        public List<AbstractData> ToInPagePins()
        {
            var datas = new List<AbstractData>();
            foreach (var net in NetList)
            {
                if(net.IsOffpageNet())
                {
                    continue;
                }
                datas.AddRange(net.ToInPagePins());
            }
            return datas;
        }
        /// <summary>
        /// Collects pins only from nets that are off-page, the mirror of ToInPagePins.
        /// </summary>
        public List<AbstractData> ToOffPagePins()
        {
            var datas = new List<AbstractData>();
            foreach (var net in NetList)
            {
                if (!net.IsOffpageNet())
                {
                    continue;
                }
                datas.AddRange(net.ToOffPagePins());
            }
            return datas;
        }

        /// <summary>
        /// Returns the first page-number property, across all instances in order, whose text parses
        /// as an integer. For example, values "A" then "3" give 3, and "A" alone gives 0. A failed
        /// TryParse resets the variable to 0, so the fallback result is always 0.
        /// </summary>
        public int GetPageNumber()
        {
            var pageNumber = 0;
            foreach (var instance in InstanceList)
            {
                foreach (var property in instance.PropertyList)
                {
                    if(property.Name.SystemName == OrCADCommonData.PageNumber)
                    {
                        if(int.TryParse(property.Text.GetString(),out pageNumber))
                        {
                            return pageNumber;
                        }
                    }
                }
            }
            return pageNumber;
        }

        /// <summary>
        /// If no RectangleData was parsed, the default empty rectangle from the constructor is
        /// passed as the page size.
        /// </summary>
        public Frame ToFrame()
        {
            return CommentGraphics.ToFrame(PageSize);
        }

        /// <summary>
        /// Every member is created up front so that ToObjects, the pin methods, GetPageNumber and
        /// ToFrame can iterate and dereference without null checks.
        /// </summary>
        public PageData()
        {
            portImplementationList = new ObservableCollection<PortImplementationData>();
        OnAfterPropertyChanged("PortImplementationList", this);
            instanceList = new ObservableCollection<InstanceData>();
        OnAfterPropertyChanged("InstanceList", this);
            netList = new ObservableCollection<NetData>();
        OnAfterPropertyChanged("NetList", this);
            pageSize = new RectangleData();
        OnAfterPropertyChanged("PageSize", this);
            userData = new UserData();
        OnAfterPropertyChanged("UserData", this);
            commentGraphicsData = new CommentGraphicsData();
        OnAfterPropertyChanged("CommentGraphics", this);
            name = new NameData();
        OnAfterPropertyChanged("Name", this);
        }
        [DataMember]
        public NameData Name
        {
            get
            {
                return name;
            }
            set
            {
                // Change events are raised only when the new value differs. The same guard is used
                // by every setter of this class.
                if (! (name != null && name.Equals(value)) )
                {
                    OnBeforePropertyChanged("Name", this);
                    name = value;
                    OnAfterPropertyChanged("Name", this);
                }
            }
        }
        [DataMember]
        public CommentGraphicsData CommentGraphics
        {
            get
            {
                return commentGraphicsData;
            }
            set
            {
                if (! (commentGraphicsData != null && commentGraphicsData.Equals(value)) )
                {
                    OnBeforePropertyChanged("CommentGraphics", this);
                    commentGraphicsData = value;
                    OnAfterPropertyChanged("CommentGraphics", this);
                }
            }
        }
        [DataMember]
        public UserData UserData
        {
            get
            {
                return userData;
            }
            set
            {
                if (! (userData != null && userData.Equals(value)) )
                {
                    OnBeforePropertyChanged("UserData", this);
                    userData = value;
                    OnAfterPropertyChanged("UserData", this);
                }
            }
        }
        [DataMember]
        public RectangleData PageSize
        {
            get
            {
                return pageSize;
            }
            set
            {
                if (! (pageSize != null && pageSize.Equals(value)) )
                {
                    OnBeforePropertyChanged("PageSize", this);
                    pageSize = value;
                    OnAfterPropertyChanged("PageSize", this);
                }
            }
        }
        [DataMember]
        public ObservableCollection<NetData> NetList
        {
            get
            {
                return netList;
            }
            set
            {
                if (! (netList != null && netList.Equals(value)) )
                {
                    OnBeforePropertyChanged("NetList", this);
                    netList = value;
                    OnAfterPropertyChanged("NetList", this);
                }
            }
        }
        [DataMember]
        public ObservableCollection<InstanceData> InstanceList
        {
            get
            {
                return instanceList;
            }
            set
            {
                if (! (instanceList != null && instanceList.Equals(value)) )
                {
                    OnBeforePropertyChanged("InstanceList", this);
                    instanceList = value;
                    OnAfterPropertyChanged("InstanceList", this);
                }
            }
        }
        [DataMember]
        public ObservableCollection<PortImplementationData> PortImplementationList
        {
            get
            {
                return portImplementationList;
            }
            set
            {
                if (! (portImplementationList != null && portImplementationList.Equals(value)) )
                {
                    OnBeforePropertyChanged("PortImplementationList", this);
                    portImplementationList = value;
                    OnAfterPropertyChanged("PortImplementationList", this);
                }
            }
        }

        /// <summary>
        /// Shallow copy: the clone shares the original's collections and sub-objects, so adding a
        /// net to one also shows up in the other.
        /// </summary>
        public virtual PageData Clone()
        {
            return (PageData)this.MemberwiseClone();
        }
    }
}
