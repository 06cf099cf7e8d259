/*
 * Holds a view map's back-annotation records, split into instance and net lists. SetDatas converts
 * each child of the parsed node and sorts the results by type, reporting anything else to the
 * shared CommandCheck list. ToObjects contributes nothing to the drawing. SetBackAnnotate calls
 * ToObjects on every record and discards the results, which is done only for their side effects;
 * for instance records, that side effect registers them in OrCADFileHelper.InstanceBAList.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Renrano.Converter.Sch.OrCAD.Utility;
using Renrano.Data;

namespace Renrano.Converter.Sch.OrCAD.ConvertData
{
    [DataContract(Name = "ViewMapData")]
    public class ViewMapData : AbstractParsecData
    {
        private ObservableCollection<NetBackAnnotateData> netBackAnnotateList;
        private ObservableCollection<InstanceBackAnnotateData> instanceBackAnnotateList;

        /// <summary>
        /// Needs at least two child entries. Otherwise the whole node is reported and both lists
        /// stay empty. Children with the node's own type name are skipped.
        /// </summary>
        public void SetDatas(ParsecData data)
        {
            if(data.Propertys != null)
            {
                if(data.Propertys.Count > 1)
                {
                    foreach (var parsec in data.Propertys)
                    {
                        var typeName = parsec.GetTypeName();
                        if (typeName == data.GetTypeName())
                        {
                            continue;
                        }
                        var datas = parsec.ToConvertData(data.GetTypeName());
                        foreach (var convertData in datas)
                        {
                            if (convertData is InstanceBackAnnotateData)
                            {
                                InstanceBackAnnotateList.Add(convertData as InstanceBackAnnotateData);
                            }
                            else if(convertData is NetBackAnnotateData)
                            {
                                NetBackAnnotateList.Add(convertData as NetBackAnnotateData);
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
            else
            {
                CommandCheck.Instance.SetErrorCommand(data, string.Empty);
            }
        }

        /// <summary>
        /// The view map itself produces no drawing objects; its records are applied through
        /// SetBackAnnotate instead.
        /// </summary>
        public override List<AbstractData> ToObjects()
        {
            return new List<AbstractData>();
        }

        /// <summary>
        /// Instance records are registered before net records. Because an instance record is
        /// registered only when its name is not already present, list order decides which of two
        /// records with the same name is kept.
        /// </summary>
        public void SetBackAnnotate()
        {
            foreach (var instance in InstanceBackAnnotateList)
            {
                instance.ToObjects();
            }
            foreach (var net in NetBackAnnotateList)
            {
                net.ToObjects();
            }
        }

        /// <summary>
        /// Both lists are created up front so that SetDatas can add to them and SetBackAnnotate can
        /// iterate them even when parsing found nothing.
        /// </summary>
        public ViewMapData()
        {
            instanceBackAnnotateList = new ObservableCollection<InstanceBackAnnotateData>();
        OnAfterPropertyChanged("InstanceBackAnnotateList", this);
            netBackAnnotateList = new ObservableCollection<NetBackAnnotateData>();
        OnAfterPropertyChanged("NetBackAnnotateList", this);
        }
        [DataMember]
        public ObservableCollection<NetBackAnnotateData> NetBackAnnotateList
        {
            get
            {
                return netBackAnnotateList;
            }
            set
            {
                if (! (netBackAnnotateList != null && netBackAnnotateList.Equals(value)) )
                {
                    OnBeforePropertyChanged("NetBackAnnotateList", this);
                    netBackAnnotateList = value;
                    OnAfterPropertyChanged("NetBackAnnotateList", this);
                }
            }
        }
        [DataMember]
        public ObservableCollection<InstanceBackAnnotateData> InstanceBackAnnotateList
        {
            get
            {
                return instanceBackAnnotateList;
            }
            set
            {
                if (! (instanceBackAnnotateList != null && instanceBackAnnotateList.Equals(value)) )
                {
                    OnBeforePropertyChanged("InstanceBackAnnotateList", this);
                    instanceBackAnnotateList = value;
                    OnAfterPropertyChanged("InstanceBackAnnotateList", this);
                }
            }
        }

        /// <summary>
        /// Shallow copy: the clone shares both record lists with the original.
        /// </summary>
        public virtual ViewMapData Clone()
        {
            return (ViewMapData)this.MemberwiseClone();
        }
    }
}
