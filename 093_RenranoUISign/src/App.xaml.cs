/*
 * Starts a Prism WPF application whose shell window comes from a mode-selection dialog and which
 * loads six modules registered under their full type names. During startup Prism calls these
 * overrides. InitializeShell sets the culture from a cached value and applies font defaults and
 * theme dictionaries to the application-wide resources. OnInitialized then reads a license file
 * and passes it to sign authentication. The culture, font and theme steps all write to the shared
 * Application.Current.Resources dictionary or to global dependency-property metadata.
 */
using Prism.Ioc;
using Prism.Unity;
using Renrano.Data.Web;
using Renrano.Data.Web.Teams;
using Renrano.UI.Dialog;
using Renrano.Utility.Const;
using Renrano.Utility.Debug;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using System.Windows.Media;

namespace Renrano.UI.Sign
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : PrismApplication
    {
        /// <summary>
        /// The shell is whatever window SetupApplicationMainWindow returns for a new
        /// SelectModeDialog, so that dialog decides what the main window is.
        /// </summary>
        protected override Window CreateShell() => new SelectModeDialog().SetupApplicationMainWindow();
        protected override void RegisterTypes(IContainerRegistry containerRegistry)
        {
        }
        #region ModuleCatalog
        protected override void ConfigureModuleCatalog(Prism.Modularity.IModuleCatalog moduleCatalog)
        {
            base.ConfigureModuleCatalog(moduleCatalog);
            // Modules are registered under their full type names, so several types named
            // RenranoModule in different namespaces get distinct module names.
            moduleCatalog
                .AddModule<Renrano.UserControlLibrary.RenranoModule>(typeof(Renrano.UserControlLibrary.RenranoModule).FullName)
                .AddModule<RenranoModule>(typeof(RenranoModule).FullName)
                .AddModule<Renrano.UI.Dialog.RenranoModule>(typeof(Renrano.UI.Dialog.RenranoModule).FullName)
                .AddModule<Renrano.UI.Dialog.RenranoCommonModule>(typeof(Renrano.UI.Dialog.RenranoCommonModule).FullName)
                .AddModule<Dialog.RenranoOtherUIApplicationCommonModule>(typeof(Dialog.RenranoOtherUIApplicationCommonModule).FullName)
                .AddModule<Renrano.Interface.RenranoModule>(typeof(Renrano.Interface.RenranoModule).FullName);
        }

        protected override void InitializeShell(Window shell)
        {
            // The culture is reset before the fonts and theme dictionaries are applied, and all of
            // this runs only after the shell window has been created.
            base.InitializeShell(shell);
            OverrideAppCultureResources();
            OverrideAppLanguageResources();
        }

        protected override void OnInitialized()
        {
            base.OnInitialized();
            #region Licence Authorization
            // A null license skips authentication without any message. Any exception from reading
            // or authenticating is only shown in a message box, and startup continues either way.
            try
            {
                var base_lic = Renrano.Sign.SignTool.ReadLicFile();
                if (base_lic != null)
                {
                    
                    Authentication.AuthSign(base_lic);
                }                
                
            }catch(Exception e)
            {
                MessageBox.Show(e.Message);
            }
            
            #endregion
        }
        #endregion

        #region Override
        /// <summary>
        /// Sets static resource values for application culture.
        /// </summary>
        private static void OverrideAppCultureResources()
        {
            // The fallback culture is LM.CurrentCulture. It is replaced only when a cache exists
            // and returns a non-null Culture value, for example a cached value "en-US" wins over
            // the current culture.
            string default_culture = LM.CurrentCulture;

            #region Cache
            Cache cache = LoginDialogBase.GetCache();
            #endregion

            // The null-conditional and null-coalescing operators keep the current culture both
            // when no cache is found and when the cache has no Culture entry.
            default_culture = cache?.GetMetaValue(nameof(Cache.Culture)) ?? default_culture;

            LM.ResetCulture(default_culture);
        }
        /// <summary>
        /// Sets static resource values for application language.
        /// </summary>
        private static void OverrideAppLanguageResources()
        {
            // Font keys are written straight into Application.Current.Resources. WPF checks a
            // dictionary's own entries before its merged dictionaries, so these values win over
            // the same keys in the themes merged below.
            OverrideMetadata();

            MergeResourceDictionary("/Renrano.UserControlLibrary;component/Themes/NormalTheme.xaml");
            #region 
            MergeResourceDictionary("/Renrano.UserControlLibrary;component/Themes/MonacoThemese.xaml");
            #endregion
            #region 
            // Merged dictionaries are searched from the last one added, so for duplicate keys this
            // dictionary overrides the two merged before it.
            MergeResourceDictionary("/Renrano.UserControlLibrary;component/Themes/MonacoThemesg.xaml");
            #endregion

            // In the community role, both dark control system brushes are replaced with solid
            // black. These direct entries take precedence over the merged themes.
            if (ApplicationRole.IsCommunity())
            {
                Application.Current.Resources[SystemColors.ControlDarkBrushKey] = new SolidColorBrush(Color.FromRgb(0, 0, 0));
                Application.Current.Resources[SystemColors.ControlDarkDarkBrushKey] = new SolidColorBrush(Color.FromRgb(0, 0, 0));
            }

            return;
        }

        /// <summary>
        /// Override some font styles.
        /// Other than font family or font size should also be included by this method.
        /// </summary>
        public static void OverrideMetadata()
        {
            Logger.Default.Out(nameof(OverrideMetadata));
            // WPF reads a comma-separated family name as a fallback list and uses the first font
            // that is available.
            FontFamily caption_font = new FontFamily("Meiryo, MS Gothic, Segoe UI, Verdana, Arial");
            double caption_font_size = 12.0D;

            FontFamily font_family_no_embed_font_resource = caption_font;
            double font_size_no_embed_font_resource = caption_font_size;

            Application.Current.Resources[SystemFonts.SmallCaptionFontFamilyKey] = font_family_no_embed_font_resource;
            Application.Current.Resources[SystemFonts.StatusFontFamilyKey] = font_family_no_embed_font_resource;
            // DependencyProperty.OverrideMetadata throws if the same property is overridden twice
            // for the same type. This method is public, so it must run at most once per process.
            Control.FontSizeProperty.OverrideMetadata(typeof(Expander), new FrameworkPropertyMetadata(font_size_no_embed_font_resource));
            Control.FontSizeProperty.OverrideMetadata(typeof(Menu), new FrameworkPropertyMetadata(font_size_no_embed_font_resource));
            Application.Current.Resources[SystemFonts.SmallCaptionFontSizeKey] = font_size_no_embed_font_resource;
            Application.Current.Resources[SystemFonts.StatusFontSizeKey] = font_size_no_embed_font_resource;
            // Overriding the default on TextElement and TextBlock changes the default for text
            // content and text blocks across the whole application, not just for controls in one
            // window.
            TextElement.FontSizeProperty.OverrideMetadata(typeof(TextElement), new FrameworkPropertyMetadata(font_size_no_embed_font_resource));
            Control.FontSizeProperty.OverrideMetadata(typeof(TextBoxBase), new FrameworkPropertyMetadata(font_size_no_embed_font_resource));
            Application.Current.Resources[SystemFonts.MessageFontFamilyKey] = font_family_no_embed_font_resource;
            Application.Current.Resources[SystemFonts.MenuFontFamilyKey] = font_family_no_embed_font_resource;
            Application.Current.Resources[SystemFonts.MenuFontSizeKey] = font_size_no_embed_font_resource;
            Application.Current.Resources[SystemFonts.MessageFontSizeKey] = font_size_no_embed_font_resource;
            Control.FontFamilyProperty.OverrideMetadata(typeof(Expander), new FrameworkPropertyMetadata(font_family_no_embed_font_resource));
            TextBlock.FontSizeProperty.OverrideMetadata(typeof(TextBlock), new FrameworkPropertyMetadata(font_size_no_embed_font_resource));
            TextBlock.FontFamilyProperty.OverrideMetadata(typeof(TextBlock), new FrameworkPropertyMetadata(font_family_no_embed_font_resource));
            TextElement.FontFamilyProperty.OverrideMetadata(typeof(TextElement), new FrameworkPropertyMetadata(font_family_no_embed_font_resource));
            Control.FontFamilyProperty.OverrideMetadata(typeof(TextBoxBase), new FrameworkPropertyMetadata(font_family_no_embed_font_resource));
            Control.FontFamilyProperty.OverrideMetadata(typeof(Menu), new FrameworkPropertyMetadata(font_family_no_embed_font_resource));
            Application.Current.Resources[SystemFonts.CaptionFontFamilyKey] = font_family_no_embed_font_resource;
            Application.Current.Resources[SystemFonts.IconFontFamilyKey] = font_family_no_embed_font_resource;
            Application.Current.Resources[SystemFonts.CaptionFontSizeKey] = font_size_no_embed_font_resource;
            Application.Current.Resources[SystemFonts.IconFontSizeKey] = font_size_no_embed_font_resource;

            Logger.Default.Out("Default Font Setting(Cannot Override Font or Size)");
        }
        #endregion
        /// <summary>
        /// Change application theme file.
        /// </summary>
        /// <param name="uriString"></param>
        internal static void MergeResourceDictionary(string uriString)
        {
            ResourceDictionary resourceDictionary;
            // RelativeOrAbsolute lets component paths such as "/Assembly;component/Themes/X.xaml"
            // be passed without a pack scheme.
            Uri uri = new Uri(uriString, UriKind.RelativeOrAbsolute);

            resourceDictionary = new ResourceDictionary() { Source = uri };
            // Each call appends another dictionary and removes none, so calling it again with the
            // same path adds a second copy that takes precedence.
            Application.Current.Resources.MergedDictionaries.Add(resourceDictionary);
        }

    }
}
