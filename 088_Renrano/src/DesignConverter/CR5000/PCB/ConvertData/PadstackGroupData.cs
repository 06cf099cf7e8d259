/*
 * Ties a group name to one parsed padstack and resolves it to PCB objects through the shared
 * PadstackGroupList. SetDatas reads the group name and the padstack from the parsed children.
 * ToObjects looks up the stored PadStackData by padstack name, first in this group and then in the
 * "default" group that PadStackData.ToPadstack fills, and converts whichever it finds.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Renrano.Data.PCB;
using Renrano.DesignConverter.CR5000.PCB.Utility;

#pragma warning disable 1591

namespace Renrano.DesignConverter.CR5000.PCB.ConvertData
{
    [DataContract(Name = "PadstackGroupData", Namespace = "http://schema.vendor.example/2011/qconv")]
    public class PadstackGroupData : AbstractParsecData
    {
        #region プロパティー
        [DataMember]
        public string Name
        {
            get
            {
                return _Name;
            }
            set
            {
                if (_Name != null && _Name.Equals(value)) return;
                OnBeforePropertyChanged("Name");
                _Name = value;
                OnAfterPropertyChanged("Name");
            }
        }
        [DataMember]
        public PadStackData Padstack
        {
            get
            {
                return _Padstack;
            }
            set
            {
                if (_Padstack != null && _Padstack.Equals(value)) return;
                OnBeforePropertyChanged("Padstack");
                _Padstack = value;
                OnAfterPropertyChanged("Padstack");
            }
        }
        #endregion

        public void SetDatas(ParsecData data)
        {
            // Unlike PadStackData, a node with fewer than two children is rejected as a whole and
            // reported to CommandCheck.
            if (data.Propertys != null && data.Propertys.Count > 1)
            {
                this.Name = data.Propertys[1].Data;
                foreach (ParsecData line in data.Propertys)
                {
                    if (this.Name == line.Data) continue;

                    if (line.GetTypeName() != data.GetTypeName())
                    {
                        foreach (AbstractParsecData obj in line.ToConvertData(data.GetTypeName()))
                        {
                            // Only PadStackData results are kept, the last one winning. Other
                            // converted objects are dropped without an error.
                            if (obj is PadStackData)
                            {
                                this.Padstack = obj as PadStackData;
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

        public override List<AbstractData> ToObjects()
        {
            if (this.Padstack == null)
            {
                return new List<AbstractData>();
            }
            // The parsed Padstack supplies only the name. Its own pads are never converted, so
            // with neither group registered the result is empty.
            PadStackData vPad = PadstackGroupList.Instance.GetPadStackData(Padstack.Name, Name);
            if (vPad != null)
            {
                return vPad.ToObjects();
            }
            else
            {
                PadStackData padstck = PadstackGroupList.Instance.GetPadStackData(Padstack.Name, "default");
                if (padstck != null)
                {
                    return padstck.ToObjects();
                }
            }
            return new List<AbstractData>();
        }
        public PadstackGroupData()
        {
            _Padstack = new PadStackData();
            this.OnAfterPropertyChanged("Padstack");
        }
        public virtual PadstackGroupData Clone()
        {
            // A shallow copy, so the clone shares the same Padstack instance.
            return (PadstackGroupData)this.MemberwiseClone();
        }
        #region プロパティーの値

        private string _Name;
        private PadStackData _Padstack;
        #endregion
    }
}
