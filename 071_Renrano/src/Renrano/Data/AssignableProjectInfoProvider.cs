/*
 * Bundles the providers for layer names, sheet names, assign-sheet names, assignable sheets,
 * attribute names, variation names and NC drill chart print target names, plus optional project
 * manager data, behind one IAssignableProjectInfoProvider. The project-backed variant receives
 * every provider from its caller. The placeholder variant builds placeholder implementations in
 * its own constructor. Consumers read the providers only through get-only properties, so a
 * bundle's contents are fixed once it is constructed, and switching a provider means building a
 * new bundle.
 */
using Renrano.Data.Force;
using Renrano.Data.Interface;

namespace Renrano.Data
{
    public class AssignableProjectInfoProvider:IAssignableProjectInfoProvider
    {
        /// <summary>
        /// Each argument is stored as given, with no null check, so a null provider passed here
        /// only surfaces when a consumer reads it and uses it. project_manager_data may be omitted,
        /// and then stays null.
        /// </summary>
        public AssignableProjectInfoProvider(IAssignableLayerNameProvider layer_name_provider,IAssignableSheetNameProvider sheet_name_provider,IAssignSheetNameProvider assign_sheet_name_provider,IAssignableSheetProvider assignable_sheet_provider,IAssignableAttributeNameProvider assignable_attribute_name_provider, IAssignableVariationNameProvider assignable_variation_name_provider,IAssignableNCDrillChartPrintTargetNameProvider assignable_nc_drill_chart_print_target_name_provider,IProjectManagerData project_manager_data=null)
        {
            _assignable_layer_name_provider = layer_name_provider;
            _assignable_sheet_name_provider = sheet_name_provider;
            _assign_sheet_name_provider = assign_sheet_name_provider;
            _assignable_sheet_provider = assignable_sheet_provider;
            _assignable_attribute_name_provider = assignable_attribute_name_provider;
            _assignable_variation_name_provider = assignable_variation_name_provider;
            _assignable_nc_drill_chart_print_target_name_provider = assignable_nc_drill_chart_print_target_name_provider;
            _project_manager_data = project_manager_data;
        }

        /// <summary>
        /// All fields are readonly and set only in the constructor. The properties return them
        /// unchanged, so every consumer reading the same property shares one provider instance and
        /// any state it holds.
        /// </summary>
        private readonly IAssignableLayerNameProvider _assignable_layer_name_provider;
        public IAssignableLayerNameProvider AssignableLayerNameProvider
        {
            get => _assignable_layer_name_provider;
        }
        private readonly IAssignableSheetNameProvider _assignable_sheet_name_provider;
        public IAssignableSheetNameProvider AssignableSheetNameProvider
        {
            get => _assignable_sheet_name_provider;
        }
        private readonly IAssignSheetNameProvider _assign_sheet_name_provider;
        public IAssignSheetNameProvider AssignSheetNameProvider
        {
            get => _assign_sheet_name_provider;
        }
        private readonly IAssignableSheetProvider _assignable_sheet_provider;
        public IAssignableSheetProvider AssignableSheetProvider
        {
            get => _assignable_sheet_provider;
        }
        private readonly IAssignableAttributeNameProvider _assignable_attribute_name_provider;
        public IAssignableAttributeNameProvider AssignableAttributeNameProvider
        {
            get => _assignable_attribute_name_provider;
        }
        private readonly IAssignableVariationNameProvider _assignable_variation_name_provider;
        public IAssignableVariationNameProvider AssignableVariationNameProvider
        {
            get => _assignable_variation_name_provider;
        }

        private readonly IAssignableNCDrillChartPrintTargetNameProvider _assignable_nc_drill_chart_print_target_name_provider;
        public IAssignableNCDrillChartPrintTargetNameProvider AssignableNCDrillChartPrintTargetNameProvider
        {
            get => _assignable_nc_drill_chart_print_target_name_provider;
        }
        private readonly IProjectManagerData _project_manager_data;
        public IProjectManagerData ProjectManagerData
        {
            get => _project_manager_data;
        }
    }
    /// <summary>
    /// Supplies placeholder-only data that needs no Project. Each instance creates new provider
    /// objects rather than sharing them with other instances.
    /// </summary>
    public class NonRealEntityAssignableProjectInfoProvider : IAssignableProjectInfoProvider
    {
        public NonRealEntityAssignableProjectInfoProvider()
        {
            _assignable_layer_name_provider = new NoRealEntityAssignableLayerNameProvider();
            _assignable_sheet_name_provider = new NonRealEntityAssignableSheetNameProvider();
            // This provider names the placeholder sheets by their fixed IDs, and gives an empty
            // name to any ID outside its list.
            _assign_sheet_name_provider = new NonRealEntityAssignSheetNameProvider();
            // Built with the default argument, so PCB scope yields the all-PCBs and all-panels
            // placeholder sheets rather than the first-PCB and first-panel ones.
            _assignable_sheet_provider = new NonRealEntityAssignableSheetProvider();
            _assignable_attribute_name_provider = new NonRealEntityAssignableAttributeNameProvider();
            _assignable_nc_drill_chart_print_target_name_provider = new NonRealEntityAssignableNCDrillChartPrintTargetNameProvider();
        }

        private readonly IAssignableLayerNameProvider _assignable_layer_name_provider;
        public IAssignableLayerNameProvider AssignableLayerNameProvider
        {
            get => _assignable_layer_name_provider;
        }
        private readonly IAssignableSheetNameProvider _assignable_sheet_name_provider;
        public IAssignableSheetNameProvider AssignableSheetNameProvider
        {
            get => _assignable_sheet_name_provider;
        }
        private readonly IAssignSheetNameProvider _assign_sheet_name_provider;
        public IAssignSheetNameProvider AssignSheetNameProvider
        {
            get => _assign_sheet_name_provider;
        }
        private readonly IAssignableSheetProvider _assignable_sheet_provider;
        public IAssignableSheetProvider AssignableSheetProvider
        {
            get => _assignable_sheet_provider;
        }
        private readonly IAssignableAttributeNameProvider _assignable_attribute_name_provider;
        public IAssignableAttributeNameProvider AssignableAttributeNameProvider
        {
            get => _assignable_attribute_name_provider;
        }
        private readonly IAssignableVariationNameProvider _assignable_variation_name_provider;
        public IAssignableVariationNameProvider AssignableVariationNameProvider
        {
            get => _assignable_variation_name_provider;
        }

        private readonly IAssignableNCDrillChartPrintTargetNameProvider _assignable_nc_drill_chart_print_target_name_provider;
        public IAssignableNCDrillChartPrintTargetNameProvider AssignableNCDrillChartPrintTargetNameProvider
        {
            get => _assignable_nc_drill_chart_print_target_name_provider;
        }

        private readonly IProjectManagerData _project_manager_data;
        public IProjectManagerData ProjectManagerData
        {
            get => _project_manager_data;
        }
    }
}
