/*
 * Wraps a combo box of sites in a user control bound to a private view model that holds a fixed
 * table of sites with flag icons. At construction the view model asks the running application for
 * the stored site and selects it, falling back to a default chosen by name prefix. After the
 * control has loaded, each selection change is written back to the application when
 * SelectionChangeToSave is true, and then SelectionChangedCommand runs. SelectedIcon tracks
 * SelectedSite inside the view model.
 */
namespace Renrano.UserControlLibrary {
    using System;
    using System.Collections.ObjectModel;
    using System.Windows;
    using System.Linq;
    using Renrano.Utility.Wpf;
    using System.Windows.Input;

    /// <summary>
    /// RSSiteSelectComboBox.xaml の相互作用ロジック
    /// </summary>
    public partial class RSSiteSelectComboBox : System.Windows.Controls.UserControl {
        /// <summary>
        /// One site: country, code, currency and display name, plus its icon URI. ToString returns
        /// name for default display.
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
            public ObservableCollection<RSSite> Sites { get { return _sites; } set { this.Set(hd.bxh(22219), ref _sites, value); } }

            public const string SelectedSitePropertyName = "SelectedSite";
            RSSite _SelectedSite = default;
            public RSSite SelectedSite { get { return _SelectedSite; } set { this.Set(hd.bxh(22213), ref _SelectedSite, value); } }

            public const string SelectedIconPropertyName = "SelectedIcon";
            Uri _SelectedIcon = default;
            public Uri SelectedIcon { get { return _SelectedIcon; } set { this.Set(hd.bxh(22262), ref _SelectedIcon, value); } }

            /// <summary>
            /// After notifying, a change whose name matches the fixed key string copies the
            /// selected site's icon into SelectedIcon, or sets it to null when nothing is selected.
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
            /// Sites are added in table order, and the initial selection runs only afterward. Both
            /// LoadFromSetting and the fallback search Sites for the first entry whose name starts
            /// with a given text, and the fallback yields null when no name matches.
            /// </summary>
            public PanelViewModel() {
                // Several rows share the same currency value. Each row's flag is a file name that
                // is appended to a fixed prefix to form the icon URI.
                var datas = new[] {
                    new { country = hd.bxh(22044), code = hd.bxh(22036), currency = hd.bxh(22033), name = hd.bxh(22029), flag = hd.bxh(22077) },
                    new { country = hd.bxh(22055), code = hd.bxh(22109), currency = hd.bxh(22102), name = hd.bxh(22098), flag = hd.bxh(22084) },
                    new { country = hd.bxh(22128), code = hd.bxh(22120), currency = hd.bxh(22102), name = hd.bxh(22117), flag = hd.bxh(22935) },
                    new { country = hd.bxh(22915), code = hd.bxh(22973), currency = hd.bxh(22966), name = hd.bxh(22962), flag = hd.bxh(22950) },
                    new { country = hd.bxh(22996), code = hd.bxh(22983), currency = hd.bxh(22976), name = hd.bxh(23036), flag = hd.bxh(23017) },
                    new { country = hd.bxh(22799), code = hd.bxh(22791), currency = hd.bxh(22102), name = hd.bxh(22784), flag = hd.bxh(22834) },
                    new { country = hd.bxh(22878), code = hd.bxh(22870), currency = hd.bxh(22102), name = hd.bxh(22867), flag = hd.bxh(22853) },
                    new { country = hd.bxh(22897), code = hd.bxh(22891), currency = hd.bxh(22102), name = hd.bxh(22884), flag = hd.bxh(22680) },
                    new { country = hd.bxh(22662), code = hd.bxh(22657), currency = hd.bxh(22102), name = hd.bxh(22714), flag = hd.bxh(22703) },
                    new { country = hd.bxh(22746), code = hd.bxh(22732), currency = hd.bxh(22729), name = hd.bxh(22725), flag = hd.bxh(22766) },
                    new { country = hd.bxh(22548), code = hd.bxh(22538), currency = hd.bxh(22535), name = hd.bxh(22531), flag = hd.bxh(22579) },
                    new { country = hd.bxh(22620), code = hd.bxh(22612), currency = hd.bxh(22976), name = hd.bxh(22609), flag = hd.bxh(22595) },
                    new { country = hd.bxh(22639), code = hd.bxh(22631), currency = hd.bxh(22102), name = hd.bxh(22624), flag = hd.bxh(23442) },
                    new { country = hd.bxh(23486), code = hd.bxh(23480), currency = hd.bxh(22102), name = hd.bxh(23477), flag = hd.bxh(23465) },
                    new { country = hd.bxh(23511), code = hd.bxh(23505), currency = hd.bxh(23498), name = hd.bxh(23494), flag = hd.bxh(23546) },
                    new { country = hd.bxh(23528), code = hd.bxh(23521), currency = hd.bxh(22976), name = hd.bxh(23322), flag = hd.bxh(23309) },
                    new { country = hd.bxh(23350), code = hd.bxh(23338), currency = hd.bxh(22102), name = hd.bxh(23335), flag = hd.bxh(23381) },
                    new { country = hd.bxh(23421), code = hd.bxh(23412), currency = hd.bxh(23409), name = hd.bxh(23405), flag = hd.bxh(23198) },
                    new { country = hd.bxh(23181), code = hd.bxh(23169), currency = hd.bxh(23226), name = hd.bxh(23222), flag = hd.bxh(23204) },
                    new { country = hd.bxh(23247), code = hd.bxh(23235), currency = hd.bxh(22976), name = hd.bxh(23292), flag = hd.bxh(23274) },
                    new { country = hd.bxh(23058), code = hd.bxh(23053), currency = hd.bxh(22976), name = hd.bxh(23046), flag = hd.bxh(23099) },
                    new { country = hd.bxh(23078), code = hd.bxh(23073), currency = hd.bxh(23130), name = hd.bxh(23126), flag = hd.bxh(23115) },
                    new { country = hd.bxh(23158), code = hd.bxh(23148), currency = hd.bxh(23145), name = hd.bxh(23141), flag = hd.bxh(23957) },
                    new { country = hd.bxh(23999), code = hd.bxh(23988), currency = hd.bxh(22976), name = hd.bxh(23985), flag = hd.bxh(23968) },
                    new { country = hd.bxh(24013), code = hd.bxh(24004), currency = hd.bxh(24001), name = hd.bxh(24061), flag = hd.bxh(24046) },
                    new { country = hd.bxh(23837), code = hd.bxh(23822), currency = hd.bxh(22976), name = hd.bxh(23819), flag = hd.bxh(23862) },
                };
                foreach (var data in datas) {
                    // new Uri with UriKind.Absolute throws UriFormatException if the joined prefix
                    // and flag do not form an absolute URI, which would abort construction of the
                    // control.
                    this.Sites.Add(new RSSite() {
                        country = data.country,
                        code = data.code,
                        currency = data.currency,
                        name = data.name,
                        icon = new Uri(OgW9.Sm("2IXuc9dZNl2_img/") + data.flag, UriKind.Absolute),
                    });
                }

                // SelectSite when construct.
                if (!this.LoadFromSetting()) this.SelectedSite = this.Sites.FirstOrDefault(o => o.name.StartsWith(OgW9.Sm("9TCocassXl")));
            }

            public bool LoadFromSetting() {
                // Settings come from the running Application only when it implements
                // IRenranoApplication; otherwise nothing is loaded.
                var coordinator = Application.Current as Soap.Interface.IRenranoApplication;
                // The stored values arrive through out parameters, but only siteName is used,
                // matched as a prefix of a site name. The first match in table order wins. A null
                // siteName matches nothing, so false is returned and the constructor's default
                // applies.
                if (coordinator != null) {
                    string country = null, code = null, currency = null, siteName = null;
                    coordinator.GetRSLocal(out country, out code, out currency, out siteName);
                    var SelectedSite = this.Sites.Where(o => siteName != null && o.name.StartsWith(siteName)).FirstOrDefault();
                    if (SelectedSite != null) {
                        this.SelectedSite = SelectedSite;
                        return true;
                    }
                }
                return false;
            }
            /// <summary>
            /// Returns false without writing when nothing is selected or the application does not
            /// implement IRenranoApplication. Otherwise it passes all four fields of the selected
            /// site and returns the application's result.
            /// </summary>
            public bool SaveToSetting() {
                var site = this.SelectedSite;
                if(site == null) return false;
                var coordinator = Application.Current as Soap.Interface.IRenranoApplication;
                if (coordinator != null)
                    return coordinator.SetRSLocal(site.country, site.code, site.currency, site.name);
                return false;
            }
        }

        PanelViewModel vm;

        public const string SelectionChangeToSavePropertyName = "SelectionChangeToSave";
        /// <summary>
        /// Defaults to true, so each selection change after loading is saved unless a consumer sets
        /// this to false.
        /// </summary>
        public static readonly DependencyProperty SelectionChangeToSaveProperty =
          DependencyProperty.Register(
            OgW9.Sm("gPErG8ybAeXgsOWr"),
            typeof(Boolean),
            typeof(RSSiteSelectComboBox),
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
            typeof(RSSiteSelectComboBox),
            new PropertyMetadata(null));

        public ICommand SelectionChangedCommand {
            get { return (ICommand)GetValue(SelectionChangedCommandProperty); }
            set { SetValue(SelectionChangedCommandProperty, value); }
        }

        public RSSiteSelectComboBox() {
            InitializeComponent();
            // The view model becomes the panel's DataContext, leaving the control's own
            // DataContext inherited from its parent. Outside bindings on SelectionChangeToSave and
            // SelectionChangedCommand therefore still resolve against the parent's data.
            this.panel.DataContext = this.vm = new PanelViewModel();
            this.cmb.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(cmb_SelectionChanged);

            // Removing the handler before adding it keeps at most one subscription. The handler
            // detaches itself on the first Loaded event.
            this.Loaded -= new RoutedEventHandler(RSSiteSelectComboBox_Loaded);
            this.Loaded += new RoutedEventHandler(RSSiteSelectComboBox_Loaded);
        }

        void RSSiteSelectComboBox_Loaded(object sender, RoutedEventArgs e) {
            this.Loaded -= new RoutedEventHandler(RSSiteSelectComboBox_Loaded);
        }

        /// <summary>
        /// Changes raised while IsLoaded is false are ignored, so no save happens and the command
        /// does not run for them. Otherwise the save comes first, then the command runs with a null
        /// parameter and no CanExecute check. A save that returns false does not stop the command.
        /// </summary>
        void cmb_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e) {
            if (!this.IsLoaded) return;
            if(this.SelectionChangeToSave) vm.SaveToSetting();
            this.SelectionChangedCommand?.Execute(null);
        }
    }
}
