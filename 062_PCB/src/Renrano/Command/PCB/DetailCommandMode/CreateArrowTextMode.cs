/*
 * Sets up the detail command mode whose execute type is CREATE_ARROWTEXT. Constracted appends two
 * entries to the base state-change property names, and State picks one of two messages from the
 * environment's creating mode. MakeReady runs the base preparation first, then installs a custom
 * snap over the document's shape objects and pad stacks. The default snap mode is Mode1,
 * ApplyModeSetting does nothing, and the mode targets footprint, PCB and panel editing.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Data.PCB;
using Renrano.Type;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.Command.PCB.DetailCommandMode
{
  public class CreateArrowTextMode : AbstractDetailCommandMode
  {
    protected override void Constracted()
    {
      base.Constracted();
      // The base entries are kept, and these two are added after them.
      this.StateChangePropertyNames.Add(StringTable.GetString(127252));
      this.StateChangePropertyNames.Add(StringTable.GetString(127239));
    }

    /// <summary>Reactivateメソッドで変更される可能性のあるプロパティ</summary>
    public override string State
    {
      get
      {
        // Only Mode1 yields message 1128; every other creating mode yields 1161.
        if (this._parent.LibraryManager.Environment.CreatingMode == PCBEnvironment.PCBCreatingMode.Mode1)
          return LanguageMessages.GetResource((LanguageMessages.Message) 1128);
        return LanguageMessages.GetResource((LanguageMessages.Message) 1161);
      }
      set => base.State = value;
    }

    public override void MakeReady()
    {
      base.MakeReady();
      // The delegate is stored here, not run, so the shape and pad stack ID lists are read and
      // looked up in DataManager.Objects each time the snap invokes it. Shape objects come before
      // pad stacks in the sequence it yields.
      this._parent.LibraryManager.Environment.CustomSnap = new LambdaPCBCustomSnap(this._parent.LibraryManager, (Func<IEnumerable<AbstractData>>) (() => this._parent.LibraryManager.DataManager.Objects.ShapeObjectIDs.Concat<int>((IEnumerable<int>) this._parent.LibraryManager.DataManager.Objects.PadStackIDs).Select<int, AbstractData>((Func<int, AbstractData>) (id => this._parent.LibraryManager.DataManager.Objects[id]))));
    }

    public override PCBEnvironment.PCBSnapMode DefaultSnapMode => PCBEnvironment.PCBSnapMode.Mode1;

    public CreateArrowTextMode(
      Renrano.Command.PCB.CommandMode.DetailCommandModeManager parent)
      : base(parent)
    {
    }

    internal override void ApplyModeSetting(DetailCommandInput input)
    {
    }

    /// <summary>
    /// A new array is built on each read, so a caller that changes it does not affect later reads.
    /// </summary>
    internal override EditType[] TargetEditTypes => new EditType[3]
    {
      EditType.FootPrint,
      EditType.PCB,
      EditType.Panel
    };

    public override PCBDetailCmdExecuteType DetailCmdExecuteType => PCBDetailCmdExecuteType.CREATE_ARROWTEXT;
  }
}
