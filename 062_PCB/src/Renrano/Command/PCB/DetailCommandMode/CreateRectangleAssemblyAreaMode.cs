/*
 * Defines the detail command mode for drawing rectangular assembly areas in custom pad, footprint
 * and PCB documents; Panel is not among its edit types. Construction registers BasePoint and
 * AssemblyAreaRectMode. In POINT_TO_LINE creating mode the prompt reports width and height as the
 * offset from a start point to the old point. That start point is read from the first vertex of
 * the first temporary assembly area when one exists. In other modes the prompt asks for a start
 * point. MakeReady resets the void index and target ID to -1 and installs a ShapeSnap, and the
 * default snap is QUARTER.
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
    using Renrano.Data.PCB;
    using static Renrano.Data.PCB.PCBEnvironment;
    using Renrano.Type;

    /// <summary>
    /// 長方形実装領域作成モードコマンドです。
    /// </summary>
    public class CreateRectangleAssemblyAreaMode : AbstractDetailCommandMode
    {
        /// <summary>
        /// 生成を行います。
        /// </summary>
        /// <param name="parent">親</param>
        public CreateRectangleAssemblyAreaMode(DetailCommandModeManager parent)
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
            // AssemblyAreaRectMode is added beside BasePoint. It is not registered by any other
            // mode here.
            StateChangePropertyNames.Add("AssemblyAreaRectMode");
        }

        /// <summary>
        /// EditTypeに対応するコマンドか判定する
        /// </summary>
        internal override EditType[] TargetEditTypes
        {
            get
            {
                // A new array is built on each read. Panel is left out, unlike the line and
                // polygon modes that share the other three types.
                return new EditType[]
                {
                    EditType.CustomPad,
                    EditType.FootPrint,
                    EditType.PCB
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
                // Only POINT_TO_LINE has its own text. Every other creating mode, including
                // CONTINUOUS, reaches the start-point prompt.
                switch (_parent.LibraryManager.Environment.CreatingMode)
                {
                    case PCBCreatingMode.POINT_TO_LINE:
                        var _OldPoint = _parent.LibraryManager.GetOldPoint();
                        var _Env = this._parent.LibraryManager.Environment;
                        // The start point defaults to the old point, so width and height are both
                        // 0 when no temporary assembly area exists.
                        var _StartPoint = _OldPoint;

                        if (this._parent.LibraryManager.TempDataManager.Objects.AssemblyAreaIDs.Any())
                        {
                            // Only the first assembly area ID and the first of its
                            // SharedPathVertexes are read. Any later areas or vertexes do not
                            // affect the numbers.
                            var _Vertex = this._parent.LibraryManager.TempDataManager.Objects[this._parent.LibraryManager.TempDataManager.Objects.AssemblyAreaIDs.First()].SharedPathVertexes.First();

                            // A null first vertex leaves the start point at the old point, which
                            // again gives 0 by 0.
                            if (_Vertex != null)
                            {
                                _StartPoint = _Vertex.GetStartPoint();
                            }
                        }

                        // Width and height are the old point minus the start point, each passed
                        // through Du2SomeUnit and handed to F on the WidthHeigth message. For
                        // example, a start of (100, 50) and an old point of (600, 350) give 500
                        // and 300 before conversion, and a point left of or above the start gives
                        // negative values.
                        return Renrano_.Message(Message.WidthHeigth).F(
                            _Env.Unit.Du2SomeUnit(_OldPoint.X - _StartPoint.X),
                            _Env.Unit.Du2SomeUnit(_OldPoint.Y - _StartPoint.Y));
                }

                return System.LanguageMessages.GetResource(Message.Please_start_point);
            }

            set
            {
                // The value is stored through the base. The getter never reads it back and always
                // derives its text from the environment.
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
                return PCBDetailCmdExecuteType.CREATE_RECTANGLE_ASSEMBLYAREA;
            }
        }

        /// <summary>
        /// 初期化を行う
        /// </summary>
        public override void MakeReady()
        {
            base.MakeReady();

            // Both void fields are overwritten with -1 on every MakeReady, the same reset the
            // polygon mode performs.
            this._parent.LibraryManager.Environment.CreatingVoidIndex = -1;
            this._parent.LibraryManager.Environment.CreatingVoidTargetID = -1;

            // The snap is assigned last, so this ShapeSnap replaces any CustomSnap left by the
            // base call or an earlier mode.
            this._parent.LibraryManager.Environment.CustomSnap = new ShapeSnap(_parent.LibraryManager);
        }

        /// <summary>
        /// デフォルトのスナップモードを返す
        /// </summary>
        public override PCBEnvironment.PCBSnapMode DefaultSnapMode
        {
            get
            {
                // QUARTER is the default here, as in the jumper, pad and polygon modes.
                return PCBEnvironment.PCBSnapMode.QUARTER;
            }
        }
    }
}
