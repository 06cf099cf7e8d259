/*
 * Lists the records that convert the same way under any parent as pairs of keyword and factory,
 * and wraps one such pair in a command. Each call to RecordFactories builds a new dictionary that
 * maps a keyword to a lambda, and the lambda forwards the bracket to DataCreator. RecordCommand
 * keeps a keyword and one such lambda, reports the keyword as its key, and runs the lambda
 * whatever parent it is given. A table entry supplies exactly the key and factory that the
 * RecordCommand constructor takes.
 */
using System;
using System.Collections.Generic;
using Renrano.DesignConverter.CR5000.PCB.Utility;

namespace Renrano.DesignConverter.CR5000.PCB.ConvertData
{
    public partial class ParsecDataConvertor
    {
        /// <summary>
        /// Points at the same DataCreator as Creator in the other part of this class. Members of a
        /// partial class share one scope, so it needs its own name here.
        /// </summary>
        static DataCreator F => DataCreator.GetInstance();

        /// <summary>
        /// The records the first commit has a factory for (DataCreator) but no command class: each converts the same way
        /// under any parent. The keyword is the record's name written as the format writes the command keywords above
        /// (lower case, words joined by "_", "ar_" before a primitive).
        /// </summary>
        internal static IEnumerable<KeyValuePair<string, Func<ParsecData, AbstractParsecData>>> RecordFactories()
        {
            // The lambdas read F only when they run, so building the table creates no records and
            // calls DataCreator only when a bracket is converted. Entries are set through the
            // indexer, so a repeated key would keep its last factory instead of throwing as Add
            // would. "footprint_name_ref" and "surface" equal StringType.FootprintNameRef and
            // LocationCommand.SurfaceCmd, and the padstack key comes from PadStackCommand.KEY.
            var table = new Dictionary<string, Func<ParsecData, AbstractParsecData>>
            {
                ["pcf"] = d => F.CreatePcfObj(d),
                ["pnf"] = d => F.CreatePnfObj(d),
                ["ftf"] = d => F.CreateFtfObj(d),
                ["header"] = d => F.CreateHeaderObj(d),
                ["version"] = d => F.CreateVersionObj(d),
                ["time_zone"] = d => F.CreateTimeZoneObj(d),
                ["property"] = d => F.CreatePropertyObj(d),
                ["box"] = d => F.CreateBoxObj(d),
                ["point_vertex"] = d => F.CreatePointVertexObj(d),
                ["arc_vertex"] = d => F.CreateArcVertexObj(d),
                ["tan_arc_info"] = d => F.CreateTanArcInfoObj(d),
                ["dash_line_parameters"] = d => F.CreateDashLineParametersObj(d),
                ["donut"] = d => F.CreateDonutObj(d),
                ["fillet"] = d => F.CreateFilletObj(d),
                ["line"] = d => F.CreateLineObj(d),
                ["oblong"] = d => F.CreateOblongObj(d),
                ["open_shape"] = d => F.CreateOpenShapeObj(d),
                ["oval"] = d => F.CreateOvalObj(d),
                ["rectangle"] = d => F.CreateRectangleObj(d),
                ["square_hole_figure"] = d => F.CreateSquareHoleFigureObj(d),
                ["surface"] = d => F.CreateSurfaceObj(d),
                ["thermal_figure"] = d => F.CreateThermalFigureObj(d),
                ["meshplane"] = d => F.CreateMeshplaneObj(d),
                ["angle_dimension"] = d => F.CreateAngleDimensionObj(d),
                ["dim_arrow_info"] = d => F.CreateDimArrowInfoObj(d),
                ["dim_assist_arrow"] = d => F.CreateDimAssistArrowObj(d),
                ["diameter_dimension"] = d => F.CreateDiameterDimensionObj(d),
                ["dim_leader_text"] = d => F.CreateDimLeaderTextObj(d),
                ["linear_dimension"] = d => F.CreateLinearDimensionObj(d),
                ["radius_dimension"] = d => F.CreateRadiusDimensionObj(d),
                ["dim_text"] = d => F.CreateDimTextObj(d),
                ["board_container"] = d => F.CreateBoardContainerObj(d),
                ["component"] = d => F.CreateComponentObj(d),
                ["footprint_name_ref"] = d => F.CreateFootprintNameRefObj(d),
                ["comp_gate"] = d => F.CreateCompGateObj(d),
                ["comp_gate_pin"] = d => F.CreateCompGatePinObj(d),
                ["gate_pin_ref"] = d => F.CreateGatePinRefObj(d),
                ["comp_group"] = d => F.CreateCompGroupObj(d),
                ["comp_pin"] = d => F.CreateCompPinObj(d),
                ["comp_pin_ref"] = d => F.CreateCompPinRefObj(d),
                ["net"] = d => F.CreateNetObj(d),
                ["bondwire"] = d => F.CreateBondwireObj(d),
                ["dimension_parameters"] = d => F.CreateDimensionParametersObj(d),
                ["foot_container_common_table"] = d => F.CreateFootContainerCommonTableObj(d),
                ["footprint_container"] = d => F.CreateFootprintContainerObj(d),
                ["grid_info"] = d => F.CreateGridInfoObj(d),
                ["heelprint"] = d => F.CreateHeelprintObj(d),
                ["toeprint"] = d => F.CreateToeprintObj(d),
                ["mount_information"] = d => F.CreateMountInformationObj(d),
                [Command.PadStackCommand.KEY] = d => F.CreatePadStackDataObj(d),
                ["padstack_group"] = d => F.CreatePadstackGroupObj(d),
                ["radial_grid"] = d => F.CreateRadialGridObj(d),
                ["rect_grid"] = d => F.CreateRectGridObj(d),
                ["layout"] = d => F.CreateLayoutDataObj(d),
                ["non_cond_layer"] = d => F.CreateNonCondLayerObj(d),
                ["non_cond_layer_ref"] = d => F.CreateNonCondLayerRefObj(d),
                ["cond_layer_ref"] = d => F.CreateCondLayerRefObj(d),
                ["cond_padstack_pad_layer"] = d => F.CreateCondPadstackPadLayerObj(d),
                ["non_cond_padstack_pad_layer"] = d => F.CreateNonCondPadstackPadLayerObj(d),
                ["draw_layer_ref"] = d => F.CreateDrawLayerRefObj(d),
                ["info_layer_ref"] = d => F.CreateInfoLayerRefObj(d),
                ["system_layer_ref"] = d => F.CreateSystemLayerRefObj(d),
                ["ar_hole_prim"] = d => F.CreateHolePrimObj(d),
                ["ar_line_prim"] = d => F.CreateLinePrimObj(d),
                ["ar_square_hole_prim"] = d => F.CreateSquareHolePrimObj(d),
                ["ar_surface_prim"] = d => F.CreateSurfacePrimObj(d),
                ["ar_text_prim"] = d => F.CreateTextPrimObj(d),
                ["ar_refer_prim"] = d => F.CreateReferPrimObj(d),
                ["ar_delete_prim"] = d => F.CreateDeletePrimObj(d),
                ["ar_pcb_padstack_prim"] = d => F.CreatePcbPadstackPrimObj(d),
                ["ar_pcb_pad_prim"] = d => F.CreatePcbPadPrimObj(d),
                ["ar_meshplane_prim"] = d => F.CreateMeshplanePrimObj(d),
                ["lib_footprint"] = d => F.CreateLibFootprintObj(d),
                ["lib_package"] = d => F.CreateLibPackageObj(d),
                ["lib_pad"] = d => F.CreateLibPadObj(d),
                ["lib_padstack"] = d => F.CreateLibPadstackObj(d),
                ["lib_part"] = d => F.CreateLibPartObj(d),
                ["parameter_container"] = d => F.CreateParameterContainerObj(d),
                ["comp_expand"] = d => F.CreateCompExpandObj(d),
                ["comp_select_parameter"] = d => F.CreateCompSelectParameterObj(d),
                ["comp_expand_parameters"] = d => F.CreateCompExpandParametersObj(d),
                ["default_comp_expand"] = d => F.CreateDefaultCompExpandObj(d),
                ["font_parameters"] = d => F.CreateFontParametersObj(d),
                ["hole_text_parameter"] = d => F.CreateHoleTextParameterObj(d),
                ["layer_parameter"] = d => F.CreateLayerParameterObj(d),
                ["layer_visible_attr"] = d => F.CreateLayerVisibleAttrObj(d),
                ["noun_display_mode"] = d => F.CreateNounDisplayModeObj(d),
                ["number_of_pins"] = d => F.CreateNumberOfPinsObj(d),
                ["height_range"] = d => F.CreateHeightRangeObj(d),
                ["text_size_parameter"] = d => F.CreateTextSizeParameterObj(d),
                ["visible_layer_set_parameter"] = d => F.CreateVisibleLayerSetParameterObj(d),
                ["window_visible_layers"] = d => F.CreateWindowVisibleLayersObj(d),
                ["hatch_parameter"] = d => F.CreateHatchParameterObj(d),
            };
            // Returned as a sequence of pairs. Dictionary enumeration order is not guaranteed, so
            // callers should not depend on entry order. Each call allocates a fresh dictionary.
            return table;
        }
    }
}

namespace Renrano.DesignConverter.CR5000.PCB.Command
{
    /// <summary>
    /// The command of a record that converts the same way under any parent (see ParsecDataConvertor.RecordFactories).
    /// </summary>
    public class RecordCommand : AbstractCommand
    {
        /// <summary>
        /// The keyword this command answers to; _key returns it.
        /// </summary>
        readonly string key;
        /// <summary>
        /// Runs for every bracket the command handles and receives only the ParsecData.
        /// </summary>
        readonly System.Func<ParsecData, ConvertData.AbstractParsecData> factory;

        /// <summary>
        /// Neither argument is checked; a null factory would show up as a NullReferenceException on
        /// the first Excecute, not here.
        /// </summary>
        internal RecordCommand(string key, System.Func<ParsecData, ConvertData.AbstractParsecData> factory)
        {
            this.key = key;
            this.factory = factory;
        }

        /// <summary>
        /// parent is ignored, which is why the result is the same under any parent. The return
        /// value is whatever the factory gives, null included.
        /// </summary>
        public override ConvertData.AbstractParsecData Excecute(ParsecData data, string parent) => factory(data);

        /// <summary>
        /// Returns the keyword given to the constructor, so this one class serves every table
        /// entry.
        /// </summary>
        protected override string _key => key;
    }
}
