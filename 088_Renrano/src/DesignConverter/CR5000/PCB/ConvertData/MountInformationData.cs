/*
 * Holds a mount entry's name and the two end points of its mount line, parsed from a CR5000 node.
 * SetDatas dispatches on each child's type name. NAME goes through the string command, each child
 * of POINT_DATA goes through the POINT command, and anything else is reported to CommandCheck. A
 * single isFirst flag spans the whole loop, so the first point parsed becomes MountBasePoint1 and
 * every later one replaces MountBasePoint2. The constructor starts both points as empty
 * PointVertexData instances.
 */
using System;
using System.Data.SQLite;
using System.Runtime.Serialization;
using Renrano.Data.PCB;
using Renrano.DesignConverter.CR5000.PCB.Utility;
using Renrano.DesignConverter.Utility;

namespace Renrano.DesignConverter.CR5000.PCB.ConvertData
{
    /// <summary>
    /// 実装情報データクラス。
    /// </summary>
    [DataContract(Name = "MountInformationData", Namespace = "http://schema.qconv.example/2011/qconv")]
    public class MountInformationData : AbstractParsecData
    {
        /// <summary>
        /// 実装情報名を取得、設定する。
        /// </summary>
        [DataMember]
        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                // The change events fire only when the new value differs by Equals, or on any
                // assignment while the field is still null.
                if (name == null || !name.Equals(value))
                {
                    OnBeforePropertyChanged("Name",this);
                    name = value;
                    OnAfterPropertyChanged("Name",this);
                }
            }
        }


        /// <summary>
        /// 実装線の第一端面点座標を取得、設定する。
        /// </summary>
        [DataMember]
        public PointVertexData MountBasePoint1
        {
            get
            {
                return point1;
            }
            set
            {
                if (point1 == null || !point1.Equals(value))
                {
                    OnBeforePropertyChanged("MountBasePoint1" ,this);
                    point1 = value;
                    OnAfterPropertyChanged("MountBasePoint1" ,this);
                }
            }
        }

        /// <summary>
        /// 実装線の第二端面点座標を取得、設定する。
        /// </summary>
        [DataMember]
        public PointVertexData MountBasePoint2
        {
            get
            {
                return point2;
            }
            set
            {
                if (point2 == null || !point2.Equals(value))
                {
                    OnBeforePropertyChanged("MountBasePoint2",this);
                    point2 = value;
                    OnAfterPropertyChanged("MountBasePoint2",this);
                }
            }
        }



        /// <summary>
        /// パーセスデータを設定させる。
        /// </summary>
        /// <param name="data">データ。</param>
        public void SetDatas(ParsecData data)
        {
            // Without a property list the node itself is reported with an empty parent name, and
            // nothing is assigned.
            if (data.Propertys != null)
            {
                // Declared outside both loops so that it carries across several POINT_DATA
                // children. For example, points A, B and C set MountBasePoint1 to A, then set
                // MountBasePoint2 to B and then to C, leaving C.
                bool isFirst = true;
                foreach (ParsecData property in data.Propertys)
                {
                    // This local shadows the name field; the Name property below still reaches the
                    // field.
                    string name = property.GetTypeName();
                    if (name != data.GetTypeName())
                    {
                        if (name.Equals("NAME"))
                        {
                            // The StringData command is looked up by key directly, without a
                            // ContainsKey check, and a result of any other type becomes null
                            // through as.
                            StringData nameData = ( ParsecData.Commands[StringData.Key].Excecute(property , string.Empty) ) as StringData;
                            if (!(nameData is null))
                            {
                                Name = nameData.Data;
                            }
                            else
                            {
                                CommandCheck.Instance.SetErrorCommand(property , data.GetTypeName());
                            }
                        }
                        else if (name.Equals("POINT_DATA"))
                        {
                            //POINT_DATAの下にある複数の点から座標を取る。
                            foreach (ParsecData pointData in property.Propertys)
                            {
                                // Every child goes through the POINT command whatever its own type
                                // name, and the POINT_DATA name is passed as the caller name.
                                PointVertexData line = (ParsecData.Commands["POINT"].Excecute(pointData , name )) as PointVertexData;
                                if (!(line is null))
                                {
                                    if (isFirst)
                                    {
                                        MountBasePoint1 = line;
                                        isFirst = false;
                                    }
                                    else
                                    {
                                        MountBasePoint2 = line;
                                    }
                                }
                                else
                                {
                                    // The failure is reported against the POINT_DATA node rather
                                    // than the individual point, and the loop continues with the
                                    // next point.
                                    CommandCheck.Instance.SetErrorCommand(property , data.GetTypeName());
                                }
                            }
                        }
                        else
                        {
                            // Child types other than NAME and POINT_DATA are reported but do not
                            // stop the loop.
                            CommandCheck.Instance.SetErrorCommand(property , data.GetTypeName());
                        }
                    }
                }
            }
            else
            {
                CommandCheck.Instance.SetErrorCommand(data , string.Empty);
            }
        }


        /// <summary>
        /// 名前。
        /// </summary>
        private string name;

        /// <summary>
        /// 第一端面点座標。
        /// </summary>
        private PointVertexData point1;

        /// <summary>
        /// 第二端面点座標。
        /// </summary>
        private PointVertexData point2;

        /// <summary>
        /// 初期化を行う。
        /// </summary>
        public MountInformationData()
        {
            // MountBasePoint2 is created before MountBasePoint1, and each creation raises only the
            // after-change notification.
            point2 = new PointVertexData();
            OnAfterPropertyChanged("MountBasePoint2",this);
            point1 = new PointVertexData();
            OnAfterPropertyChanged("MountBasePoint1",this);
        }

        public virtual MountInformationData Clone()
        {
            // This is a shallow copy: the clone shares the name string and both point objects with
            // the source.
            return (MountInformationData)MemberwiseClone();
        }
    }
}
