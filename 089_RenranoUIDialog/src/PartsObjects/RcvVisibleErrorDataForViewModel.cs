/*
 * Keeps a row type, its label and five visibility flags, one per approval status, for a single
 * rule-check panel row. The constructor copies them from a source entry, GetVisibleErrroData picks
 * the flag that matches a status, and ToCopy writes the flags, but not the row type or label, into
 * another entry.
 */
using Renrano.Data.Interface.RuleCheck;
using Renrano.Type;

namespace Renrano.UI.Dialog.PartsObjects
{
    /// <summary>
    /// RuleCheckVisibleErrorData のViewModel
    /// </summary>
    public class RcvVisibleErrorDataForViewModel
      : IGetVisibleErrorData
      , IRcVisibleErrorData
    {
        #region メンバー
        /// <summary>
        /// 種類
        /// </summary>
        private readonly RuleCheckPanelRowType _row_type;

        /// <summary>
        /// 表示テキスト
        /// </summary>
        private readonly string _label;


        /// <summary>
        /// Each flag is the answer GetVisibleErrroData gives for one approval status; unlike the
        /// row type and label, they can be changed after construction.
        /// </summary>
        private bool _is_visible_unsupported;
        private bool _is_visible_approved;
        private bool _is_visible_false_positive;
        private bool _is_visible_revision_request;
        private bool _is_visible_fixed;

        #endregion


        //●getter・setter

        public RuleCheckPanelRowType RowType => _row_type;
        public string Label                 => _label;
        public bool IsVisibleUnsupported
        {
            get                             => _is_visible_unsupported;
            set                             => _is_visible_unsupported = value;
        }
        public bool IsVisibleApproved
        {
            get                             => _is_visible_approved;
            set                             => _is_visible_approved = value;
        }
        public bool IsVisibleFalsePositive
        {
            get                             => _is_visible_false_positive;
            set                             => _is_visible_false_positive = value;
        }
        public bool IsVisibleRevisionRequest
        {
            get                             => _is_visible_revision_request;
            set                             => _is_visible_revision_request = value;
        }
        public bool IsVisibleFixed
        {
            get                             => _is_visible_fixed;
            set                             => _is_visible_fixed = value;
        }

        /// <summary>
        /// The status is reduced to its BitType and matched to one flag, so a Fixed status returns
        /// IsVisibleFixed; a BitType outside the five listed cases returns false.
        /// </summary>
        public bool GetVisibleErrroData(ApprovedStatusType status_type) => status_type.ToBitType() switch
        {
            ApprovedStatusType.BitType.Unsupported  => IsVisibleUnsupported,
            ApprovedStatusType.BitType.Approved     => IsVisibleApproved,
            ApprovedStatusType.BitType.FalsePositive=> IsVisibleFalsePositive,
            ApprovedStatusType.BitType.RevisionRequest
                                            => IsVisibleRevisionRequest,
            ApprovedStatusType.BitType.Fixed        => IsVisibleFixed,
            _                               => false,
        };

        //----------------------------------------
        //●コンストラクタ

        //----------------------------------------
        //●メソッド

        internal void ToCopy(IRcVisibleErrorData dest)
        {
            // Only the five flags are written, and dest keeps its own RowType and Label;
            // RcVisibleSettingForViewModel.ToCopy pairs entries by row type before calling this.
            dest.IsVisibleUnsupported       = IsVisibleUnsupported;
            dest.IsVisibleApproved          = IsVisibleApproved;
            dest.IsVisibleFalsePositive     = IsVisibleFalsePositive;
            dest.IsVisibleRevisionRequest   = IsVisibleRevisionRequest;
            dest.IsVisibleFixed             = IsVisibleFixed;
        }

        /// <summary>
        /// (コンストラクター)
        /// </summary>
        internal RcvVisibleErrorDataForViewModel(IRcVisibleErrorData source)
        {
            // Row type and label are fixed here, and the flags are copied one by one as bool
            // values, so later edits to this object do not change source.
            _row_type                   = source.RowType;
            _label                      = source.Label;
            IsVisibleApproved           = source.IsVisibleApproved;
            IsVisibleUnsupported        = source.IsVisibleUnsupported;
            IsVisibleFixed              = source.IsVisibleFixed;
            IsVisibleRevisionRequest    = source.IsVisibleRevisionRequest;
            IsVisibleFalsePositive      = source.IsVisibleFalsePositive;
        }
    }
}
