/*
 * Project-side pan contract: the id overload of Pan also needs a sheet_path string, the other
 * overload takes a PanInfomationProvider, and Select accepts that provider too; GetName returns a
 * string.
 */
using Renrano.Data;

namespace Renrano.Interface.Command
{
    /// <summary>
    /// プロジェクト上で使うパンインタフェース
    /// </summary>
    public interface IPanableToProjectCommand
    {
        /// <summary>
        /// コマンド名を取得する
        /// </summary>
        /// <returns>コマンド名</returns>
        string GetName();
        void Pan(string sheet_path, int id);
        void Pan(PanInfomationProvider pan_info);
        void Select(PanInfomationProvider pan_info);
    }
}
