/*
 * Sets up the detail command mode whose execute type is CREATE_CORNERDIMENSION. It appends two
 * state-change property names to the base list and chooses its status message from the creating
 * mode. It keeps the base MakeReady, defaults to snap mode Mode0, ignores ApplyModeSetting, and
 * applies to footprint, PCB and panel editing.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Data.PCB;
using Renrano.Type;
using System;

namespace Renrano.Command.PCB.DetailCommandMode
{
  public class CreateCornerDimensionMode : AbstractDetailCommandMode
  {
    protected override void Constracted()
    {
      base.Constracted();
      this.StateChangePropertyNames.Add(StringTable.GetString(127241));
      this.StateChangePropertyNames.Add(StringTable.GetString(127356));
    }

    /// <summary>Reactivateメソッドで変更される可能性のあるプロパティ</summary>
    public override string State
    {
      get
      {
        // Mode1 gives message 1145; any other creating mode gives 1126.
        if (this._parent.LibraryManager.Environment.CreatingMode == PCBEnvironment.PCBCreatingMode.Mode1)
          return LanguageMessages.GetResource((LanguageMessages.Message) 1145);
        return LanguageMessages.GetResource((LanguageMessages.Message) 1126);
      }
      set => base.State = value;
    }

    /// <summary>
    /// Unlike the arrow-text mode, no custom snap is installed, and the default snap mode is Mode0.
    /// </summary>
    public override PCBEnvironment.PCBSnapMode DefaultSnapMode => PCBEnvironment.PCBSnapMode.Mode0;

    public CreateCornerDimensionMode(
      Renrano.Command.PCB.CommandMode.DetailCommandModeManager parent)
      : base(parent)
    {
    }

    internal override void ApplyModeSetting(DetailCommandInput input)
    {
    }

    internal override EditType[] TargetEditTypes => new EditType[3]
    {
      EditType.FootPrint,
      EditType.PCB,
      EditType.Panel
    };

    public override PCBDetailCmdExecuteType DetailCmdExecuteType => PCBDetailCmdExecuteType.CREATE_CORNERDIMENSION;
  }
}
