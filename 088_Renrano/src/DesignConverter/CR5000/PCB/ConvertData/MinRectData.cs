/*
 * Wraps a single BoxData and fills it from one parsed node, reporting bad input through
 * CommandCheck rather than throwing. The Data setter raises before- and after-change
 * notifications, and Clone makes a shallow copy that shares the BoxData.
 */
using System.Runtime.Serialization;
using Renrano.DesignConverter.Utility;

namespace Renrano.DesignConverter.CR5000.PCB.ConvertData
{
    /// <summary>
    /// Represents the QCONV(6.Footprint).FootprintBounds.Minrect parsec data.
    /// </summary>
    [DataContract(Name = "MinRectData", Namespace = "http://schema.zaldarel.com/2011/qconv")]
    public class MinRectData : AbstractParsecData
    {
        private BoxData data;

        /// <summary>
        /// Needs at least two properties and reads only index 1. Unlike BoxData, a type name that
        /// does not match the expected string is reported as an error, and so is a command result
        /// that is not a BoxData. On any failure Data keeps the BoxData made by the constructor.
        /// </summary>
        public void SetDatas(ParsecData data)
        {
            if (data.Propertys != null)
            {
                if (data.Propertys.Count > 1)
                {
                    var type = data.Propertys[1].GetTypeName();
                    if (string.Equals(type, LogConverter.GetString(47998)))
                    {
                        var obj = ParsecData.Commands[type].Excecute(data.Propertys[1], data.GetTypeName()) as BoxData;
                        if (obj != null)
                        {
                            this.Data = obj;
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
        /// The field is set directly, so a BoxData exists from the start and only an after-change
        /// notification is raised.
        /// </summary>
        public MinRectData()
        {
            this.data = new BoxData();
            OnAfterPropertyChanged(LogConverter.GetString(47986), this);
        }

        /// <summary>
        /// Gets or sets the data.
        /// </summary>
        /// <value>
        /// The data.
        /// </value>
        [DataMember]
        public BoxData Data
        {
            get { return this.data; }
            set
            {
                // Assigning an equal value leaves the field untouched and raises nothing.
                if (this.data == null || !(this.data.Equals(value)))
                {
                    OnBeforePropertyChanged(LogConverter.GetString(47980), this);
                    this.data = value;
                    OnAfterPropertyChanged(LogConverter.GetString(47980), this);
                }
            }
        }

        public virtual MinRectData Clone()
        {
            return (MinRectData)this.MemberwiseClone();
        }
    }
}
