using static Renrano.Data.Web.Environment;
using static Renrano.Data.Web.ProjectNode;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Xml.Serialization;
using Renrano.Data.Interface;
using System.Text;
using Renrano.Utility.Collection;
using Renrano.Type;
using ProtoBuf;
using ProtoBuf.Meta;
namespace Renrano.Data.PCB
{
    using LayerType = Renrano.Data.PCB.PCBLayerType;
    [GeneratedCode("xsd2code.run", "1.0.0.0")]
    [Serializable]
    [DesignerCategory("code")]
    [ProtoContract]
    [XmlType(Namespace = "http://schemas.pcbdesign.example/2011/pcb")]
    [XmlRoot(Namespace = "http://schemas.pcbdesign.example/2011/pcb", IsNullable = true)]
    [System.Runtime.Serialization.DataContract(
     Name = "IPCSetting",
     Namespace = "http://schemas.pcbdesign.example/2011/pcb")]
    public class IPCSetting : SerializableObject, IEnvironmentableObject
    {
        private Renrano.Utility.Collection.RaiseEventList<ExportIPCLayerSetting> exportLayerSettingsField;
        private string functionalModeField;
        private int functionalLevelField;
        private Renrano.Utility.Collection.RaiseEventList<ExportIPCFunctionalSectionSetting> exportFunctionalSectionSettingsField;
        private Renrano.Utility.Collection.RaiseEventList<ExportIPCFunctionalLayerSetting> exportFunctionalLayerSettingsField;
        private bool isCompressZipField;
        #region Method
        public void SetDefaultSetting()
        {
            #region ExportLayerSetting

            ExportLayerSettings.Clear();

            #region TopSilk

            {
                ExportIPCLayerSetting exportIPCLayerSetting = new ExportIPCLayerSetting();

                exportIPCLayerSetting.Name = "TopSilk";
                exportIPCLayerSetting.SharedIPCFunction = IPCFunctionType.Doc;
                exportIPCLayerSetting.ExportLayers.Add(new LayerSet() { LayerNo = 1, LayerType = "" });
                exportIPCLayerSetting.ExportLayers.Add(new LayerSet() { LayerNo = 1, LayerType = LayerType.Silk.ToString() });

                this.ExportLayerSettings.Add(exportIPCLayerSetting);
            }
            #endregion

            #region TopPattern


            {
                ExportIPCLayerSetting exportIPCLayerSetting = new ExportIPCLayerSetting()
                {
                    Name = "TopPattern",
                    SharedIPCFunction = IPCFunctionType.OutCopperLayers
                };

                exportIPCLayerSetting.ExportLayers.Add(new LayerSet() { LayerNo = 1, LayerType = "" });
                exportIPCLayerSetting.ExportLayers.Add(new LayerSet() { LayerNo = 1, LayerType = LayerType.Electric.ToString() });
                exportIPCLayerSetting.ExportLayers.Add(new LayerSet() { LayerNo = 1, LayerType = LayerType.Electric.ToString(), InnerLayerType = InnerLayerType.Route.ToString() });
                exportIPCLayerSetting.ExportLayers.Add(new LayerSet() { LayerNo = 1, LayerType = LayerType.Electric.ToString(), InnerLayerType = InnerLayerType.Plane.ToString() });
                exportIPCLayerSetting.ExportLayers.Add(new LayerSet() { LayerNo = 1, LayerType = LayerType.Electric.ToString(), InnerLayerType = InnerLayerType.PadStack.ToString() });
                exportIPCLayerSetting.ExportLayers.Add(new LayerSet() { LayerNo = 1, LayerType = LayerType.Electric.ToString(), InnerLayerType = InnerLayerType.ViaStack.ToString() });
                this.ExportLayerSettings.Add(exportIPCLayerSetting);
            }
            #endregion

            #region TopPaste
            {
                ExportIPCLayerSetting exportIPCLayerSetting = new ExportIPCLayerSetting()
                {
                    Name = "TopPaste",
                    SharedIPCFunction = IPCFunctionType.SPMS
                };

                exportIPCLayerSetting.ExportLayers.Add(new LayerSet() { LayerNo = 1, LayerType = "" });
                exportIPCLayerSetting.ExportLayers.Add(new LayerSet() { LayerNo = 1, LayerType = LayerType.Paste.ToString() });
                this.ExportLayerSettings.Add(exportIPCLayerSetting);
            }
            #endregion

            #region TopSolder
            {
                ExportIPCLayerSetting exportIPCLayerSetting = new ExportIPCLayerSetting()
                {
                    Name = "TopSolder",
                    SharedIPCFunction = IPCFunctionType.SPMS,
                };
                exportIPCLayerSetting.ExportLayers.Add(new LayerSet() { LayerNo = 1, LayerType = "" });
                exportIPCLayerSetting.ExportLayers.Add(new LayerSet() { LayerNo = 1, LayerType = LayerType.Solder.ToString() });
                this.ExportLayerSettings.Add(exportIPCLayerSetting);
            }
            #endregion

            #region BottomSilk
            {
                ExportIPCLayerSetting exportIPCLayerSetting = new ExportIPCLayerSetting()
                {
                    Name = "BottomSilk",
                    SharedIPCFunction = IPCFunctionType.Doc,
                };
                exportIPCLayerSetting.ExportLayers.Add(new LayerSet() { LayerNo = 255, LayerType = "" });
                exportIPCLayerSetting.ExportLayers.Add(new LayerSet() { LayerNo = 255, LayerType = LayerType.Silk.ToString() });
                this.ExportLayerSettings.Add(exportIPCLayerSetting);
            }
            #endregion

            #region BottomPattern
            {
                ExportIPCLayerSetting exportIPCLayerSetting = new ExportIPCLayerSetting()
                {
                    Name = "BottomPattern",
                    SharedIPCFunction = IPCFunctionType.OutCopperLayers
                };

                exportIPCLayerSetting.ExportLayers.Add(new LayerSet() { LayerNo = 255, LayerType = "" });
                exportIPCLayerSetting.ExportLayers.Add(new LayerSet() { LayerNo = 255, LayerType = LayerType.Electric.ToString() });
                exportIPCLayerSetting.ExportLayers.Add(new LayerSet() { LayerNo = 255, LayerType = LayerType.Electric.ToString(), InnerLayerType = InnerLayerType.Route.ToString() });
                exportIPCLayerSetting.ExportLayers.Add(new LayerSet() { LayerNo = 255, LayerType = LayerType.Electric.ToString(), InnerLayerType = InnerLayerType.Plane.ToString() });
                exportIPCLayerSetting.ExportLayers.Add(new LayerSet() { LayerNo = 255, LayerType = LayerType.Electric.ToString(), InnerLayerType = InnerLayerType.PadStack.ToString() });
                exportIPCLayerSetting.ExportLayers.Add(new LayerSet() { LayerNo = 255, LayerType = LayerType.Electric.ToString(), InnerLayerType = InnerLayerType.ViaStack.ToString() });

                this.ExportLayerSettings.Add(exportIPCLayerSetting);
            }
            #endregion

            #region BottomSolder
            {
                ExportIPCLayerSetting exportIPCLayerSetting = new ExportIPCLayerSetting()
                {
                    Name = "BottomSolder",
                    SharedIPCFunction = IPCFunctionType.SPMS,
                };
                exportIPCLayerSetting.ExportLayers.Add(new LayerSet() { LayerNo = 255, LayerType = "" });
                exportIPCLayerSetting.ExportLayers.Add(new LayerSet() { LayerNo = 255, LayerType = LayerType.Solder.ToString() });
                this.ExportLayerSettings.Add(exportIPCLayerSetting);
            }
            #endregion


            #region BottomPaste
            {
                ExportIPCLayerSetting exportIPCLayerSetting = new ExportIPCLayerSetting()
                {
                    Name = "BottomPaste",
                    SharedIPCFunction = IPCFunctionType.SPMS,
                };
                exportIPCLayerSetting.ExportLayers.Add(new LayerSet() { LayerNo = 255, LayerType = "" });
                exportIPCLayerSetting.ExportLayers.Add(new LayerSet() { LayerNo = 255, LayerType = LayerType.Paste.ToString() });
                this.ExportLayerSettings.Add(exportIPCLayerSetting);
            }
            #endregion

            #region Other
            {
                ExportIPCLayerSetting exportIPCLayerSetting = new ExportIPCLayerSetting();
                exportIPCLayerSetting.Name = "Other";
                exportIPCLayerSetting.SharedIPCFunction = IPCFunctionType.MiscImgLayers;
                exportIPCLayerSetting.ExportLayers.Add(new LayerSet() { LayerNo = 0, LayerType = "" });
                exportIPCLayerSetting.ExportLayers.Add(new LayerSet() { LayerNo = 0, LayerType = LayerType.Board.ToString() });

                this.ExportLayerSettings.Add(exportIPCLayerSetting);
            }
            #endregion

            #endregion


            #region FunctionalSetting
            ExportFunctionalSectionSettings.Clear();
            ExportFunctionalLayerSettings.Clear();

            FunctionalMode = IPCFunctionalModeType.USERDEF.ToDescription();
            FunctionalLevel = 1;

            #region SectionSetting
            {
                ExportIPCFunctionalSectionSetting exportIPCSectionSetting =
                    new ExportIPCFunctionalSectionSetting(){ IsEnable = true, Name = IPCFunctionType.Stackup.ToDescription(), CanEnable = true };

                this.ExportFunctionalSectionSettings.Add(exportIPCSectionSetting);
            }

            {
                ExportIPCFunctionalSectionSetting exportIPCSectionSetting =
                    new ExportIPCFunctionalSectionSetting(){ IsEnable = false, Name = IPCFunctionType.CondRout.ToDescription(), CanEnable = false };

                this.ExportFunctionalSectionSettings.Add(exportIPCSectionSetting);
            }

            {
                ExportIPCFunctionalSectionSetting exportIPCSectionSetting =
                    new ExportIPCFunctionalSectionSetting(){ IsEnable = true, Name = IPCFunctionType.BOM.ToDescription(), CanEnable = true };

                this.ExportFunctionalSectionSettings.Add(exportIPCSectionSetting);
            }

            {
                ExportIPCFunctionalSectionSetting exportIPCSectionSetting =
                    new ExportIPCFunctionalSectionSetting(){ IsEnable = false, Name = IPCFunctionType.AVL.ToDescription(), CanEnable = false };

                this.ExportFunctionalSectionSettings.Add(exportIPCSectionSetting);
            }

            {
                ExportIPCFunctionalSectionSetting exportIPCSectionSetting =
                    new ExportIPCFunctionalSectionSetting(){ IsEnable = true, Name = IPCFunctionType.CompPack.ToDescription(), CanEnable = true };

                this.ExportFunctionalSectionSettings.Add(exportIPCSectionSetting);
            }

            {
                ExportIPCFunctionalSectionSetting exportIPCSectionSetting =
                    new ExportIPCFunctionalSectionSetting(){ IsEnable = true, Name = IPCFunctionType.LandPatterns.ToDescription(), CanEnable = true };

                this.ExportFunctionalSectionSettings.Add(exportIPCSectionSetting);
            }

            {
                ExportIPCFunctionalSectionSetting exportIPCSectionSetting =
                    new ExportIPCFunctionalSectionSetting(){ IsEnable = false, Name = IPCFunctionType.DevDesc.ToDescription(), CanEnable = false };

                this.ExportFunctionalSectionSettings.Add(exportIPCSectionSetting);
            }

            {
                ExportIPCFunctionalSectionSetting exportIPCSectionSetting =
                    new ExportIPCFunctionalSectionSetting(){ IsEnable = true, Name = IPCFunctionType.CompDesc.ToDescription(), CanEnable = true };

                this.ExportFunctionalSectionSettings.Add(exportIPCSectionSetting);
            }

            {
                ExportIPCFunctionalSectionSetting exportIPCSectionSetting =
                    new ExportIPCFunctionalSectionSetting(){ IsEnable = true, Name = IPCFunctionType.NetList.ToDescription(), CanEnable = true };

                this.ExportFunctionalSectionSettings.Add(exportIPCSectionSetting);
            }

            {
                ExportIPCFunctionalSectionSetting exportIPCSectionSetting =
                    new ExportIPCFunctionalSectionSetting(){ IsEnable = false, Name = IPCFunctionType.DXFAnalysis.ToDescription(), CanEnable = false };

                this.ExportFunctionalSectionSettings.Add(exportIPCSectionSetting);
            }
            #endregion

            #region LayerSetting
            {
                ExportIPCFunctionalLayerSetting exportIPCLayerSetting =
                    new ExportIPCFunctionalLayerSetting(){ IsEnable = true, Name = IPCFunctionType.SPMS.ToDescription(), CanEnable = true };

                this.ExportFunctionalLayerSettings.Add(exportIPCLayerSetting);
            }

            {
                ExportIPCFunctionalLayerSetting exportIPCLayerSetting =
                    new ExportIPCFunctionalLayerSetting(){ IsEnable = true, Name = IPCFunctionType.Drill.ToDescription(), CanEnable = true };

                this.ExportFunctionalLayerSettings.Add(exportIPCLayerSetting);
            }

            {
                ExportIPCFunctionalLayerSetting exportIPCLayerSetting =
                    new ExportIPCFunctionalLayerSetting(){ IsEnable = true, Name = IPCFunctionType.Doc.ToDescription(), CanEnable = true };

                this.ExportFunctionalLayerSettings.Add(exportIPCLayerSetting);
            }

            {
                ExportIPCFunctionalLayerSetting exportIPCLayerSetting =
                    new ExportIPCFunctionalLayerSetting(){ IsEnable = true, Name = IPCFunctionType.OutCopperLayers.ToDescription(), CanEnable = true };

                this.ExportFunctionalLayerSettings.Add(exportIPCLayerSetting);
            }

            {
                ExportIPCFunctionalLayerSetting exportIPCLayerSetting =
                    new ExportIPCFunctionalLayerSetting(){ IsEnable = true, Name = IPCFunctionType.InnerLayers.ToDescription(), CanEnable = true };

                this.ExportFunctionalLayerSettings.Add(exportIPCLayerSetting);
            }

            {
                ExportIPCFunctionalLayerSetting exportIPCLayerSetting =
                    new ExportIPCFunctionalLayerSetting(){ IsEnable = true, Name = IPCFunctionType.MiscImgLayers.ToDescription(), CanEnable = true };

                this.ExportFunctionalLayerSettings.Add(exportIPCLayerSetting);
            }
            #endregion

            IsCompressZip = false;

            #endregion
        }

        public void AddInnerLayerSetting(AbstractPhysicalLayer l, string name)
        {
            ExportIPCLayerSetting ipc = new ExportIPCLayerSetting();
            ipc.Name = name;
            ipc.SharedIPCFunction = IPCFunctionType.InnerLayers;
            ipc.ExportLayers.Add(new LayerSet() { LayerNo = l.SharedNo, LayerType = "" });
            ipc.ExportLayers.Add(new LayerSet() { LayerNo = l.SharedNo, LayerType = LayerType.Electric.ToString() });
            ipc.ExportLayers.Add(new LayerSet() { LayerNo = l.SharedNo, LayerType = LayerType.Electric.ToString(), InnerLayerType = InnerLayerType.Route.ToString() });
            ipc.ExportLayers.Add(new LayerSet() { LayerNo = l.SharedNo, LayerType = LayerType.Electric.ToString(), InnerLayerType = InnerLayerType.Plane.ToString() });
            ipc.ExportLayers.Add(new LayerSet() { LayerNo = l.SharedNo, LayerType = LayerType.Electric.ToString(), InnerLayerType = InnerLayerType.PadStack.ToString() });
            ipc.ExportLayers.Add(new LayerSet() { LayerNo = l.SharedNo, LayerType = LayerType.Electric.ToString(), InnerLayerType = InnerLayerType.ViaStack.ToString() });
            this.ExportLayerSettings.Add(ipc);
        }

        public void Convert(PanelFileIdentifier_Model from_ver, EditType type)
        {
            ModelConverter.Convert(from_ver, type, this);
        }

        public void Convert(PCBFileIdentifier_Model from_ver, EditType type)
        {
            ModelConverter.Convert(from_ver, type, this);
        }
        private static class ModelConverter
        {
            public static void Convert(PanelFileIdentifier_Model from_ver, EditType type, IPCSetting target)
            {
                if (Models_PanelFileIdentifier.IsConvertModel(PanelFileIdentifier_Model.Value10, from_ver))
                {
                    ConvertSpritLayerType(target);
                }
            }
            public static void Convert(PCBFileIdentifier_Model from_ver, EditType type, IPCSetting target)
            {
                if (Models_PCBFileIdentifier.IsConvertModel(PCBFileIdentifier_Model.Value28, from_ver))
                {
                    ConvertSpritLayerType(target);
                }
            }
            public static void Convert(Model from_ver, IPCSetting target)
            {
                if (Models.IsConvertModel(Model.Variant7, from_ver))
                {
                    ConvertSpritLayerType(target);
                }
            }
            private static void ConvertSpritLayerType(IPCSetting a)
            {
                foreach (var setting in a.ExportLayerSettings)
                {
                    Renrano.Data.Commands.MigrationCommamds.ExportLayersConverter.SpritRestricedLayer(setting.ExportLayers);
                }
            }
        }
        #endregion

        #region プロパティ
        [XmlElement("ExportLayerSettings")]
        [System.Runtime.Serialization.DataMember]
        public RaiseEventList<ExportIPCLayerSetting> ExportLayerSettings
        {
            get
            {
                if (exportLayerSettingsField == null)
                {
                    exportLayerSettingsField = new RaiseEventList<ExportIPCLayerSetting>();
                    this.OnAfterPropertyChanged("exportLayerSettingsField", this);
                }

                return this.exportLayerSettingsField;
            }
            set
            {
                if ((this.exportLayerSettingsField == null) || (this.exportLayerSettingsField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("ExportLayerSettings", this);
                    this.exportLayerSettingsField = value;
                    this.OnAfterPropertyChanged("ExportLayerSettings", this);
                }
            }
        }
        [System.Runtime.Serialization.DataMember]
        public string FunctionalMode
        {
            get
            {
                return this.functionalModeField;
            }
            set
            {
                if ((this.functionalModeField == null) || (this.functionalModeField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("FunctionalMode", this);
                    this.functionalModeField = value;
                    this.OnAfterPropertyChanged("FunctionalMode", this);
                }
            }
        }
        [System.Runtime.Serialization.DataMember]
        public int FunctionalLevel
        {
            get
            {
                return this.functionalLevelField;
            }
            set
            {
                if ((this.functionalLevelField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("FunctionalLevel", this);
                    this.functionalLevelField = value;
                    this.OnAfterPropertyChanged("FunctionalLevel", this);
                }
            }
        }
        [XmlElement("ExportFunctionalSectionSettings")]
        [System.Runtime.Serialization.DataMember]
        public RaiseEventList<ExportIPCFunctionalSectionSetting> ExportFunctionalSectionSettings
        {
            get
            {
                if (exportFunctionalSectionSettingsField == null)
                {
                    exportFunctionalSectionSettingsField = new RaiseEventList<ExportIPCFunctionalSectionSetting>();
                    this.OnAfterPropertyChanged("exportFunctionalSectionSettingsField", this);
                }

                return this.exportFunctionalSectionSettingsField;
            }
            set
            {
                if ((this.exportFunctionalSectionSettingsField == null) || (this.exportFunctionalSectionSettingsField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("ExportFunctionalSectionSettings", this);
                    this.exportFunctionalSectionSettingsField = value;
                    this.OnAfterPropertyChanged("ExportFunctionalSectionSettings", this);
                }
            }
        }

        [XmlElement("ExportFunctionalLayerSettings")]
        [System.Runtime.Serialization.DataMember]
        public RaiseEventList<ExportIPCFunctionalLayerSetting> ExportFunctionalLayerSettings
        {
            get
            {
                if (exportFunctionalLayerSettingsField == null)
                {
                    exportFunctionalLayerSettingsField = new RaiseEventList<ExportIPCFunctionalLayerSetting>();
                    this.OnAfterPropertyChanged("exportFunctionalLayerSettingsField", this);
                }

                return this.exportFunctionalLayerSettingsField;
            }
            set
            {
                if ((this.exportFunctionalLayerSettingsField == null) || (this.exportFunctionalLayerSettingsField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("ExportFunctionalLayerSettings", this);
                    this.exportFunctionalLayerSettingsField = value;
                    this.OnAfterPropertyChanged("ExportFunctionalLayerSettings", this);
                }
            }
        }
        [System.Runtime.Serialization.DataMember]
        public bool IsCompressZip
        {
            get
            {
                return this.isCompressZipField;
            }
            set
            {
                if ((this.isCompressZipField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("IsCompressZip", this);
                    this.isCompressZipField = value;
                    this.OnAfterPropertyChanged("IsCompressZip", this);
                }
            }
        }
        #endregion

        #region IEnvironmentableObject メンバー

        void IEnvironmentableObject.AfterReadEnvironment(string model, object root)
        {
            ModelConverter.Convert(Models.Parse(model), this);
        }

        #endregion
    }
}
