/*
 * Builds panel rows for PCB rule-check errors. PcbRCErrorDataView adds layers, a layer-name
 * string, a check-type icon and a nullable measured value to the base row. MrcErrorDataView and
 * PCBFrcErrorDataView each cast a stored record in a static Create, fill display strings and
 * layers from it and from the target sheet, and rebuild the record through ToErrorMark. Both
 * factories set StatusType, Comment and then ErrorDataApprover after construction, so base
 * notifications and approver parsing run during creation.
 */
using Renrano.Data.Interface.RuleCheck;
using Renrano.Data.PCB;
using Renrano.Type;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Renrano.UI.Dialog.PartsObjects
{
    using Resources = Renrano.Utility.Const.Resources;
    public class PcbRCErrorDataView : AbstractRcErrorDataView
    {
        /// <summary>
        /// Layer numbers are kept for ToErrorMark, while LayersStr holds their names from the
        /// target sheet for display.
        /// </summary>
        private ObservableCollection<Int32> _layers = new ObservableCollection<Int32>();
        private Uri _check_type_uri;
        private String _layer_name;
        public Uri CheckTypeUri { get { return _check_type_uri; } set { _check_type_uri = value; } }
        public String LayersStr { get { return _layer_name; } set {  _layer_name = value; } }

        protected ObservableCollection<Int32> Layers { get { return _layers; } set { _layers = value; } }
        /// <summary>
        /// The raw measured value is kept for MrcErrorData, while MeasuredValueStr holds the
        /// formatted text.
        /// </summary>
        private Nullable<Int64> _measured_value;
        protected Nullable<Int64> MeasuredValue { get { return _measured_value; } set { _measured_value = value; } }

        public PcbRCErrorDataView(IPcbRuleCheckGetableErrorDataProperty getable_property)
            : base(getable_property)
        {
            // Re-applies the base normalization ("+X" removed, "Ａ" turned into "A") through the
            // PCB property interface; the Org targets keep the raw values set by the base
            // constructor.
            Target1 = getable_property.Target1.ToStringOrEmpty().Replace("+X", "").Replace("Ａ", "A");
            Target2 = getable_property.Target2.ToStringOrEmpty().Replace("+X", "").Replace("Ａ", "A");
        }
    }
    public class MrcErrorDataView : PcbRCErrorDataView
    {
        public override String CheckContent => MRCCheckType.ToDescription();
        public MRCCheckType MRCCheckType 
        { 
            get 
            {
                return CheckType.ToMRCCheckType();
            } 
            set
            {
                // An unchanged check type leaves CheckType alone; otherwise the enum name is
                // stored as the CheckType text.
                if (value == CheckType.ToMRCCheckType()) return;
                CheckType = value.ToString();
            } 
        }
        
        /// <summary>
        /// Raw setting values are kept so that ToErrorMark can pass them back, while the panel
        /// shows SettingValueStr.
        /// </summary>
        private Nullable<Int64> SettingValueFrom { get; set; }
        private Nullable<Int64> SettingValueTo { get; set; }

        private String SettingName { get; set; }
        private String SettingValueAngle { get; set; }

        public MrcErrorDataView(IPcbRuleCheckGetableErrorDataProperty check_getable_error_data_property)
            : base(check_getable_error_data_property)
        {
        }
        public override IRuleCheckErrorData ToErrorMark(Boolean visible)
        {
            // Rebuilds the record from raw values (Org targets, MeasuredValue, setting range) plus
            // the current status, comment and approver text.
            return new MrcErrorData(ErrorType, Index, MRCCheckType,
                                Layers, OrgTarget1, OrgTarget2, MeasuredValue,
                                SettingValueFrom, SettingValueTo, SettingName,
                                SettingValueAngle, StatusType, Comment, ErrorDataApprover,
                                ErrorPoints, IsPast, OrgErrorDateTime, visible);

        }
        public override RuleCheckPanelRowType GetRuleCheckPanelRowType() => RuleCheckPanelRowType.PCB_MRC;
        public override Boolean IsActiveFilter()
        {
            return true;
        }
        public static MrcErrorDataView Create(IRuleCheckErrorData error_mark, IRuleCheckTargetSheet target_sheet)
        {
            var unit = target_sheet.RuleCheckUnit;

            // error_mark must be an MrcErrorData: with any other type e is null, and the base
            // constructor throws on its first member access.
            var e = error_mark as MrcErrorData;
            var pcb_mrc_data_view = new MrcErrorDataView(e)
            {
                MRCCheckType = e.MRCCheckType,
                MeasuredValue = e.MeasuredValue,
                SettingValueFrom = e.SettingValueFrom,
                SettingValueTo = e.SettingValueTo,
                SettingName = e.SettingName,
                SettingValueAngle = e.SettingValueAngle
            };

            Boolean UseMeasurementValueUnit = true;

            //参照基板数は、単位なしの数字で成り立っているので変換しない。
            if (e.MRCCheckType == MRCCheckType.ReferenceCount) UseMeasurementValueUnit = false;

            if (UseMeasurementValueUnit)
            {
                // Measured values are converted to the sheet's unit, rounded down to six places
                // and printed with six decimals; setting values use the default text of their
                // converted value.
                pcb_mrc_data_view.MeasuredValueStr = e.MeasuredValue.HasValue ? e.MeasuredValue.Value.Conversion(unit).ToRoundDown(6).ToString("F6") : string.Empty;
                if (e.SettingValueFrom.HasValue) pcb_mrc_data_view.SettingValueStr = e.SettingValueFrom.Value.Conversion(unit).ToString();
                // SettingValueTo is appended after the localized TO text; when From is absent, the
                // null string concatenates as empty, so the result starts with that text.
                if (e.SettingValueTo.HasValue) pcb_mrc_data_view.SettingValueStr = pcb_mrc_data_view.SettingValueStr + Renrano_.Message(LM.String.TO) + e.SettingValueTo.Value.Conversion(unit);
                // A non-empty angle replaces the whole range text built above.
                if (!String.IsNullOrEmpty(e.SettingValueAngle)) pcb_mrc_data_view.SettingValueStr = e.SettingValueAngle;
            }
            else
            {
                // Values here stay unconverted, so From 2 and To 5 give "2", then the TO text,
                // then "5".
                pcb_mrc_data_view.MeasuredValueStr = e.MeasuredValue.HasValue ? e.MeasuredValue.ToString() : String.Empty;
                if (e.SettingValueFrom.HasValue) pcb_mrc_data_view.SettingValueStr = e.SettingValueFrom.ToString();
                if (e.SettingValueTo.HasValue) pcb_mrc_data_view.SettingValueStr = pcb_mrc_data_view.SettingValueStr + Renrano_.Message(LM.String.TO) + e.SettingValueTo;
            }

            // The setting name is appended in both branches, so a range of 2 to 5 with name N
            // reads "2", the TO text, "5,N".
            if (!String.IsNullOrEmpty(e.SettingName)) pcb_mrc_data_view.SettingValueStr += $",{e.SettingName}";

            // These setters run base notification and approver parsing; ErrorDataApprover comes
            // after StatusType so the stored approver text replaces any text set while StatusType
            // was handled.
            pcb_mrc_data_view.StatusType = e.StatusType;
            pcb_mrc_data_view.Comment = e.Comment;
            pcb_mrc_data_view.ErrorDataApprover = e.Approver;
            pcb_mrc_data_view.LayersStr = target_sheet.GetLayerName(e.Layers);
            // Points and layers are appended to the collections the instance already holds rather
            // than replacing them.
            pcb_mrc_data_view.ErrorPoints.AddRange(e.ErrorPoints);
            foreach (var l in e.Layers) pcb_mrc_data_view.Layers.Add(l);

            pcb_mrc_data_view.CheckTypeUri = Resources.GetUri(e.SharedCheckIcon);
            return pcb_mrc_data_view;
        }
    }

    public class PCBFrcErrorDataView : PcbRCErrorDataView
    {
        public override String CheckContent => FRCCheckType.ToDescription();
        public FRCCheckType FRCCheckType 
        { 
            get
            {
                return CheckType.ToFRCCheckType();
            } 
            set
            {
                if (value == CheckType.ToFRCCheckType()) return;
                CheckType = value.ToString();
            }
        }

        public PCBFrcErrorDataView(IPcbRuleCheckGetableErrorDataProperty check_getable_error_data_property) 
            : base(check_getable_error_data_property)
        {
        }

        public override IRuleCheckErrorData ToErrorMark(Boolean visible)
        {
            // FRC records carry measured and setting values as text, so the display strings are
            // passed back directly.
            return new FrcErrorData(
                                this.ErrorType, this.Index, this.FRCCheckType,
                                this.Layers, this.OrgTarget1, this.OrgTarget2, this.MeasuredValueStr,
                                this.SettingValueStr, this.StatusType, this.Comment, this.ErrorDataApprover,
                                this.ErrorPoints, this.IsPast, this.OrgErrorDateTime, visible);
        }

        public override RuleCheckPanelRowType GetRuleCheckPanelRowType() => RuleCheckPanelRowType.PCB_FRC;

        public override Boolean IsActiveFilter()
        {
            return true;
        }

        public static PCBFrcErrorDataView Create(IRuleCheckErrorData error_mark, IRuleCheckTargetSheet target_sheet)
        {
            // Same precondition as the MRC factory: error_mark must be an FrcErrorData, or the
            // constructor throws on a null e.
            var e = error_mark as FrcErrorData;
            // Inside the initializer StatusType, Comment and ErrorDataApprover are assigned in
            // that order, so the stored approver text is applied last.
            var pcb_frc_error_data_view = new PCBFrcErrorDataView(e) 
            { FRCCheckType = e.FRCCheckType, 
                    MeasuredValueStr = e.MeasuredValue, 
                    SettingValueStr = e.SettingValue, 
                    StatusType = e.StatusType, 
                    Comment = e.Comment, 
                    ErrorDataApprover = e.Approver
            };
            pcb_frc_error_data_view.ErrorPoints.AddRange(e.ErrorPoints);
            pcb_frc_error_data_view.LayersStr = target_sheet.GetLayerName(e.Layers);
            foreach (var l in e.Layers) pcb_frc_error_data_view.Layers.Add(l);
            pcb_frc_error_data_view.CheckTypeUri = Resources.GetUri(e.SharedCheckIcon);
            return pcb_frc_error_data_view;
        }
    }
}
