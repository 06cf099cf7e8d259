/*
 * Holds a two-point box as start and end PointVertexData objects and fills them from one parsed
 * node. SetDatas reads the node's second and third properties and hands each to the command
 * registered under its type name in ParsecData.Commands. Each result is stored through a property
 * setter, which raises before- and after-change notifications from AbstractParsecData. Missing or
 * wrongly typed input is recorded with CommandCheck instead of throwing, and Clone returns a
 * shallow copy.
 */
using System.Runtime.Serialization;
using Renrano.DesignConverter.Utility;

namespace Renrano.DesignConverter.CR5000.PCB.ConvertData
{
    /// <summary>
    /// Represents the QCONV(6.Footprint).FootprintBounds.Minrect.Box parsec data.
    /// </summary>
    [DataContract(Name = "BoxData", Namespace = "http://schema.zaldarel.com/2011/qconv")]
    public class BoxData : AbstractParsecData
    {
        private PointVertexData startPoint;

        private PointVertexData endPoint;

        /// <summary>
        /// Needs at least three properties: index 1 feeds StartPoint and index 2 feeds EndPoint,
        /// and index 0 is not read. With only two properties, for example, nothing is set and the
        /// node is reported. An entry whose type name does not match the expected string is skipped
        /// without a report, so the point made by the constructor stays in place.
        /// </summary>
        public void SetDatas(ParsecData data)
        {
            if (data.Propertys != null)
            {
                if (data.Propertys.Count > 2)
                {
                    var baseType = data.Propertys[1].GetTypeName();
                    if (string.Equals(baseType, LogConverter.GetString(47915)))
                    {
                        // The parent's type name is passed along with the entry. The as cast
                        // yields null when the command returns anything other than a
                        // PointVertexData, and that null takes the error branch.
                        var obj = ParsecData.Commands[baseType].Excecute(data.Propertys[1], data.GetTypeName()) as PointVertexData;
                        if (obj != null)
                        {
                            this.StartPoint = obj;
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(data);
                        }
                    }
                    var lastType = data.Propertys[2].GetTypeName();
                    if (string.Equals(lastType, LogConverter.GetString(47915)))
                    {
                        var obj = ParsecData.Commands[lastType].Excecute(data.Propertys[2], data.GetTypeName()) as PointVertexData;
                        if (obj != null)
                        {
                            this.EndPoint = obj;
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(data);
                        }
                    }
                }
                else
                {
                    CommandCheck.Instance.SetErrorCommand(data);
                }
            }
            else
            {
                CommandCheck.Instance.SetErrorCommand(data);
            }

        }

        /// <summary>
        /// Fields are written directly rather than through the setters, so only after-change
        /// notifications are raised and the Equals check is bypassed. Both points start as new,
        /// non-null PointVertexData objects.
        /// </summary>
        public BoxData()
        {
            this.endPoint = new PointVertexData();
            OnAfterPropertyChanged(LogConverter.GetString(47916), this);
            this.startPoint = new PointVertexData();
            OnAfterPropertyChanged(LogConverter.GetString(47898), this);
        }

        /// <summary>
        /// Gets or sets the point in upper left.
        /// </summary>
        /// <value>
        /// The point in upper left.
        /// </value>
        [DataMember]
        public PointVertexData StartPoint
        {
            get { return this.startPoint; }
            set
            {
                // The value is replaced whenever the current point is null or the type's Equals
                // reports a difference, so assigning an equal value raises no notification.
                if (this.startPoint == null || !(this.startPoint.Equals(value)))
                {
                    OnBeforePropertyChanged(LogConverter.GetString(47882), this);
                    this.startPoint = value;
                    OnAfterPropertyChanged(LogConverter.GetString(47882), this);
                }
            }
        }

        /// <summary>
        /// Gets or sets the point lower right.
        /// </summary>
        /// <value>
        /// The point lower right.
        /// </value>
        [DataMember]
        public PointVertexData EndPoint
        {
            get { return this.endPoint; }
            set
            {
                if (this.endPoint == null || !(this.endPoint.Equals(value)))
                {
                    OnBeforePropertyChanged(LogConverter.GetString(47879), this);
                    this.endPoint = value;
                    OnAfterPropertyChanged(LogConverter.GetString(47879), this);
                }
            }
        }

        /// <summary>
        /// MemberwiseClone copies only references, so the clone and the original share the same
        /// StartPoint and EndPoint objects.
        /// </summary>
        public virtual BoxData Clone()
        {
            return (BoxData)this.MemberwiseClone();
        }
    }
}
