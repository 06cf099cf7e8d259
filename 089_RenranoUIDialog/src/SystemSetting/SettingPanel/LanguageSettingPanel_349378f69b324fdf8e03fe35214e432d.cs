/*
 * A WPF settings panel that lets the user choose a display language and stores it as a culture in
 * the shared language config. On construction it loads the current culture from
 * AbstractConfig.LanguageConfig into SelectedLanguageType. The panel is its own DataContext, so
 * XAML bindings read and write that property. DoOK copies the selection back into the shared
 * config and then shows an information message.
 */
namespace Renrano.UI.Dialog.SystemSetting.SettingPanel
{
    using Renrano.Interface.UI.Dialog.Type;
    using Renrano.Interface.UI.Window;
    using Renrano.UserControlLibrary;
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Markup;
    
    /// <summary>
    /// LanguageSettingPanel
    /// </summary>
    public partial class LanguageSettingPanel : AbstractSettingPanel
    {
        private IRenranoWindow ownerWindow;

        /// <summary>
        /// 設定言語プロパティ名
        /// </summary>
        public const string SelectedLanguageTypeProperty = "SelectedLanguageType";

        #region Private field

        /// <summary>
        /// 設定言語
        /// </summary>
        private Renrano.Type.LanguageType selectedLanguageType;

        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public LanguageSettingPanel(IRenranoWindow window)
        {
            this.InitializeComponent();
            this.ownerWindow = window;
            // Setting the panel as its own DataContext lets bindings resolve SelectedLanguageType
            // and other public properties against this instance.
            this.DataContext = this;
            // This runs after the DataContext is assigned, so the PropertyChanged raised while
            // loading the config reaches bindings that are already attached.
            this.Initialize();
        }

        #region Initializer

        /// <summary>
        /// 初期化
        /// </summary>
        private void Initialize()
        {
            this.ReadDefault();
        }

        #endregion

        /// <summary>
        /// パネル名
        /// </summary>
        public override string Name
        {
            get { return LM.GetResource(LM.String.LanguageSetting); }
        }

        #region Public Property

        /// <summary>
        /// 設定言語
        /// </summary>
        public Renrano.Type.LanguageType SelectedLanguageType
        {
            get { return this.selectedLanguageType; }
            set
            {
                // Returning early on an equal value stops PropertyChanged from firing, and
                // bindings from refreshing, when nothing changed.
                if (value == this.selectedLanguageType) return;

                this.selectedLanguageType = value;
                this.OnPropertyChanged(SelectedLanguageTypeProperty);
            }
        }
        #endregion

        #region Private Method

        /// <summary>
        /// 現在の設定を保存するコンフィグを取得する
        /// </summary>
        private Renrano.Data.Serialize.Config.LanguageConfig GetConfig()
        {
            Renrano.Data.Serialize.Config.LanguageConfig config = new Renrano.Data.Serialize.Config.LanguageConfig();
            // The selected language is stored as a culture so that SetConfig can map it back
            // through FromCulture.
            config.Culture = this.SelectedLanguageType.ToCulture();

            return config;
        }

        /// <summary>
        /// コンフィグ情報を設定する
        /// </summary>
        /// <param name="config">ユーザーコンフィグ</param>
        private void SetConfig(Renrano.Data.Serialize.Config.LanguageConfig config)
        {
            this.SelectedLanguageType = Renrano.Type.LanguageType.FromCulture(config.Culture);
        }

        #endregion

        /// <summary>
        /// 初期値として保存する
        /// </summary>
        /// <returns>処理結果</returns>
        public override bool SaveDefault()
        {
            Renrano.Data.Serialize.Config.LanguageConfig languageConfig = this.GetConfig();

            // Only Culture is copied onto the shared static config instance. Other members of that
            // instance are not touched.
            Renrano.Data.Serialize.Config.AbstractConfig.LanguageConfig.Culture = languageConfig.Culture;

            // The result is always true, so DoOK always reaches its confirmation message.
            return true;
        }

        /// <summary>
        /// 初期値を読み込む
        /// </summary>
        /// <returns>処理結果</returns>
        public override bool ReadDefault()
        {
            // This reads from the same shared instance that SaveDefault writes, so a re-read
            // restores the last saved selection.
            this.SetConfig(Renrano.Data.Serialize.Config.AbstractConfig.LanguageConfig);

            return true;
        }

        /// <summary>
        /// OK
        /// </summary>
        public override bool DoOK()
        {
            bool result = this.SaveDefault();

            if (result)
                MessageDialog.Show(LM.GetResource(LM.Menus.eConfigurationSettingSavedValue), MessageDialog_CaptionType.Information);

            return result;
        }


        /// <summary>
        /// ファイル拡張子
        /// </summary>
        public override Renrano.Type.ExtensionType FileExtension
        {
            // This reports the config extension for this panel's settings.
            get { return Renrano.Type.ExtensionType.config; }
        }
    }
}
