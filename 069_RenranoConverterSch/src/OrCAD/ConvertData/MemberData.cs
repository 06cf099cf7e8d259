/*
 * Reads one member entry from a parsed node: a name taken from the second child entry and an
 * integer number taken from the third. Errors are reported to the shared CommandCheck list.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Renrano.Converter.Sch.OrCAD.Utility;
using Renrano.Data;

namespace Renrano.Converter.Sch.OrCAD.ConvertData
{
    [DataContract(Name = "MemberData")]
    public class MemberData : AbstractParsecData
    {
        private string memberName;
        private int number;

        /// <summary>
        /// Needs at least three child entries. Entries 1 and 2 are read; entry 0 is not used here.
        /// If the number fails to parse, MemberName is still set, Number keeps its previous value
        /// (0 by default), and the node is reported. For example, "12" gives 12, while "x" gives an
        /// error.
        /// </summary>
        public void SetDatas(ParsecData data)
        {
            if(data.Propertys != null)
            {
                if(data.Propertys.Count > 2)
                {
                    MemberName = data.Propertys[1].Data;
                    var number = 0;
                    if (int.TryParse(data.Propertys[2].Data, out number))
                    {
                        Number = number;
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
            else
            {
                CommandCheck.Instance.SetErrorCommand(data, string.Empty);
            }
        }

        public MemberData()
        {
        }
        [DataMember]
        public string MemberName
        {
            get
            {
                return memberName;
            }
            set
            {
                if (! (memberName != null && memberName.Equals(value)) )
                {
                    OnBeforePropertyChanged("MemberName", this);
                    memberName = value;
                    OnAfterPropertyChanged("MemberName", this);
                }
            }
        }

        [DataMember]
        public int Number
        {
            get
            {
                return number;
            }
            set
            {
                // This plain integer comparison raises change events only when the number actually
                // changes.
                if (! number.Equals(value)  )
                {
                    OnBeforePropertyChanged("Number", this);
                    number = value;
                    OnAfterPropertyChanged("Number", this);
                }
            }
        }

        /// <summary>
        /// The member-wise copy duplicates this class's two fields. Since they are a string and an
        /// int, the clone's name and number are independent of the original.
        /// </summary>
        public virtual MemberData Clone()
        {
            return (MemberData)this.MemberwiseClone();
        }
    }
}
