using System.Collections.Generic;
using Renrano.Data.Interface;
using Renrano.Interface.UI.Window;
using Renrano.UI.Dialog.PartsObjects;

namespace Renrano.UI.RuleCheck
{
    /// <summary>
    /// What a rule-check result panel asks of the drawing it shows errors of (written from its callers:
    /// AbstractRuleCheckResultPanel and the schematic/board accessers that derive from it): the window it works
    /// in, the refresh of the error marks, pan and select of an error, and the filters of the checked data.
    /// </summary>
    public abstract class RuleCheckModelAccesser
    {
        public abstract void Clear();

        public abstract void SetParentWindow(IRenranoWindow window);

        public abstract void RefreshOperation();

        public abstract void ClearErrorMark();

        public abstract void PanOperation(RectangleL pan_area, AbstractRcErrorDataView error_data_view);

        public abstract void SelectOperation(IEnumerable<AbstractRcErrorDataView> error_data_views);

        public abstract ISetableFilter GetSetableFilter();

        public abstract ICustomFilterCollection GetCustomFilters();

        /// <summary>
        /// The area to pan to for an error's area (the error's points): the area itself.
        /// </summary>
        public virtual RectangleL GetPanArea(RectangleL error_mark_area)
        {
            return error_mark_area;
        }
    }
}
