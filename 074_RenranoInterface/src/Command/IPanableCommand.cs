/*
 * Pan contract that accepts either an int id or a PanInfomationProvider; Select accepts the same
 * provider type, and GetName returns a string. All three action members return void.
 */
using Renrano.Data;
using System.Windows;

namespace Renrano.Interface.Command
{
    /// <summary>
    /// パンインタフェース
    /// </summary>
    public interface IPanableCommand
    {
        /// <summary>
        /// コマンド名を取得する
        /// </summary>
        /// <returns>コマンド名</returns>
        string GetName();
        void Pan(int id);
        void Pan(PanInfomationProvider pan_info);

        void Select(PanInfomationProvider pan_info);
    }
}
