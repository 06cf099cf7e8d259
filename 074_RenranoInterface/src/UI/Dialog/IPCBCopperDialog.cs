using Renrano.Data.PCB;
using Renrano.Type;
using System;
using System.Windows;

namespace Renrano.Interface.UI.Dialog
{
    /// <summary>
    /// PCBEnvironmentMode銅箔ダイアログインターフェイス
    /// </summary>
    public interface IPCBCopperDialog : IDialog, IDisposable, IFactoryProduct
    {
        /// <summary>
        /// 現在の単位
        /// </summary>
        string CurrentUnit { get; set; }

        /// <summary>
        /// 内線太さ
        /// </summary>
        long InnerlineThickness { get; set; }

        /// <summary>
        /// パッドを引数に取る処理が使用可能か
        /// </summary>
        bool IsAssignPadEnable { get; }

        /// <summary>
        /// パッドの引数指定GUIが表示されているかどうか
        /// </summary>
        System.Windows.Visibility IsAssignPadVisibility { get; }

        /// <summary>
        /// 銅箔種類が選択できるか
        /// </summary>
        bool IsCopperTypeEnable { get; }

        /// <summary>
        /// フットプリントを編集しているか
        /// </summary>
        bool IsEditFootPrint { get; }

        /// <summary>
        /// メッシュ使用をクリック可能か
        /// </summary>
        bool IsEnablectlUseMesh { get; }

        /// <summary>
        /// 内線太さが有効か
        /// </summary>
        bool IsInnerlineThicknessEnable { get; }

        /// <summary>
        /// レイヤーが選択できるか
        /// </summary>
        bool IsLayerEnable { get; }

        /// <summary>
        /// 銅箔を再計算する必要があるか
        /// </summary>
        bool IsMustRecalcCopper { get; }

        /// <summary>
        /// アウトラインの太さが有効か
        /// </summary>
        bool IsOutlineThicknessEnable { get; }

        /// <summary>
        /// プレーンのパターンか
        /// </summary>
        bool IsPlanePattern { get; }

        /// <summary>
        /// 追加クリアランスが有効か
        /// </summary>
        bool IsSupplementalClearanceEnable { get; set; }

        /// <summary>
        /// 最小の太さ
        /// </summary>
        long MinThickness { get; }

        /// <summary>
        /// アウトラインの太さ
        /// </summary>
        long OutlineThickness { get; set; }

        /// <summary>
        /// パターンの直径
        /// </summary>
        long PatternDiameter { get; set; }

        /// <summary>
        /// パターンのピッチ
        /// </summary>
        long PatternPitch { get; set; }

        /// <summary>
        /// プレーンの埋め方
        /// </summary>
        PlaneFilledType PlaneFilledType { get; set; }

        /// <summary>
        /// プレビューオブジェクト(動的)
        /// </summary>
        DynamicCopper PreviewObject_Dynamic { get; }

        /// <summary>
        /// プレビューオブジェクト
        /// </summary>
        AbstractCopper PreviewObject { get; }

        /// <summary>
        /// タブの選択されているインデックス
        /// </summary>
        int TabSelectedIndex { get; set; }


        /// <summary>
        /// OK実行
        /// </summary>
        /// <returns></returns>
        bool DoOk();

        /// <summary>
        /// コンポーネント初期化
        /// </summary>
        void InitializeComponent();
    }
}
