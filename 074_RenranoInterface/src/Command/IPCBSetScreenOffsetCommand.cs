using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    /// <summary>
    /// Contract for setting the view offset together with the display scale in a single command.
    /// </summary>
    public interface IPCBSetScreenOffsetCommand
    {
        /// <summary>
        /// 座標設定
        /// </summary>
        /// <param name="screenX">X座標</param>
        /// <param name="screenY">Y座標</param>
        /// <param name="scale">表示率</param>
        CommandResponse Exucecute(long screenX, long screenY, double scale);
        /// <summary>
        /// 座標設定
        /// </summary>
        /// <param name="screenX">X座標</param>
        /// <param name="screenY">Y座標</param>
        /// <param name="scale">表示率</param>
        string GetCommandString(long screenX, long screenY, double scale);
    }
}
