/*
 * Holds the four parameterless commands a dialog binds its OK, Cancel, Import and Export buttons
 * to, and no other state; _create_command creates them and _create_property adds nothing.
 */
using Renrano.Data;
using Renrano.Interface;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Data.PCB;
using Renrano.Utility;
using static Renrano.Utility.Dialog.FileDialog;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using System.Reactive;
using Renrano.UserControlLibrary;
using System.Windows.Controls;

#region DialogCommandViewModel
internal sealed class DialogCommandViewModel : AbstractReactivePropertyViewModel
{
  #region プロパティ

  /// <summary>OKボタン押下</summary>
  public ReactiveCommand OKCommand { get; private set; }

  /// <summary>キャンセルボタン押下</summary>
  public ReactiveCommand CancelCommand { get; private set; }

  /// <summary>エクスポートボタン押下</summary>
  public ReactiveCommand ExportCommand { get; private set; }

  /// <summary>インポートボタン押下</summary>
  public ReactiveCommand ImportCommand { get; private set; }
  #endregion

  #region 構築

  /// <summary>コンストラクタ</summary>
  internal DialogCommandViewModel()
  {
  }
  #endregion

  #region override
  /// <summary>コマンド作成</summary>
  protected override void _create_command()
  {
    // Each command is added to _cd alongside the view model's other disposables and has no
    // can-execute source, so it is always enabled; the properties stay null until this runs, so
    // handlers can be attached only afterwards.
    this.OKCommand = new ReactiveCommand().AddTo(_cd);
    this.CancelCommand = new ReactiveCommand().AddTo(_cd);
    this.ImportCommand = new ReactiveCommand().AddTo(_cd);
    this.ExportCommand = new ReactiveCommand().AddTo(_cd);
  }

  /// <summary>プロパティ作成</summary>
  protected override void _create_property()
  {
  }
  #endregion
}
#endregion
