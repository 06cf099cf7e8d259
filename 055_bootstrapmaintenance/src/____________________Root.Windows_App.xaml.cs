/*
 * Starts the maintenance tool as a Prism application. OnStartup sets the UI culture, merges shared
 * resource dictionaries and fixes default fonts, then hands off to Prism's own startup, which
 * builds the module catalog and the shell window. If culture or resource setup throws, Prism
 * startup is skipped and only the error text is shown. The same App object also supplies message,
 * input, color-picker and message-list dialogs through explicit interface methods: each one either
 * forwards to a module or builds a new dialog.
 */
using Prism.Ioc;
using Prism.Modularity;
using Prism.Unity;
using Renrano.Data.Serialize.Config;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using InterfaceRenranoModule = Renrano.Interface.RenranoModule;
using RenranoModule = Renrano.UserControlLibrary.RenranoModule;

namespace bootstrap.maintenance
{
    /// <summary>
    /// App.xaml の相互作用ロジック
    /// </summary>
    public class App : PrismApplication,
    Renrano.Utility.Interface.IMessageDialog,
    Renrano.Utility.Interface.ISetableReadyForMessageDialog,
    Renrano.Utility.Interface.IInputDialogFactory,
    Renrano.Utility.Interface.IInputDuDialogFactory,
    Renrano.Utility.Interface.IColorPickerDialogFactory,
    Renrano.Utility.Interface.IMessageListDialogFactory
    {
        #region Window生成その他

        /// <summary>
        /// Prism uses whatever window this returns as the shell. SetupApplicationMainWindow turns
        /// the maintenance dialog into the application's main window, so closing it ends the tool.
        /// </summary>
        protected override Window CreateShell()
        {
            RenranoWindow dlg = new Renrano.UI.Maintenance.MaintenaceToolDialog();
            return dlg.SetupApplicationMainWindow();
        }

        /// <summary>
        /// Nothing is registered in the container; the factory methods below build their dialogs
        /// directly with new.
        /// </summary>
        protected override void RegisterTypes(IContainerRegistry containerRegistry)
        {
        }

        /// <summary>
        /// Modules are keyed by their full type name. Two different classes named RenranoModule
        /// are registered, so the aliases keep their keys distinct.
        /// </summary>
        protected override void ConfigureModuleCatalog(Prism.Modularity.IModuleCatalog moduleCatalog)
        {
            // The base call runs first so anything the base catalog setup adds is kept, and the
            // modules below are added to it.
            base.ConfigureModuleCatalog(moduleCatalog);
            var catalog = moduleCatalog;
            catalog.AddModule<RenranoModule>(typeof(RenranoModule).FullName);
            catalog.AddModule<Renrano.UI.Sign.RenranoModule>(typeof(Renrano.UI.Sign.RenranoModule).FullName);
            catalog.AddModule<Renrano.UI.Dialog.RenranoModule>(typeof(Renrano.UI.Dialog.RenranoModule).FullName);
            catalog.AddModule<Renrano.UI.Dialog.RenranoCommonModule>(typeof(Renrano.UI.Dialog.RenranoCommonModule).FullName);
            catalog.AddModule<Renrano.UI.Dialog.RenranoOtherUIApplicationCommonModule>(typeof(Renrano.UI.Dialog.RenranoOtherUIApplicationCommonModule).FullName);
            catalog.AddModule<InterfaceRenranoModule >(typeof(InterfaceRenranoModule).FullName);
        }

        #endregion

        #region アプリケーションメイン 

        protected override void OnStartup(StartupEventArgs e)
        {
            try
            {
                // Both steps run before base.OnStartup because Prism creates the shell window
                // inside base.OnStartup, and that window needs the culture, styles and font
                // metadata already in place. If either step throws, base.OnStartup never runs, so
                // no shell or modules are created.
                SetCulture();
                LoadResources();
                base.OnStartup(e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);                
            }
        }

        /// <summary>
        /// 現在のカルチャーとする
        /// </summary>
        private static void SetCulture()
        {
            // The process's current culture is the fallback. A non-null "culture" value in the
            // cached metadata replaces it, while a null cache or a missing value keeps the
            // fallback.
            string culture = System.LM.CurrentCulture;
            var cache = readcache();
            if (cache != null)
            {
                culture = cache.GetMetaValue("culture") ?? culture;
            }
            System.LM.ResetCulture(culture);
        }

        private static Renrano.Data.Web.Cache readcache()
        {
            return Renrano.UI.Dialog.LoginDialogBase.GetCache();
        }

        private static void LoadResources()
        {
            AbstractConfig.Current.State.Initialize();

            OverrideMetadata();//必ず1回通常は基本だが例外処理時のコンフィグ外部適用のため必要

            // Later merged dictionaries take precedence over earlier ones for duplicate keys, so
            // StyleCore wins over the two icon dictionaries if they share a key.
            Load("pack://application:,,,/Renrano.UserControlLibrary;Component/Resource/Image/IconCompile.xaml");
            Load("pack://application:,,,/Renrano.UserControlLibrary;Component/Resource/Image/ImageIcon.xaml");
            Load("pack://application:,,,/Renrano.UserControlLibrary;Component/themes/StyleCore.xaml");

            // These brushes go straight into Application.Resources, which WPF checks before any
            // merged dictionary. This lets them replace same-keyed brushes from StyleCore for the
            // community role.
            if (Renrano.Utility.Const.ApplicationRole.IsCommunity())
            {
                System.Windows.Application.Current.Resources["TitleBarBackgroundBrush"] = new SolidColorBrush(Color.FromRgb(139, 139, 139));
                System.Windows.Application.Current.Resources["DialogBorderBrush"] = new SolidColorBrush(Color.FromRgb(139, 139, 139));
            }

            void Load(string path)
            {
                // Setting Source loads the pack resource at once. A missing or malformed
                // dictionary throws here, and OnStartup catches it and skips Prism startup.
                Uri uri = new Uri(path);
                var resource_dictionary = new ResourceDictionary { Source = uri };
                System.Windows.Application.Current.Resources.MergedDictionaries.Add(resource_dictionary);
            }
        }

        #endregion

        #region 共通メソッド（丸々コピペ。利便のため再設計してない）

        /// <summary>
        /// FontMetadataの上書き
        /// <para>WPFのフォントファミリフォントサイズはMetadataを上書きしないとフォント、サイズの変更が反映されない</para>
        /// </summary>
        public static void OverrideMetadata()
        {
            Renrano.Utility.Debug.Logger.Default.Out("RenranoApplication#OverrideMetadata");
            // WPF accepts only one metadata override per property and type, so a second call to
            // this method in the same process throws. That is why LoadResources is the single
            // caller at startup.
            var fontFamily = new FontFamily("Meiryo");
            var fontSize = 11.0d;

            // Setting the default on TextBlock and TextElement covers plain text and flow content
            // that doesn't set its own font. Controls are handled separately below because they
            // take their font from Control's own property.
            TextBlock.FontFamilyProperty.OverrideMetadata(typeof(TextBlock), new FrameworkPropertyMetadata(fontFamily));
            TextElement.FontFamilyProperty.OverrideMetadata(typeof(TextElement), new FrameworkPropertyMetadata(fontFamily));

            TextBlock.FontSizeProperty.OverrideMetadata(typeof(TextBlock), new FrameworkPropertyMetadata(fontSize));
            TextElement.FontSizeProperty.OverrideMetadata(typeof(TextElement), new FrameworkPropertyMetadata(fontSize));

            // 尚、TextBox はとくに変更を加えなくてもシステムのフォント依存なので TextBox 実装のメソッドを上書きしなくても良い

            // FontFamily, FontSize をオーバーライドしたい場合は、 Control(TextBoxBase, ComboBox, Expander, Menu, MenuItem) 系で試す。
            Control.FontFamilyProperty.OverrideMetadata(typeof(System.Windows.Controls.Primitives.TextBoxBase), new FrameworkPropertyMetadata(fontFamily));
            Control.FontFamilyProperty.OverrideMetadata(typeof(System.Windows.Controls.Menu), new FrameworkPropertyMetadata(fontFamily));
            Control.FontFamilyProperty.OverrideMetadata(typeof(System.Windows.Controls.Expander), new FrameworkPropertyMetadata(fontFamily));
            Control.FontSizeProperty.OverrideMetadata(typeof(System.Windows.Controls.Primitives.TextBoxBase), new FrameworkPropertyMetadata(fontSize));
            Control.FontSizeProperty.OverrideMetadata(typeof(System.Windows.Controls.Menu), new FrameworkPropertyMetadata(fontSize));
            Control.FontSizeProperty.OverrideMetadata(typeof(System.Windows.Controls.Expander), new FrameworkPropertyMetadata(fontSize));

            // *** 置換えないと以下に変化がない。 ***
            //　Win2008R2ではコメントしても変わらなかったが、Windows8.1でIEを開いたところ、
            //　小さくなっていたので下記の状態に戻した（以下の3項目については設定しているからない問題が発生しているからなのかもしれない）
            //
            //「コントロールパネル >デスクトップのカスタマイズ（相当）> ウインドウの色の詳細設定」にてフォント変更を検知し、
            //Systemパッケージの変更を行う（下記処理は、新規にリソース辞書を作成するのではなく、既存のリソースに対して書き換える処理を実施）
            System.Windows.Application.Current.Resources[SystemFonts.CaptionFontFamilyKey] = fontFamily;
            // Writing these SystemFonts keys into application resources makes any DynamicResource
            // lookup of the system fonts resolve to the fixed family and size instead of the
            // user's desktop settings.
            System.Windows.Application.Current.Resources[SystemFonts.IconFontFamilyKey] = fontFamily;
            System.Windows.Application.Current.Resources[SystemFonts.MenuFontFamilyKey] = fontFamily;
            System.Windows.Application.Current.Resources[SystemFonts.MessageFontFamilyKey] = fontFamily;
            System.Windows.Application.Current.Resources[SystemFonts.SmallCaptionFontFamilyKey] = fontFamily;
            System.Windows.Application.Current.Resources[SystemFonts.StatusFontFamilyKey] = fontFamily;
            System.Windows.Application.Current.Resources[SystemFonts.CaptionFontSizeKey] = fontSize;
            System.Windows.Application.Current.Resources[SystemFonts.IconFontSizeKey] = fontSize;
            System.Windows.Application.Current.Resources[SystemFonts.MenuFontSizeKey] = fontSize;
            System.Windows.Application.Current.Resources[SystemFonts.MessageFontSizeKey] = fontSize;
            System.Windows.Application.Current.Resources[SystemFonts.SmallCaptionFontSizeKey] = fontSize;
            System.Windows.Application.Current.Resources[SystemFonts.StatusFontSizeKey] = fontSize;
            Renrano.Utility.Debug.Logger.Default.Out("RenranoApplication#OverrideMetadata @end");
        }

        #endregion

        #region IMessageDialog 参照透過性のお手伝い

        MessageBoxResult Renrano.Utility.Interface.IMessageDialog.Show(string messageBoxText, Renrano.Utility.Dialog.MessageDialog.CaptionType caption, MessageBoxButton button, string option, KeyValuePair<string, string> linkMessage)
        {
            // Only forwards to the interface module's UI dialog, so message boxes requested
            // through this interface look like the rest of the module's dialogs.
            return InterfaceRenranoModule.UIDialog.MessageDialog_Show(messageBoxText, caption, button, option, linkMessage);
        }

        /// <summary>
        /// Readiness is fixed here: IsReady always reports true and SetReady does nothing, so
        /// callers never wait before showing a message dialog.
        /// </summary>
        bool Renrano.Utility.Interface.ISetableReadyForMessageDialog.IsReady()
        { return true; }

        void Renrano.Utility.Interface.ISetableReadyForMessageDialog.SetReady()
        { }

        Renrano.Utility.Interface.IInputDialog Renrano.Utility.Interface.IInputDialogFactory.Create(string messageBoxText, string caption)
        {
            // Each factory call returns a new dialog instance and passes its arguments through
            // unchanged; the overloads map one-to-one to the dialog constructors.
            return new Renrano.UI.Dialog.InputDialog(messageBoxText, caption);
        }

        Renrano.Utility.Interface.IInputDuDialog Renrano.Utility.Interface.IInputDuDialogFactory.Create(string messageBoxText, string caption, long value, string unit, bool isMinusable)
        {
            return new Renrano.UI.Dialog.InputDuDialog(messageBoxText, caption, value, unit, isMinusable);
        }

        Renrano.Utility.Interface.IInputDialog Renrano.Utility.Interface.IInputDialogFactory.Create(string messageBoxText, string caption, Renrano.Utility.Dialog.InputDialog.CanDoOkType type)
        {
            return new Renrano.UI.Dialog.InputDialog(messageBoxText, caption, type);
        }

        Renrano.Utility.Interface.IInputDialog Renrano.Utility.Interface.IInputDialogFactory.Create(string messageBoxText, string caption, bool input_validation)
        {
            return new Renrano.UI.Dialog.InputDialog(messageBoxText, caption, input_validation);
        }

        Renrano.Utility.Interface.IColorPickerDialog Renrano.Utility.Interface.IColorPickerDialogFactory.Create()
        {
            return new Renrano.UI.Dialog.ColorPickerDialog();
        }

        Renrano.Utility.Interface.IColorPickerDialog Renrano.Utility.Interface.IColorPickerDialogFactory.Create(int selectedIndex, uint defaultColor)
        {
            return new Renrano.UI.Dialog.ColorPickerDialog(selectedIndex, defaultColor);
        }

        Renrano.Utility.Interface.IMessageListDialog Renrano.Utility.Interface.IMessageListDialogFactory.Create()
        {
            return new Renrano.UI.Dialog.MessageListDialog();
        }

        Renrano.Utility.Interface.IMessageListDialog Renrano.Utility.Interface.IMessageListDialogFactory.Create(Renrano.Utility.Dialog.MessageListDialog.ButtonType buttontype)
        {
            return new Renrano.UI.Dialog.MessageListDialog(buttontype);
        }

        Renrano.Utility.Interface.IMessageListDialog Renrano.Utility.Interface.IMessageListDialogFactory.Create(Renrano.Utility.Dialog.MessageListDialog.ButtonType buttontype, Renrano.Type.MessageCaptionType captiontype)
        {
            return new Renrano.UI.Dialog.MessageListDialog(buttontype, captiontype);
        }

        #endregion
    }
}
