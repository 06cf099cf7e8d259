using System.Collections.Generic;
using System.Linq;
using Renrano.Data.Interface;
using Renrano.Data.Interface.RuleCheck;
using Renrano.Data.PCB;
using Renrano.Data.Serialize.Config;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Window;
using Renrano.UI.Dialog.PartsObjects;

namespace Renrano.UI.RuleCheck
{
    /// <summary>
    /// Board side of the rule-check panel (PcbRuleCheckResultPanel creates it; written after SchRuleCheckModelAccesser):
    /// the board's errors are error marks in its error store, so pan and select go through the board's own Pan and
    /// SelectErrorMark commands, and the filters are the board environment's and the config's board rule-check filter.
    /// </summary>
    public class PcbRuleCheckModelAccesser : RuleCheckModelAccesser
    {
        IPCBDataCore _current_data_core;
        IRenranoWindow _parent;

        public override void Clear()
        {
            _current_data_core = null;
        }

        /// <summary>
        /// The board is taken from the window once here, as the schematic side does.
        /// </summary>
        public override void SetParentWindow(IRenranoWindow window)
        {
            _parent = window;
            _current_data_core = window.CurrentPCBDataCore;
        }

        public override void RefreshOperation()
        {
            _current_data_core?.CommandManager.Commands.Refresh.Exucecute();
        }

        /// <summary>
        /// Takes the error marks out of the board's selection.
        /// </summary>
        public override void ClearErrorMark()
        {
            if (_current_data_core == null) return;
            var selected = _current_data_core.TempDataManager.SelectedObjects;
            var marks = selected.For<ErrorMark>(selected.Keys.ToArray()).Select(m => m.ID).ToArray();
            foreach (var id in marks) selected.Remove(id);
            _current_data_core.CommandManager.Commands.Refresh.Exucecute();
        }

        /// <summary>
        /// Pans the board to the area (left, bottom, right, top as the board's Pan takes it) and selects the error's mark.
        /// </summary>
        public override void PanOperation(RectangleL pan_area, AbstractRcErrorDataView error_data_view)
        {
            _current_data_core.CommandManager.Commands.Pan.Exucecute(pan_area.Left, pan_area.Bottom, pan_area.Right, pan_area.Top);
            SelectOperation(new[] { error_data_view });
        }

        /// <summary>
        /// Selects the marks of the given errors in place of the error marks selected before. An error whose mark is
        /// not in the board's store is skipped.
        /// </summary>
        public override void SelectOperation(IEnumerable<AbstractRcErrorDataView> error_data_views)
        {
            ClearErrorMark();
            foreach (var view in error_data_views)
            {
                var mark = GetErrorMark(_current_data_core.DataManager.ErrorDataDictionary, view);
                if (mark != null)
                    _current_data_core.CommandManager.Commands.SelectErrorMark.Exucecute(mark.ID);
            }
        }

        public override ISetableFilter GetSetableFilter()
        {
            return _current_data_core.Environment.RuleCheckFilter;
        }

        public override ICustomFilterCollection GetCustomFilters()
        {
            return AbstractConfig.PcbRuleCheckFilterConfig;
        }

        /// <summary>
        /// The board's mark of a row: the store of the row's kind (DRC, MRC, FRC) and the row's error index, as ErrorMark
        /// answers them back (IRuleCheckPanelErrorRow).
        /// </summary>
        internal static ErrorMark GetErrorMark(ErrorDataDictionary errors, AbstractRcErrorDataView view)
        {
            if (errors == null || view == null) return null;
            switch (view.GetRuleCheckPanelRowType())
            {
                case RuleCheckPanelRowType.PCB_DRC: return errors.GetObject(ErrorDataDictionaryType.DRC, view.Index);
                case RuleCheckPanelRowType.PCB_MRC: return errors.GetObject(ErrorDataDictionaryType.MRC, view.Index);
                case RuleCheckPanelRowType.PCB_FRC: return errors.GetObject(ErrorDataDictionaryType.FRC, view.Index);
                default: return null;
            }
        }
    }
}
