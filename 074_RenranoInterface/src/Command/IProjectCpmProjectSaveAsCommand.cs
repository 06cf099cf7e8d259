namespace Renrano.Interface.Command
{
    /// <summary>
    /// CPM項目
    /// ファイル名を変更して保存
    /// </summary>
    /// <returns>成功・失敗情報</returns>
    public interface IProjectCpmProjectSaveAsCommand
    {
        /// <summary>
        /// ファイル名を変更して保存
        /// </summary>
        /// <param name="cpm_project_id">ＣＰＭプロジェクトＩＤ</param>
        /// <returns>成功・失敗情報</returns>
        bool Exucecute(int cpm_project_id, string cpm_project_name);
        /// <summary>
        /// Saves under a new name; the project is identified by id and given cpm_project_name.
        /// </summary>
        string GetCommandString(int cpm_project_id, string cpm_project_name);
    }
}
