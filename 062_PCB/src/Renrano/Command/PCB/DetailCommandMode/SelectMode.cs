/*
 * Defines the selection mode, available in all four edit types, whose status text describes the
 * current selection. After construction it subscribes to the selected-objects collection and
 * raises a StateSelect property change on each SelectionChanged event. The State getter reads the
 * selection count to build its text: nothing for no selection, the item's name and ID for one
 * item, a shared label for several. Snapping defaults to disabled.
 */
using System;
using System.Linq;

using Renrano.Command.PCB.CommandMode;
using Renrano.Data.PCB;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Type; 
using  Renrano.Data; 
using  Renrano.Utility;
using Renrano.Utility.Extension;
using Renrano.Utility.Converter;
using Line = Renrano.Data.PCB.Line;


namespace Renrano.Command.PCB.DetailCommandMode
{
    /// <summary>
    /// Selectに関する処理フローを管理する
    /// </summary>
    public class SelectMode : AbstractDetailCommandMode
    {
        public SelectMode(DetailCommandModeManager parent) : base(parent)
        {
        }
        override internal void ApplyModeSetting(DetailCommandInput input)
        {
        }
        override internal EditType[] TargetEditTypes => new EditType[] { EditType.CustomPad, EditType.FootPrint, EditType.PCB, EditType.Panel };
        #region プロパティ

        public override PCBDetailCmdExecuteType DetailCmdExecuteType => PCBDetailCmdExecuteType.SELECT;

        protected override void Constracted()
        {
            base.Constracted();

            // Any selection change, whatever the sender or event arguments, raises the StateSelect
            // notification; both lambda parameters are ignored.
            _parent.LibraryManager.TempDataManager.SelectedObjects.SelectionChanged += (p, x) => OnPropertyChanged("StateSelect");
        }

        public override string State
        {
            get
            {
                string ObjectName = "";
                // With no selection the template at the end is skipped and the initial ObjectName
                // is returned as it is.
                if (_parent.LibraryManager.TempDataManager.SelectedObjects.Objects.Count == 0)
                    return ObjectName;

                if (_parent.LibraryManager.TempDataManager.SelectedObjects.Objects.Count == 1)
                {
                    var d = _parent.LibraryManager.TempDataManager.SelectedObjects.Objects.First();
                    // Attribute texts are named by their SharedAttribute; the cast relies on
                    // ItemType AttributeText always belonging to an AttributeText instance,
                    // otherwise it throws InvalidCastException. Every other item uses its ItemType
                    // description.
                    if (d.ItemType.Equals(PCBItemType.AttributeText))
                        ObjectName = ((AttributeText)d).SharedAttribute;
                    else
                        ObjectName = d.ItemType.ToDescription();

                    // Example: a single item with ID 42 gets "：ID = 42" appended after its name.
                    ObjectName += "：ID = " + d.ID;


                    // Lines also get their length, converted by Du2SomeUnit from internal units to
                    // the environment's unit, appended after a space.
                    if (d is Line l)
                    {
                        var length = Renrano.Utility.Converter.UnitConverterD.Du2SomeUnit(_parent.LibraryManager.Environment.Unit, l.GetLength());
                        ObjectName += " " + length.ToString();
                    }

                }
                else if(_parent.LibraryManager.TempDataManager.SelectedObjects.Objects.Count > 1)
                {
                    // Two or more selected items all produce the one ID0598 string instead of
                    // per-item names.
                    ObjectName = LanguageMessages.GetResource(LanguageMessages.String.ID0598);
                }

                // The built name fills the ID1168 message template, for both the single and the
                // multiple selection case.
                return string.Format(LanguageMessages.GetResource(LanguageMessages.Message.ID1168), ObjectName);
            }
            set
            {
                base.State = value;
            }
        }

        #endregion

        #region オーバーライド

        public override PCBEnvironment.PCBSnapMode DefaultSnapMode => PCBEnvironment.PCBSnapMode.Disable;
        #endregion

    }
}
