/*
 * Holds the tangent-arc setting of a vertex: a type string and an arc radius in micrometres.
 * SetDatas reads a radius child through the numeric command and treats every other child as the
 * type. PointVertexData creates one by default and reads ArcRadius from it when building a rounded
 * corner.
 */
using System.Runtime.Serialization;

namespace Renrano.DesignConverter.CR5000.PCB.ConvertData
{
    [DataContract(Namespace = TagNames.DefaultNamespace)]
    public class TanArcInfoData : AbstractParsecData
    {
        public TanArcInfoData() { }

        string tarcType;
        // タンジェント円弧設定TANARC_IO_TYPE::NONE：半径未指定TANARC_IO_TYPE::IN：内側指定TANARC_IO_TYPE::OUT：外側指定
        [DataMember]
        public string TarcType
        {
            get { return tarcType; }
            set
            {
                if (tarcType != null && tarcType.Equals(value)) return;
                OnBeforePropertyChanged(TagNames.Drc.TarcType, this);
                tarcType = value;
                OnAfterPropertyChanged(TagNames.Drc.TarcType, this);
            }
        }

        int arcRadius;
        // タンジェント円弧半径(um)
        [DataMember]
        public int ArcRadius
        {
            get { return arcRadius; }
            set
            {
                // The default radius is 0, so assigning 0 on a fresh instance raises no
                // notifications.
                if (arcRadius.Equals(value)) return;
                OnBeforePropertyChanged(TagNames.Shape.ArcRadius, this);
                arcRadius = value;
                OnAfterPropertyChanged(TagNames.Shape.ArcRadius, this);
            }
        }

        public virtual TanArcInfoData Clone()
        {
            return this.MemberwiseClone() as TanArcInfoData;
        }

        public void SetDatas(ParsecData data)
        {
            if (data.Propertys != null)
            {
                foreach (var val in data.Propertys)
                {
                    var name = val.GetTypeName();
                    if (name != data.GetTypeName())
                    {
                        // ArcRadius
                        if (string.Equals(name, TagNames.Shape.ArcRadiusKey))
                        {
                            // A radius child that the numeric command cannot convert is reported,
                            // and ArcRadius keeps its current value.
                            if (ParsecData.Commands[NumericData.Key].Excecute(val, string.Empty) is NumericData num)
                            {
                                ArcRadius = num.GetInt();
                            }
                            else
                            {
                                Renrano.DesignConverter.Utility.CommandCheck.Instance.SetErrorCommand(val, data.GetTypeName());
                            }
                        }
                        // TarcType
                        else
                        {
                            // Any child other than the parent's own entry and the radius key is
                            // taken as the type: its type name is passed through
                            // ReplaceTypeBrackets and stored. With several such children the last
                            // one wins, and no unknown key is ever reported here.
                            TarcType = val.GetTypeName().ReplaceTypeBrackets().ToString();
                        }
                    }
                }
            }
            else
            {
                Renrano.DesignConverter.Utility.CommandCheck.Instance.SetErrorCommand(data, string.Empty);
            }
        }
    }
}
