/*
 * Builds a bondwire from a parsed node by running each child property through the command
 * registered for its type name. The first point vertex a child yields becomes the start point and
 * later ones become the end point. Children with the parent's own type name are skipped, and any
 * other result, or a node with no properties, goes to the error collector. Both end points exist
 * from construction, and their setters raise before and after change notifications.
 */
using Renrano.DesignConverter.Utility;
using System;
using System.Runtime.Serialization;

namespace Renrano.DesignConverter.CR5000.PCB.ConvertData
{
    [DataContract(Name = "BondwireData", Namespace = "http://schema.example/2011/qconv")]
    public class BondwireData : AbstractParsecData
    {
        public void SetDatas(ParsecData data)
        {
            if(data.Propertys != null)
            {
                // Marks that no point has been taken yet; once the first point clears it, every
                // further point overwrites EndPoint, so with points A, B and C the wire runs from
                // A to C.
                bool bFlg = true;
                foreach(var p in data.Propertys)
                {
                    string typeName = p.GetTypeName();
                    if (typeName == data.GetTypeName()) continue;
                    var cmdData = ParsecData.Commands[typeName].Excecute(p, data.GetTypeName());
                    if(cmdData is PointVertexData)
                    {
                        if (bFlg)
                        {
                            StartPoint = cmdData as PointVertexData;
                            bFlg = false;
                        }
                        else
                        {
                            EndPoint = cmdData as PointVertexData;
                        }
                    }
                    else
                    {
                        CommandCheck.Instance.SetErrorCommand(p, data.GetTypeName());
                    }
                }
            }
            else
            {
                CommandCheck.Instance.SetErrorCommand(data, string.Empty);
            }
        }

        /// <summary>
        /// Starts both ends as empty vertices, so a node with fewer than two points still leaves
        /// StartPoint and EndPoint non-null.
        /// </summary>
        public BondwireData()
        {
            endPoint = new PointVertexData();
            OnAfterPropertyChanged("EndPoint", this);
            startPoint = new PointVertexData();
            OnAfterPropertyChanged("StartPoint", this);
        }

        private int number;
        [DataMember]
        public int Number { get => number; set { if (!number.Equals(value)) { OnBeforePropertyChanged("Number", this); number = value; OnAfterPropertyChanged("Number", this); } } }
        private PointVertexData startPoint;
        /// <summary>
        /// The setter raises notifications only when the new value differs from a non-null current
        /// point; a null current point always takes the new value with notifications.
        /// </summary>
        [DataMember]
        public PointVertexData StartPoint { get => startPoint; set { if (startPoint != null) { if (!startPoint.Equals(value)) { OnBeforePropertyChanged("StartPoint", this); startPoint = value; OnAfterPropertyChanged("StartPoint", this); } } else { OnBeforePropertyChanged("StartPoint", this); startPoint = value; OnAfterPropertyChanged("StartPoint", this); } } }
        private PointVertexData endPoint;
        [DataMember]
        public PointVertexData EndPoint { get => endPoint; set { if (endPoint != null) { if (!endPoint.Equals(value)) { OnBeforePropertyChanged("EndPoint", this); endPoint = value; OnAfterPropertyChanged("EndPoint", this); } } else { OnBeforePropertyChanged("EndPoint", this); endPoint = value; OnAfterPropertyChanged("EndPoint", this); } } }

        /// <summary>
        /// Shallow copy: the clone shares the same StartPoint and EndPoint instances with this
        /// object.
        /// </summary>
        public virtual BondwireData Clone()
        {
            return MemberwiseClone() as BondwireData;
        }

    }
}
