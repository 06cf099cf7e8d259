/*
 * Wraps a combo box of sites in a user control whose inner panel is bound to a private view model.
 * The view model fills its Sites collection in its constructor, picks an initial SelectedSite, and
 * keeps SelectedIcon following SelectedSite. When the inner combo box reports a selection change
 * after the control has loaded, the control asks the view model to save the choice if
 * SelectionChangeToSave is true. It then runs SelectionChangedCommand.
 */
namespace Renrano.UserControlLibrary {
    using System;
    using System.Collections.ObjectModel;
    using System.Windows;
    using System.Linq;
    using Renrano.Utility.Wpf;
    using System.Windows.Input;

    /// <summary>
    /// ChipOneSiteSelectComboBox.xaml の相互作用ロジック
    /// </summary>
    public partial class ChipOneSiteSelectComboBox : System.Windows.Controls.UserControl {
        /// <summary>
        /// One selectable entry. ToString returns name, so a combo box that shows the item without
        /// a template displays its name.
        /// </summary>
        class RSSite {
            public string country { get; set; }
            public string code { get; set; }
            public string currency { get; set; }
            public string name { get; set; }
            public Uri icon { get; set; }
            public override string ToString() {
                return this.name;
            }
        }

        class PanelViewModel : ObservableObject {
            public const string SitesPropertyName = "Sites";
            public ObservableCollection<RSSite> Sites { get { return _sites; } set { this.Set(hd.bxh(23605), ref _sites, value); } }

            public const string SelectedSitePropertyName = "SelectedSite";
            RSSite _SelectedSite = default;
            public RSSite SelectedSite { get { return _SelectedSite; } set { this.Set(hd.bxh(23599), ref _SelectedSite, value); } }

            public const string SelectedIconPropertyName = "SelectedIcon";
            Uri _SelectedIcon = default;
            public Uri SelectedIcon { get { return _SelectedIcon; } set { this.Set(hd.bxh(23584), ref _SelectedIcon, value); } }

            /// <summary>
            /// Runs the base notification first. When the changed property's name matches the fixed
            /// key string, it copies the selected site's icon into SelectedIcon, or clears
            /// SelectedIcon when no site is selected, so bindings to the icon follow the selection.
            /// </summary>
            protected override void RaisePropertyChanged(string propertyName) {
                base.RaisePropertyChanged(propertyName);
                if (propertyName == OgW9.Sm("SelectedSiteATE6nAgNswAz")) {
                    if (this.SelectedSite != null) this.SelectedIcon = this.SelectedSite.icon;
                    else this.SelectedIcon = null;
                }
            }

            ObservableCollection<RSSite> _sites = new ObservableCollection<RSSite>();
            /// <summary>
            /// Sites must be filled before the initial selection. The fallback searches Sites for
            /// the first entry whose name starts with a fixed prefix, and it yields null when no
            /// name matches.
            /// </summary>
            public PanelViewModel() {
                // Each anonymous entry supplies the text fields and the flag file name for one
                // site; this array holds a single entry.
                var datas = new[] {
                    new { country = hd.bxh(23622), code = hd.bxh(23616), currency = hd.bxh(23677), name = hd.bxh(23673), flag = hd.bxh(23661) },
                };
                foreach (var data in datas) {
                    // The icon is an absolute pack URI made by appending the flag file name to a
                    // fixed image folder. new Uri throws UriFormatException if the joined text is
                    // not a valid absolute URI.
                    this.Sites.Add(new RSSite() {
                        country = data.country,
                        code = data.code,
                        currency = data.currency,
                        name = data.name,
                        icon = new Uri(@"pack://application:,,,/image/chipone/" + data.flag, UriKind.Absolute),
                    });
                }

                // SelectSite when construct.
                if (!this.LoadFromSetting()) this.SelectedSite = this.Sites.FirstOrDefault(o => o.name.StartsWith(OgW9.Sm("9TCocassXl")));
            }

            public bool LoadFromSetting() {
                return false;
            }
            public bool SaveToSetting() {
                return false;
            }
        }

        PanelViewModel vm;

        public const string SelectionChangeToSavePropertyName = "SelectionChangeToSave";
        /// <summary>
        /// Defaults to true, so selections are saved unless a consumer turns this off.
        /// </summary>
        public static readonly DependencyProperty SelectionChangeToSaveProperty =
          DependencyProperty.Register(
            OgW9.Sm("gPErG8ybAeXgsOWr"),
            typeof(Boolean),
            typeof(ChipOneSiteSelectComboBox),
            new PropertyMetadata(true));

        public Boolean SelectionChangeToSave {
            get { return (Boolean)GetValue(SelectionChangeToSaveProperty); }
            set { SetValue(SelectionChangeToSaveProperty, value); }
        }

        public const string SelectionChangedCommandPropertyName = "SelectionChangedCommand";
        public static readonly DependencyProperty SelectionChangedCommandProperty =
          DependencyProperty.Register(
            OgW9.Sm("xAg8JpA5TypeCommandohvLf"),
            typeof(ICommand),
            typeof(ChipOneSiteSelectComboBox),
            new PropertyMetadata(null));

        public ICommand SelectionChangedCommand {
            get { return (ICommand)GetValue(SelectionChangedCommandProperty); }
            set { SetValue(SelectionChangedCommandProperty, value); }
        }

        public ChipOneSiteSelectComboBox() {
            InitializeComponent();
            // Only the inner panel gets the view model as its DataContext. The control's own
            // DataContext stays inherited from its parent, so outside bindings on
            // SelectionChangeToSave and SelectionChangedCommand still resolve against the parent's
            // data.
            this.panel.DataContext = this.vm = new PanelViewModel();
            this.cmb.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(cmb_SelectionChanged);

            // Removing the handler before adding it keeps at most one subscription on this
            // instance. The handler then detaches itself on the first Loaded event.
            this.Loaded -= new RoutedEventHandler(ChipOneSiteSelectComboBox_Loaded);
            this.Loaded += new RoutedEventHandler(ChipOneSiteSelectComboBox_Loaded);
        }

        void ChipOneSiteSelectComboBox_Loaded(object sender, RoutedEventArgs e) {
            this.Loaded -= new RoutedEventHandler(ChipOneSiteSelectComboBox_Loaded);
        }

        /// <summary>
        /// Changes raised before the control is loaded are ignored, so they neither save nor run
        /// the command. The save comes first, then the command runs with a null parameter and no
        /// CanExecute check.
        /// </summary>
        void cmb_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e) {
            if (!this.IsLoaded) return;
            if(this.SelectionChangeToSave) vm.SaveToSetting();
            this.SelectionChangedCommand?.Execute(null);
        }
    }
}
