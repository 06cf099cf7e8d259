/*
 * Holds the schematic display settings and makes sure a SchematicEnvironment exists after loading,
 * creating one with its own defaults when none was read.
 */
using Renrano.Data.Serialize.Config.SerializeClasses;

namespace Renrano.Data.Serialize.Config
{
    /// <summary>
    /// 回路図の表示設定を格納します。
    /// </summary>
    public class SchematicEnvironmentsConfig : ConfigSupport
    {
        private SchematicEnvironment _env;

        /// <summary>
        /// SchematicEnvironmentsConfigをインスタンス化します。
        /// </summary>
        public SchematicEnvironmentsConfig() : base("SchematicEnvironments")
        {
        }

        /// <summary>
        /// ブロック読み込み後にオーバーライドして任意の動作を行います。
        /// </summary>
        public override void AfterDeserialize()
        {
            if (Environments == null)
            {
                Environments = new SchematicEnvironment();
            }

            // The base step runs after the null check, so it always sees a non-null Environments;
            // LibraryEnvironmentsConfig uses the opposite order.
            base.AfterDeserialize();
        }

        /// <summary>
        /// 表示設定を保有しています。
        /// </summary>
        public SchematicEnvironment Environments
        {
            get { return _env; }
            set { _env = value; }
        }
    }
}
