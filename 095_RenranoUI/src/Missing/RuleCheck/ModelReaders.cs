using System.Collections.Generic;
using System.Linq;
using Renrano.Data.Interface.RuleCheck;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Window;

namespace Renrano.UI.RuleCheck
{
    /// <summary>
    /// The check results of a schematic sheet as the result panel reads and writes them (written from its callers:
    /// AbstractRuleCheckResultWindow hands it to RuleCheckBinder, whose view model loads and saves through it): the
    /// panel setting stored in the sheet, the sheet, and the SOLDAFEN, DRC and FRC errors of the sheet's store.
    /// </summary>
    internal class SchModelReader : IRuleCheckResultModel
    {
        private readonly IRuleCheckTargetSheet _sheet;
        private readonly IRuleCheckPanelSetting _setting;

        internal SchModelReader(IDataCore sheet) : this(sheet, new SchematicPanelSetting(sheet)) { }

        internal SchModelReader(IRuleCheckTargetSheet sheet, IRuleCheckPanelSetting setting)
        {
            _sheet = sheet;
            _setting = setting;
        }

        public IRuleCheckPanelSetting Setting => _setting;

        public IRuleCheckTargetSheet TarggetSheet => _sheet;

        public IEnumerable<IRuleCheckErrorData> GetErrorData()
        {
            var store = _sheet.SchErrorData;
            return store.SoldafenErrorDatas.Concat(store.DrcErrorDatas).Concat(store.FrcErrorDatas);
        }

        /// <summary>
        /// The marks the store holds: those added since its last clear.
        /// </summary>
        public int ErrorMarksCount
        {
            get
            {
                var store = _sheet.SchErrorData;
                return store.SoldafenErrorDatas.Count + store.DrcErrorDatas.Count + store.FrcErrorDatas.Count;
            }
        }

        /// <summary>
        /// Puts a row's mark (AbstractRcErrorDataView.ToErrorMark) in the store's list of its kind.
        /// </summary>
        public void AddErrorData(IRuleCheckErrorData mark)
        {
            var store = _sheet.SchErrorData;
            switch (mark.GetRuleCheckPanelRowType())
            {
                case RuleCheckPanelRowType.SCH_SOLDAFEN:
                    store.SoldafenErrorDatas.Add((Renrano.Data.AbstractErrorData)mark);
                    break;
                case RuleCheckPanelRowType.SCH_DRC:
                    store.DrcErrorDatas.Add((Renrano.Data.AbstractErrorData)mark);
                    break;
                case RuleCheckPanelRowType.SCH_FRC:
                    store.FrcErrorDatas.Add((Renrano.Data.AbstractErrorData)mark);
                    break;
                default:
                    Renrano.Utility.Debug.Setting.Break();
                    break;
            }
        }

        public void ClearErrorData()
        {
            _sheet.SchErrorData.ClearAll();
        }
    }

    /// <summary>
    /// The schematic reader of a batch or test run's CSV export: the kinds to show come from the run's row type
    /// (SchematicRowPanelSetting), not from the setting stored in the sheet.
    /// </summary>
    internal sealed class SchModelReaderForTestRunner : SchModelReader
    {
        internal SchModelReaderForTestRunner(IDataCore sheet, RuleCheckRowType type)
            : base(sheet, new SchematicRowPanelSetting(sheet, type)) { }
    }

    /// <summary>
    /// The check results of a board (or panel) as the result panel reads and writes them: the panel setting stored
    /// in the board, the board, and the DRC, MRC and FRC errors of the board's store (whose lists make the board's
    /// error marks as errors are added).
    /// </summary>
    internal class PcbModelReader : IRuleCheckResultModel
    {
        private readonly IRuleCheckTargetSheet _sheet;
        private readonly IRuleCheckPanelSetting _setting;

        internal PcbModelReader(IPCBDataCore board) : this(board, new PcbPanelSetting(board)) { }

        internal PcbModelReader(IRuleCheckTargetSheet sheet, IRuleCheckPanelSetting setting)
        {
            _sheet = sheet;
            _setting = setting;
        }

        public IRuleCheckPanelSetting Setting => _setting;

        public IRuleCheckTargetSheet TarggetSheet => _sheet;

        public IEnumerable<IRuleCheckErrorData> GetErrorData()
        {
            var store = _sheet.PcbErrorData;
            return store.DrcErrorDatas.Concat(store.MrcErrorDatas).Concat(store.FrcErrorDatas);
        }

        /// <summary>
        /// The marks the store holds: those added since its last clear.
        /// </summary>
        public int ErrorMarksCount
        {
            get
            {
                var store = _sheet.PcbErrorData;
                return store.DrcErrorDatas.Count + store.MrcErrorDatas.Count + store.FrcErrorDatas.Count;
            }
        }

        /// <summary>
        /// Puts a row's mark (AbstractRcErrorDataView.ToErrorMark) in the store's list of its kind.
        /// </summary>
        public void AddErrorData(IRuleCheckErrorData mark)
        {
            var store = _sheet.PcbErrorData;
            switch (mark.GetRuleCheckPanelRowType())
            {
                case RuleCheckPanelRowType.PCB_DRC:
                    store.DrcErrorDatas.Add((Renrano.Data.PCB.AbstractErrorData)mark);
                    break;
                case RuleCheckPanelRowType.PCB_MRC:
                    store.MrcErrorDatas.Add((Renrano.Data.PCB.AbstractErrorData)mark);
                    break;
                case RuleCheckPanelRowType.PCB_FRC:
                    store.FrcErrorDatas.Add((Renrano.Data.PCB.AbstractErrorData)mark);
                    break;
                default:
                    Renrano.Utility.Debug.Setting.Break();
                    break;
            }
        }

        /// <summary>
        /// Empties the three lists in place (they keep making marks) and drops the board's marks.
        /// </summary>
        public void ClearErrorData()
        {
            _sheet.PcbErrorData.ClearAll();
        }
    }

    /// <summary>
    /// The board reader of a batch or test run's CSV export: the kinds to show come from the run's row type
    /// (PcbRowPanelSetting), not from the setting stored in the board.
    /// </summary>
    internal sealed class PcbModelReaderForTestRunner : PcbModelReader
    {
        internal PcbModelReaderForTestRunner(IPCBDataCore board, RuleCheckRowType type)
            : base(board, new PcbRowPanelSetting(board, type)) { }
    }
}
