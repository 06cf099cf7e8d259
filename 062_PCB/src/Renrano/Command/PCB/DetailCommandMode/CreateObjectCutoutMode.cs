/*
 * Sets up the detail command mode whose execute type is CREATE_OBJECT_CUTOUT. It appends two
 * state-change property names and shows one of two messages, depending on whether the creating
 * mode is Mode3. On MakeReady it runs the base preparation, resets both creating void indices and
 * clears the active PCB drawing document's navigation line, so each entry starts with no selection
 * carried over. It also covers custom pad editing, in addition to footprint, PCB and panel.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Document;
using Renrano.Type;
using System;

namespace Renrano.Command.PCB.DetailCommandMode
{
  /// <summary>
  /// 詳細コマンド O,C (オブジェクトCutout)
  /// </summary>
  public class CreateObjectCutoutMode : AbstractDetailCommandMode
  {
    protected override void Constracted()
    {
      base.Constracted();
      this.StateChangePropertyNames.Add(StringTable.GetString(127342));
      this.StateChangePropertyNames.Add(StringTable.GetString(127313));
    }

    /// <summary>Reactivateメソッドで変更される可能性のあるプロパティ</summary>
    public override string State
    {
      // The test is against Mode3, not Mode1 as in the sibling modes: Mode3 gives message 1154,
      // and every other mode gives 1158.
      get => this._parent.LibraryManager.Environment.CreatingMode == PCBEnvironment.PCBCreatingMode.Mode3 ? LanguageMessages.GetResource((LanguageMessages.Message) 1154) : LanguageMessages.GetResource((LanguageMessages.Message) 1158);
      set => base.State = value;
    }

    public override void MakeReady()
    {
      base.MakeReady();
      // -1 is written to both indices after the base preparation, so any index left over from
      // earlier use is discarded.
      this._parent.LibraryManager.Environment.CreatingVoidIndex = -1;
      this._parent.LibraryManager.Environment.CreatingVoidIndex2 = -1;
      (((IDataCoreBase) this._parent.LibraryManager).DocumentManager.ActiveDrawingDocument as IPCBDrawingDocument).ClearNavigationLine();
    }

    public override PCBEnvironment.PCBSnapMode DefaultSnapMode => PCBEnvironment.PCBSnapMode.Mode0;

    public CreateObjectCutoutMode(
      Renrano.Command.PCB.CommandMode.DetailCommandModeManager parent)
      : base(parent)
    {
    }

    internal override void ApplyModeSetting(DetailCommandInput input)
    {
    }

    /// <summary>
    /// CustomPad is included here, so this mode is offered in one more edit type than the dimension
    /// and arrow-text modes.
    /// </summary>
    internal override EditType[] TargetEditTypes => new EditType[4]
    {
      EditType.CustomPad,
      EditType.FootPrint,
      EditType.PCB,
      EditType.Panel
    };

    public override PCBDetailCmdExecuteType DetailCmdExecuteType => PCBDetailCmdExecuteType.CREATE_OBJECT_CUTOUT;
  }
}
