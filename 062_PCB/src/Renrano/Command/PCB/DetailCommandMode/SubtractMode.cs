/*
 * Sets up the detail command mode whose execute type is SUBTRACT. It appends two state-change
 * property names and shows message 1155 in creating mode Mode1, or 1154 otherwise. MakeReady runs
 * the base preparation and then clears undo on the shared SubtractObjectCommand instance. The
 * default snap mode is Mode0, and custom pad, footprint, PCB and panel editing are all targeted.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Data.PCB;
using Renrano.Type;
using System;

namespace Renrano.Command.PCB.DetailCommandMode
{
  /// <summary>
  /// 詳細コマンド SU （へこみを作る）
  /// </summary>
  public class SubtractMode : AbstractDetailCommandMode
  {
    protected override void Constracted()
    {
      base.Constracted();
      this.StateChangePropertyNames.Add(StringTable.GetString(127299));
      this.StateChangePropertyNames.Add(StringTable.GetString(127158));
    }

    /// <summary>Reactivateメソッドで変更される可能性のあるプロパティ</summary>
    public override string State
    {
      get
      {
        // Message 1154 is also the Mode3 message of the object cutout mode.
        if (this._parent.LibraryManager.Environment.CreatingMode == PCBEnvironment.PCBCreatingMode.Mode1)
          return LanguageMessages.GetResource((LanguageMessages.Message) 1155);
        return LanguageMessages.GetResource((LanguageMessages.Message) 1154);
      }
      set => base.State = value;
    }

    public override void MakeReady()
    {
      base.MakeReady();
      // SubtractObjectCommand is reached through its static Instance, so its undo state is shared.
      // Clearing it on every MakeReady keeps earlier entries from being undone from this mode.
      SubtractObjectCommand.Instance.ClearUndo();
    }

    public override PCBEnvironment.PCBSnapMode DefaultSnapMode => PCBEnvironment.PCBSnapMode.Mode0;

    public SubtractMode(Renrano.Command.PCB.CommandMode.DetailCommandModeManager parent)
      : base(parent)
    {
    }

    internal override void ApplyModeSetting(DetailCommandInput input)
    {
    }

    /// <summary>
    /// The array is rebuilt on each read, and its four members match the object cutout mode.
    /// </summary>
    internal override EditType[] TargetEditTypes => new EditType[4]
    {
      EditType.CustomPad,
      EditType.FootPrint,
      EditType.PCB,
      EditType.Panel
    };

    public override PCBDetailCmdExecuteType DetailCmdExecuteType => PCBDetailCmdExecuteType.SUBTRACT;
  }
}
