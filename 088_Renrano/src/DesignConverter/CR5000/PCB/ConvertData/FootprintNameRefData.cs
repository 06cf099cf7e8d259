/*
 * Holds a reference to a footprint by name, plus an optional technology string, taken from a
 * parsed element. SetDatas takes the name from the second property and the technology from a child
 * tagged with the string key; anything else is reported to CommandCheck. Setters raise before- and
 * after-change notifications only when the value changes.
 */
using Renrano.Data.PCB;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Renrano.DesignConverter.CR5000.PCB.ConvertData
{
    [DataContract(Namespace = TagNames.DefaultNamespace)]
    public class FootprintNameRefData : AbstractParsecData
    {
        public FootprintNameRefData() { }

        string footprintName;
        // PRIMITIVE_SHAPE名
        [DataMember]
        public string FootprintName
        {
            get { return footprintName; }
            set
            {
                if (footprintName != null && footprintName.Equals(value)) return;
                OnBeforePropertyChanged(TagNames.Others.FootprintName, this);
                footprintName = value;
                OnAfterPropertyChanged(TagNames.Others.FootprintName, this);
            }
        }

        private string footprintTech;
        [DataMember]
        public string FootprintTechnology
        {
            get { return footprintTech; }
            set
            {
                if (footprintTech != null && footprintTech.Equals(value)) return;
                OnBeforePropertyChanged(TagNames.Others.FootprintTechnology, this);
                footprintTech = value;
                OnAfterPropertyChanged(TagNames.Others.FootprintTechnology, this);
            }
        }

        public virtual FootprintNameRefData Clone()
        {
            return this.MemberwiseClone() as FootprintNameRefData;
        }

        public void SetDatas(ParsecData data)
        {
            if (data.Propertys != null)
            {
                if (data.Propertys.Count > 1)
                {
                    // Index 1 is the name and index 0 is not read here. With one or no properties
                    // the name stays unset and the element is reported, but the loop below still
                    // runs.
                    this.FootprintName = data.Propertys[1].Data;
                }
                else
                {
                    Renrano.DesignConverter.Utility.CommandCheck.Instance.SetErrorCommand(data, string.Empty);
                }

                foreach (var val in data.Propertys)
                {
                    // Any child whose text equals the name is skipped, so the name entry is not
                    // handled twice; a different child that happens to carry the same text is
                    // skipped as well.
                    if (FootprintName != val.Data)
                    {
                        var name = val.GetTypeName();
                        if (name != data.GetTypeName())
                        {
                            // Only the string key is accepted; if there are several such children,
                            // the last one becomes FootprintTechnology.
                            if (name.Equals(TagNames.Others.StringKey))
                            {
                                if (ParsecData.Commands[StringData.Key].Excecute(val, string.Empty) is StringData st)
                                {
                                    FootprintTechnology = st.Data;
                                }
                                else
                                {
                                    Renrano.DesignConverter.Utility.CommandCheck.Instance.SetErrorCommand(val, data.GetTypeName());
                                }
                            }
                            else
                            {
                                Renrano.DesignConverter.Utility.CommandCheck.Instance.SetErrorCommand(val, data.GetTypeName());
                            }
                        }
                    }
                }
            }
            else
            {
                Renrano.DesignConverter.Utility.CommandCheck.Instance.SetErrorCommand(data, string.Empty);
            }
        }

        /// <summary>
        /// Always returns a new empty list, so this reference adds no objects of its own when
        /// converted.
        /// </summary>
        public override List<AbstractData> ToObjects()
        {
            return new List<AbstractData>();
        }
    }
}
