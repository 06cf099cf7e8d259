/*
 * Defines the SELECTED detail command mode. Constracted subscribes to the temporary selection's
 * SelectionChanged, so that each change raises a "SelectedObjects" property change. MakeReady
 * resets DocConfig.IsCutMoving to false after the base preparation. State describes the current
 * selection and places the description in the select message. For a single object it gives the
 * type or attribute and the ID, plus the length for a line; for several objects it gives a
 * multi-select label.
 */
using System;
using System.Linq;
using Renrano.Command.Schematic;
using Renrano.Command;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Data;
using Renrano.Type;
using Renrano.Utility.Converter;
using Renrano.Utility;
using Renrano.Utility.Extension;

namespace Renrano.Command.Schematic.DetailCommandMode
{
    public class SelectedObjectMode : AbstractDetailCommandMode
    {
        protected override void Constracted()
        {
            base.Constracted();
            // The handler is attached once per Constracted call. The lambda captures this mode,
            // which then stays referenced by the selection.
            _parent.LibraryManager.TempDataManager.SelectedObjects.SelectionChanged
                += (sender, e) => OnPropertyChanged("SelectedObjects");
        }

        public override void MakeReady()
        {
            base.MakeReady();

            // The guard runs after base.MakeReady, so it protects only the IsCutMoving reset.
            if (_parent == null || _parent.LibraryManager == null)
                return;

            _parent.LibraryManager.DocConfig.IsCutMoving = false;
        }

        /// <summary>
        /// With false, temporary objects are not cleared when the mode becomes ready.
        /// </summary>
        protected override bool IsClearTempObjWhenMakeReady => false;

        /// <summary>
        /// 現在の状態を表す文字列を取得および設定します。
        /// </summary>
        public override string State
        {
            get
            {
                string str = "";

                // An empty selection returns the empty string directly, without the select message
                // format.
                if (_parent.LibraryManager.TempDataManager.SelectedObjects.Objects.Count == 0)
                    return str;

                if (_parent.LibraryManager.TempDataManager.SelectedObjects.Objects.Count == 1)
                {
                    var obj = _parent.LibraryManager.TempDataManager.SelectedObjects.Objects.First();
                    // Attribute items show their SharedAttribute text. Other objects show the
                    // description of their ObjectType.
                    if (obj.ObjectType.Equals(ItemType.AttributeItem))
                        str = obj.SharedAttribute;
                    else
                        str = obj.ObjectType.ToDescription();

                    // The ID is appended in the form "(ID" followed by the number.
                    str = str + "(ID" + obj.ID.ToString();

                    if (obj is Data.Line)
                    {
                        // The distance is computed by Diagonal from the shared start and end
                        // coordinates, with true as the final argument. It is then converted with
                        // the environment's Unit.
                        long distance = Renrano.Utility.Math.Instance.Diagonal(obj.SharedStartPointX, obj.SharedStartPointY, obj.SharedEndPointX, obj.SharedEndPointY, true);
                        double length = UnitConverterD.Du2SomeUnit(_parent.LibraryManager.SchematicEnvironment.Unit, (double)distance);
                        // Example: a line whose converted length is 12.5 gets ", 12.5" appended to
                        // the ID text.
                        str += ", " + length.ToString();
                    }
                }
                else
                {
                    // With two or more objects, no per-object detail is shown, only the
                    // multi-select label.
                    str = LM.GetResource(LM.String.Str_MultiSelect);
                }

                var mode = _parent.LibraryManager.DocConfig.CreatingMode;

                // The one-object or many-object text is placed into the select message with
                // String.Format.
                return String.Format(LM.GetResource(LM.Message.Mes_States_Select), str);
            }
            set
            {
                // The getter never reads base.State back.
                base.State = value;
            }
        }

        #region // Constracter
        /// <summary>
        /// 指定した親を使用して新しいインスタンスを初期化します。
        /// </summary>
        /// <param name="parent">コマンドモード管理クラス</param>
        public SelectedObjectMode(DetailCommandModeManager parent) : base(parent) { }

        #endregion

        #region 編集制限フラグの書き込み(自動生成)

        internal override void OnCommandSetAdded(CommandResolver resolver)
        {
        }
        #endregion

        #region 編集制限(自動実装)

        /// <summary>
        /// The mode is allowed in all nine edit types.
        /// </summary>
        internal override EditType[] SupportedEditTypes => new EditType[] { EditType.Frame, EditType.Pin, EditType.PowerPin, EditType.PortPin, EditType.Symbol, EditType.Library, EditType.Schematic, EditType.SingleSchematic, EditType.DeviceBlock };
        #endregion

        #region DetailCommandMode(自動実装)

        public override DetailCmdExecuteType DetailCmdExecuteType => DetailCmdExecuteType.SELECTED;

        #endregion
    }
}
