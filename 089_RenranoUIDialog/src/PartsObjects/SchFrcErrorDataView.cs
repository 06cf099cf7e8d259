/*
 * Presents one schematic FRC rule-check error as a view row and converts it back. Create copies an
 * FrcErrorData into a new view and turns its measured and setting values into display strings with
 * no unit conversion. ToErrorMark rebuilds an FrcErrorData from the view, passing those strings
 * back, and GetRuleCheckPanelRowType tags the row as SCH_FRC for collection keys.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Data;
using Renrano.Data.Interface.RuleCheck;
using Renrano.Type;
using Renrano.Utility.Extension;

namespace Renrano.UI.Dialog.PartsObjects
{
    public class SchFrcErrorDataView
        : SchRCErrorDataView
    {
        //●getter・setter

        /// <summary>
        /// チェック内容を文字列で返却する
        /// </summary>
        public override string CheckContent => FRCCheckType.ToDescription();

        public FRCCheckType FRCCheckType
        {
            // The check type is stored as the string CheckType and parsed on each read; the setter
            // writes only when the parsed type changes.
            get => this.CheckType.ToFRCCheckType();
            set
            {
                if (value != this.CheckType.ToFRCCheckType())
                {
                    CheckType = value.ToString();
                }
            }
        }

        //補足：メソッドは AbstractRcErrorDataViewメソッド

        //----------------------------------------
        //●コンストラクタ

        /// <summary>
        /// (コンストラクター)
        /// </summary>
        public SchFrcErrorDataView(ISchRuleCheckGetableErrorDataProperty check_getable_error_data_property) 
            : base(check_getable_error_data_property)
        {

        }


        //----------------------------------------
        //●メソッド

        public override IRuleCheckErrorData
                            ToErrorMark(bool visible)
        {
            var drcsch          = this;
            // Unlike the DRC view, measured and setting values travel as the display strings, so
            // any text substituted by Create is what the rebuilt FrcErrorData holds.
            return new FrcErrorData(
                            drcsch.ErrorType,
                            drcsch.Index,
                            drcsch.FRCCheckType,
                            drcsch.OrgTarget1,
                            drcsch.OrgTarget2,
                            drcsch.MeasuredValueStr,
                            drcsch.SettingValueStr,
                            drcsch.Sheet,
                            drcsch.Address,
                            drcsch.StatusType,
                            drcsch.Comment,
                            drcsch.ErrorDataApprover,
                            drcsch.ErrorPoints,
                            drcsch.IsPast,
                            drcsch.OrgErrorDateTime);

        }

        //ビューに表示する用

        public override RuleCheckPanelRowType
                        GetRuleCheckPanelRowType()
        {
            // SCH_FRC keeps these rows apart from DRC rows with the same Index in
            // RuleCheckErrorDataCollection.
            return RuleCheckPanelRowType.SCH_FRC;
        }

        public override bool IsActiveFilter()
        {
            return true;
        }

        public static SchFrcErrorDataView
            Create(IRuleCheckErrorData error_mark, IRuleCheckTargetSheet taret_sheet)
        {
            // error_mark is expected to be an FrcErrorData.
            var valid_cast  = error_mark as FrcErrorData;
            var copy        = valid_cast!;

            var my_ins                  = new SchFrcErrorDataView(copy);
            my_ins.FRCCheckType         = copy.FRCCheckType;
            // In the text from ToStringOrEmpty, each "<" is removed and each ">" is replaced by
            // the localized Not_Numeric text, so "<0.5" shows as 0.5.
            my_ins.MeasuredValueStr     = copy.MeasuredValue.ToStringOrEmpty()
                                                .Replace("<", string.Empty)
                                                .Replace(">", Properties.Dialog_.Not_Numeric);
            my_ins.SettingValueStr      = copy.SettingValue.ToStringOrEmpty()
                                                .Replace("<", string.Empty)
                                                .Replace(">", Properties.Dialog_.Not_Numeric);
            my_ins.Sheet                = copy.Sheet;
            my_ins.Address              = copy.Address;
            my_ins.StatusType           = copy.StatusType;
            my_ins.Comment              = copy.Comment;
            my_ins.ErrorDataApprover    = copy.Approver;
            my_ins.ErrorPoints.AddRange(copy.ErrorPoints);
            return my_ins;

        }
    }
}
