/*
 * A modal approve dialog whose view model, set as DataContext, receives a private Messenger and
 * reports the user's choice back through it. The listener turns an "OK" message into DialogResult
 * = true and a "CANCEL" message into Close(). After the dialog ends, GetApproveOption reads the
 * view model's approve and include-assign flags and maps them to a Ccm2ApproveOption.
 */
using Prism.Commands;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Data.QID;
using Renrano.Utility;
using Renrano.Utility.Extension;
using System;
using Renrano.Interface.UI.Dialog;
using static Renrano.Data.IO.PartsCcm2IO;
using static Renrano.Data.IO.Parts.Header;
using Renrano.Data;
using Renrano.Utility.Wpf;

namespace Renrano.UI.Dialog
{
   /// <summary>
   /// Ccm2承認ダイアログ
   /// </summary>
   public partial class Ccm2ApproveAfterSaveDialog : RenranoWindow, IDisposable, ICcm2ApproveAfterSaveDialog 
   {
      private Ccm2ApproveAfterSaveDialogViewModel _vm;
      private Messenger _messenger;

      #region コンストラクタ

      /// <summary>
      /// コンストラクタ
      /// </summary>
      /// <param name="need_include_assign">但しチェックボックスを含めるかどうか</param>
      public Ccm2ApproveAfterSaveDialog( bool need_include_assign = false )
      {
         InitializeComponent();

         //メッセージハンドラ初期化
         _messenger = new Messenger();
         // The same messenger instance is handed to the view model below, so messages it sends
         // reach _messenger_listerner.
         _messenger.Register<MessageBase>( this, true, _messenger_listerner );

         //ＶＭのセットアップ
         _vm = new Ccm2ApproveAfterSaveDialogViewModel( _messenger, need_include_assign );
         DataContext = _vm;
      }

      void IDisposable.Dispose()
      {
         DataContext.SafeDispose( true );
         DataContext = null;
         this.DeepDispose();
      }
      #endregion

      public Ccm2ApproveOption GetApproveOption()
      {
         if ( _vm == null ) return null;

         // A declined approval gives Ccm2ApproveOption.Empty rather than null; null is returned
         // only when there is no view model.
         if ( !_vm.IsApprove ) return Ccm2ApproveOption.Empty;

         return _vm.IncludeAssign ? Ccm2ApproveOption.CreateApproveIncludeAssign : Ccm2ApproveOption.CreateApprove;
      }

      public override bool DoOk()
      {
         // Returning false keeps the base window from handling OK itself; closing with a result is
         // driven by the view model's "OK" message instead.
         return false;
      }

      public override bool DoCancel()
      {
         return base.DoCancel();
      }

      private void _messenger_listerner( MessageBase msg )
      {
         // Messages from any sender other than the current view model are ignored, including every
         // message after Dispose has set DataContext to null.
         if ( DataContext != msg.Sender ) return;

         // ToStringOrEmpty lets a null Target fall through to no case, so such a message does
         // nothing.
         switch ( msg.Target.ToStringOrEmpty() )
         {
            case "OK":
               // In WPF, setting DialogResult on a window shown with ShowDialog also closes it.
               DialogResult = true;
               break;
            case "CANCEL":
               Close();
               break;
         }
      }
   }
}
