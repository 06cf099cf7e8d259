/*
 * Backs one row of the difference-check attribute list: an attribute name plus two flags,
 * library-specific (unique key) and difference target, each held as a reactive property. Both
 * constructors fill the properties from an attribute type and then subscribe. The two flag
 * handlers then keep the flags opposite, so one of them is set. The properties are created in
 * _create_property, which must have run before a constructor body touches them.
 */
using System;
using Renrano.UserControlLibrary;
using Reactive.Bindings;
using Renrano.Data;
using Renrano.Utility.Extension;
using Reactive.Bindings.Extensions;
using System.Runtime.Remoting.Messaging;

/// <summary>
/// 差分照合の属性の表示項目
/// </summary>
internal sealed class DiffAttributeViewItem : AbstractReactivePropertyViewItem
{
  /// <summary>
  /// 属性名前
  /// </summary>
  public ReactiveProperty<string> AttributeName
  {
    get { return this._AttributeName; }
    private set { _AttributeName = value; }
  }
  private ReactiveProperty<string> _AttributeName;

  /// <summary>
  /// ライブラリ固有の属性
  /// </summary>
  public ReactiveProperty<bool> IsUniqueLibraryAttribute
  {
    get { return this._IsUniqueLibraryAttribute; }
    private set { _IsUniqueLibraryAttribute = value; }
  }
  private ReactiveProperty<bool> _IsUniqueLibraryAttribute;

  /// <summary>
  /// 差分照合対象の属性
  /// </summary>
  public ReactiveProperty<bool> IsDiffTargetAttribute
  {
    get { return this._IsDiffTargetAttribute; }
    private set { _IsDiffTargetAttribute = value; }
  }
  private ReactiveProperty<bool> _IsDiffTargetAttribute;

  #region コンストラクタ

  /// <summary>
  /// ライブラリ固有の属性データからのコンストラクタ
  /// </summary>
  /// <param name="model">ライブラリ固有の属性データ</param>
  internal DiffAttributeViewItem(DiffAttribute model)
  {
    // One flag is true when the type is UniqueKey or DifferenceDetector; for any other type both
    // flags start false.
    AttributeName.Value = model.AttributeName;
    IsUniqueLibraryAttribute.Value = (model.Type == DiffAttribute.AttributeType.UniqueKey);
    IsDiffTargetAttribute.Value = (model.Type == DiffAttribute.AttributeType.DifferenceDetector);

    // _subscribe runs after the values are set, and ReactiveProperty by default pushes its current
    // value to a new subscriber, so each handler runs once here. For a type that is neither kind,
    // the unique handler receives false, finds the diff flag also false, and sets it to true, so
    // the item ends up as a difference target.
    _subscribe();
  }

  /// <summary>
  /// 属性名のみからのコンストラクタ
  /// </summary>
  /// <param name="attribute_name">属性名</param>
  /// <param name="type">差分照合対象の属性として作るかどうか</param>
  internal DiffAttributeViewItem(string attribute_name, DiffAttribute.AttributeType type = DiffAttribute.AttributeType.DifferenceDetector)
  {
    AttributeName.Value = attribute_name;
    IsUniqueLibraryAttribute.Value = (type == DiffAttribute.AttributeType.UniqueKey);
    IsDiffTargetAttribute.Value = (type == DiffAttribute.AttributeType.DifferenceDetector);

    _subscribe();
  }

  #endregion

  #region リアクティブプロパティ
  /// <summary>
  /// プロパティの生成.
  /// </summary>
  protected override void _create_property()
  {
    AttributeName = new ReactiveProperty<string>().AddTo(_cd);
    IsUniqueLibraryAttribute = new ReactiveProperty<bool>().AddTo(_cd);
    IsDiffTargetAttribute = new ReactiveProperty<bool>().AddTo(_cd);
  }

  /// <summary>
  /// リアクティブプロパティの購読
  /// </summary>
  private void _subscribe()
  {
    AttributeName.Subscribe(obj => this._event_change_attribute_name(obj));
    IsUniqueLibraryAttribute.Subscribe(obj => this._event_change_is_unique_library_attribute(obj));
    IsDiffTargetAttribute.Subscribe(obj => this._event_change_is_diff_target_attribute(obj));
  }

  /// <summary>
  /// 属性名が変わった時の処理
  /// </summary>
  /// <param name="obj">属性名</param>
  private void _event_change_attribute_name(string obj)
  {
  }
  /// <summary>
  /// ライブラリ固有の属性かどうかが変わった時の処理
  /// </summary>
  /// <param name="obj">ライブラリ固有の属性かどうか</param>
  private void _event_change_is_unique_library_attribute(bool obj)
  {
    // Changing one flag flips the other. Setting unique to true while diff is true sets diff to
    // false; setting unique to false while diff is false sets diff to true. The nested call into
    // the other handler then finds the two values already differ and stops, so no loop forms.
    try
    {
      //ライブラリ固有の属性と差分照合対象の属性が同時に有効にならないようにする
      if (IsDiffTargetAttribute.Value == obj)
        IsDiffTargetAttribute.Value = !obj;
    }
    catch (Exception e)
    {
      Renrano.Utility.ExceptionTool.Trap_ShowMessage(e);
    }
  }
  /// <summary>
  /// 差分照合対象の属性かどうかが変わった時の処理
  /// </summary>
  /// <param name="obj">差分照合対象の属性かどうか</param>
  private void _event_change_is_diff_target_attribute(bool obj)
  {
    try
    {
      //ライブラリ固有の属性と差分照合対象の属性が同時に有効にならないようにする
      if (IsUniqueLibraryAttribute.Value == obj)
        IsUniqueLibraryAttribute.Value = !obj;
    }
    catch (Exception e)
    {
      Renrano.Utility.ExceptionTool.Trap_ShowMessage(e);
    }
  }

  #endregion
}
