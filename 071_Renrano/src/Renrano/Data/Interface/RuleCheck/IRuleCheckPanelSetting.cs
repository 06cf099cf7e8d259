/*
 * Groups the panel display settings: the visibility setting, four show switches for SOLDAFEN, DRC,
 * MRC and FRC, the deleted counts, the notices and the view filter setting. ChangeSetting takes a
 * row type, and because that enum is marked Flags, one value can combine several kinds.
 */
using System.Collections.Generic;

namespace Renrano.Data.Interface.RuleCheck
{
    public interface IRuleCheckPanelSetting
    {
        IRcVisibleSetting RcVisibleSetting { get; }
        bool ShowSOLDAFEN { get; set; }
        bool ShowDRC { get; set; }
        bool ShowMRC { get; set; }
        bool ShowFRC { get; set; }

        IRuleCheckPanelDeleteCount DeletedCount { get; }
        IEnumerable<IRuleCheckPanelNotice> Notice { get; }

        IRuleCheckPanelViewFilterSetting ViewFilterSetting { get; }

        void ChangeSetting(RuleCheckPanelRowType type);
    }
}
