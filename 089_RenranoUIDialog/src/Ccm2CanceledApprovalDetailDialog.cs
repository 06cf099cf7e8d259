using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Threading;
using System.Reactive.Disposables;
using System.Reactive.Subjects;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using static Renrano.Data.IO.Parts.Header;
using Renrano.Type;
using Renrano.Resources;
using Renrano.Interface.Manager;
using Renrano.Utility.Const;
using Renrano.Utility.Wpf;
using static Renrano.UI.Dialog.CCM2.QBrowserRequestCanceledNotifyEvent;
using Renrano.UI.Dialog.CCM2;
using Renrano.Utility;
using Renrano.UI.Dialog.PartsObjects;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Document;
using Renrano.Interface.UI;
using static Renrano.Data.IO.Parts;
using Renrano.Utility.Extension;

namespace Renrano.UI.Dialog
{
    public partial class Ccm2CanceledApprovalDetailDialog : Renrano.UserControlLibrary.Resources.CustomWindow.RenranoWindow, IDisposable, ICcm2CanceledApprovalDetailDialog
    {
        private ICcm2UnderReviewDocument _under_review_document;
        private bool _is_canceled = false;


        public Ccm2CanceledApprovalDetailDialog(int request_id ,ICcm2UnderReviewDocument document)
#if true
            : base()
#endif
        {
            this.InitializeComponent();
            var viewmodel = _create_view_model(request_id, document.GetCcmId(), document.DocumentType, document);
            this.DataContext = viewmodel;
        }

        public Ccm2CanceledApprovalDetailDialog(int request_id, int responced_ccm_ids, CcmUploadQfileException.OverWriteError.ObjectType type)
#if true
            : base()
#endif
        {
            this.InitializeComponent();
            var viewmodel = _create_view_model(request_id, responced_ccm_ids, CcmUploadQfileException.OverWriteError.GetEditType(type));
            this.DataContext = viewmodel;
        }

        public Ccm2CanceledApprovalDetailDialog(int request_id, int responced_ccm_ids, SubTypes type)
#if true
            : base()
#endif
        {
            this.InitializeComponent();
            var viewmodel = _create_view_model(request_id, responced_ccm_ids, SubType2EditType(type));
            this.DataContext = viewmodel;
        }


        private PartsObjects.Ccm2CanceledApprovalDetailDialogViewModel _create_view_model(int request_id ,int response_ccm_ids, EditType type, ICcm2UnderReviewDocument under_review_document = default)
        {
            this._under_review_document = under_review_document;

            var (part_ids, symbol_ids, ftp_ids) = _divide_by_object_type(response_ccm_ids, type);

            var viewmodel = new PartsObjects.Ccm2CanceledApprovalDetailDialogViewModel(request_id, part_ids, symbol_ids, ftp_ids)
            {
                RequestCanceledCommand = new RelayCommand<StatusChangedObjects>(_execute_request_canceled_command),
            };


            return viewmodel;
        }

        private void _execute_request_canceled_command(StatusChangedObjects response)
        {
            if (response == null) return;

            foreach (var obj in response?.ChangedObjects)
            {
                Soap.CCM.API.UpdateStatus(obj.Qid, obj.Status, obj.ApprovalRequests);
            }

            if (this._under_review_document != null)
            {
                using (Data.IO.PartsCcm2IO.CreateSectionUseLatest())
                {
                    this._under_review_document.Reload();
                }
            }

            _is_canceled = true;
        }

        public bool IsCanceled()
        {
            return _is_canceled;
        }

        #region Method

        private (IEnumerable<int> parts_ids, IEnumerable<int> symbol_ids, IEnumerable<int> footprint_ids) _divide_by_object_type(int responced_ccm_ids, EditType type)
        {
            var parts_ids = new List<int>();
            var symbol_ids = new List<int>();
            var footprint_ids = new List<int>();

            switch (type.ToBitType())
            {
                case EditType.BitType.Library:
                    parts_ids.Add(responced_ccm_ids);
                    break;

                case EditType.BitType.Symbol:
                    symbol_ids.Add(responced_ccm_ids);
                    break;

                case EditType.BitType.FootPrint:
                    footprint_ids.Add(responced_ccm_ids);
                    break;
            }

            return (parts_ids, symbol_ids, footprint_ids);
        }
        #endregion

        #region overrides

        void IDisposable.Dispose()
        {
            var context = this.DataContext;
            context.SafeDispose(true);

            this.DataContext = null;

            this.DeepDispose();
        }

        /// <summary>
        /// オーバーライド
        /// </summary>
        /// <param name="e"></param>
        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
            this.SafeDispose(false);
        }


        public override bool DoOk()
        {
            return false;
        }

        Nullable<bool> IDialog.DialogResult { get => DialogResult; set => DialogResult = value; }

        #endregion

        #region Commandbinding

        private void _commandbinding_canok(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }

        private void _commandbinding_dook(object sender, ExecutedRoutedEventArgs e)
        {
            this.DialogResult = true;
        }

        private void _commandbinding_cancancel(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }
        private void _commandbinding_docancel(object sender, ExecutedRoutedEventArgs e)
        {
            this.Close();
        }

        #endregion

    }

    public class Ccm2CreateApprovalRequestDialogViewModel : IDisposable
    {
        #region properties

        public ReactiveProperty<int[]> PartCCMIds { get; set; } = null;

        public ReactiveProperty<int[]> SymbolCCMIds { get; set; } = null;

        public ReactiveProperty<int[]> FootprintCCMIds { get; set; } = null;

        private readonly ReactiveCommand<QBrowserMultipleRequestsCreatedNotifyEvent.RequestCreatedObjects> _request_created_commnad;

        private readonly ReactiveCommand _cancel_command;

        public ReactiveCommand<QBrowserMultipleRequestsCreatedNotifyEvent.RequestCreatedObjects> RequestCreatedCommand
        {
            get
            {
                return this._request_created_commnad;
            }
        }

        public ReactiveCommand CancelCommand
        {
            get
            {
                return this._cancel_command;
            }
        }

        #endregion

        #region implements

        protected readonly CompositeDisposable _cd = new CompositeDisposable();

        public Ccm2CreateApprovalRequestDialogViewModel(IEnumerable<int> parts_ccm_ids, IEnumerable<int> symbol_ccm_ids, IEnumerable<int> footprint_ccm_ids)
        {
            this.PartCCMIds = new ReactiveProperty<int[]>(parts_ccm_ids.ToArray()).AddTo(_cd);
            this.SymbolCCMIds = new ReactiveProperty<int[]>(symbol_ccm_ids.ToArray()).AddTo(_cd);
            this.FootprintCCMIds = new ReactiveProperty<int[]>(footprint_ccm_ids.ToArray()).AddTo(_cd);

            this._request_created_commnad = new ReactiveCommand<QBrowserMultipleRequestsCreatedNotifyEvent.RequestCreatedObjects>().AddTo(_cd);
            this._cancel_command = new ReactiveCommand().AddTo(_cd);
        }

        public void Dispose()
        {
            this._cd.Dispose();
        }

        #endregion
    }
}
