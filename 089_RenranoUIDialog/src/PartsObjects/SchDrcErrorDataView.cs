/*
 * Presents one schematic DRC rule-check error as a view row and converts it back. Create copies a
 * DrcErrorData into a new view and formats its measured and setting values as display strings,
 * converting them with the sheet's rule-check unit unless the check is an unchecked-direction
 * kind. ToErrorMark rebuilds a DrcErrorData from the view, and GetRuleCheckPanelRowType tags the
 * row as SCH_DRC for collection keys.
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
    public class SchDrcErrorDataView
        : SchRCErrorDataView
    {
        //●メンバー, getter。setter

        /// <summary>
        /// チェック内容を文字列で返却する
        /// </summary>
        public override string CheckContent => DRCCheckType.ToDescription();

        public DRCSchCheckType DRCCheckType
        {
            // The check type is kept as the string CheckType and parsed on every read; the setter
            // writes value.ToString() only when the parsed value differs, so setting the same type
            // again leaves CheckType as it was.
            get => this.CheckType.ToDRCSchCheckType();
            set
            {
                if (value != this.CheckType.ToDRCSchCheckType())
                {
                    CheckType = value.ToString();
                }
            }
        }

        /// <summary>
        /// Null means no value; these longs, not the display strings, are what ToErrorMark hands
        /// back.
        /// </summary>
        protected long?         MeasuredValue { get;set; } = null;
        protected long?         SettingValue { get; set; } = null;

        //補足：メソッドは AbstractRcErrorDataViewメソッド

        //----------------------------------------
        //●コンストラクタ

        /// <summary>
        /// (コンストラクター)
        /// </summary>
        public SchDrcErrorDataView(ISchRuleCheckGetableErrorDataProperty check_getable_error_data_property) 
            : base(check_getable_error_data_property)
        {

        }


        //----------------------------------------
        //●メソッド

        public override IRuleCheckErrorData
                            ToErrorMark(bool visible)
        {
            var drcsch          = this;
            // Measured and setting values go back as the stored longs, so the display strings set
            // by Create play no part here.
            return new DrcErrorData(
                            drcsch.ErrorType,
                            drcsch.Index,
                            drcsch.DRCCheckType,
                            drcsch.OrgTarget1,
                            drcsch.OrgTarget2,
                            drcsch.MeasuredValue,
                            drcsch.SettingValue,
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
            // This is part of RuleCheckErrorDataCollectionKey, so a DRC row and an FRC row with
            // the same Index get different keys.
            return RuleCheckPanelRowType.SCH_DRC;
        }

        public override bool IsActiveFilter()
        {
            return true;
        }



        public static SchDrcErrorDataView 
            Create(IRuleCheckErrorData error_mark, IRuleCheckTargetSheet taret_sheet)
        {
            var sheet_info  = taret_sheet
                                            .RuleCheckUnit;
            // error_mark is expected to be a DrcErrorData; its fields are copied over those the
            // base constructor set.
            var valid_cast  = error_mark as DrcErrorData;
            var copy        = valid_cast!;

            var my_ins                  = new SchDrcErrorDataView(copy);
            my_ins.DRCCheckType         = copy.DRCCheckType;
            my_ins.MeasuredValue        = copy.MeasuredValue;
            my_ins.SettingValue         = copy.SettingValue;
            my_ins.Sheet                = copy.Sheet;
            my_ins.Address              = copy.Address;
            switch(copy.DRCCheckType.ToBitType())
            {
                // The three unchecked-direction kinds show the raw numbers with no unit
                // conversion, so 12 prints as 12.
                case DRCSchCheckType.BitType.UnCheckedDirectionLibrary:
                case DRCSchCheckType.BitType.UnCheckedDirectionNet:
                case DRCSchCheckType.BitType.UnCheckedDirectionOther:
                    my_ins.MeasuredValueStr    = copy.MeasuredValue.HasValue
                                                  ? copy.MeasuredValue.ToString()!
                                                  : String.Empty;
                    // A missing setting value leaves SettingValueStr as the base constructor set
                    // it, while a missing measured value sets an empty string.
                    if (copy.SettingValue.HasValue)
                    { 
                        my_ins.SettingValueStr     = copy.SettingValue.ToString();
                    }
                    break;
                default:
                    // Other kinds convert with the sheet's rule-check unit, pass through
                    // ToRoundDown(6) and print with the "0.######" format, which drops trailing
                    // zeros, so a converted 2.5 prints as 2.5 and 3.0 as 3; the setting value is
                    // converted but printed with plain ToString.
                    my_ins.MeasuredValueStr    = copy.MeasuredValue.HasValue
                                                  ? copy.MeasuredValue.Value
                                                        .Conversion(sheet_info)
                                                        .ToRoundDown(6)
                                                        .ToString("0.######")
                                                  : String.Empty;
                    if (copy.SettingValue.HasValue)
                    { 
                        my_ins.SettingValueStr     = copy.SettingValue.Value
                                                        .Conversion(sheet_info)
                                                        .ToString();
                    }
                    break;
            }
            my_ins.StatusType           = copy.StatusType;
            my_ins.Comment              = copy.Comment;
            my_ins.ErrorDataApprover    = copy.Approver;
            my_ins.ErrorPoints.AddRange(copy.ErrorPoints);
            return my_ins;
        }
    }
}
