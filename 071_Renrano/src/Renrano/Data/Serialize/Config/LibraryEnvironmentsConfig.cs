/*
 * Holds the display settings for symbol editing. When loading leaves them absent, it builds a
 * SchematicEnvironment with preset colour values. The base AfterDeserialize runs first, and the
 * default is filled in afterwards.
 */
using Renrano.Data.Serialize.Config.SerializeClasses;

namespace Renrano.Data.Serialize.Config
{
    /// <summary>
    /// シンボル編集の表示設定を格納します。
    /// </summary>
    public class LibraryEnvironmentsConfig : ConfigSupport
    {
        private SchematicEnvironment _env;

        public LibraryEnvironmentsConfig() : base("LibraryEnvironments")
        {
        }

        /// <summary>
        /// ブロック読み込み後にオーバーライドして任意の動作を行います。
        /// </summary>
        public override void AfterDeserialize()
        {
            base.AfterDeserialize();
            // Only a null Environments gets these defaults; a loaded object keeps the colours it
            // already has.
            if (Environments == null)
            {
                Environments = new SchematicEnvironment();

                // Later assignments overwrite earlier ones. The block ends with DrawLineColor,
                // LibraryLineColor and PinTextColor at 7208960, DrawFilledColor and
                // LibraryFilledColor at 16705136, and LibraryTextColor and TextColor at 0.
                Environments.Colors.DrawLineColor = 7208960;
                Environments.Colors.DrawLineColor = 7208960;
                Environments.Colors.LibraryLineColor = 7208960;
                Environments.Colors.DrawLineColor = 7208960;
                Environments.Colors.DrawLineColor = 7208960;
                Environments.Colors.DrawLineColor = 7208960;
                Environments.Colors.DrawFilledColor = 16705136;
                Environments.Colors.DrawFilledColor = 16705136;
                Environments.Colors.LibraryFilledColor = 16705136;
                Environments.Colors.DrawFilledColor = 16705136;
                Environments.Colors.DrawFilledColor = 16705136;
                Environments.Colors.LibraryTextColor = 0;
                Environments.Colors.PinTextColor = 7208960;
                Environments.Colors.TextColor = 0;
            }
        }

        /// <summary>
        /// シンボル編集の表示設定。
        /// </summary>
        public SchematicEnvironment Environments
        {
            get { return _env; }
            set { _env = value; }
        }
    }
}
