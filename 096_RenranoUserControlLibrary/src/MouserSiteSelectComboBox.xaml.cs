/*
 * Shows a fixed list of Mouser ordering sites in a combo box, restores the selection from the host
 * application and writes it back when the user changes it. The private ViewModel builds the site
 * list and picks an initial site through LoadFromSetting or a fixed default. It also copies the
 * chosen site's flag into SelectedIcon. The control binds a child panel to that view model; after
 * the control is loaded, its SelectionChanged handler calls SaveToSetting if SelectionChangeToSave
 * is true and then runs SelectionChangedCommand with a null parameter. Loading and saving reach
 * the host only when Application.Current implements IRenranoApplication; otherwise the default
 * site stays selected and nothing is saved.
 */
using Renrano.Soap.Interface;
using Renrano.Type;
using Renrano.Utility.Wpf;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Renrano.UserControlLibrary
{
    /// <summary>
    /// Mouser発注地域選択コンボボックス
    /// </summary>
    public partial class MouserSiteSelectComboBox : UserControl
    {
        #region 依存プロパティー定義

        /// <summary>
        /// String name of the dependency property below, equal to the nameof value used to register
        /// it; the property defaults to true, so a host that sets nothing gets every selection made
        /// after loading saved.
        /// </summary>
        public const string SelectionChangeToSavePropertyName = "SelectionChangeToSave";
        /// <summary>
        /// 選択変更時に選択値をMouserアカウント情報として保存するかどうか
        /// </summary>
        public bool SelectionChangeToSave { get => (bool)GetValue(SelectionChangeToSaveProperty); set => SetValue(SelectionChangeToSaveProperty, value); }
        /// <summary>
        /// 依存プロパティー SelectionChangeToSave
        /// </summary>
        public static readonly DependencyProperty SelectionChangeToSaveProperty = DependencyProperty.Register(
            nameof(SelectionChangeToSave), typeof(bool), typeof(MouserSiteSelectComboBox), new PropertyMetadata(true));

        /// <summary>
        /// String name of SelectionChangedCommand; the property defaults to null, and then a
        /// selection change only saves (when enabled) and runs no command.
        /// </summary>
        public const string SelectionChangedCommandPropertyName = "SelectionChangedCommand";
        /// <summary>
        /// 選択が変更された時実行するコマンドをセット
        /// </summary>
        public ICommand SelectionChangedCommand { get => (ICommand)GetValue(SelectionChangedCommandProperty); set => SetValue(SelectionChangedCommandProperty, value); }
        /// <summary>
        /// 依存プロパティー SelectionChangedCommand
        /// </summary>
        public static readonly DependencyProperty SelectionChangedCommandProperty = DependencyProperty.Register(
            nameof(SelectionChangedCommand), typeof(ICommand), typeof(MouserSiteSelectComboBox), new PropertyMetadata(null));
        #endregion

        /// <summary>
        /// The view model created in the constructor; the selection handler uses this reference
        /// directly to save, rather than going through the DataContext.
        /// </summary>
        ViewModel _Data;
        public MouserSiteSelectComboBox()
        {
            // Must run first so that the XAML-named elements panel and cmb exist before they are
            // used below.
            InitializeComponent();
            // Creating the ViewModel already reads the host setting and picks the initial
            // SelectedSite, before the panel is bound to it; the same instance is kept in _Data.
            panel.DataContext = _Data = new ViewModel();
            cmb.SelectionChanged += cmb_SelectionChanged;
            // Removing before adding keeps the handler attached at most once; the handler then
            // detaches itself on the first Loaded event.
            Loaded -= MouserSiteSelectComboBox_Loaded;
            Loaded += MouserSiteSelectComboBox_Loaded;
        }

        /// <summary>
        /// One-shot Loaded handler whose only work is to unsubscribe itself, so later Loaded
        /// events, which WPF raises again when the control is re-added to a visual tree, do not
        /// reach it.
        /// </summary>
        private void MouserSiteSelectComboBox_Loaded(object sender, RoutedEventArgs e)
        {
            Loaded -= MouserSiteSelectComboBox_Loaded;
        }

        /// <summary>
        /// Runs on each combo box selection change; the setting is saved before the command runs,
        /// so the command executes after the save has been attempted.
        /// </summary>
        private void cmb_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Selections made while the control is not yet loaded, such as the initial
            // SelectedSite arriving through the binding, are ignored, so they are neither written
            // back to the setting nor reported through the command.
            if (!IsLoaded)
            {
                return;
            }
            if (SelectionChangeToSave)
            {
                // The returned bool is discarded; with no selected site, or a host that is not an
                // IRenranoApplication, the save simply does not happen.
                _Data.SaveToSetting();
            }
            // With no command bound nothing runs; the command gets no parameter, so it has to read
            // the new choice from elsewhere.
            SelectionChangedCommand?.Execute(null);
        }
        /// <summary>
        /// 拠点設定
        /// </summary>
        private class MouserSite
        {
            /// <summary>
            /// Country label of the site; several rows share one country and differ only by
            /// currency.
            /// </summary>
            public string country { get; set; }
            /// <summary>
            /// Value passed to the host as the code on save; in the table it is "US" for most rows
            /// and "USD" for the three MEA Component Imports rows.
            /// </summary>
            public string code { get; set; }
            /// <summary>
            /// Currency of the row; together with country, it tells apart rows that share a name
            /// when the setting is loaded.
            /// </summary>
            public string currency { get; set; }
            /// <summary>
            /// Display name, and the field a saved setting is matched against by prefix.
            /// </summary>
            public string name { get; set; }
            /// <summary>
            /// Absolute pack URI of the flag image, built in the ViewModel constructor.
            /// </summary>
            public Uri icon { get; set; }

            /// <summary>
            /// Text used wherever the item is shown through ToString; rows with the same name, such
            /// as the USD and local-currency rows of one country, give the same text.
            /// </summary>
            public override string ToString() => name;
        }

        /// <summary>
        /// バインディング オブジェクト
        /// </summary>
        private class ViewModel : ObservableObject
        {
            /// <summary>
            /// Property name constants like this one mirror the nameof values used for change
            /// notification, for callers that need the name as a constant.
            /// </summary>
            public const string SitesPropertyName = "Sites";
            /// <summary>
            /// Filled once by the constructor; the setter can swap in another collection, but
            /// SelectedSite is not reset when it does.
            /// </summary>
            ObservableCollection<MouserSite> _Sites = new ObservableCollection<MouserSite>();
            /// <summary>
            /// Mouser拠点一覧
            /// </summary>
            public ObservableCollection<MouserSite> Sites
            {
                get => _Sites; 
                set => Set(ref _Sites, value);
            }

            public const string SelectedSitePropertyName = "SelectedSite";
            /// <summary>
            /// Set in the constructor, from the saved setting or else from the default entry.
            /// </summary>
            MouserSite _SelectedSite;
            /// <summary>
            /// 選択された拠点
            /// </summary>
            public MouserSite SelectedSite
            {
                get => _SelectedSite; 
                set => Set(ref _SelectedSite, value);
            }

            public const string SelectedIconPropertyName = "SelectedIcon";
            /// <summary>
            /// Derived from SelectedSite in RaisePropertyChanged rather than set by the view; null
            /// when no site is selected.
            /// </summary>
            Uri _SelectedIcon = null;
            /// <summary>
            /// 選択された拠点アイコン
            /// </summary>
            public Uri SelectedIcon
            {
                get => _SelectedIcon; 
                set => Set(ref _SelectedIcon, value);
            }

            /// <summary>
            /// Every property notification of this object passes through here, so hooking it keeps
            /// SelectedIcon in step with SelectedSite, whichever path sets the site.
            /// </summary>
            protected override void RaisePropertyChanged(string propertyName)
            {
                // The base notification is raised first, so listeners see SelectedSite change
                // before SelectedIcon is updated.
                base.RaisePropertyChanged(propertyName);
                
                // Only SelectedSite has dependent state; the SelectedIcon notification that this
                // switch causes matches no case, so the recursion stops after one level.
                switch (propertyName)
                {
                    case nameof(SelectedSite):
                        // A null selection clears the icon instead of leaving the previous site's
                        // flag in place.
                        if (SelectedSite != null)
                        {
                            SelectedIcon = SelectedSite.icon;
                        }
                        else
                        {
                            SelectedIcon = null;
                        }
                        break;
                }
            }
            /// <summary>
            /// Builds the site list from the inline table, turning each flag file name into a pack
            /// URI, then restores the selection; the order matters because LoadFromSetting searches
            /// Sites and would find nothing before the list is filled.
            /// </summary>
            public ViewModel()
            {
                // 拠点一覧
                var sites = new[]
                {
new{country="US",       code="US",  currency="USD",name="Mouser Electronics, Inc.",flag="us.svg"},
new{country="Global",   code="US",  currency="USD",name="Mouser Electronics, Inc.",flag="global.svg"},
new{country="Canada",   code="US",  currency="USD",name="Mouser Electronics - Canada",flag="ca.svg"},
new{country="México",   code="US",  currency="USD",name="Mouser Electrónica, S.A. de C.V.",flag="mx.svg"},
new{country="México",   code="US",  currency="MXN",name="Mouser Electronics - México",flag="mx.svg"},
new{country="Argentina",code="US",  currency="USD",name="Mouser Electronics - Argentina",flag="ar.svg"},
new{country="Argentina",code="US",  currency="ARS",name="Mouser Electrónica S.A. - Argentina",flag="ar.svg"},
new{country="Brasil",   code="US",  currency="USD",name="Mouser Electronics - Brasil",flag="br.svg"},
new{country="Chile",    code="US",  currency="CLP",name="Mouser Electronica Chile",flag="cl.svg"},
new{country="Chile",    code="US",  currency="USD",name="Mouser Electrónica S.A. - Chile",flag="cl.svg"},
new{country="Chile",    code="US",  currency="USD",name="Mouser Electronics - Chile",flag="cl.svg"},
new{country="China",    code="US",  currency="USD",name="Mouser Electronics - China",flag="cn.svg"},
new{country="China",    code="US",  currency="CNY",name="Mouser Electronics -- 贸泽",flag="cn.svg"},
new{country="China",    code="US",  currency="Coinbase",name="Mouser Electronics - China",flag="cn.svg"},
new{country="Taiwan",   code="US",  currency="USD",name="Mouser - 台灣",flag="tw.svg"},
new{country="Indonesia",code="US",  currency="USD",name="mouser indonesia",flag="id.svg"},
new{country="Japan",    code="US",  currency="USD",name="Mouser Electronics - Japan",flag="jp.svg"},
new{country="Malaysia", code="US",  currency="USD",name="Mouser Electronics - Malaysia",flag="my.svg"},
new{country="Thailand", code="US",  currency="THB",name="Mouser Electronics - Thailand",flag="th.svg"},
new{country="Thailand", code="US",  currency="USD",name="Mouser Electronics - Thailand",flag="th.svg"},
new{country="Australia",code="US",  currency="AUD",name="Mouser Electronics - Australia",flag="au.svg"},
new{country="Australia",code="US",  currency="USD",name="Mouser Electronics - Australia",flag="au.svg"},
new{country="India",    code="US",  currency="INR",name="Mouser Electronics - India",flag="in.svg"},
new{country="India",    code="US",  currency="USD",name="Mouser Electronics - India",flag="in.svg"},
new{country="Singapore",code="US",  currency="SGD",name="Mouser Electronics - Singapore",flag="sg.svg"},
new{country="Singapore",code="US",  currency="USD",name="Mouser Electronics - Singapore",flag="sg.svg"},
new{country="AMERICAS", code="USD", currency="USD",name="MEA Component Imports Pte Ltd.",flag="sg.svg"},
new{country="ASIA",     code="USD", currency="USD",name="MEA Component Imports Pte Ltd.",flag="sg.svg"},
new{country="MEA",      code="USD", currency="USD",name="MEA Component Imports Pte Ltd.",flag="sg.svg"},
new{country="Israel",   code="US",  currency="ILS",name="Mouser Electronics - Israel",flag="il.svg"},
new{country="Israel",   code="US",  currency="USD",name="Mouser Electronics - Israel",flag="il.svg"},
new{country="Italy",    code="US",  currency="EUR",name="Mouser Electronics - Italy",flag="it.svg"},
new{country="Denmark",  code="US",  currency="DKK",name="Mouser Electronics - Denmark",flag="dk.svg"},
new{country="Denmark",  code="US",  currency="EUR",name="Mouser Electronics - Denmark",flag="dk.svg"},
new{country="Germany",  code="US",  currency="EUR",name="Mouser Electronics - Germany",flag="de.svg"},
new{country="France",   code="US",  currency="EUR",name="Mouser Electronics - France",flag="fr.svg"},
new{country="Finland",  code="US",  currency="EUR",name="Mouser Electronics - Finland",flag="fi.svg"},
new{country="UK",       code="US",  currency="GBP",name="Mouser Electronics - United Kingdom",flag="gb.svg"},
new{country="Sweden",   code="US",  currency="SEK",name="Mouser Electronics - Sweden",flag="se.svg"},
new{country="Sweden",   code="US",  currency="EUR",name="Mouser Electronics - Sweden",flag="se.svg"},
new{country="Spain",    code="US",  currency="EUR",name="Mouser Electronics - Spain",flag="es.svg"},
new{country="Switzerland",code="US",currency="CHF",name="Mouser Electronics - Switzerland",flag="ch.svg"},
new{country="Switzerland",code="US",currency="EUR",name="Mouser Electronics - Switzerland",flag="ch.svg"},
new{country="EMEA",     code="US",  currency="EUR",name="Mouser Electronics - EMEA HQ",flag="_europe.svg"},
new{country="EMEA",     code="US",  currency="EUR",name="Mouser Electronics - EMEA HQ",flag="_europe.svg"},
new{country="United Arab Emirates",code="US",currency="USD",name="Mouser Electronics - Dunamis DWC Ltd - UAE",flag="ae.svg"},
new{country="United Arab Emirates",code="US",currency="AED",name="Mouser Electronics - Dunamis DWC Ltd - UAE",flag="ae.svg"},
new{country="Tunisia",  code="US",  currency="USD",name="Mouser Electronics - Tunisia",flag="tn.svg"},
new{country="Austria",  code="US",  currency="EUR",name="Mouser Electronics - Austria",flag="at.svg"},
new{country="Estonia",  code="US",  currency="EUR",name="Mouser Electronics - Estonia",flag="ee.svg"},
new{country="Lithuania",code="US",  currency="EUR",name="Mouser Electronics - Lithuania",flag="lt.svg"},
new{country="Latvia",   code="US",  currency="EUR",name="Mouser Electronics - Latvia",flag="lv.svg"},
new{country="Greece",   code="US",  currency="EUR",name="Mouser Electronics - Greece",flag="gr.svg"},
new{country="Netherlands",code="US",currency="EUR",name="Mouser Electronics - Netherlands",flag="nl.svg"},
new{country="Norway",   code="US",  currency="NOK",name="Mouser Electronics - Norway",flag="no.svg"},
new{country="Portugal", code="US",  currency="EUR",name="Mouser Electronics - Portugal",flag="pt.svg"},
new{country="Poland",   code="US",  currency="PLN",name="Mouser Electronics - Poland",flag="pl.svg"},
new{country="Turkey",   code="US",  currency="TRY",name="Mouser Elektronik Ltd Sti",flag="tr.svg"},
new{country="Turkey",   code="US",  currency="USD",name="Mouser Electronics - Turkey",flag="tr.svg"},
new{country="South Africa",code="US",currency="ZAR",name="Mouser Electronics - South Africa",flag="za.svg"},
new{country="South Africa",code="US",currency="USD",name="Mouser Electronics - South Africa",flag="za.svg"},
new{country="New Zealand",code="US",currency="NZD",name="Mouser Electronics - New Zealand",flag="nz.svg"},
new{country="New Zealand",code="US",currency="USD",name="Mouser Electronics - New Zealand",flag="nz.svg"},
new{country="Bulgaria", code="US",  currency="BGN",name="Mouser Electronics - Bulgaria",flag="bg.svg"},
new{country="Bulgaria", code="US",  currency="EUR",name="Mouser Electronics - Bulgaria",flag="bg.svg"},
new{country="Ireland",  code="US",  currency="EUR",name="Mouser Electronics - Ireland",flag="ie.svg"},
new{country="Slovakia", code="US",  currency="EUR",name="Mouser Electronics - Slovakia",flag="sk.svg"},
new{country="Slovenia", code="US",  currency="EUR",name="Mouser Electronics - Slovenia",flag="si.svg"},
new{country="Belgium",  code="US",  currency="EUR",name="Mouser Electronics - Belgium",flag="be.svg"},
new{country="Hong Kong",code="US",  currency="HKD",name="Mouser Electronics - Hong Kong",flag="hk.svg"},
new{country="Hong Kong",code="US",  currency="USD",name="Mouser Electronics - Hong Kong",flag="hk.svg"},
new{country="Croatia",  code="US",  currency="EUR",name="Mouser Electronics - Croatia",flag="hr.svg"},
new{country="Hungary",  code="US",  currency="EUR",name="Mouser Electronics - Hungary",flag="hu.svg"},
new{country="Hungary",  code="US",  currency="HUF",name="Mouser Electronics - Hungary",flag="hu.svg"},
new{country="Korea",    code="US",  currency="KRW",name="Mouser - Korea",flag="kr.svg"},
new{country="Korea",    code="US",  currency="USD",name="Mouser - Korea",flag="kr.svg"},
new{country="Luxembourg",code="US", currency="EUR",name="Mouser Electronics - Luxembourg",flag="lu.svg"},
new{country="Czech Republic",code="US",currency="EUR",name="Mouser Electronics - Czech Republic",flag="cz.svg"},
new{country="Czech Republic",code="US",currency="CZK",name="Mouser Electronics - Czech Republic",flag="cz.svg"},
new{country="Romania",  code="US",  currency="EUR",name="Mouser Electronics - Romania",flag="ro.svg"},
new{country="Serbia",   code="US",  currency="EUR",name="Mouser Electronics - Serbia",flag="rs.svg"},
                };


                // 拠点情報をViewModelにセットする
                foreach (var site in sites)
                {
                    // The flag file name is appended to the i/flag folder of the Renrano.Resources
                    // component, so "jp.svg" becomes a URI ending in i/flag/jp.svg.
                    Sites.Add(new MouserSite
                    {
                        country = site.country,
                        code = site.code,
                        currency = site.currency,
                        name = site.name,
                        icon = new Uri("pack://application:,,,/Renrano.Resources;component/i/flag/" + site.flag, UriKind.Absolute),
                    });
                }

                // The default applies when the current application is not an IRenranoApplication
                // or the saved name matches no entry; it picks the first entry whose name starts
                // with "Mouser Electronics, Inc.", which is the first row of the list.
                if (!LoadFromSetting())
                {
                    // 適切な初期値が得られない場合のデフォルト値
                    SelectedSite = Sites.FirstOrDefault(o => o.name.StartsWith("Mouser Electronics, Inc."));
                }
            }

            /// <summary>
            /// Returns true only when the host supplied a name that is a prefix of at least one
            /// site name and that site has been selected; otherwise SelectedSite is left unchanged
            /// and the result is false.
            /// </summary>
            public bool LoadFromSetting()
            {
                // The host fills in the values; name, country and currency are used for matching.
                string country = null, code = null, currency = null, name = null;

                // The pattern match both tests the host type and binds it; when the running
                // application is not an IRenranoApplication, or Application.Current is null, the
                // method falls straight through to false.
                if (System.Windows.Application.Current is IRenranoApplication app)
                {
                    // The four out values come in the same order in which SaveToSetting passes
                    // them to SetMouserLocal.
                    app.GetMouserLocal(out country, out code, out currency, out name);
                    // Matching is by name prefix; among sites sharing a name (such as the USD and
                    // local-currency entries for one country) the one whose saved country and
                    // currency also match is preferred, otherwise the first match wins.
                    var matches = Sites.Where(o => name != null && o.name.StartsWith(name)).ToList();
                    // Example: saved name "Mouser Electronics - Thailand", country "Thailand" and
                    // currency "USD" match both Thailand rows by name; the first, THB row fails
                    // the country and currency test, so the second, USD row is chosen. If the
                    // saved currency were on neither row, the THB row, first in the table, would
                    // win.
                    var selectedSite = matches.FirstOrDefault(o => o.country == country && o.currency == currency) ?? matches.FirstOrDefault();
                    // A null name, or one that no site name starts with, leaves the list of
                    // matches empty and ends here.
                    if (selectedSite != null)
                    {
                        SelectedSite = selectedSite;
                        return true;
                    }
                }

                return false;
            }

            /// <summary>
            /// Writes the selected site's four fields to the host and reports whether the host
            /// accepted them.
            /// </summary>
            public bool SaveToSetting()
            {
                var site = SelectedSite;
                // With nothing selected, the host is not called at all.
                if (site == null)
                {
                    return false;
                }
                // Returns true only when the host is an IRenranoApplication and reports a
                // successful save; any other host gives false.
                return (System.Windows.Application.Current as IRenranoApplication)?.SetMouserLocal(site.country, site.code, site.currency, site.name) == true;
            }
        }
    }
}
