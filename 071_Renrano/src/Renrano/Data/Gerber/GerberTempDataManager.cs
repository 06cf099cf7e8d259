using System.Collections.Concurrent;
using System.Runtime.CompilerServices;

namespace Renrano.Data.Gerber
{
    /// <summary>
    /// 複数編集してるときに使うやつだお
    /// </summary>
    public class GerberTempDataManager
    {
        /// <summary>
        /// 初期化
        /// </summary>
        public GerberTempDataManager() { }
    }
}
