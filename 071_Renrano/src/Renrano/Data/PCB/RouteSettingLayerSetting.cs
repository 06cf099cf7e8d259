using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Renrano.Utility.Extension;
using ProtoBuf;

namespace Renrano.Data.PCB
{
    using System;

    [Serializable()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://schemas.4cept.com/2011/pcb")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [XmlRootAttribute(Namespace="http://schemas.4cept.com/2011/pcb", IsNullable=true)]
    [ProtoContract]
    [DataContract(Name="RouteSettingLayerSetting", Namespace="http://schemas.4cept.com/2011/pcb")]
    public class RouteSettingLayerSetting : AbstractStratifiedSetting
    {
        
        private RouteSettingLayerSettingSmoothing smoothingField;

        private RouteSettingLayerSettingThickness thicknessField;

        /// <summary>
        /// 自身のインスタンスに情報をマージしたインスタンスを返す
        /// 
        /// レイヤー番号は自身のものを参照する
        /// </summary>
        public RouteSettingLayerSetting MergeWith(RouteSettingLayerSetting other)
        {
            var retval = new RouteSettingLayerSetting();

            retval.Layer = Layer;
            retval.Smoothing = Smoothing.DeepClone_Extend() as RouteSettingLayerSettingSmoothing;

            retval.Thickness.Min = Math.Max(Thickness.Min, other.Thickness.Min);
            retval.Thickness.Max = Math.Min(Thickness.Max, other.Thickness.Max);
            retval.Thickness.Default = Math.Max(Thickness.Default, other.Thickness.Default);

            if (!retval.Thickness.Default.IsWithin(retval.Thickness.Min, retval.Thickness.Max) && other.Thickness.Default.IsWithin(retval.Thickness.Min, retval.Thickness.Max)) retval.Thickness.Default = retval.Thickness.Max;

            return retval;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public RouteSettingLayerSettingSmoothing Smoothing
        {
            get
            {
                if ((this.smoothingField == null))
                {
                    this.smoothingField = new RouteSettingLayerSettingSmoothing();
                    OnAfterPropertyChanged("smoothingField");
                }
                return this.smoothingField;
            }
            set
            {
                if ((this.smoothingField == null))
                {
                    OnBeforePropertyChanged("Smoothing");
                    this.smoothingField = value;
                    OnAfterPropertyChanged("Smoothing");
                }
                else if ((this.smoothingField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("Smoothing");
                    this.smoothingField = value;
                    OnAfterPropertyChanged("Smoothing");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RouteSettingLayerSettingThickness Thickness
        {
            get
            {
                if ((this.thicknessField == null))
                {
                    this.thicknessField = new RouteSettingLayerSettingThickness();
                    OnAfterPropertyChanged("thicknessField");
                }
                return this.thicknessField;
            }
            set
            {
                if ((this.thicknessField == null))
                {
                    OnBeforePropertyChanged("Thickness");
                    this.thicknessField = value;
                    OnAfterPropertyChanged("Thickness");
                }
                else if ((this.thicknessField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("Thickness");
                    this.thicknessField = value;
                    OnAfterPropertyChanged("Thickness");
                }
            }
        }
    }
}
