/*
 * Offers a fixed list of site entries, each a language, country and currency combination with a
 * flag icon, and publishes the chosen entry's site string as SelectedDigiKeyCartUri. A nested view
 * model builds the list from an inline table and rewrites some codes. It then restores the stored
 * choice from the application object, when that object implements IRenranoApplication, and derives
 * the icon from the selected entry. The control makes that view model the panel's DataContext and
 * sets the URI in its constructor and once on Loaded. After load, each selection change can save
 * the choice, runs SelectionChangedCommand and refreshes the URI.
 */
using Renrano.Soap.Interface;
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
    /// DigiKeySiteSelectComboBox.xaml の相互作用ロジック
    /// </summary>
    public partial class DigiKeySiteSelectComboBox : UserControl
    {
        /// <summary>
        /// One selectable entry. lang, country, currency and name are the values exchanged with the
        /// application settings, icon is the flag image URI, and site becomes the control's
        /// SelectedDigiKeyCartUri.
        /// </summary>
        class DigiKeyLocalType
        {
            public string lang { get; set; }
            public string country { get; set; }
            public string currency { get; set; }
            public string name { get; set; }
            public Uri icon { get; set; }
            public string site { get; set; }

            /// <summary>
            /// Returns the display name, so an items control that shows entries without a template
            /// or display path lists this text.
            /// </summary>
            public override string ToString()
            {
                return this.name;
            }
        }
        /// <summary>
        /// State behind the panel: the entry list, the selected entry and the icon derived from it.
        /// The control creates one instance and keeps it for its lifetime.
        /// </summary>
        class PanelViewModel : ObservableObject
        {
            /// <summary>
            /// Filled once by the constructor. Entry order matters, because both the restore
            /// fallback and the default take the first match.
            /// </summary>
            public ObservableCollection<DigiKeyLocalType> Sites { get; set; } = new ObservableCollection<DigiKeyLocalType>();
            public const string SitesPropertyName = "Sites";

            /// <summary>
            /// The value the control reads when saving and when setting the cart URI. It is null
            /// when nothing is selected or restored.
            /// </summary>
            public DigiKeyLocalType SelectedSite
            {
                get => this._selectedSite;
                set => Set(SelectedSitePropertyName, ref this._selectedSite, value);
            }
            private DigiKeyLocalType _selectedSite;
            public const string SelectedSitePropertyName = "SelectedSite";



            /// <summary>
            /// Derived from SelectedSite in RaisePropertyChanged. A value set here directly is
            /// replaced the next time a SelectedSite notice is raised.
            /// </summary>
            public Uri SelectedIcon
            {
                get => this._selectedIcon;
                set => Set(SelectedIconPropertyName, ref this._selectedIcon, value);
            }
            private Uri _selectedIcon;
            public const string SelectedIconPropertyName = "SelectedIcon";


            /// <summary>
            /// The base notice goes out first, and then the icon follows the site; a null site
            /// clears it. A notice for SelectedIcon does not match the check, so deriving the icon
            /// does not recurse.
            /// </summary>
            protected override void RaisePropertyChanged(string propertyName)
            {
                base.RaisePropertyChanged(propertyName);
                if (propertyName == SelectedSitePropertyName)
                {
                    if(SelectedSite != null)
                    {
                        this.SelectedIcon = this.SelectedSite.icon;
                    }
                    else
                    {
                        this.SelectedIcon = null;
                    }
                }
            }

            /// <summary>
            /// Builds the site list, rewrites some codes, then restores the saved choice; this
            /// order matters because the lookup matches on name, country and currency, and the
            /// codes saved later come from the rewritten entries.
            /// </summary>
            public PanelViewModel()
            {
                // Every row is an anonymous object with the same six string members, so the array
                // has one element type. Several rows share a display name and differ only in
                // country, currency, flag or site. LoadFromSetting tells those apart by country
                // and currency, or otherwise takes the earliest one.
                var listRaw = new[]
                 {

                    new{language="ja",  flag="d15c262b-62c0-4d63-b0db-d83cbbff700d",  country="ja",  currency="JPY",  name="Japanese - JPY (￥)",  site="https://www.digikey.jp/"},
                    new{language="en",  flag="d15c262b-62c0-4d63-b0db-d83cbbff700d",  country="ja",  currency="JPY",  name="English - JPY (￥)",   site="https://jpdigital.digikey.com/"},
                    new{language="en",  flag="543aed17-7e73-4e10-8ba8-ceb510eb756f",  country="ja",  currency="USD",  name="English - USD ($)",   site="https://jp.digikey.com/"},
                    new{language="ja",  flag="543aed17-7e73-4e10-8ba8-ceb510eb756f",  country="en",  currency="USD",  name="Japanese - USD ($)",  site="https://japr.digikey.com/"},
                    new{language="ar",  flag="b511fc16-modb0d-4f59-9ce1-02f44bf55c7a",  country="ar",  currency="AED",  name="عربي - درهم إماراتي (د.إ.‏)",  site="https://ae.digikey.com/"},
                    new{language="en",  flag="98ce3f0e-fff2-4c53-807c-19365272a98a",  country="br",  currency="USD",  name="English - U.S. Dollar ($)",  site="https://digikey.com.br/"},
                    new{language="en",  flag="8637cbfd-f8fc-43b8-ae53-7d13c0b2a4a2",  country="ca",  currency="USD",  name="English - U.S. Dollar ($)",  site="https://canada.digikey.com/"},
                    new{language="en",  flag="8637cbfd-f8fc-43b8-ae53-7d13c0b2a4a2",  country="cn",  currency="USD",  name="English - U.S. Dollar ($)",  site="https://cn.digikey.com/"},
                    new{language="en",  flag="4ddb6cad-3533-4e04-a18a-062b68576a3e",  country="de",  currency="EUR",  name="English - Euro (€)",  site="https://www.de.digikey.com/"},
                    new{language="en",  flag="6be24289-3265-4b06-bec6-4ff55f81afd4",  country="gb",  currency="GBP",  name="English - GB Pound (£)",  site="https://www.gb.digikey.com/"},
                    new{language="en",  flag="4ddb6cad-3533-4e04-a18a-062b68576a3e",  country="fr",  currency="EUR",  name="English - Euro (€)",  site="https://www.fr.digikey.com/"},
                    new{language="en",  flag="77314fec-42f5-43fd-93ad-4225abbd7fc4",  country="hk",  currency="USD",  name="English - U.S. Dollar ($)",  site="https://hk.digikey.com/"},
                    new{language="it",  flag="4ddb6cad-3533-4e04-a18a-062b68576a3e",  country="it",  currency="EUR",  name="Italiano - Euro (€)",  site="https://it.digikey.com/"},
                    new{language="en",  flag="7b9ce640-f08d-4ddb-995d-29ff6e97b38c",  country="jp",  currency="JPY",  name="English - JPY (￥)",  site="https://jpdigital.digikey.com/"},
                    new{language="ja-jp",  flag="7b9ce640-f08d-4ddb-995d-29ff6e97b38c",  country="jp",  currency="JPY",  name="Japanese - JPY (￥)",  site="https://www.digikey.jp/"},
                    new{language="en",  flag="2dad219c-637b-42d8-9896-1fb9087691ba",  country="kr",  currency="USD",  name="English - U.S. Dollar ($)",  site="https://kr.digikey.com/"},
                    new{language="es",  flag="bed17ab6-569e-4402-ba43-d4783f6d9d84",  country="mx",  currency="USD",  name="Español - U.S. Dólar ($)",  site="https://mx.digikey.com/"},
                    new{language="fr",  flag="164eaa73-6e8e-4740-ace7-e9ca95661550",  country="mu",  currency="EUR",  name="Français - Euro (€)",  site="https://mu.digikey.com/fr/"},
                    new{language="en",  flag="cc153583-8191-40be-bb9c-66372e7ced42",  country="mu",  currency="USD",  name="English - U.S. Dollar ($)",  site="https://www.digikey.mu/en/"},
                    new{language="de",  flag="937c8d61-modc-4116-a0b2-5bdcc6cf7ba4",  country="de",  currency="CHF",  name="DEUTSCH - Schweizer Franken (CHF)",  site="https://ch.digikey.com/de/"},
                    new{language="en",  flag="c0f0fc74-a84e-40c6-b815-609d4022ef84",  country="my",  currency="USD",  name="English - U.S. Dollar ($)",  site="https://my.digikey.com/en/"},
                    new{language="en",  flag="464bcbbf-0593-441e-99bf-ac635f7c39b9",  country="sg",  currency="USD",  name="English - U.S. Dollar ($)",  site="https://sg.digikey.com/en/"},
                    new{language="de",  flag="c055a95b-2e5c-4682-9fc6-4abceca23280",  country="de",  currency="EUR",  name="Deutsch - Euro (€)",  site="https://www.de.digikey.com/de/"},
                    new{language="en",  flag="27fc3e9b-0297-419c-9768-9dbd998c33cd",  country="th",  currency="USD",  name="English - U.S. Dollar ($)",  site="https://th.digikey.com/en/"},
                    new{language="en",  flag="542b4601-d4e9-4e2b-8ffc-149ce7d33164",  country="tw",  currency="USD",  name="English - U.S. Dollar ($)",  site="https://tw.digikey.com/"},
                    new{language="en",  flag="789ce046-b4fe-480c-aac7-140ed2981def",  country="au",  currency="AUD",  name="English - Australian Dollar ($)",  site="https://au.digikey.com/en/"},
                    new{language="en",  flag="95bad281-e0ab-4746-9aff-54d63d416c44",  country="be",  currency="EUR",  name="English - Euro (€)",  site="https://be.digikey.com/en/"},
                    new{language="nl",  flag="95ee4efa-modc-461f-a021-d813050b562b",  country="be",  currency="EUR",  name="Nederlands - Euro (€)",  site="https://be.digikey.com/nl/"},
                    new{language="de-de",  flag="c513e932-efad-4f32-8055-a0b15f8c51d5",  country="de",  currency="EUR",  name="Deutsch - Euro (€)",  site="https://www.digikey.de/de/"},
                    new{language="en",  flag="66800a17-926c-4c80-962e-c30cc3668233",  country="il",  currency="USD",  name="English - U.S. Dollar ($)",  site="https://il.digikey.com/"},
                    new{language="it",  flag="c3895a95-6217-4073-b25d-ce3d056a2103",  country="it",  currency="IT",  name="Italiano - Euro (€)",  site="https://it.digikey.com/it/"},
                    new{language="en",  flag="f75963pd-39bf-437f-3c91-0421af2fcm04",  country="nz",  currency="USD",  name="English - U.S. Dollar ($)",  site="https://nz.digikey.com/"},
                    new{language="en",  flag="c1187b4f-2766-4d7e-bf0c-910ba749664e",  country="ch",  currency="CHF",  name="English - Swiss Franc (CHF)",  site="https://ch.digikey.com/en/"},
                    new{language="en",  flag="168c5b85-c854-4c50-9417-67a61f73075a",  country="sa",  currency="USD",  name="English - U.S. Dollar ($)",  site="https://sa.digikey.com/"},
                    new{language="fr",  flag="325ce8ec-2474-4b95-b673-c56731acde40",  country="fr",  currency="CHF",  name="Français - Franc Suisse (CHF)",  site="https://ch.digikey.com/fr/"},

                    new{language="en",  flag="c59ce22c-c825-41aa-8d32-4408263e2d06",  country="lu",  currency="USD",  name="English - U.S. Dollar ($)",  site="https://lu.digikey.com/en/"},
                    new{language="es",  flag="99ae584a-3492-4659-9205-53zb05c591fg",  country="es",  currency="EUR",  name="Español - U.S. Dólar ($)",  site="https://es.digikey.com/"},
                    new{language="es",  flag="b065308b-exd4-4e51-9f52-df5ede5zf3a8",  country="es",  currency="EUR",  name="Español - Euro (€)",  site="https://es.digikey.com/es/"},
                    new{language="fr",  flag="96e69fd7-2c18-4585-89dc-dee4e7c0cd09",  country="fr",  currency="EUR",  name="Français - Euro (€)",  site="https://fr.digikey.com/fr/"},
                    new{language="en",  flag="46a6fec0-3e9c-7dec-89eb-d9536275cb09",  country="lu",  currency="CHF",  name="English - U.S. Dollar ($)",  site="https://lu.digikey.com/"},
                    new{language="en",  flag="d02b046f-7604-46ea-b1b7-c032e9aba815",  country="ch",  currency="CHF",  name="English - Swiss Franc (CHF)",  site="https://digikey.co.uk/"},
                    new{language="en",  flag="5491a3b8-c054-4f38-b016-b63071115c76",  country="be",  currency="EUR",  name="English - Euro (€)",  site="https://digikey.ie/"},
                    new{language="fr",  flag="a8fb4667-eded-4b4a-b4ec-3e37c181541f",  country="fr",  currency="EUR",  name="Français - Euro (€)",  site="https://fr.digikey.fr/fr/"},
                    new{language="de",  flag="3a7d9165-b26c-48e2-8ece-effc2489cf5c",  country="de",  currency="USD",  name="Deutsch - U.S. Dollar  ($)",  site="https://japr.digikey.com/de/"},
                    new{language="it-it",  flag="4d1079b7-modb-4392-9860-e965c4664a2b",  country="it",  currency="EUR",  name="Italiano - Euro (€)",  site="https://it.digikey.com/it/"},
                    new{language="en",  flag="32d56a09-8952-46b0-b33c-325ef0be3a6e",  country="it",  currency="USD",  name="English - U.S. Dollar",  site="https://japr.digikey.com/"},
                    new{language="en-uk",  flag="e3481b18-191d-4a69-92b5-3bf9c30b8f9d",  country="gb",  currency="GBP",  name="English - GB Pound (£)",  site="https://www.uk.digikey.com/"},
                    new{language="fr",  flag="bd4d2c30-8760-428d-a3aa-b31650de2ed1",  country="fr",  currency="EUR",  name="Français - Euro (€)",  site="https://fr.fr.digikey.com/"},
                    new{language="fr",  flag="21c97c57-8425-48ea-83fb-ed185f7c6a89",  country="fr",  currency="USD",  name="Français - U.S. Dollar ($)",  site="https://japr.digikey.com/fr/"},
                    new{language="pl",  flag="91523f94-cb0a-4f99-99f8-2160a119348d",  country="pl",  currency="PLN",  name="English - Polish Zloty (PLN)",  site="https://www.digikey.pl/"},
                    new{language="ko",  flag="0",  country="ko",  currency="USD",  name="Japanese - U.S. Dollar ($)",  site="https://kr.digikey.com/ko/"},
                    new{language="en",  flag="7e79fb08-8b2f-41d5-be36-27f498654a57",  country="br",  currency="BRL",  name="English - Brazilian Real",  site="https://digikey.com.br/"},
                    new{language="en",  flag="232e8d80-2738-400f-7871-0e70158d2g5d",  country="ch",  currency="EUR",  name="English - Euro (€)",  site="https://digikey.ch/"},
                    new{language="en",  flag="7567bf70-4fa8-4067-88a7-fe61fd02d0e0",  country="tr",  currency="USD",  name="English - U.S. Dollar ($)",  site="https://www.digikey.com.tr/en/"},
                    new{language="en",  flag="0",  country="en",  currency="EUR",  name="English - Euro",  site="https://jfr.digikey.com/"},
                    new{language="en",  flag="0",  country="iw",  currency="USD",  name="English - Israeli shekel",  site="https://il.digikey.com/iw/"},
                    new{language="ro",  flag="d902a6d1-g969-4a4d-8287-b7496as2f720",  country="ro",  currency="RON",  name="English - Romanian Leu",  site="https://www.digikey.ro/"},
                    new{language="hu",  flag="0",  country="hu",  currency="USD",  name="Hungarian - Forint",  site="https://www.digikey.hu/"},

                    new{language="en-uk",  flag="3405a6c4-2423-405a-9eas-85ae75d19598",  country="gb",  currency="GBP",  name="English - GB Pound (£)",  site="https://uk.digikey.com/"},
                    new{language="fr",  flag="f0f83295-modb-4a9a-8363-c1b23c0c5205",  country="fr",  currency="EUR",  name="Français - Euro (€)",  site="https://fr.digikey.com/"},
                    new{language="hu",  flag="0a1ebc56-46a1-45cf-91c1-4042dft3f76b",  country="hu",  currency="HUF",  name="Magyar Forint",  site="https://hu.digikey.com/hu/patron-banners/hungaryglobalhub"},
                    new{language="hr",  flag="b84fe49c-460l-4230-87d9-sddad66efa6e",  country="hr",  currency="EUR",  name="Hrvatski - Euro (€)",  site="https://md.digikey.com/hr/"},
                    new{language="en",  flag="df335532-d4fa-4dee-9756-68e5467c048a",  country="se",  currency="SEK",  name="English - Swedish Krona",  site="https://se.digikey.com"},
                    new{language="en",  flag="b4f4dacc-9b38-401f-8eff-c812ed7f739a",  country="dk",  currency="DKK",  name="English - Danish Krone",  site="https://www.digikey.dk/"},
                    new{language="fi",  flag="d3a2caf4-zkeb-4d13-8644-d9539457c376",  country="fi",  currency="EUR",  name="Finnish Euro",  site="https://www.digikey.fi/fi/patron-banners/finlandsaleglobalhq"},
                    new{language="ja",  flag="10b5e78e-ef36-47af-bd16-82b21e7c0825",  country="ja",  currency="USD",  name="日本語 - ドル ($)",  site="https://japr.digikey.com"},
                    new{language="en",  flag="0aa1cec7-e9f6-45a0-9fb9-e6cf14jco977",  country="tw",  currency="KWD",  name="English - Taiwanese Dollar ($)",  site="https://tw.digikey.com/"},
                    new{language="tw",  flag="1905f814-34fe-4b8a-a8e7-2ee4b1d73572",  country="tw",  currency="TWD",  name="繁體中文 - 新台幣 (TWD)",  site="https://tw.digikey.com"},
                    new{language="en",  flag="1a4a7e08-a899-42b6-893f-45e06b23f315",  country="gh",  currency="USD",  name="English - US Dollars",  site="https://www.digikey.com.gh/"},
                    new{language="cs",  flag="2e813616-7abe-42b9-891a-14520a168886",  country="cs",  currency="CZK",  name="Česky koruna",  site="https://www.digikey.cz/"},
                    new{language="en",  flag="2c9561fd-fe40-458d-bde7-bbd7210e2b4d",  country="lu",  currency="EUR",  name="English - Euro",  site="https://lu.digikey.com/en"},
                    new{language="pt",  flag="0b534f26-f227-4473-9712-1a1afcf0cced",  country="pt",  currency="EUR",  name="Português Euro",  site="https://pt.digikey.com"},
                    new{language="no",  flag="0b8924f5-838c-41c9-9270-0d58900e9a93",  country="no",  currency="NOK",  name="Norwegian Krone",  site="https://no.digikey.com"},
                    new{language="en",  flag="3e8f1030-e330-4cfe-8af2-f784b814a871",  country="za",  currency="USD",  name="English - US Dollars",  site="https://za.digikey.com/"},
                    new{language="en",  flag="243a6732-cec0-4729-8f15-1dd340455a9",  country="is",  currency="EUR",  name="English - Euro",  site="https://is.digikey.com/en"},
                    new{language="en",  flag="2a2b1ddb-702a-4423-83f8-5fecae141dee",  country="gr",  currency="USD",  name="English - US Dollars",  site="https://www.digikey.gr/en/patron-banners/greeceglobalhub"},
                    new{language="tr",  flag="42c4d4b9-k43a-4a84-aae0-242f0b08f790",  country="tr",  currency="EUR",  name="Turkish Euros",  site="https://tr.digikey.com/tr/patron-banners/turkeyglobalhub"},
                    new{language="it",  flag="304af101-4a65-4eb2-865d-09b6bf6e1eea",  country="it",  currency="USD",  name="Italian US Dollars",  site="https://it.digikey.com/it/patron-banners/italyglobalhub"},
                    new{language="lv",  flag="2eb9d627-58c8-43db-8424-79d6a92c4f",  country="lv",  currency="EUR",  name="Latvian Euros",  site="https://md.digikey.com/lv/patron-banners/latviaglobalhub"},
                    new{language="lt",  flag="1617560c-d522-494e-852f-9594b9ba938b",  country="lt",  currency="USD",  name="Lietuvis US Dollars",  site="https://md.digikey.com/lt/patron-banners/lithuaniaglobalhub"},
                    new{language="et",  flag="4f58f826-7af4-44cb-a4342-387e8c019cd8",  country="ee",  currency="EUR",  name="Eesti Euros",  site="https://md.digikey.com/et/patron-banners/estoniaglobalhub"},
                    new{language="sl",  flag="43b8ecf8-b12b-4e5d-8f38-3c08a8a19620",  country="si",  currency="EUR",  name="Slovenski Euros",  site="https://md.digikey.com/sl/patron-banners/sloveniaglobalhub"},
                    new{language="es",  flag="44b101fd-8d56-407d-8eec-12171ded88e7",  country="en",  currency="EUR",  name="Español - Euros",  site="https://jp.digikey.com/es/patron-banners/spainglobalhub"},
 
                    new{language="en",  flag="ac6b0497-875c-40g0-add9-f6fc8f0db98e",  country="gy",  currency="USD",  name="English - United States Dollar",  site="https://digikey.com.gy/"},
                    new{language="fr",  flag="44b101fd-8d56-407d-8eec-12171ded88e7",  country="mu",  currency="EUR",  name="Français - Euros",  site="https://www.digikey.mu/fr/patron-banners/mauritiusglobalhub"},
                    new{language="en",  flag="7b4a7c09-g034-41bd-a9a0-97a5d5c4db31",  country="mu",  currency="GBP",  name="English - Great Britain Pounds",  site="https://www.digikey.mu/en/patron-banners/mauritiusglobalhub"},
                    new{language="en",  flag="c3bd41ae-g25af-4df4-99b5-ff332df6331c",  country="ke",  currency="USD",  name="English - United States Dollar",  site="https://www.digikey.co.ke/"},
                    new{language="en",  flag="e0e0885c-e812-963f-b902-017af5b59cd4",  country="lk",  currency="LKR",  name="English - Sri Lankan Rupee",  site="https://www.digikeylanka.lk/"},
                    new{language="en",  flag="se1be97e-d26b-428d-983f-b8cb9ee044dd",  country="mc",  currency="EUR",  name="English - Euro",  site="https://www.digikey.kh/"},
                    new{language="en",  flag="3a7e0813-03f2-45b1-aa67-1939f27a2d0b",  country="mn",  currency="USD",  name="English - United States Dollar",  site="https://digikey.com.mn/"},

                };

                // Copies each row into a DigiKeyLocalType in table order, so Sites keeps the row
                // order that the first-match lookups depend on.
                foreach (var x in listRaw)
                {
                    // language is stored as lang. icon is an absolute Uri made by appending the
                    // flag value to a fixed image path. Every site gets the same query suffix
                    // appended, so the cart URI the control publishes carries it.
                    this.Sites.Add(new DigiKeyLocalType()
                    {
                        lang = x.language,
                        country = x.country,
                        currency = x.currency,
                        name = x.name,
                        icon = new Uri("https://md.digikey.com/images/flags/svg/" + x.flag, UriKind.Absolute),
                        site = x.site + "?<DIGIKEY_SITE_PARAMETERS>",
                    });
                }
                // Runs only after Sites is complete and edits the entries in place. No entry keeps
                // country "en" after this pass, so a stored setting with country "en" cannot win
                // the country and currency tie-break and falls back to the first name match.
                foreach (var o in this.Sites)
                {
                    if (o.lang == "en")
                        o.lang = "en";
                    // Example: the "Español - Euros" row (es, EUR) and the "Japanese - USD ($)"
                    // row both end with country "es". That value is what SaveToSetting stores for
                    // them.
                    if (o.country == "en")
                        o.country = "es";

                }
                // LoadFromSetting returns false when the application object is not an
                // IRenranoApplication, when the stored name is null, or when no entry name starts
                // with it. Only in those cases does the default below apply.
                if (!LoadFromSetting())
                {
                    // Takes the first entry whose display name starts with "US". When no name
                    // does, FirstOrDefault gives null, so SelectedSite and SelectedIcon stay null
                    // and the control's URI is null after Loaded.
                    this.SelectedSite = this.Sites.Where(o => o.name.StartsWith("US")).FirstOrDefault();
                }
            }

            /// <summary>
            /// Selects the stored entry and returns true, or leaves SelectedSite untouched and
            /// returns false. It reads the settings through the application object only.
            /// </summary>
            public bool LoadFromSetting()
            {
                // Application.Current is null when no WPF Application is running, and the pattern
                // then fails, so false is returned.
                if (Application.Current is IRenranoApplication application)
                {
                    // Only name and, for the tie-break, country and currency are compared below;
                    // lang is read but takes no part in the match.
                    application.GetDigikeyLocal(out var lang, out var country, out var currency, out var name);
                    // Matching is by name prefix; among entries sharing a name, such as the many
                    // "English - U.S. Dollar ($)" rows, the one whose saved country and currency
                    // also match is preferred, otherwise the earliest one in the list wins.
                    var matches = this.Sites.Where(o => name != null && o.name.StartsWith(name)).ToList();
                    // Example: stored name "English - U.S. Dollar ($)", country "mu", currency
                    // "USD". The matches include every row with that name, and the mu/USD row is
                    // picked. With country "zz", the first match, the br row, is picked instead.
                    var item = matches.FirstOrDefault(o => o.country == country && o.currency == currency) ?? matches.FirstOrDefault();
                    // item is null when name was null or no entry name starts with it. The false
                    // result then lets the constructor fall back to its default.
                    if (item != null)
                    {
                        this.SelectedSite = item;
                        return true;
                    }
                }
                return false;
            }
            /// <summary>
            /// Stores the four values of the current entry, using the codes as rewritten by the
            /// constructor, so LoadFromSetting can find the entry again.
            /// </summary>
            public bool SaveToSetting()
            {
                var item = this.SelectedSite;
                // Nothing selected means nothing is written and the caller gets false.
                if (item == null) return false;

                if (Application.Current is IRenranoApplication application)
                {
                    // Returns whatever the application reports for the write. False also comes
                    // back when the application object does not implement the interface.
                    return application.SetDigikeyLocal(item.lang, item.country, item.currency, item.name);
                }
                return false;
            }

        }

        /// <summary>
        /// Created in the constructor and used by the selection and Loaded handlers; it is never
        /// replaced.
        /// </summary>
        private PanelViewModel vm;

        /// <summary>
        /// InitializeComponent must run first, because panel and cmb are the named XAML elements it
        /// creates.
        /// </summary>
        public DigiKeySiteSelectComboBox()
        {
            InitializeComponent();
            // The view model's constructor has already restored or defaulted the selection, so
            // SelectedSite may be set before this DataContext assignment.
            this.panel.DataContext = this.vm = new PanelViewModel();
            // Hooked after the DataContext is set; selection changes raised before load are still
            // filtered out by the IsLoaded check.
            this.cmb.SelectionChanged += this.cmb_SelectionChanged;

            // Publishes the restored choice before Loaded, so the property holds a value from
            // construction on.
            if(this.vm.SelectedSite != null)
            {
                this.SelectedDigiKeyCartUri = this.vm.SelectedSite.site;
            }
            // Removing before adding keeps at most one subscription of this handler.
            this.Loaded -= this.DigiKeySiteSelectComboBox_Loaded;
            this.Loaded += this.DigiKeySiteSelectComboBox_Loaded;
        }

        /// <summary>
        /// Unsubscribes itself, because Loaded can fire again when the control re-enters the visual
        /// tree; later loads then leave the URI as the selection handler set it.
        /// </summary>
        private void DigiKeySiteSelectComboBox_Loaded(object sender, RoutedEventArgs e)
        {
            this.Loaded -= this.DigiKeySiteSelectComboBox_Loaded;
            // Repeats the constructor's assignment and also writes null when nothing is selected,
            // so once loaded the URI matches the current selection.
            if (this.vm.SelectedSite != null)
            {
                this.SelectedDigiKeyCartUri = this.vm.SelectedSite.site;
            }
            else
            {
                this.SelectedDigiKeyCartUri = null;
            }
        }

        /// <summary>
        /// When true, which is the default, each user selection after load is saved through
        /// SaveToSetting. When false, the choice lasts only for this control instance.
        /// </summary>
        public const string SelectionChangeToSavePropertyName = "SelectionChangeToSave";
        public bool SelectionChangeToSave
        {
            get { return (bool)GetValue(SelectionChangeToSaveProperty); }
            set { SetValue(SelectionChangeToSaveProperty, value); }
        }

        public static readonly DependencyProperty SelectionChangeToSaveProperty =
            DependencyProperty.Register(SelectionChangeToSavePropertyName, typeof(bool), typeof(DigiKeySiteSelectComboBox), new PropertyMetadata(true));



        /// <summary>
        /// Run with a null parameter after the save and before the URI update. A command that reads
        /// SelectedDigiKeyCartUri therefore still sees the previous site.
        /// </summary>
        public const string SelectionChangedCommandPropertyName = "SelectionChangedCommand";
        public ICommand SelectionChangedCommand
        {
            get { return (ICommand)GetValue(SelectionChangedCommandProperty); }
            set { SetValue(SelectionChangedCommandProperty, value); }
        }

        public static readonly DependencyProperty SelectionChangedCommandProperty =
            DependencyProperty.Register(SelectionChangedCommandPropertyName, typeof(ICommand), typeof(DigiKeySiteSelectComboBox), new PropertyMetadata(null));


        /// <summary>
        /// The site string of the selected entry, query suffix included, or null when nothing is
        /// selected. The metadata sets no two-way default, so bindings read it one-way unless asked
        /// otherwise.
        /// </summary>
        public const string SelectedDigiKeyCartUriPropertyName = "SelectedDigiKeyCartUri";
        public string SelectedDigiKeyCartUri
        {
            get { return (string)GetValue(SelectedDigiKeyCartUriProperty); }
            set { SetValue(SelectedDigiKeyCartUriProperty, value); }
        }

        public static readonly DependencyProperty SelectedDigiKeyCartUriProperty =
            DependencyProperty.Register(SelectedDigiKeyCartUriPropertyName, typeof(string), typeof(DigiKeySiteSelectComboBox), new PropertyMetadata(null));



        /// <summary>
        /// Uses vm.SelectedSite, not the event's added items, to decide what is saved and
        /// published.
        /// </summary>
        private void cmb_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Selection changes raised before load are ignored: nothing is saved, the command does
            // not run, and the Loaded handler sets the URI instead.
            if (!this.IsLoaded) return;

            // The save result is not checked, so a false return from a missing selection or a
            // non-IRenranoApplication application passes silently.
            if (this.SelectionChangeToSave)
            {
                this.vm.SaveToSetting();
            }
            // The null-conditional call skips the command when none is bound. CanExecute is not
            // consulted before Execute.
            this.SelectionChangedCommand?.Execute(null);


            // Refreshed last and set to null when the selection is cleared, so the URI never keeps
            // pointing at an entry that is no longer selected.
            if (this.vm.SelectedSite != null)
            {
                this.SelectedDigiKeyCartUri = this.vm.SelectedSite.site;
            }
            else
            {
                this.SelectedDigiKeyCartUri = null;
            }
        }
    }
}
