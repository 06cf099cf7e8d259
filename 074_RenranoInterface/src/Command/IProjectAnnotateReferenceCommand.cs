using Renrano.Type;

namespace Renrano.Interface.Command
{
    /// <summary>
    /// アノテーションを行う
    /// </summary>
    public interface IProjectAnnotateReferenceCommand
    {
        /// <summary>
        /// 全ての回路図一括アノテーション開始手順Step1
        /// 未入力では全ての回路図で行う動作を指示する
        /// </summary>
        /// <returns>成功可否</returns>
        bool Exucecute();
        /// <summary>
        /// Step 1 of annotation: with no arguments it applies to every sheet.
        /// </summary>
        string GetCommandString();

        /// <summary>
        /// 指定の回路図一括アノテーション開始手順Step2
        /// 回路図一括アノテーションは通常のアノテーションを行おうとした際に
        /// 未アノテーションセルが見つからない時に動作候補に出てくる
        /// </summary>
        /// <param name="isSelectedLibrary">true:選択ライブラリ false:アノテーション済みセル</param>
        /// <returns>成功可否</returns>
        bool Exucecute(bool isSelectedLibrary);
        /// <summary>
        /// Step 2 of annotation; true means the selected library, false means cells already
        /// annotated.
        /// </summary>
        string GetCommandString(bool isSelectedLibrary);

        /// <summary>
        /// アノテーション終了(回路図一括を含める)
        /// </summary>
        /// <param name="isSelectedLibrary">true:選択ライブラリ false:アノテーション済みセル</param>
        /// <param name="sheetPath">アノテーションを実行する回路図のパス("" : 全回路図, null : 項目Bの情報を使用する)</param>
        /// <returns>成功可否</returns>
        bool Exucecute(bool isSelectedLibrary, string sheetPath, int startIndex, int incrementValue, AnnotateReferenceDirection direction, string assignedReference, long rangeX, long rangeY);
        /// <summary>
        /// Ends annotation; sheetPath "" means every sheet, and null means the item B info is used.
        /// </summary>
        string GetCommandString(bool isSelectedLibrary, string sheetPath, int startIndex, int incrementValue, AnnotateReferenceDirection direction, string assignedReference, long rangeX, long rangeY);
    }
}
