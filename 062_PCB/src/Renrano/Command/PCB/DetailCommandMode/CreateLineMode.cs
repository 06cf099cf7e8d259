/*
 * Defines the detail command mode for drawing lines in custom pad, footprint, PCB and panel
 * documents. Construction registers BasePoint and NextLength and subscribes to the line settings'
 * PropertyChanged, raising a State change when Thickness changes. The prompt depends on
 * CreatingMode. In CONTINUOUS it reports the line thickness and the X and Y offsets from the start
 * of the second-to-last temporary line to the old point, and otherwise it asks for a start point.
 * MakeReady installs a ShapeSnap after the base setup.
 */
namespace Renrano.Command.PCB.DetailCommandMode
{
    using System;
    using static System.LM;
    using System.Linq;
    using Renrano.Command.PCB.CommandMode;
    using Renrano.Interface.Manager;
    using Renrano.Utility.Converter;
    using Renrano.Utility.Extension;
    using Renrano.Data;
    using Renrano.Data.PCB;
    using static Renrano.Data.PCB.PCBEnvironment;
    using Renrano.Type;

    /// <summary>
    /// 線作成モードコマンドです。
    /// </summary>
    public class CreateLineMode : AbstractDetailCommandMode
    {
        /// <summary>
        /// 生成を行います。
        /// </summary>
        /// <param name="parent">親</param>
        public CreateLineMode(DetailCommandModeManager parent)
            : base(parent)
        {
        }

        /// <summary>
        /// モード設定を適用します。
        /// </summary>
        internal override void ApplyModeSetting(DetailCommandInput input)
        {
        }

        /// <summary>
        /// 引数を指定して、初期化を行います。
        /// </summary>
        protected override void Constracted()
        {
            base.Constracted();
            StateChangePropertyNames.Add("BasePoint");
            StateChangePropertyNames.Add("NextLength");

            // Thickness is the only LineMode value the State text shows, so only a change to it
            // raises a State notification. The handler is attached on each Constracted call and is
            // not removed in this class.
            this._parent.LibraryManager.Environment.Mode.LineMode.PropertyChanged += (x, s) =>
            {
                if (s.PropertyName == "Thickness")
                {
                    this.OnPropertyChanged("State");
                }
            };
        }

        /// <summary>
        /// EditTypeに対応するコマンドか判定する
        /// </summary>
        internal override EditType[] TargetEditTypes
        {
            get
            {
                // A new array is built on each read. CustomPad is included, so lines can be drawn
                // in all four listed edit types.
                return new EditType[]
                {
                    EditType.CustomPad,
                    EditType.FootPrint,
                    EditType.PCB,
                    EditType.Panel
                };
            }
        }

        /// <summary>
        /// 状態を取得または設定します
        /// </summary>
        public override string State
        {
            get
            {
                // Only CONTINUOUS gets the detailed text. Every other creating mode leaves the
                // switch and reaches the start-point prompt.
                switch (_parent.LibraryManager.Environment.CreatingMode)
                {
                    case PCBCreatingMode.CONTINUOUS:
                    {
                        var _OldPoint = this._parent.LibraryManager.GetOldPoint();
                        var _Env = this._parent.LibraryManager.Environment;
                        // ToArray takes one snapshot of the temporary line IDs, so the length
                        // check and the index below refer to the same list.
                        var _PreLine = this._parent.LibraryManager.TempDataManager.Objects.LineIDs.ToArray();
                        // The reference point starts as the old point itself, so both offsets are
                        // 0 when fewer than two temporary lines exist.
                        var _PreLinePoint = _OldPoint;

                        if (_PreLine.Length >= 2)
                        {
                            _PreLinePoint = _parent.LibraryManager.TempDataManager.Objects[_PreLine[_PreLine.Length - 2]].GetStartPoint();
                        }

                        // The thickness and both offsets are cast to Double and passed through the
                        // environment's Du2SomeUnit, then handed to F on the Line_start_point
                        // message in that order.
                        return Renrano_.Message(Message.Line_start_point).F(
                            _Env.Unit.Du2SomeUnit((Double)_Env.Mode.LineMode.Thickness),
                            _Env.Unit.Du2SomeUnit((Double)(_OldPoint.X - _PreLinePoint.X)),
                            _Env.Unit.Du2SomeUnit((Double)(_OldPoint.Y - _PreLinePoint.Y)));
                    }
                }

                return System.LanguageMessages.GetResource(Message.Please_start_point);
            }

            set
            {
                // The value is stored through the base. The getter never reads it back and always
                // rebuilds the text from the environment.
                base.State = value;
            }
        }

        /// <summary>
        /// 対象のExecuteTypeを返す
        /// </summary>
        public override PCBDetailCmdExecuteType DetailCmdExecuteType
        {
            get
            {
                return PCBDetailCmdExecuteType.CREATE_LINE;
            }
        }

        /// <summary>
        /// カスタムスナップを初期化する
        /// </summary>
        public override void MakeReady()
        {
            base.MakeReady();

            // This is assigned after base.MakeReady, so this ShapeSnap replaces any CustomSnap
            // left by the base call or an earlier mode.
            this._parent.LibraryManager.Environment.CustomSnap = new ShapeSnap(_parent.LibraryManager);
        }

        /// <summary>
        /// デフォルトのスナップモードを返す
        /// </summary>
        public override PCBEnvironment.PCBSnapMode DefaultSnapMode
        {
            get
            {
                return PCBEnvironment.PCBSnapMode.HALF;
            }
        }
    }
}
