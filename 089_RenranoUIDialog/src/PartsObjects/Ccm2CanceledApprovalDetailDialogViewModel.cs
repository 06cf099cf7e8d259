/*
 * Extends the approval detail view model for a canceled request. It holds the CCM ids of the
 * parts, symbols and footprints involved, each exposed as a bindable array, plus a command slot
 * for acting on the cancellation. The request id goes to the base class; everything else is kept
 * here.
 */
using Renrano.Interface.Manager;
using Renrano.Utility.Wpf;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.UI.Dialog.PartsObjects
{
    public class Ccm2CanceledApprovalDetailDialogViewModel : Ccm2ApprovalDetailDialogViewModel
    {
        public const string PartCCMIdsPropertyName = "PartCCMIds";

        private int[] _part_ccm_ids;

        public int[] PartCCMIds
        {
            get
            {
                return _part_ccm_ids;
            }

            set
            {
                Set("PartCCMIds", ref _part_ccm_ids, value);
            }
        }

         public const string SymbolCCMIdsPropertyName = "SymbolCCMIds";

        private int[] _symbol_ccm_ids;

        public int[] SymbolCCMIds
        {
            get
            {
                return _symbol_ccm_ids;
            }

            set
            {
                Set("SymbolCCMIds", ref _symbol_ccm_ids, value);
            }
        }

         public const string FootprintCCMIdsPropertyName = "FootprintCCMIds";

        private int[] _footprint_ccm_ids;

        public int[] FootprintCCMIds
        {
            get
            {
                return _footprint_ccm_ids;
            }

            set
            {
                Set("FootprintCCMIds", ref _footprint_ccm_ids, value);
            }
        }

         public const string RequestCanceledCommandPropertyName = "RequestCanceledCommand";

        /// <summary>
        /// Unlike the other properties, this one is assigned without Set. Nothing in this class
        /// assigns it, so it stays null until a caller sets it.
        /// </summary>
        private System.Windows.Input.ICommand _request_canceled_command;

        public System.Windows.Input.ICommand RequestCanceledCommand
        {
            get
            {
                return _request_canceled_command;
            }

            set
            {
                _request_canceled_command = value;
            }
        }

        /// <summary>
        /// Each sequence is copied once with ToArray, so later changes to the caller's sequences do
        /// not show here. A null sequence makes ToArray throw.
        /// </summary>
        public Ccm2CanceledApprovalDetailDialogViewModel(int request_id, IEnumerable<int> parts_ccm_ids, IEnumerable<int> symbol_ccm_ids, IEnumerable<int> footprint_ccm_ids) : base(request_id)
        {
            PartCCMIds = parts_ccm_ids.ToArray();
            SymbolCCMIds = symbol_ccm_ids.ToArray();
            FootprintCCMIds = footprint_ccm_ids.ToArray();
        }
    }
}
