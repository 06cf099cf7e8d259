/*
 * Migrates a LayerStack in place from the stored revision of a PCB file, a footprint or an IPC
 * footprint definition, with one Convert overload per source kind. Each overload runs a fixed
 * sequence of independent steps, and each step is gated by IsConvertModel comparing the step's
 * revision with from_ver. Several steps can run in one call, so later steps build on the state
 * that earlier ones left. The broadest step turns on visibility and enabling across every layer
 * group, sets the plating thickness and rebuilds the material lists; later steps add layers, set
 * the board thickness, recolor the mark layers, call SpritRestricedLayer or adjust the mount point
 * layer. When any step ran, one LayerStackVisibleChangedMessage is sent with target as both
 * arguments.
 */
using Renrano.Type;
using Renrano.Data.Interface;
using static Renrano.Data.Web.ProjectNode;
using Renrano.Utility.Converter;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using Renrano.Utility.Wpf;

namespace Renrano.Data.PCB
{
    public partial class LayerStack : ILayerTreeInfoProvider
    {
        #region 入れ子型
        //アップデート
        private static partial class LayerStackModelConverter
        {
            //WPF
            public static void Convert(PCBFileIdentifier_Model from_ver, LayerStack target)
            {
                // Stays true only while no step has run, so the visibility message at the end is
                // sent at most once, and only when the stack really changed.
                var not_converted = true;

                // The steps are separate ifs rather than else-ifs, so a file that matches several
                // revisions gets every matching step in this order.
                if (Models_PCBFileIdentifier.IsConvertModel(PCBFileIdentifier_Model.Value2, from_ver))
                {
                    // Layers are added first so that the visibility loops below also reach the
                    // layers created here.
                    target.AddNecessaryLayer();
                    //SharedLayerの可視化も同様に必要

                    foreach (var item in target.PhysicalLayers)
                    {
                        // The is-check guarantees the as-cast below yields a non-null
                        // ConductivePhysicalLayer.
                        if (item is ConductivePhysicalLayer)
                        {
                            var conductive = item as ConductivePhysicalLayer;
                            conductive.IsVisible = true;
                            conductive.IsEnable = true;
                            // The copper layer name is stored as the enum's text, so this writes
                            // the string of CopperLayerType.Route.
                            conductive.CopperLayerName = CopperLayerType.Route.ToString();
                            // Each shared layer of a conductive layer carries its own visibility
                            // and enable flags, so it is turned on separately from its owner.
                            foreach (var layer in item.SharedLayers)
                            {
                                layer.IsVisible = true;
                                layer.IsEnable = true;
                            }
                            // GetElectricLayer is called for each flag, and the eight assignments
                            // turn on visibility and enabling for routes, copper, pad stacks and
                            // via stacks.
                            conductive.GetElectricLayer().IsVisibleRoute = true;
                            conductive.GetElectricLayer().IsVisibleCopper = true;
                            conductive.GetElectricLayer().IsVisiblePadStack = true;
                            conductive.GetElectricLayer().IsVisibleViaStack = true;

                            conductive.GetElectricLayer().IsEnableRoute = true;
                            conductive.GetElectricLayer().IsEnableCopper = true;
                            conductive.GetElectricLayer().IsEnablePadStack = true;
                            conductive.GetElectricLayer().IsEnableViaStack = true;
                        }
                        // Applies to every physical layer, conductive or not, so non-conductive
                        // layers end up visible and enabled too.
                        item.IsVisible = true;
                        item.IsEnable = true;
                    }

                    // The OtherLayer group and each layer inside it have separate flags, so both
                    // levels are set.
                    target.OtherLayer.IsVisible = true;
                    target.OtherLayer.IsEnable = true;
                    foreach (var item in target.OtherLayer.Layers)
                    {
                        item.IsVisible = true;
                        item.IsEnable = true;
                    }

                    // The drill, rat, mark, approved mark and connection point layers are single
                    // layers outside the groups above, so each is set on its own.
                    var drill = target.DrillLayer;
                    drill.IsVisible = true;
                    drill.IsEnable = true;

                    var rat = target.RatLayer;
                    rat.IsVisible = true;
                    rat.IsEnable = true;

                    var mark = target.MarkLayer;
                    mark.IsVisible = true;
                    mark.IsEnable = true;

                    var appmark = target.ApprovedMarkLayer;
                    appmark.IsVisible = true;
                    appmark.IsEnable = true;

                    var conpoint = target.ConnectionPointLayer;
                    conpoint.IsVisible = true;
                    conpoint.IsEnable = true;

                    // This is the one flag in the step that is cleared rather than set.
                    target.IsVisibleCurrentLayer = false;

                    // Stores 0.025 mm converted to the stack's internal unit by Mm2Du.
                    target.PlatingThickness = UnitConverterD.Mm2Du(0.025);

                    // Both material lists are emptied first so that afterwards they hold only what
                    // AddDefaultMaterials adds, with no old entries left beside them.
                    target.ConductiveMaterials.Clear();
                    target.InsulatingMaterials.Clear();

                    target.AddDefaultMaterials();
                    not_converted = false;
                }
                // Runs after the first step, so a file matching both revisions calls
                // AddNecessaryLayer twice.
                if (Models_PCBFileIdentifier.IsConvertModel(PCBFileIdentifier_Model.Value3, from_ver))
                {
                    target.AddNecessaryLayer();
                    not_converted = false;
                }
                if (Models_PCBFileIdentifier.IsConvertModel(PCBFileIdentifier_Model.Value5, from_ver))
                {
                    // Sets the board thickness to 1.6 mm in internal units.
                    target.BoardThickness = UnitConverterD.Mm2Du(1.6);
                    not_converted = false;
                }
                // Makes the mark layer visible and gives the mark and approved mark layers fixed
                // color values.
                if (Models_PCBFileIdentifier.IsConvertModel(PCBFileIdentifier_Model.Value12, from_ver))
                {
                    target.MarkLayer.IsVisible = true;
                    target.MarkLayer.Color = uint.MaxValue;
                    target.ApprovedMarkLayer.Color = 0xFFF08200u;
                    not_converted = false;
                }

                // Another AddNecessaryLayer pass for files matching this later revision.
                if (Models_PCBFileIdentifier.IsConvertModel(PCBFileIdentifier_Model.Value22, from_ver))
                {
                    target.AddNecessaryLayer();
                    not_converted = false;
                }

                if (Models_PCBFileIdentifier.IsConvertModel(PCBFileIdentifier_Model.Value28, from_ver))
                {
                    // Only the PCB and footprint overloads include this step; the IPC overload
                    // never calls it.
                    target.SpritRestricedLayer();
                    not_converted = false;
                }

                if (Models_PCBFileIdentifier.IsConvertModel(PCBFileIdentifier_Model.Value32, from_ver))
                {
                    // For PCB files the mount point layer gets the color value and is hidden; the
                    // footprint overload sets the same color but shows the layer.
                    target.MountPointLayer.Color = uint.MaxValue;
                    target.MountPointLayer.IsVisible = false;
                    not_converted = false;
                }

                //アップデート
                if (!not_converted)
                    Messenger.Default.Send(new LayerStackVisibleChangedMessage(target, target));
            }

            //フットプリント
            public static void Convert(Renrano.Data.Web.FootPrint.Model from_ver, LayerStack target)
            {
                // The flag works the same way as in the PCB overload: the message is sent only if
                // one of the footprint steps ran.
                var not_converted = true;

                // Repeats the PCB overload's full reset, gated on the footprint revision enum
                // instead.
                if (Renrano.Data.Web.FootPrint.Models.IsConvertModel(Renrano.Data.Web.FootPrint.Model.Revision2, from_ver))
                {
                    target.AddNecessaryLayer();
                    //SharedLayerの可視化も同様に必要

                    foreach (var item in target.PhysicalLayers)
                    {
                        if (item is ConductivePhysicalLayer)
                        {
                            var conductive = item as ConductivePhysicalLayer;
                            conductive.IsVisible = true;
                            conductive.IsEnable = true;
                            conductive.CopperLayerName = CopperLayerType.Route.ToString();
                            foreach (var layer in item.SharedLayers)
                            {
                                layer.IsVisible = true;
                                layer.IsEnable = true;
                            }
                            conductive.GetElectricLayer().IsVisibleRoute = true;
                            conductive.GetElectricLayer().IsVisibleCopper = true;
                            conductive.GetElectricLayer().IsVisiblePadStack = true;
                            conductive.GetElectricLayer().IsVisibleViaStack = true;

                            conductive.GetElectricLayer().IsEnableRoute = true;
                            conductive.GetElectricLayer().IsEnableCopper = true;
                            conductive.GetElectricLayer().IsEnablePadStack = true;
                            conductive.GetElectricLayer().IsEnableViaStack = true;
                        }
                        item.IsVisible = true;
                        item.IsEnable = true;
                    }

                    target.OtherLayer.IsVisible = true;
                    target.OtherLayer.IsEnable = true;
                    foreach (var item in target.OtherLayer.Layers)
                    {
                        item.IsVisible = true;
                        item.IsEnable = true;
                    }

                    var drill = target.DrillLayer;
                    drill.IsVisible = true;
                    drill.IsEnable = true;

                    var rat = target.RatLayer;
                    rat.IsVisible = true;
                    rat.IsEnable = true;

                    var mark = target.MarkLayer;
                    mark.IsVisible = true;
                    mark.IsEnable = true;

                    var appmark = target.ApprovedMarkLayer;
                    appmark.IsVisible = true;
                    appmark.IsEnable = true;

                    var conpoint = target.ConnectionPointLayer;
                    conpoint.IsVisible = true;
                    conpoint.IsEnable = true;

                    target.IsVisibleCurrentLayer = false;

                    target.PlatingThickness = UnitConverterD.Mm2Du(0.025);

                    target.ConductiveMaterials.Clear();
                    target.InsulatingMaterials.Clear();

                    target.AddDefaultMaterials();
                    not_converted = false;
                }
                if (Renrano.Data.Web.FootPrint.Models.IsConvertModel(Renrano.Data.Web.FootPrint.Model.Revision3, from_ver))
                {
                    target.AddNecessaryLayer();
                    not_converted = false;
                }
                // One footprint revision combines what the PCB path spreads over three steps:
                // board thickness, mark layer color and visibility, and added layers.
                if (Renrano.Data.Web.FootPrint.Models.IsConvertModel(Renrano.Data.Web.FootPrint.Model.Revision4, from_ver))
                {
                    target.BoardThickness = UnitConverterD.Mm2Du(1.6);
                    target.MarkLayer.IsVisible = true;
                    target.MarkLayer.Color = uint.MaxValue;
                    target.ApprovedMarkLayer.Color = 0xFFF08200u;
                    // Called after the thickness and color changes, so any layer it adds keeps its
                    // own defaults and does not receive this step's mark layer settings.
                    target.AddNecessaryLayer();
                    not_converted = false;
                }

                // Same SpritRestricedLayer step as the PCB path, tied to this footprint revision.
                if (Renrano.Data.Web.FootPrint.Models.IsConvertModel(Renrano.Data.Web.FootPrint.Model.Revision12, from_ver))
                {
                    target.SpritRestricedLayer();
                    not_converted = false;
                }

                if (Renrano.Data.Web.FootPrint.Models.IsConvertModel(Renrano.Data.Web.FootPrint.Model.Revision15, from_ver))
                {
                    target.MountPointLayer.Color = uint.MaxValue;
                    // Unlike the PCB path, the mount point layer is left visible here.
                    target.MountPointLayer.IsVisible = true;
                    not_converted = false;
                }

                //アップデート
                if (!not_converted)
                    Messenger.Default.Send(new LayerStackVisibleChangedMessage(target, target));
            }

            //IPC条件定義
            public static void Convert(Renrano.Data.Web.IPCFootPrint.Model from_ver, LayerStack target)
            {
                // The IPC overload has only two steps, but the flag still ensures a single message
                // only when something changed.
                var not_converted = true;

                // Gated on the _Unknown revision; this one step bundles the full reset with the
                // thickness and mark color changes that other overloads keep in separate steps.
                if (Renrano.Data.Web.IPCFootPrint.Models.IsConvertModel(Renrano.Data.Web.IPCFootPrint.Model._Unknown, from_ver))
                //未定義
                {
                    // AddNecessaryLayer runs three times in this step: before the visibility
                    // loops, after the materials are rebuilt, and at the end.
                    target.AddNecessaryLayer();
                    //SharedLayerの可視化も同様に必要

                    foreach (var item in target.PhysicalLayers)
                    {
                        if (item is ConductivePhysicalLayer)
                        {
                            var conductive = item as ConductivePhysicalLayer;
                            conductive.IsVisible = true;
                            conductive.IsEnable = true;
                            conductive.CopperLayerName = CopperLayerType.Route.ToString();
                            foreach (var layer in item.SharedLayers)
                            {
                                layer.IsVisible = true;
                                layer.IsEnable = true;
                            }
                            conductive.GetElectricLayer().IsVisibleRoute = true;
                            conductive.GetElectricLayer().IsVisibleCopper = true;
                            conductive.GetElectricLayer().IsVisiblePadStack = true;
                            conductive.GetElectricLayer().IsVisibleViaStack = true;

                            conductive.GetElectricLayer().IsEnableRoute = true;
                            conductive.GetElectricLayer().IsEnableCopper = true;
                            conductive.GetElectricLayer().IsEnablePadStack = true;
                            conductive.GetElectricLayer().IsEnableViaStack = true;
                        }
                        item.IsVisible = true;
                        item.IsEnable = true;
                    }

                    target.OtherLayer.IsVisible = true;
                    target.OtherLayer.IsEnable = true;
                    foreach (var item in target.OtherLayer.Layers)
                    {
                        item.IsVisible = true;
                        item.IsEnable = true;
                    }

                    var drill = target.DrillLayer;
                    drill.IsVisible = true;
                    drill.IsEnable = true;

                    var rat = target.RatLayer;
                    rat.IsVisible = true;
                    rat.IsEnable = true;

                    var mark = target.MarkLayer;
                    mark.IsVisible = true;
                    mark.IsEnable = true;

                    var appmark = target.ApprovedMarkLayer;
                    appmark.IsVisible = true;
                    appmark.IsEnable = true;

                    var conpoint = target.ConnectionPointLayer;
                    conpoint.IsVisible = true;
                    conpoint.IsEnable = true;

                    target.IsVisibleCurrentLayer = false;

                    target.PlatingThickness = UnitConverterD.Mm2Du(0.025);

                    target.ConductiveMaterials.Clear();
                    target.InsulatingMaterials.Clear();

                    // The materials are rebuilt before the second AddNecessaryLayer call, so that
                    // call runs against the new default materials.
                    target.AddDefaultMaterials();

                    // Board thickness and mark settings follow the reset, matching the footprint
                    // overload's combined revision step.
                    target.AddNecessaryLayer();
                    target.BoardThickness = UnitConverterD.Mm2Du(1.6);
                    target.MarkLayer.IsVisible = true;
                    target.MarkLayer.Color = uint.MaxValue;
                    target.ApprovedMarkLayer.Color = 0xFFF08200u;
                    target.AddNecessaryLayer();
                    not_converted = false;
                }

                // A later IPC revision needs only the layer additions; if both IPC steps run,
                // AddNecessaryLayer is called four times in total.
                if (Renrano.Data.Web.IPCFootPrint.Models.IsConvertModel(Renrano.Data.Web.IPCFootPrint.Model.Variant3, from_ver))
                {
                    target.AddNecessaryLayer();
                    not_converted = false;
                }

                //アップデート
                if (!not_converted)
                    Messenger.Default.Send(new LayerStackVisibleChangedMessage(target, target));
            }
        }

        /// <summary>
        /// Nested layer categories: Nomal is 0, FootPrint 1, DataSymbol 2, ExportLayer is set
        /// explicitly to 3, and Support3 follows as 4.
        /// </summary>
        private enum LayerKind
        {
            Nomal = 0,
            FootPrint,
            DataSymbol,
            /// <summary>
            /// The explicit 3 equals what implicit numbering would give, so inserting a member
            /// before it would break the sequence and give two members the same value.
            /// </summary>
            ExportLayer = 3,
            Support3,
        }
        #endregion
    }
}
