/*
 * Turns one rule-check error record into a bindable row for the rule-check panel. The constructor
 * copies fields from an IRuleCheckGetableErrorDataProperty, keeping raw targets and the raw date
 * for ToErrorMark and cleaned-up strings for display, and Create picks the subclass factory from
 * the record's row type. Approval state flows through StatusType: its setter calls
 * _on_property_changed, which raises PropertyChanged and RcErrorPropertyChanged and, for the
 * StatusType header, calls Approved or NotApproved. Those set ErrorDataApprover, whose setter
 * splits the text into Approver and ApproveDate.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text.RegularExpressions;
using Renrano.Utility.Builder;
using Renrano.Utility.Debug;
using Renrano.Type;
using Renrano.Data.Interface.RuleCheck;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using System.Windows.Data;
using Renrano;  

namespace Renrano.UI.Dialog.PartsObjects
{
    using Resources = Renrano.Utility.Const.Resources;
    /// <summary>
    /// CheckContent, GetRuleCheckPanelRowType and ToErrorMark throw NotSupportedException here, so
    /// Code, ToString and ToErrorMark only work on subclasses that override them.
    /// </summary>
    public class AbstractRcErrorDataView : INotifyPropertyChanged, IGetableInstanceID
    {
        #region Field

        /// <summary>
        /// In _on_property_changed, {0} receives ApplicationPath.CurrentUserID and {1} the
        /// localized current time; _create_approved_and_date later cuts a time-shaped part back out
        /// with a regex.
        /// </summary>
        public static String APPROVED_FORMAT = "ApprovedUserID:{0},{1}";
        /// <summary>
        /// Shared by all instances: each constructor takes the current value and increments it, so
        /// IDs start at 1 and rise by one per created row.
        /// </summary>
        private static Int32 _next_instance_id = 1;

        #endregion
        public const String APPROVED_STATUS_TYPE_PROPERTY = "RuleCheckApprovedStatusType";

        #region InstanceId

        private Int32 _instance_id;
        public Int32 InstanceID { get { return _instance_id; } }

        #endregion

        #region FucusErrorMark Interface 

        private String _code = null;
        private String _back_ground_color = null;
        public Uri ErrorUri
        {
            get
            {
                // The image is chosen from IsError, so reading ErrorUri, or ErrorUriType which
                // converts it, needs a non-null ErrorType.
                if (IsError) return Resources.GetUri(Resources.DrawingImages.Alarm);
                else return Resources.GetUri(Resources.DrawingImages.AlarmError);
            }
        }
        /// <summary>
        /// Built on first read and then cached, so once a non-empty code exists, later changes to
        /// Index are not reflected in it.
        /// </summary>
        public String Code { get { if (_code.IsEmpty()) _code = _create_code(); return _code; } }
        public String BackgroundColor { get { return _back_ground_color; } set { _back_ground_color = value; } }

        #endregion

        #region INotifyPropertyChanged

        public delegate void RcErrorChangedPropertyEventHandler(AbstractRcErrorDataView sender, String property_name);

        public event RcErrorChangedPropertyEventHandler RcErrorPropertyChanged;
        public event PropertyChangedEventHandler PropertyChanged;

        #endregion

        #region MRCErrorDataViewProperty

        private String _target1;
        private String _target2;
        private String _org_target1;
        private String _org_target2;
        private String _measured_value;
        private String _setting_value;
        private DateTime _org_error_date;
        private String _approved_status_type;
        private String _comment;
        private String _error_data_approver;
        private String _approved_aproved;
        private String _approved_date;

        public virtual String CheckContent { get { throw new NotSupportedException(); } }
        public virtual String Target1 { get { return _target1; } set { _target1 = value; } }
        public virtual String Target2 { get { return _target2; } set { _target2 = value; } }
        public virtual String OrgTarget1 { get { return _org_target1; } set { _org_target1 = value; } }
        public virtual String OrgTarget2 { get { return _org_target2; } set { _org_target2 = value; } }
        public virtual String MeasuredValueStr { get { return _measured_value; } set { _measured_value = value; } }
        public virtual String SettingValueStr { get { return _setting_value; } set { _setting_value = value; } }
        /// <summary>
        /// パネル上にErrorと表示する為のコンバーターかつErrorUriでエラー判定する
        /// </summary>
        public String ErrorUriType => ((IValueConverter)new RuleCheckErrorUriConverter()).Convert(ErrorUri, ErrorUri.GetType(), null, null) as string;

        protected DateTime OrgErrorDateTime { get { return _org_error_date; } set { _org_error_date = value; } }
        public ApprovedStatusType RuleCheckApprovedStatusType
        {
            get { return StatusType.ToApprovedStatusType(); }
            set
            {
                // The early return on an unchanged value keeps Approved and NotApproved, which set
                // this property, from raising notifications again when the status already matches.
                if (value == null) return;
                String str_type = value.ToString();
                if (str_type == StatusType) return;
                // Assigning StatusType already raises both events with the ApprovedType header
                // through _on_property_changed; the two lines below then raise PropertyChanged
                // under this property's own name and RcErrorPropertyChanged with ApprovedType once
                // more.
                StatusType = str_type;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(RuleCheckApprovedStatusType)));
                RcErrorPropertyChanged?.Invoke(this, RuleCheckPropertyHeader.ApprovedType);
            }
        }
        /// <summary>
        /// Holds the combined approver text; every assignment, including an empty one, re-derives
        /// Approver and ApproveDate from it.
        /// </summary>
        protected virtual String ErrorDataApprover
        {
            get { return _error_data_approver; }
            set
            {
                _error_data_approver = value;
                _create_approved_and_date();
            }
        }

        #endregion

        private List<PointL> _error_points = new List<PointL>();
        private RuleCheckActiveStatusType _active_status_type;
        private String _error_date;
        private Boolean _is_pashed = false;
        private String _check_type;
        /// <summary>
        /// Stays -1 until the constructor copies Index from the source record.
        /// </summary>
        private Int32 _error_index = -1;
        private String _error_type_parameter;
        public RuleCheckActiveStatusType ActiveStatusType { get { return _active_status_type; } set { _active_status_type = value; } }

        /// <summary>
        /// エラー発生日時
        /// </summary>
        public String ErrorDate
        {
            get
            {
                return _error_date;
            }
            set
            {
                _error_date = value;
            }
        }
        public virtual Boolean IsPast { get { return _is_pashed; } set { _is_pashed = value; } }
        public virtual String CheckType 
        { 
            get 
            {
                return _check_type;
            } 
            set 
            { 
                _check_type = value; 
            } 
        }
        public Int32 Index { get { return _error_index; } set { _error_index = value; } }
        public String ErrorType 
        { 
            get
            {
                return _error_type_parameter;
            } 
            set 
            { 
                _error_type_parameter = value;
            } 
        }
        public virtual String StatusType
        {
            set
            {
                // Notifies under the RuleCheckPropertyHeader.ApprovedType name on every set, even
                // with an unchanged value; _on_property_changed runs approval handling only when
                // that name equals RuleCheckPropertyHeader.StatusType.
                _approved_status_type = value;
                _on_property_changed(RuleCheckPropertyHeader.ApprovedType);
            }
            get
            {
                return _approved_status_type;
            }
        }
        public virtual String Comment 
        { 
            set 
            { 
                _comment = value; 
                _on_property_changed(RuleCheckPropertyHeader.Comment);
            } 
            get
            {
                return _comment;
            } 
        }
        public String Approver 
        { 
            get
            {
                return _approved_aproved;
            }
            set
            {
                _approved_aproved = value;
                _on_property_changed(nameof(Approver));
            } 
        }
        public String ApproveDate 
        { 
            set 
            {
                _approved_date = value;
                _on_property_changed(nameof(ApproveDate));
            }
            get
            {
                return _approved_date;
            }
        }
        /// <summary>
        /// Compares ErrorType with the text of ErrorType.Error; a null ErrorType throws
        /// NullReferenceException.
        /// </summary>
        public Boolean IsError => ErrorType.Equals(Renrano.Type.ErrorType.Error.ToString());
        public List<PointL> ErrorPoints { get{ return _error_points; } set{ _error_points = value; } }
        /// <summary>
        /// True when the row has no error points, so GetArea would add no points to its builder.
        /// </summary>
        public Boolean CannotPan => ErrorPoints.Count == 0;
        public AbstractRcErrorDataView(IRuleCheckGetableErrorDataProperty getable_property)
        {
            // IsPast must be set before _create_active_status runs at the end of the constructor,
            // because that method reads it.
            IsPast = getable_property.IsPast;
            ErrorType = getable_property.ErrorType;
            Index = getable_property.Index;
            // Display targets drop "+X" and turn the full-width "Ａ" into "A", so "Ａ1+X" becomes
            // "A1"; OrgTarget1 and OrgTarget2 keep the raw values so that ToErrorMark passes them
            // back.
            Target1 = getable_property.Target1.ToStringOrEmpty().Replace("+X", "").Replace("Ａ", "A");
            OrgTarget1 = getable_property.Target1;
            Target2 = getable_property.Target2.ToStringOrEmpty().Replace("+X", "").Replace("Ａ", "A");
            OrgTarget2 = getable_property.Target2;
            // ErrorDate is the display text, empty for DateTime.MinValue; OrgErrorDateTime keeps
            // the DateTime itself for ToErrorMark.
            ErrorDate = _to_error_data_string(getable_property.ErrorDate);
            OrgErrorDateTime = getable_property.ErrorDate;
            _instance_id = _create_instance_id();
            BackgroundColor = "#FFEEEEEE";
            // Past errors start NonActive, current ones Active.
            ActiveStatusType = _create_active_status();
        }
        public void Approved(String approver)
        {
            // The status is set first; the approver text then fills Approver and ApproveDate.
            RuleCheckApprovedStatusType = ApprovedStatusType.Approved;
            ErrorDataApprover = approver;
        }
        public void NotApproved(ApprovedStatusType type)
        {
            RuleCheckApprovedStatusType = type;
            // Clearing the approver text empties Approver and ApproveDate.
            ErrorDataApprover = String.Empty;
        }
        /// <summary>
        /// 範囲を返す。
        /// </summary>
        public RectangleL GetArea()
        {
            // Grows one area over every error point; with an empty list the result is whatever
            // MaximalAreaBuilder.Build returns when no points were added.
            var maximal_area_builder = new MaximalAreaBuilder();
            foreach (var point in ErrorPoints)
            {
                maximal_area_builder.AddPoint(point);
            }
            return maximal_area_builder.Build();
        }
        public virtual RuleCheckPanelRowType GetRuleCheckPanelRowType() => throw new NotSupportedException();
        public virtual IRuleCheckErrorData ToErrorMark(Boolean visible) => throw new NotSupportedException();
        public virtual Boolean IsActiveFilter() => true;
        public static AbstractRcErrorDataView Create(IRuleCheckErrorData error_mark, IRuleCheckTargetSheet taret_sheet)
        {
            // The row type comes from the record itself, and the shown MRC and PCB FRC factories
            // cast the record with as to their own data type, so the record must match the row
            // type it reports.
            switch (error_mark.GetRuleCheckPanelRowType())
            {
                case RuleCheckPanelRowType.SCH_SOLDAFEN:
                    return SoldafenErrorDataView.Create(error_mark, taret_sheet);
                case RuleCheckPanelRowType.PCB_DRC:
                    return DrcErrorDataView.Create(error_mark, taret_sheet);
                case RuleCheckPanelRowType.SCH_DRC:
                    return SchDrcErrorDataView.Create(error_mark, taret_sheet);
                case RuleCheckPanelRowType.PCB_MRC:
                    return MrcErrorDataView.Create(error_mark, taret_sheet);
                case RuleCheckPanelRowType.SCH_FRC:
                    return SchFrcErrorDataView.Create(error_mark, taret_sheet);
                case RuleCheckPanelRowType.PCB_FRC:
                    return PCBFrcErrorDataView.Create(error_mark, taret_sheet);
                default:
                    // Unknown row types call Setting.Break and return null, so callers must handle
                    // a null row.
                    Setting.Break();
                    return null;
            }
        }
        /// <summary>
        /// Code prefix by row type, then the index: Mrc "D", Soldafen "E", Drc and SchDrc "S", both Frc
        /// kinds "C". Index 12 on an Soldafen row gives "E12".
        /// </summary>
        private String _create_code()
        {
            // A row type not listed below leaves the code empty, and Code then calls this method
            // again on every read.
            String code = String.Empty;
            switch (GetRuleCheckPanelRowType())
            {
                case RuleCheckPanelRowType.PCB_MRC:
                    code = String.Format("D{0}", Index);
                    break;
                case RuleCheckPanelRowType.SCH_SOLDAFEN:
                    code = String.Format("E{0}", Index);
                    break;
                case RuleCheckPanelRowType.PCB_DRC:
                case RuleCheckPanelRowType.SCH_DRC:
                    code = String.Format("S{0}", Index);
                    break;
                case RuleCheckPanelRowType.PCB_FRC:
                case RuleCheckPanelRowType.SCH_FRC:
                    code = String.Format("C{0}", Index);
                    break;
            }
            return code;
        }
        protected static String _to_error_data_string(DateTime date_time)
        {
            // DateTime.MinValue stands for no date and gives an empty string.
            if (date_time == DateTime.MinValue) return "";
            return Renrano_.Message(LM.String.DateTime, date_time);
        }
        private void _create_approved_and_date()
        {
            // Empty approver text clears both derived fields.
            if (ErrorDataApprover.IsEmpty())
            {
                ApproveDate = String.Empty;
                Approver = String.Empty;
            }
            else
            {
                // Looks for a time stamp that starts with the digit 2 and is shaped as
                // digits/digits/digits, optional spaces, then digits:digits:digits.
                Regex regex = new Regex(@"2\d+/\d+/\d+ *\d+:\d+:\d+");
                Match match = regex.Match(ErrorDataApprover);
                if (match.Success)
                {
                    // ApproveDate is the matched text with slashes and colons removed but spaces
                    // kept; Approver is everything else, so text built from APPROVED_FORMAT whose
                    // time matched keeps its "ApprovedUserID:" prefix and the comma.
                    ApproveDate = match.Value.Replace("/", "").Replace(":", "");
                    Approver = ErrorDataApprover.Replace(match.Value, "");
                }
                else
                {
                    // Text without such a time stamp clears both fields, even though the approver
                    // text itself is not empty.
                    ApproveDate = String.Empty;
                    Approver = String.Empty;
                }
            }
        }
        public override string ToString()
        {
            // Needs a subclass that overrides CheckContent and GetRuleCheckPanelRowType, because
            // both throw here.
            return $"{Code}:{CheckContent}";
        }
        private void _on_property_changed(String property_name)
        {
            // Both events fire before approval handling, so listeners see the status change before
            // the approver fields change.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(property_name));
            RcErrorPropertyChanged?.Invoke(this, property_name);
            if (property_name == RuleCheckPropertyHeader.StatusType)
            {
                // An Approved status builds new approver text from the current user and the
                // current time; any other status is parsed back to its ApprovedStatusType and
                // clears the approver.
                if (StatusType == ApprovedStatusType.Approved.ToString())
                {
                    String approver = String.Format(APPROVED_FORMAT, ApplicationPath.CurrentUserID, Renrano_.Message(LM.String.DateTime, DateTime.Now));
                    Approved(approver);
                }
                else NotApproved(ApprovedStatusType.StringToParse(StatusType));
            }
        }
        private Int32 _create_instance_id()
        {
            // Post-increment returns the current value, then bumps the shared counter.
            return _next_instance_id++;
        }
        protected RuleCheckActiveStatusType _create_active_status()
        {
            if (IsPast) return RuleCheckActiveStatusType.NonActive;
            else return RuleCheckActiveStatusType.Active;
        }
    }
}
