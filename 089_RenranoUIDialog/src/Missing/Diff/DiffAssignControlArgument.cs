using System.Windows;
using System.Windows.Input;
using Reactive.Bindings;
using Renrano.Interface.Manager;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// What the diff dialog hands its assignment control (DiffAssignControl, AssignDialogViewModel2): the two item lists, the
    /// similar-name assignment and Gerber mode switches, the shared result list, the compare-all command, the visibility of
    /// the two layer options and the boards whose layer settings the control follows; in no file of the first commit.
    /// </summary>
    public sealed class DiffAssignControlArgument
    {
        public DiffAssignArgument SourceArgument { get; }
        public DiffAssignArgument TargetArgument { get; }
        public bool UseIfAssign { get; }
        public bool IsGerberMode { get; }
        public ReactiveCollection<DiffAssignResult> Results { get; }
        public ICommand ExecuteAllDifferenceCommand { get; }
        public Visibility VisibleSplitElectricInner { get; }
        public Visibility VisiblePcbAppearanceCompare { get; }
        public IPCBDataCore SourcePcbDataCore { get; }
        public IPCBDataCore TargetPcbDataCore { get; }

        public DiffAssignControlArgument(DiffAssignArgument source_argument, DiffAssignArgument target_argument, bool use_if_assign,
            bool is_gerber_mode, ReactiveCollection<DiffAssignResult> results, ICommand execute_all_difference_command,
            Visibility visible_split_electric_inner, Visibility visible_pcb_appearance_compare,
            IPCBDataCore source_pcb_data_core, IPCBDataCore target_pcb_data_core)
        {
            SourceArgument = source_argument;
            TargetArgument = target_argument;
            UseIfAssign = use_if_assign;
            IsGerberMode = is_gerber_mode;
            Results = results;
            ExecuteAllDifferenceCommand = execute_all_difference_command;
            VisibleSplitElectricInner = visible_split_electric_inner;
            VisiblePcbAppearanceCompare = visible_pcb_appearance_compare;
            SourcePcbDataCore = source_pcb_data_core;
            TargetPcbDataCore = target_pcb_data_core;
        }
    }
}
