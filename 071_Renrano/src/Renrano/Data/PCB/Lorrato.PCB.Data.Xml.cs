using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

// このソース コードは xsd2code.run によって自動生成されました, Version=1.0.0.0。

namespace Renrano.Data.PCB {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.designtool.example/2011/pcb")]
    public partial class PCBEnvironmentGridSetting : EntityBase, System.ComponentModel.INotifyPropertyChanged {
        public void Convert(Renrano.Data.Web.ProjectNode.PanelFileIdentifier_Model from_ver, Renrano.Type.EditType type) {
            if (Web.ProjectNode.Models_PanelFileIdentifier.IsConvertModel(Web.ProjectNode.PanelFileIdentifier_Model.Value4, from_ver))
            {
                _convert(this);
            }
        }

        public void Convert(Renrano.Data.Web.ProjectNode.PCBFileIdentifier_Model from_ver, Renrano.Type.EditType type) {
            if (Web.ProjectNode.Models_PCBFileIdentifier.IsConvertModel(Web.ProjectNode.PCBFileIdentifier_Model.Value19, from_ver))
            {
                _convert(this);
            }
        }

        public void Convert(Renrano.Data.Web.FootPrint.Model from_ver, Renrano.Type.EditType type)
        {
            if (Web.FootPrint.Models.IsConvertModel(Web.FootPrint.Model.Revision9, from_ver))
            {
                _convert(this);
            }
            if (from_ver == Web.FootPrint.Model.Revision9 && type == Renrano.Type.EditType.FootPrint)
            {
                this.GridSettingList.Clear();
                this.SetDefault();
                _convert(this);
            }
        }

        private static void _convert(PCBEnvironmentGridSetting target)
        {
            var systems = Renrano.Data.Serialize.Config.AbstractConfig.PCBSnapRange.Ranges;
            if (systems.Any())
            {
                var units = new HashSet<double>();
                foreach (var t in systems)
                {
                    if (t == null) continue;
                    if (t.Value <= 0) continue;
                    var unit = Renrano.Utility.Converter.UnitConverterD.Du2SomeUnit(Renrano.Type.UnitType.mm, (double)t.Value);
                    units.Add(unit);
                }
                if (units.Any())
                {
                    target.GridSettingList.Clear();
                    foreach (var item in units)
                    {
                        var du = Renrano.Utility.Converter.UnitConverterD.SomeUnit2Du(Renrano.Type.UnitType.mm, item);
                        target.GridSettingList.Add(new GridSetting(item.ToString(), du, du, 0, 0, 0, 0));
                    }
                    target.CurrentGrid = target.GridSettingList.First().Clone() as GridSetting;
                    target.VisibleGrid = true;
                    target.CurrentGridType = GridTypes.Dot;
                }
            }
        }
    }
}
