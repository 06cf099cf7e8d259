/*
 * Holds an editable copy of rule-check visibility settings, with one entry per panel row type. The
 * constructor wraps the source entries, GetVisibleErrroData answers for a row type and approval
 * status, and ToCopy writes the edited flags into another setting object. Entries are matched by
 * RowType only.
 */
using System.Collections;
using System.Collections.Generic;
using Renrano.Utility.Extension;
using System.Linq;
using Renrano.Data.Interface.RuleCheck;
using Renrano.Type;

namespace Renrano.UI.Dialog.PartsObjects
{
    /// <summary>
    /// RuleCheckVisibleSetting のViewModel
    /// </summary>
    public class RcVisibleSettingForViewModel
        : IRcVisibleSetting
    {
        #region メンバー
        
        /// <summary>
        /// Holds one wrapper per row type; the wrappers hold copied values, so editing them leaves
        /// the source entries as they were until ToCopy is called.
        /// </summary>
        private Dictionary<RuleCheckPanelRowType, RcvVisibleErrorDataForViewModel>
                _setting_list;
        #endregion

        //補足：getter, setter は IRcVisibleSettingメソッド
        //補足：メソッドは IRcVisibleSettingメソッド

        //----------------------------------------
        //●コンストラクタ

        /// <summary>
        /// (コンストラクター)
        /// </summary>
        internal RcVisibleSettingForViewModel(IRcVisibleSetting source)
        {
            // Source entries that share a RowType collapse into one key and the last of them wins,
            // so [A1, B, A2] keeps A2 and B.
            _setting_list   = source
                                .GroupBy
                                (
                                    setting => setting.RowType
                                )
                                .ToDictionary
                                (
                                    grp => grp.Key, 
                                    (grp) => new RcvVisibleErrorDataForViewModel
                                                (
                                                    grp.Last()
                                                )
                                );
        }

        //補足：その他メソッドは、IRcVisibleSettingメソッド

        //----------------------------------------
        //●メソッド

        public IEnumerator<IRcVisibleErrorData> GetEnumerator()
        {
            // Yields the wrappers rather than the source entries, one per row type.
            return
                _setting_list
                    .Values
                    .AsEnumerable()
                    .GetEnumerator();
        }
        public bool GetVisibleErrroData
        (
            RuleCheckPanelRowType row_type, 
            ApprovedStatusType status_type
        )
        {
            // A row type for which At gives null yields false.
            if
            (
                _setting_list
                    .At(row_type) 
                is null
            )
            {
                return false;
            }
            return
                _setting_list
                    .At(row_type)
                    .GetVisibleErrroData
                    (
                        status_type
                    );
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return
                this.GetEnumerator();
        }

        internal void ToCopy(IRcVisibleSetting dest)
        {
            // dest is reduced the same way, so when it holds several entries of one row type only
            // the last of them receives the flags.
            foreach (var copy in
                    dest
                        .GroupBy
                        (
                            setting => setting.RowType
                        )
                        .ToDictionary
                        (
                            grp => grp.Key,
                            (grp) => grp
                                        .Last()
                        ))
            {
                // Row types present in dest but missing here are skipped by the null check.
                this
                    ._setting_list
                    .At(copy.Key)?
                    .ToCopy
                    (
                        copy.Value
                    );
            }
        }
    }
}
