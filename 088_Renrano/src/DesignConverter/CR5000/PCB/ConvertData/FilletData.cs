/*
 * Holds the fillet settings read from one parsed fillet element: type and direction strings, plus
 * width, length and tip width in micrometres. SetDatas walks the element's child properties,
 * routes each recognised key through the shared command table into the matching property, and
 * reports anything else to CommandCheck. Each setter skips an unchanged value; otherwise it raises
 * before- and after-change notifications around the store. The Point* properties expose the three
 * lengths converted through EnvDatas.UnitConverter.
 */
using Renrano.DesignConverter.CR5000.PCB.Utility;
using System.Runtime.Serialization;

namespace Renrano.DesignConverter.CR5000.PCB.ConvertData
{
    [DataContract(Namespace = TagNames.DefaultNamespace)]
    public class FilletData : AbstractParsecData
    {
        public FilletData() { }

        string filletType;
        // Fillet形状
        [DataMember]
        public string FilletType
        {
            get { return filletType; }
            set
            {
                // The guard short-circuits only when the field is non-null and equal, so the first
                // assignment, including null over null, always raises both notifications.
                if (filletType != null && filletType.Equals(value)) return;
                OnBeforePropertyChanged(TagNames.Others.FilletType, this);
                filletType = value;
                OnAfterPropertyChanged(TagNames.Others.FilletType, this);
            }
        }

        string filletDirection;
        // Fillet向き
        [DataMember]
        public string FilletDirection
        {
            get { return filletDirection; }
            set
            {
                if (filletDirection != null && filletDirection.Equals(value)) return;
                OnBeforePropertyChanged(TagNames.Others.FilletDirection, this);
                filletDirection = value;
                OnAfterPropertyChanged(TagNames.Others.FilletDirection, this);
            }
        }

        int filletWidth;
        // 幅(um)
        [DataMember]
        public int FilletWidth
        {
            get { return filletWidth; }
            set
            {
                // Value-type guard: assigning the current value, such as 0 on a fresh instance,
                // raises no notifications.
                if (filletWidth.Equals(value)) return;
                OnBeforePropertyChanged(TagNames.Others.FilletWidth, this);
                filletWidth = value;
                OnAfterPropertyChanged(TagNames.Others.FilletWidth, this);
            }
        }

        int filletLength;
        // 長さ(um)
        [DataMember]
        public int FilletLength
        {
            get { return filletLength; }
            set
            {
                if (filletLength.Equals(value)) return;
                OnBeforePropertyChanged(TagNames.Others.FilletLength, this);
                filletLength = value;
                OnAfterPropertyChanged(TagNames.Others.FilletLength, this);
            }
        }

        int pointWidth;
        // 先端幅(um)
        [DataMember]
        public int PointWidth
        {
            get { return pointWidth; }
            set
            {
                if (pointWidth.Equals(value)) return;
                OnBeforePropertyChanged(TagNames.Others.PointWidth, this);
                pointWidth = value;
                OnAfterPropertyChanged(TagNames.Others.PointWidth, this);
            }
        }

        /// <summary>
        /// MemberwiseClone gives a shallow copy; the fields declared here are strings and ints, so
        /// copying them is enough to separate these values from the original.
        /// </summary>
        public virtual FilletData Clone()
        {
            return this.MemberwiseClone() as FilletData;
        }

        /// <summary>
        /// Fills the properties from a parsed element by dispatching each child on its type name. A
        /// repeated key overwrites the earlier value, because each one goes through the setter.
        /// Conversion failures and unknown keys are reported with the parent's type name as
        /// context, and the loop carries on, so one bad child does not stop the rest.
        /// </summary>
        public void SetDatas(ParsecData data)
        {
            if (data.Propertys != null)
            {
                foreach (var val in data.Propertys)
                {
                    var name = val.GetTypeName();
                    // Skips the child whose type name equals the parent's own, so the parent's
                    // name entry is not reported as an unknown key.
                    if (name != data.GetTypeName())
                    {
                        if (string.Equals(name, TagNames.Others.FilletTypeKey))
                        {
                            // A child that the string command does not turn into StringData is
                            // reported instead of assigned, and FilletType keeps its previous
                            // value.
                            if (ParsecData.Commands[StringData.Key].Excecute(val, string.Empty) is StringData str)
                            {
                                FilletType = str.Data.ReplaceBrackets().ToString();
                            }
                            else
                            {
                                Renrano.DesignConverter.Utility.CommandCheck.Instance.SetErrorCommand(val, data.GetTypeName());
                            }
                        }
                        else if (string.Equals(name, TagNames.Others.FilletDirectionKey))
                        {
                            if (ParsecData.Commands[StringData.Key].Excecute(val, string.Empty) is StringData dirStr)
                            {
                                FilletDirection = dirStr.Data.ReplaceBrackets().ToString();
                            }
                            else
                            {
                                Renrano.DesignConverter.Utility.CommandCheck.Instance.SetErrorCommand(val, data.GetTypeName());
                            }
                        }
                        else if (string.Equals(name, TagNames.Others.FilletWidthKey))
                        {
                            // Numeric keys are read with NumericData.GetInt; a value the numeric
                            // command rejects leaves the current width in place and is reported.
                            if (ParsecData.Commands[NumericData.Key].Excecute(val, string.Empty) is NumericData num)
                            {
                                FilletWidth = num.GetInt();
                            }
                            else
                            {
                                Renrano.DesignConverter.Utility.CommandCheck.Instance.SetErrorCommand(val, data.GetTypeName());
                            }
                        }
                        else if (string.Equals(name, TagNames.Others.FilletLengthKey))
                        {
                            if (ParsecData.Commands[NumericData.Key].Excecute(val, string.Empty) is NumericData lengthNum)
                            {
                                FilletLength = lengthNum.GetInt();
                            }
                            else
                            {
                                Renrano.DesignConverter.Utility.CommandCheck.Instance.SetErrorCommand(val, data.GetTypeName());
                            }
                        }
                        else if (string.Equals(name, TagNames.Others.PointWidthKey))
                        {
                            if (ParsecData.Commands[NumericData.Key].Excecute(val, string.Empty) is NumericData pointWidthNum)
                            {
                                PointWidth = pointWidthNum.GetInt();
                            }
                            else
                            {
                                Renrano.DesignConverter.Utility.CommandCheck.Instance.SetErrorCommand(val, data.GetTypeName());
                            }
                        }
                        else
                        {

                            // Any other key is reported rather than ignored silently, so
                            // unexpected fillet attributes show up in the command check.
                            Renrano.DesignConverter.Utility.CommandCheck.Instance.SetErrorCommand(val, data.GetTypeName());
                        }
                    }
                }
            }
            else
            {
                // With no child list at all, the element itself is reported with an empty context,
                // and every property keeps its previous value.
                Renrano.DesignConverter.Utility.CommandCheck.Instance.SetErrorCommand(data, string.Empty);
            }
        }

        /// <summary>
        /// フィレット長さ(Renrano)
        /// </summary>
        public long PointFilletLength
        {
            // Converts the micrometre length with EnvDatas.UnitConverter. The other two Point*
            // properties follow the same pattern and are recomputed on every read, so they track
            // later changes to the raw fields.
            get { return EnvDatas.UnitConverter(this.FilletLength); }
        }

        /// <summary>
        /// 先端幅(Renrano)
        /// </summary>
        public long PointPointWidth
        {
            get { return EnvDatas.UnitConverter(this.PointWidth); }
        }

        /// <summary>
        /// フィレット幅(Renrano)
        /// </summary>
        public long PointFilletWidth
        {
            get { return EnvDatas.UnitConverter(this.FilletWidth); }
        }
    }
}
