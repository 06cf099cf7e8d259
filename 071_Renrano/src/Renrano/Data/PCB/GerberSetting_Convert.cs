/*
 * Brings a GerberSetting read from an earlier panel file, PCB file or environment model up to date
 * by running migration steps on it in place. Each step is guarded by IsConvertModel with one model
 * value and the loaded from_ver, and the steps run in the order written, so a later step sees the
 * result of an earlier one. In the PCB path, the Value2 reset rebuilds ExportLayerSettings before
 * the Copper fix walks them. The EditType argument is accepted but not read by any step.
 */
using static Renrano.Data.Web.Environment;
using static Renrano.Data.Web.ProjectNode;
using Renrano.Type;

namespace Renrano.Data.PCB
{
    public partial class GerberSetting
    {
        private static class GerberSettingConverter
        {
            /// <summary>
            /// RevisonConvert
            /// </summary>
            public static void Convert(Renrano.Data.Web.ProjectNode.PanelFileIdentifier_Model from_ver, EditType type, GerberSetting target)
            {
                if (Renrano.Data.Web.ProjectNode.Models_PanelFileIdentifier.IsConvertModel(Renrano.Data.Web.ProjectNode.PanelFileIdentifier_Model.Value7, from_ver))
                {
                    // 出力オフセットの変更
                    ChangeForOffset(target);
                }

                if (Renrano.Data.Web.ProjectNode.Models_PanelFileIdentifier.IsConvertModel(Renrano.Data.Web.ProjectNode.PanelFileIdentifier_Model.Value8, from_ver))
                {
                    target.UseMacroAperture = true;
                }

                if (Renrano.Data.Web.ProjectNode.Models_PanelFileIdentifier.IsConvertModel(Renrano.Data.Web.ProjectNode.PanelFileIdentifier_Model.Value10, from_ver))
                    ReverseRestrictedLayer(target);

            }

            public static void Convert(Renrano.Data.Web.ProjectNode.PCBFileIdentifier_Model from_ver, EditType type, GerberSetting target)
            {
                if (Renrano.Data.Web.ProjectNode.Models_PCBFileIdentifier.IsConvertModel(Renrano.Data.Web.ProjectNode.PCBFileIdentifier_Model.Value2, from_ver))
                {
                    target.Unit = UnitType.mm.ToString();
                    target.ZeroSuppressionType = Renrano.Type.ZeroSuppressionType.Leading.ToString();
                    // Written to the field directly, so no Before/After property change events
                    // fire for Prefix, unlike Unit and ZeroSuppressionType just above.
                    target.prefixField = "";

                    // SetDefaultSetting appends its nine default entries rather than replacing the
                    // list, so clearing first keeps old entries from remaining beside the
                    // defaults.
                    target.ExportLayerSettings.Clear();
                    target.SetDefaultSetting();
                }


                // エクスポートレイヤにInnerLayerType=Copperだったら修正
                if (Renrano.Data.Web.ProjectNode.Models_PCBFileIdentifier.IsConvertModel(Renrano.Data.Web.ProjectNode.PCBFileIdentifier_Model.Value4, from_ver))
                {
                    // An index loop is used because elements are assigned back into the list
                    // during the walk, which a foreach over ExportLayers could not do.
                    foreach (var exportLayerSetting in target.ExportLayerSettings)
                        for (int i = 0; i < exportLayerSetting.ExportLayers.Count; i++)
                        {
                            if (exportLayerSetting.ExportLayers[i].InnerLayerType == "Copper")
                            {
                                // The element is read into a local, changed and stored back at
                                // index i, so the change reaches the list even if reading an
                                // element yields a copy.
                                var changed = exportLayerSetting.ExportLayers[i];
                                changed.InnerLayerType = InnerLayerType.Plane.ToString();
                                exportLayerSetting.ExportLayers[i] = changed;
                            }
                        }
                }

                if (Renrano.Data.Web.ProjectNode.Models_PCBFileIdentifier.IsConvertModel(Renrano.Data.Web.ProjectNode.PCBFileIdentifier_Model.Value5, from_ver))
                {
                    // Fields are written directly, so these two changes raise no property change
                    // events.
                    target.isExportReportField = true;
                    target.reportExtensionField = "rpt";
                }
                if (Renrano.Data.Web.ProjectNode.Models_PCBFileIdentifier.IsConvertModel(Renrano.Data.Web.ProjectNode.PCBFileIdentifier_Model.Value24, from_ver))
                {
                    ChangeForOffset(target);
                }

                if (Renrano.Data.Web.ProjectNode.Models_PCBFileIdentifier.IsConvertModel(Renrano.Data.Web.ProjectNode.PCBFileIdentifier_Model.Value25, from_ver))
                {
                    target.UseMacroAperture = true;
                }

                if (Renrano.Data.Web.ProjectNode.Models_PCBFileIdentifier.IsConvertModel(Renrano.Data.Web.ProjectNode.PCBFileIdentifier_Model.Value28, from_ver))
                    ReverseRestrictedLayer(target);
            }

            /// <summary>
            /// The environment path takes no EditType and has only one step, which shares
            /// ReverseRestrictedLayer with the panel and PCB paths.
            /// </summary>
            public static void Convert(Renrano.Data.Web.Environment.Model from_ver, GerberSetting target)
            {
                if (Renrano.Data.Web.Environment.Models.IsConvertModel(Renrano.Data.Web.Environment.Model.Variant7, from_ver))
                    ReverseRestrictedLayer(target);
            }


            /// <summary>
            /// 出力設定の読み込み部にて出力オフセットが機能していなかった物を機能する様に修正
            /// </summary>
            private static void ChangeForOffset(GerberSetting Setting)
            {
                foreach (var exportLayer in Setting.ExportLayerSettings)
                {
                    // Every export layer gets the panel-wide offset and a flip of None, so output
                    // then uses the per-layer values; for example OffsetX 500 on the setting
                    // becomes OffsetX 500 on each layer.
                    exportLayer.FlipType = FlipViewType.None.ToString();
                    exportLayer.OffsetX = Setting.OffsetX;
                    exportLayer.OffsetY = Setting.OffsetY;
                }
            }

            private static void ReverseRestrictedLayer(GerberSetting Setting)
            {
                foreach (var exportLayer in Setting.ExportLayerSettings)
                {
                    // Runs on each entry's own ExportLayers list, so entries added by
                    // SetDefaultSetting or AddInnerLayerSetting are all processed alike.
                    Renrano.Data.Commands.MigrationCommamds.ExportLayersConverter.SpritRestricedLayer(exportLayer.ExportLayers);
                }
            }
        }
    }
}
