/*
 * Holds the user's choices for the prompt shown after a save: whether to send an approval request,
 * whether to include the assignment, and whether the assignment option applies at all. Each
 * property raises change notification through Set. The OK and Cancel commands close nothing
 * themselves. They send a message with the target "OK" or "CANCEL" through the messenger passed to
 * the constructor, and whoever listens on that messenger decides what happens.
 */
using Renrano.Utility.Wpf;

namespace Renrano.UI.Dialog
{
  public class Ccm2ApproveAfterSaveDialogViewModel : ObservableObject
  {
    #region プロパティ

    /// <summary>
    /// 承認候補にする / （承認リクエストを送る）
    /// </summary>
    public const string IsApprovePropertyName = "IsApprove";
    private bool _IsApprove = false;
    public bool IsApprove
    {
      get
      {
        return _IsApprove;
      }
      set
      {
        Set(IsApprovePropertyName, ref _IsApprove, value);
      }
    }

    /// <summary>
    /// アサイン含む / アサイン含まない
    /// </summary>
    public const string IncludeAssignPropertyName = "IncludeAssign";
    private bool _IncludeAssign = false;
    public bool IncludeAssign
    {
      get
      {
        return _IncludeAssign;
      }
      set
      {
        Set(IncludeAssignPropertyName, ref _IncludeAssign, value);
      }
    }

    /// <summary>
    /// >IncludeAssignが必要かどうか
    /// </summary>
    public const string UseIncludeAssignPropertyName = "UseIncludeAssign";
    private bool _UseIncludeAssign = false;
    public bool UseIncludeAssign
    {
      get
      {
        return _UseIncludeAssign;
      }
      set
      {
        Set(UseIncludeAssignPropertyName, ref _UseIncludeAssign, value);
      }
    }

    private RelayCommand _OkCommand;
    public RelayCommand OkCommand
    {
      get
      {
        // The command is built on first access and cached, so every binding gets the same
        // instance. The same applies to CancelCommand.
        if ((_OkCommand == null))
        {
          _OkCommand = new RelayCommand(() =>
          {
            // The view model is the message's sender, which lets a listener ignore messages from
            // other view models.
            _messenger.Send(new MessageBase(this, "OK"));
          }, () => true);
        }

        return _OkCommand;
      }
    }

    private RelayCommand _CancelCommand;
    public RelayCommand CancelCommand
    {
      get
      {
        if ((_CancelCommand == null))
        {
          _CancelCommand = new RelayCommand(() =>
          {
            _messenger.Send(new MessageBase(this, "CANCEL"));
          }, () => true);
        }

        return _CancelCommand;
      }
    }

    #endregion

    /// <summary>
    /// Supplied by the creator. It must be the messenger the hosting dialog listens on, or OK and
    /// Cancel have no effect.
    /// </summary>
    private Messenger _messenger;

    #region コンストラクタ/デストラクタ

    public Ccm2ApproveAfterSaveDialogViewModel(Messenger messenger, bool need_include_assign)
    {
      _messenger = messenger;
      // Set through the property so that change notification is raised and bindings see the
      // starting value.
      this.UseIncludeAssign = need_include_assign;
    }

    #endregion
  }
}
