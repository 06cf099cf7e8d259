using System.Windows;

namespace Renrano.Data.Extension
{
    /// <summary>
    /// ICommandAttributeManager等の取得に用いる拡張メソッド群
    /// </summary>
    public static class Application_
    {
        /// <summary>
        /// ICommandAttributeManagerを取得する
        /// </summary>
        public static Interface.ICommandAttributeManager GetICommandAttributeManager(this Application app)
        {
            // Returns null when the running application does not implement IRenranoService, so
            // callers must handle a missing manager.
            if (app is Interface.IRenranoService service)
                return service.CommandAttributeManager;
            return null;
        }
    }
}
