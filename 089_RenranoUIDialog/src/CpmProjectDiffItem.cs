/*
 * Holds one row of a project file comparison in two forms: CpmProjectDiffItemData, a plain set of
 * properties, and CpmProjectDiffItem, which wraps the same values in reactive properties for
 * binding. An item is built from any ICpmProjectDiffItemData and turned back into a data object by
 * ToData, so values can pass between the two forms in both directions. UpdateItems reads DiffType
 * to fill the list of actions a user may pick and to set the row colours. GetUseModel reads the
 * picked DiffActionType to say which side's model should be used. The reactive properties are
 * created in _create_property, and every other member reads or writes their Value, so they must
 * exist before any of it runs.
 */
using System.Linq;
using System.Windows.Media;
using Renrano.Data.Interface;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Type;
using Renrano.UserControlLibrary;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using Renrano.Utility.Extension;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// CPMファイル比較のData専用クラス
    /// </summary>
    public class CpmProjectDiffItemData : ICpmProjectDiffItemData
    {
        /// <summary>
        /// 左プロジェクト側のファイル名
        /// nullの場合は存在しない
        /// </summary>
        public string LeftName { get; set; }

        /// <summary>
        /// 右プロジェクト側のファイル名
        /// nullの場合は存在しない
        /// </summary>
        public string RightName { get; set; }

        /// <summary>
        /// 行動の選択
        /// </summary>
        public CpmFileDiffActionType DiffActionType { get; set; }

        /// <summary>
        /// ファイルの差分(ファイルの種類に関係なく同じもの)
        /// </summary>
        public CpmFileDiffType DiffType { get; set; }

        /// <summary>
        /// 左の更新日時
        /// </summary>
        public string LeftUpdatedAt { get; set; }

        /// <summary>
        /// 右の更新日時
        /// </summary>
        public string RightUpdatedAt { get; set; }

        /// <summary>
        /// DiffActionTypeの取り得る値
        /// </summary>
        public CpmFileDiffActionType[] DiffActionTypeCollection { get; set; }

        /// <summary>
        /// 背景色
        /// </summary>
        public Brush BackgroundBrush { get; set; }

        /// <summary>
        /// 前景色
        /// </summary>
        public Brush ForegroundBrush { get; set; }

        /// <summary>
        /// nullの場合は存在しない
        /// </summary>
        public IDifferentiableModel LeftItem { get; set; }

        /// <summary>
        /// nullの場合は存在しない
        /// </summary>
        public IDifferentiableModel RightItem { get; set; }
    }

    /// <summary>
    /// CPMファイル比較に使用するアイテム情報
    /// </summary>
    public class CpmProjectDiffItem : AbstractReactivePropertyViewItem
    {
        /// <summary>
        /// 左プロジェクト側のファイル名
        /// </summary>
        public ReactiveProperty<string> LeftName { get; private set; }

        /// <summary>
        /// 右プロジェクト側のファイル名
        /// </summary>
        public ReactiveProperty<string> RightName { get; private set; }

        /// <summary>
        /// 行動の選択
        /// </summary>
        public ReactiveProperty<CpmFileDiffActionType> DiffActionType { get; private set; }

        /// <summary>
        /// ファイルの差分
        /// </summary>
        public ReactiveProperty<CpmFileDiffType> DiffType { get; private set; }

        /// <summary>
        /// 左の更新日時
        /// </summary>
        public ReactiveProperty<string> LeftUpdatedAt { get; private set; }

        /// <summary>
        /// 右の更新日時
        /// </summary>
        public ReactiveProperty<string> RightUpdatedAt { get; private set; }

        /// <summary>
        /// DiffActionTypeで取り得る値
        /// </summary>
        public ReactiveCollection<CpmFileDiffActionType> DiffActionTypeCollection { get; private set; }

        /// <summary>
        /// DiffType用の背景色
        /// </summary>
        public ReactiveProperty<Brush> BackgroundBrush { get; private set; }

        /// <summary>
        /// 前景色
        /// </summary>
        public ReactiveProperty<Brush> ForegroundBrush { get; private set; }

        /// <summary>
        /// 左のファイル(存在しない場合はnull)
        /// </summary>
        public IDifferentiableModel LeftItem { get; set; }

        /// <summary>
        /// 右のファイル(存在しない場合はnull)
        /// </summary>
        public IDifferentiableModel RightItem { get; set; }
        
        /// <summary>
        /// 使用するフォーマットとフラグを取得(フラグがtrueなら右側を使用する)
        /// </summary>
        /// <returns>結果</returns>
        public (IDifferentiableModel model, bool right_flag) GetUseModel()
        {
            // The action is reduced to its bit type before matching, so only the bit type decides
            // which side is chosen; for example Keep yields (LeftItem, false) and AddLeft yields
            // (RightItem, true).
            switch (DiffActionType.Value.ToBitType())
            {
                // With None the flag is false but the model is null, so callers must check the
                // model and not only the flag.
                case CpmFileDiffActionType.BitType.None: // 双方存在しない場合も想定
                    return (null, false);
                case CpmFileDiffActionType.BitType.Left:
                // Left and Keep both return the left model, which is null when the file exists
                // only on the right.
                case CpmFileDiffActionType.BitType.Keep:   // 両方に存在する場合
                    return (LeftItem, false);
                // AddLeft and every bit type not listed above fall through to the right model with
                // the flag set; that model is null when the right side has no file.
                case CpmFileDiffActionType.BitType.AddLeft:
                default:
                    return (RightItem, true);
            }
        }

        /// <summary>
        /// アイテムをデータに変換
        /// </summary>
        /// <returns>CpmProjectDiffItemData</returns>
        public CpmProjectDiffItemData ToData()
        {
            // 各プロパティを取得する
            return new CpmProjectDiffItemData()
            {
                LeftName = LeftName.Value,
                RightName = RightName.Value,
                DiffActionType = DiffActionType.Value,
                DiffType = DiffType.Value,
                LeftUpdatedAt = LeftUpdatedAt.Value,
                RightUpdatedAt = RightUpdatedAt.Value,
                DiffActionTypeCollection = DiffActionTypeCollection.ToArray(),
                BackgroundBrush = BackgroundBrush.Value,
                ForegroundBrush = ForegroundBrush.Value,
                LeftItem = LeftItem,
                RightItem = RightItem
            };
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        internal CpmProjectDiffItem()
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="data">DiffItemデータ</param>
        internal CpmProjectDiffItem(ICpmProjectDiffItemData data)
        {
            // Each assignment goes through Value, so the reactive properties created in
            // _create_property must already exist when this body runs.
            LeftName.Value = data.LeftName;
            RightName.Value = data.RightName;
            DiffActionType.Value = data.DiffActionType;
            DiffType.Value = data.DiffType;
            LeftUpdatedAt.Value = data.LeftUpdatedAt;
            RightUpdatedAt.Value = data.RightUpdatedAt;
            // The allowed actions are added element by element into this item's own collection,
            // after whatever it already holds, so the collection does not hold the data object's
            // array itself.
            DiffActionTypeCollection.AddRange(data.DiffActionTypeCollection);
            BackgroundBrush.Value = data.BackgroundBrush;
            ForegroundBrush.Value = data.ForegroundBrush;
            // The two models are shared by reference with the data object, not copied.
            LeftItem = data.LeftItem;
            RightItem = data.RightItem;
        }
        
        /// <summary>
        /// アイテムの状態を更新
        /// </summary>
        internal void UpdateItems()
        {
            // DiffActionTypeのコレクションを決める
            switch (DiffType.Value.ToBitType())
            {
                // Options are appended without clearing first, so each call adds to whatever the
                // collection already holds, and a bit type not matched below adds none. A row with
                // identical sides gets Keep as its only option.
                case CpmFileDiffType.BitType.NotDiff:
                    // 左と右が同一の場合はどうもしないでいい
                    DiffActionTypeCollection.Add(CpmFileDiffActionType.Keep);
                    break;
                // Differing content offers two options, Keep first and then Left.
                case CpmFileDiffType.BitType.Diff:    // ファイルの内容が双方一致しない場合
                    DiffActionTypeCollection.Add(CpmFileDiffActionType.Keep);
                    DiffActionTypeCollection.Add(CpmFileDiffActionType.Left);
                    break;
                // A file found only on the right offers Keep or DeleteRight.
                case CpmFileDiffType.BitType.RightOnly: // 左側に削除されており、右側に存在する場合
                    DiffActionTypeCollection.Add(CpmFileDiffActionType.Keep);
                    DiffActionTypeCollection.Add(CpmFileDiffActionType.DeleteRight);
                    break;
                // Here AddLeft is listed before Keep, the reverse order of the other cases.
                case CpmFileDiffType.BitType.LeftOnly:   // 左側にしか存在しない場合
                    DiffActionTypeCollection.Add(CpmFileDiffActionType.AddLeft);
                    DiffActionTypeCollection.Add(CpmFileDiffActionType.Keep);
                    break;
            }

            // 背景の色合い
            switch (DiffType.Value.ToBitType())
            {
                // Identical rows get a transparent background; their foreground is set to black
                // after the switch.
                case CpmFileDiffType.BitType.NotDiff:
                    BackgroundBrush.Value = Brushes.Transparent;
                    break;
                case CpmFileDiffType.BitType.LeftOnly:
                    // Each coloured case uses alpha 200 of 255, about 78 percent opaque, with a
                    // light tint per case: blue here for left only, then red for right only and
                    // yellow for differing content.
                    BackgroundBrush.Value = new SolidColorBrush(System.Windows.Media.Color.FromArgb(200, 220, 245, 255));
                    ForegroundBrush.Value = Brushes.Black;
                    break;
                case CpmFileDiffType.BitType.RightOnly:
                    BackgroundBrush.Value = new SolidColorBrush(System.Windows.Media.Color.FromArgb(200, 255, 230, 230));
                    ForegroundBrush.Value = Brushes.Black;
                    break;
                case CpmFileDiffType.BitType.Diff:
                    BackgroundBrush.Value = new SolidColorBrush(System.Windows.Media.Color.FromArgb(200, 255, 255, 180));
                    ForegroundBrush.Value = Brushes.Black;
                    break;
                // Any other bit type returns here, leaving both brushes as they were and skipping
                // the black foreground set after the switch.
                default:
                    return;
            }

            // フォントの色合い
            ForegroundBrush.Value = Brushes.Black;
        }

        /// <summary>
        /// Creates each reactive property and the collection and registers it through AddTo(_cd);
        /// every other member of this class dereferences these, so this must run before them.
        /// </summary>
        protected override void _create_property()
        {
            LeftName = new ReactiveProperty<string>().AddTo(_cd);
            RightName = new ReactiveProperty<string>().AddTo(_cd);
            DiffActionType = new ReactiveProperty<CpmFileDiffActionType>().AddTo(_cd);
            DiffType = new ReactiveProperty<CpmFileDiffType>().AddTo(_cd);
            LeftUpdatedAt = new ReactiveProperty<string>().AddTo(_cd);
            RightUpdatedAt = new ReactiveProperty<string>().AddTo(_cd);
            DiffActionTypeCollection = new ReactiveCollection<CpmFileDiffActionType>().AddTo(_cd);
            BackgroundBrush = new ReactiveProperty<Brush>().AddTo(_cd);
            ForegroundBrush = new ReactiveProperty<Brush>().AddTo(_cd);
        }
    }
}
