/*
 * Defines the serializable menu tree used in configuration: MenuBase holds an ordered Items
 * collection of further MenuBase nodes, and its subclasses add a command-bound item, a dynamic
 * item, a header with text or a language key, a separator and a root menu. The Add helpers append
 * a new node and return that node, so a caller can chain calls or descend into the node just
 * added. Initialize rebuilds a node's children from a CommandMenuItemBase tree and recurses into
 * each child that has items of its own. Property setters wrap each change in
 * OnBeforePropertyChanged and OnAfterPropertyChanged, and MenuHeader overrides the latter to fill
 * its text from a language key.
 */
using System;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Renrano.Data.CommandMenu;
using Renrano.Type;

namespace Renrano.Data.Serialize.Config
{
    /// <summary>
    /// The XmlInclude and KnownType pairs list each subclass so that Items, typed as MenuBase, can
    /// write and read back each concrete node type under either serializer.
    /// </summary>
    [DataContract(Name = "MenuBase",
        Namespace = "http://schema.vendor.example/2011")]
    [XmlInclude(typeof(MenuSeparator))]
    [KnownType(typeof(MenuSeparator))]
    [XmlInclude(typeof(MenuItem))]
    [KnownType(typeof(MenuItem))]
    [XmlInclude(typeof(MenuDynamicItem))]
    [KnownType(typeof(MenuDynamicItem))]
    [XmlInclude(typeof(MenuHeader))]
    [KnownType(typeof(MenuHeader))]
    [XmlInclude(typeof(Menu))]
    [KnownType(typeof(Menu))]

    public class MenuBase :ConfigEntity
    {
        public MenuBase()
        { }

        /// <summary>
        /// Created on the first read of Items, so a node that never had children still returns an
        /// empty collection rather than null.
        /// </summary>
        private ObservableCollection<MenuBase> itemsField;
        [DataMember]
        public virtual ObservableCollection<MenuBase> Items
        {
            get
            {
                // The lazy creation raises only the after-change notification, and under the name
                // "itemsField" rather than "Items".
                if (this.itemsField == null)
                {
                    this.itemsField = new ObservableCollection<MenuBase>();
                    this.OnAfterPropertyChanged("itemsField", this);
                }
                return this.itemsField;
            }
            set
            {
                // ObservableCollection does not override Equals, so this is a reference check:
                // assigning the same instance again raises nothing, while a different collection
                // with the same contents still notifies.
                if (this.itemsField == null || !this.itemsField.Equals(value))
                {
                    this.OnBeforePropertyChanged("Items", this);
                    this.itemsField = value;
                    this.OnAfterPropertyChanged("Items", this);
                }
            }
        }
        #region CommandMenu 連携

        /// <summary>
        /// アイテムコレクションの末尾にメニューを追加し、追加したメニューのインスタンスを返します
        /// </summary>
        /// <param name="menu">追加するメニュー</param>
        /// <returns>追加したらメニュー</returns>
        public MenuBase Add(MenuBase menu)
        {
            // Returns its argument so calls can chain; for example menu.Add(sub).AddItem(id)
            // appends the item to sub, not to menu.
            this.Items.Add(menu);
            return menu;
        }
        /// <summary>
        /// アイテムコレクションの末尾に初期化されたMenuHeaderを追加し、作成したメニューインスタンスを返します
        /// </summary>
        /// <remarks>
        /// MenuHeaderを返したくなる可能性があるので <see cref="Add(MenuBase)">Addメソッド</see> の戻り値をMenuBaseにしたんだけど、
        ///  これを使う時には直で使われるパターンがほとんどだと思います。
        /// where句でオーバーロードを使い分ける手もありますが、ちょっと複雑かと思ったので諦め。
        /// </remarks>
        /// <param name="header">MenuHeader.Headerに設定する文字列</param>
        /// <returns>追加したMenuHeader</returns>
        public MenuBase AddHeader(string header)
        {
            return this.Add(new MenuHeader(header));
        }
        /// <summary>
       /// アイテムコレクションの末尾に Languagepackに対応した文字列を使用してMenuHeaderを追加し、作成したメニューインスタンスを返します
        /// </summary>
        /// <param name="headerKey">Languagepackから取得した文字列を設定します</param>
        /// <returns>追加したMenuHeader</returns>
        public MenuBase AddHeader(LM.Menus headerKey)
        {
            // Setting Languagekey in the initializer runs MenuHeader's OnAfterPropertyChanged,
            // which fills Header from Renrano_.Message when the key is not NONE; for NONE, Header
            // stays null.
            return this.Add(new MenuHeader { Languagekey = headerKey });
        }
        /// <summary>
        /// アイテムコレクションの末尾に Identifyで初期化された MenuItemを追加して、作成したメニューインスタンスを返します。
        /// </summary>
        /// <param name="identify">メニューの元になるコマンドを設定します</param>
        /// <returns>追加したMenuItem</returns>
        public MenuBase AddItem(CommandIdentify identify)
        {
            // Defaults are text shown, text placed below and no border; MenuDynamicItem(identify)
            // passes the same defaults.
            return this.Add(new MenuItem(identify, true, true, false));
        }
        /// <summary>
        /// アイテムコレクションの末尾にメニュー項目設定の引数を使用したMenuItemを追加し、作成したメニューインスタンスを返します。
        /// </summary>
        /// <param name="identify">メニューの元になるコマンドを設定します</param>
        /// <param name="istexton">テキストを表示するかを設定します </param>
        /// <param name="istextbottom">テキストの表示場所をボックスの下方に変更します</param>
        /// <param name="isitemborder">メニュー項目にボーダーを表示します</param>
        /// <returns>追加したMenuItem</returns>
        public MenuBase AddItem(CommandIdentify identify, bool istexton, bool istextbottom, bool isitemborder)
        {
            return this.Add(new MenuItem(identify, istexton, istextbottom, isitemborder));
        }
        /// <summary>
        /// As the four-argument form, with no item border (the default of AddItem(identify)).
        /// </summary>
        public MenuBase AddItem(CommandIdentify identify, bool istexton, bool istextbottom)
        {
            return this.AddItem(identify, istexton, istextbottom, false);
        }
        /// <summary>
        /// アイテムコレクションの末尾にDynamicItemを追加して、作成したメニューインスタンスを返します。
        /// </summary>
        /// <param name="identify">メニューの元になるコマンドを設定します</param>
        /// <returns>追加したDynamicItem</returns>
        public MenuBase AddDynamicItem(CommandIdentify identify)
        {
            return this.Add(new MenuDynamicItem(identify));
        }
        /// <summary>
        /// アイテムコレクションの末尾にメニューのセパレータとして空のMenuSeparatorを追加し、作成したメニューインスタンスを返します。
        /// </summary>
        /// <returns>追加したMenuSeparator</returns>
        public MenuBase AddSeparator()
        {
            return this.Add(new MenuSeparator());
        }
        /// <summary>
        /// CommandMenuからメニューを作成する時に使います。
        /// </summary>
        /// <remarks>
        /// 親となるメニューを作成した後に呼び出してください。
        /// 現在選択しているメニューのアイテムコレクションを初期化してから追加します。
        /// 戻り値としてthisを返しているので、呼び出した後にAddSeparator等を呼び出してセパレータを追加できるようにしてあります。
        /// ネストしているコマンドメニューでも使うので、ネストした場合はコレクション内のタイプで判断して初期化してます。
        /// </remarks>
        /// <param name="commadMenu">元になるCommandMenu </param>
        /// <returns>初期化したインスタンスを返します</returns>
        public MenuBase Initialize(CommandMenuItemBase commadMenu)
        {
            // Clearing first makes the call a rebuild: calling it twice on one node leaves a
            // single copy of the source entries, not two.
            this.Items.Clear();
            // Source order is kept, and the first matching type test wins; a null entry, or one of
            // none of the four types, adds nothing.
            foreach (var menuitem in commadMenu.Items)
            {
                if (menuitem as CommandMenuDynamicItem != null)
                {
                    var dynamicItem = menuitem as CommandMenuDynamicItem;
                    // Add returns the new node, so the recursive Initialize below fills that child
                    // rather than this node.
                    var item = this.Add(new MenuDynamicItem(dynamicItem.Identify));
                    // Children are copied only when the source entry has some; otherwise the new
                    // node keeps an empty Items.
                    if (dynamicItem.Items.Count > 0 && dynamicItem.Items.Count > 0)
                    {
                        item.Initialize(dynamicItem);
                    }
                }
                else if (menuitem as CommandMenuItem != null)
                {
                    var Item = menuitem as CommandMenuItem;
                    var item = this.Add(new MenuItem(Item.Identify, Item.IsTextOn, Item.IsTextBottom, Item.IsItemBorder));
                    if (Item.Items.Count > 0)
                    {
                        item.Initialize(Item);
                    }
                }
                else if (menuitem as CommandMenuItemHeader != null)
                {
                    var Item = menuitem as CommandMenuItemHeader;
                    // The constructor sets Languagekey before Header, so a non-NONE key first
                    // fills Header from the language lookup and Item.Text then overwrites it; the
                    // header ends with Item.Text while the key is still kept as a data member.
                    var item = this.Add(new MenuHeader(Item.Text, Item.LanguageKey));
                    if (Item.Items.Count > 0)
                    {
                        item.Initialize(Item);
                    }
                }
                else if (menuitem as CommandMenuSeparator != null)
                {
                    // The separator is added bare, and any children of the source separator are
                    // not copied.
                    this.AddSeparator();
                }
            }
            // Returning this lets a caller append more entries, such as AddSeparator, after the
            // copied ones.
            return this;
        }
        #endregion
    }
    /// <summary>
    /// Carries nothing beyond the inherited members; its type alone marks a divider.
    /// </summary>
    [DataContract(Name = "MenuSeparator", Namespace = "http://schema.vendor.example/2011")]
    public class MenuSeparator : MenuBase
    {
        public MenuSeparator()
        { }
    }

    /// <summary>
    /// メニュー１項目を表す
    /// </summary>
    [DataContract(Name = "MenuItem", Namespace = "http://schema.vendor.example/2011")]
    [XmlInclude(typeof(MenuDynamicItem))]
    [KnownType(typeof(MenuDynamicItem))]
    public class MenuItem : MenuBase
    {
        public MenuItem()
        { }

        private bool isTextOnField;
        [DataMember]
        public virtual bool IsTextOn
        {
            get
            {
                return this.isTextOnField;
            }
            set
            {
                // Each flag setter notifies only on an actual change, so in the constructor below
                // passing false onto the default false raises nothing, while passing true raises
                // before and after notifications for that flag.
                if (!isTextOnField.Equals(value))
                {
                    this.OnBeforePropertyChanged("IsTextOn", this);
                    this.isTextOnField = value;
                    this.OnAfterPropertyChanged("IsTextOn", this);
                }
            }
        }
        private bool isTextBottomField;
        [DataMember]
        public virtual bool IsTextBottom
        {
            get
            {
                return this.isTextBottomField;
            }
            set
            {
                if (!isTextBottomField.Equals(value))
                {
                    this.OnBeforePropertyChanged("IsTextBottom", this);
                    this.isTextBottomField = value;
                    this.OnAfterPropertyChanged("IsTextBottom", this);
                }
            }
        }
        private bool isItemBorderField;
        [DataMember]
        public virtual bool IsItemBorder
        {
            get
            {
                return this.isItemBorderField;
            }
            set
            {
                if (!isItemBorderField.Equals(value))
                {
                    this.OnBeforePropertyChanged("IsItemBorder", this);
                    this.isItemBorderField = value;
                    this.OnAfterPropertyChanged("IsItemBorder", this);
                }
            }
        }
        public MenuItem(CommandIdentify identify, bool istexton, bool istextbottom, bool isitemborder)
        {
            // Identify is assigned first and raises no notifications, because its setter writes
            // the field directly.
            this.Identify = identify;
            this.IsTextOn = istexton;
            this.IsTextBottom = istextbottom;
            this.IsItemBorder = isitemborder;

        }
        private CommandIdentify identifyField;
        /// <summary>
        /// メニューアイテムの内容に対応したいるコマンドのIdを指定します
        /// </summary>
        [DataMember]
        public CommandIdentify Identify
        {
            get
            {
                return this.identifyField;
            }
            set
            {
                this.identifyField = value;
            }
        }
    }
    /// <summary>
    /// ダイナミックエレメント専用クラス。
    /// </summary>
    [DataContract(Name = "MenuDynamicItem", Namespace = "http://schema.vendor.example/2011")]
    public class MenuDynamicItem : MenuItem
    {
        public MenuDynamicItem()
        { }
        public MenuDynamicItem(CommandIdentify identify)
            : base(identify, true, true, false)
        { }
        public MenuDynamicItem(CommandIdentify identify, bool istexton, bool istextbottom, bool isitemborder)
            : base(identify, istexton, istextbottom, isitemborder)
        { }
    }

    /// <summary>
    /// メニュー用ヘッダー
    /// </summary>
    [DataContract(Name = "MenuHeader", Namespace = "http://schema.vendor.example/2011")]
    public class MenuHeader : MenuBase
    {
        public MenuHeader()
        { }
        /// <summary>
        /// Sets the key to NONE so that no language lookup runs and Header keeps the given text.
        /// </summary>
        public MenuHeader(string header)
        {
            this.Languagekey = LM.Menus.NONE;
            this.Header = header;
        }
        public MenuHeader(string header, LM.Menus languagekey)
        {
            this.Languagekey = languagekey;
            this.Header = header;
        }
        private string headerField;
        [DataMember]
        public virtual string Header
        {
            get
            {
                return this.headerField;
            }
            set
            {
                // While the field is still null, any assignment notifies, even null; after that,
                // assigning an equal string does nothing.
                if (this.headerField == null || !this.headerField.Equals(value))
                {
                    this.OnBeforePropertyChanged("Header", this);
                    this.headerField = value;
                    this.OnAfterPropertyChanged("Header", this);
                }
            }
        }
        private LM.Menus languagekeyField;

        [DataMember]
        public LM.Menus Languagekey
        {
            get
            {
                return languagekeyField;
            }
            set
            {
                if (languagekeyField == value) return;
                OnBeforePropertyChanged("Languagekey", this);
                languagekeyField = value;
                OnAfterPropertyChanged("Languagekey", this);
            }
        }
        /// <summary>
        /// Changing Languagekey to a value other than NONE sets Header here, so notifications
        /// arrive as before Languagekey, before Header, after Header, after Languagekey; the nested
        /// call carries "Header" and does not repeat the lookup. Changing the key back to NONE
        /// leaves Header as it was.
        /// </summary>
        protected override void OnAfterPropertyChanged(string propertyName, EntityBase sender)
        {
            if (propertyName == "Languagekey" && Languagekey != LM.Menus.NONE)
                Header = Renrano_.Message(Languagekey);
            base.OnAfterPropertyChanged(propertyName, sender);
        }
    }
    /// <summary>
    /// Root node type; it holds only the inherited Items.
    /// </summary>
    [DataContract(Name = "Menu", Namespace = "http://schema.vendor.example/2011")]
    public class Menu : MenuBase
    {
        public Menu()
        { }
    }
}
