/*
 * View model for the item window settings dialog. For each item kind it keeps a click action, a
 * double-click action and an attribute setting, in dictionaries keyed by ItemWindowType.BitType.
 * LoadCache fills these dictionaries from IItemWindowWebCache. Selecting an ItemType copies that
 * kind's values into the bound properties and controls, and edits to the action properties are
 * written back into the dictionaries. Save flushes the attribute control and writes everything
 * back through the cache. The constructor must set ItemTypes before calling LoadCache, and call
 * LoadCache before setting ItemType.
 */
using Renrano.Data;
using static Renrano.Data.IO.Parts;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Type;
using Renrano.UI.Dialog;
using Renrano.UI.Dialog.ItemWindowDialog;
using Renrano.UserControlLibrary;
using Renrano.Utility;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;

/// <summary>
///  ビューモデルクラス。
/// </summary>
internal sealed class ItemWindowSettingViewModel : ObservableObject
{
    /// <summary>
    /// ActionTypeのComboBox
    /// </summary>
    private EditObjectWindowActionTypeComboBox m_ctlClickAction = null;
    /// <summary>
    /// ActionTypeのComboBox
    /// </summary>
    private EditObjectWindowActionTypeComboBox m_ctlDoubleClickAction = null;
    /// <summary>
    /// 設定属性リスト
    /// </summary>
    private ItemWindowSettingAttributeControl m_ctlSettingAttribute = null;
    /// <summary>
    /// メッセンジャー
    /// </summary>
    private Messenger m_messenger;
    /// <summary>
    /// サブクラスを取得するキャッシュ
    /// </summary>
    private IItemWindowWebCache m_webcache;

    /// <summary>
    /// プロパティ属性設定辞書
    /// </summary>
    private Dictionary<ItemWindowType.BitType, ItemWindowAttributeSetting> m_attribute_setting_list;

    /// <summary>
    /// クリックアクションタイプ辞書
    /// </summary>
    private Dictionary<ItemWindowType.BitType, ObjectWindowActionType> m_click_action_type_list;

    /// <summary>
    /// ダブルクリックアクションタイプ辞書
    /// </summary>
    private Dictionary<ItemWindowType.BitType, ObjectWindowActionType> m_double_click_action_type_list;

    /// <summary>
    /// 選択属性プロパティ名
    /// </summary>
    public const string ItemTypePropertyName = "ItemType";

    /// <summary>
    /// 選択属性
    /// </summary>
    private ItemWindowType m_item_type;

    /// <summary>
    /// 属性リストプロパティ名
    /// </summary>
    public const string ItemTypesPropertyName = "ItemTypes";

    /// <summary>
    /// 属性リスト
    /// </summary>
    private ObservableCollection<ItemWindowType> m_item_types;

    /// <summary>
    /// クリックアクションタイプリストプロパティ名
    /// </summary>
    public const string ClickActionTypePropertyName = "ClickActionType";

    /// <summary>
    /// クリックアクションタイプ
    /// </summary>
    private ObjectWindowActionType m_click_action_type;

    /// <summary>
    /// ダブルクリックアクションタイププロパティ名
    /// </summary>
    public const string DoubleClickActionTypePropertyName = "DoubleClickActionType";

    /// <summary>
    /// ダブルクリックアクションタイプ
    /// </summary>
    private ObjectWindowActionType m_double_click_action_type;

    /// <summary>
    /// コマンド
    /// </summary>
    private System.Windows.Input.ICommand m_command;

    /// <summary>
    /// コンストラクタ。
    /// </summary>
    /// <param name="itemType">アイテム属性</param>
    /// <param name="messenger">メッセンジャー</param>
    /// <param name="ctlClickAction">EditObjectWindowActionTypeComboBoxのインスタンス</param>
    /// <param name="ctlDoubleClickAction">EditObjectWindowActionTypeComboBoxのインスタンス</param>
    /// <param name="ctlSettingAttribute">属性リスト。</param>
    /// <param name="webcache">サブクラスを取得するキャッシュ</param>
    public ItemWindowSettingViewModel
        (
        ItemWindowType itemType,
        Messenger messenger,
        EditObjectWindowActionTypeComboBox ctlClickAction,
        EditObjectWindowActionTypeComboBox ctlDoubleClickAction,
        ItemWindowSettingAttributeControl ctlSettingAttribute,
        IItemWindowWebCache webcache
        )
    {
        m_ctlClickAction = ctlClickAction;
        m_ctlDoubleClickAction = ctlDoubleClickAction;
        m_ctlSettingAttribute = ctlSettingAttribute;

        m_messenger = messenger;
        m_webcache = webcache;

        m_attribute_setting_list = new Dictionary<ItemWindowType.BitType, ItemWindowAttributeSetting>();
        m_click_action_type_list = new Dictionary<ItemWindowType.BitType, ObjectWindowActionType>();
        m_double_click_action_type_list = new Dictionary<ItemWindowType.BitType, ObjectWindowActionType>();

        // Removing the handler before adding it leaves exactly one subscription.
        PropertyChanged -= ViewModePropertyChanged;
        PropertyChanged += ViewModePropertyChanged;

        // LoadCache and SaveCache iterate ItemTypes, so these fifteen kinds are the ones that get
        // dictionary entries.
        ObservableCollection<ItemWindowType> list = new ObservableCollection<ItemWindowType>()
        {
            ItemWindowType.PartItem,
            ItemWindowType.PinItem,
            ItemWindowType.PowerPinItem,
            ItemWindowType.PortPinItem,
            ItemWindowType.LabelItem,
            ItemWindowType.NoteItem,
            ItemWindowType.SchConnectionPoint,
            ItemWindowType.FootPrint,
            ItemWindowType.PcbPadStack,
            ItemWindowType.ViaStack,
            ItemWindowType.PcbConnectionPoint,
            ItemWindowType.Net,
            ItemWindowType.Route,
            ItemWindowType.IpcPadStack,
            ItemWindowType.AssemblyArea,
        };
        // 属性
        ItemTypes = list;
        // キャッシュをロード
        LoadCache();

        // Set last so that, when the ItemType change notification runs UpdateActionType, the
        // dictionaries filled by LoadCache are already in place.
        ItemType = itemType;
    }

    /// <summary>
    /// 属性
    /// </summary>
    public ItemWindowType ItemType
    {
        get { return m_item_type; }
        set { Set(ItemTypePropertyName, ref m_item_type, value); }
    }

    /// <summary>
    /// 属性リスト
    /// </summary>
    public ObservableCollection<ItemWindowType> ItemTypes
    {
        get { return m_item_types; }
        set { Set(ItemTypesPropertyName, ref m_item_types, value); }
    }

    /// <summary>
    /// クリックアクションタイプ
    /// </summary>
    public ObjectWindowActionType ClickActionType
    {
        get { return m_click_action_type; }
        set { Set(ClickActionTypePropertyName, ref m_click_action_type, value); }
    }

    /// <summary>
    /// ダブルクリックアクションタイプ
    /// </summary>
    public ObjectWindowActionType DoubleClickActionType
    {
        get { return m_double_click_action_type; }
        set { Set(DoubleClickActionTypePropertyName, ref m_double_click_action_type, value); }
    }

    /// <summary>
    /// コマンド
    /// </summary>
    public System.Windows.Input.ICommand Command => m_command ?? (m_command = new Renrano.Utility.Command.ArgumentDelegateCommand(CommandExecute));

    /// <summary>
    /// 設定を保存する
    /// </summary>
    public void Save()
    {
        // 編集中データをビューモデルに反映させる
        m_ctlSettingAttribute.UpdateSource();

        // アクション情報を保存する
        SaveCache();
    }

    /// <summary>
    /// コマンドを実行する
    /// </summary>
    /// <param name="obj"></param>
    private void CommandExecute(object obj)
    {
        try
        {

            // The parameter is matched as a string, so a non-string or unknown value does nothing.
            // "Apply" and "Cancel" only send a message on the injected messenger and leave the
            // handling to its receiver. Any exception is caught and shown to the user instead of
            // reaching the command caller.
            switch (obj as string)
            {
                case "Apply":
                    m_messenger.Send(new MessageBase(this, "Apply"));
                    break;

                case "Cancel":
                    m_messenger.Send(new MessageBase(this, "Cancel"));
                    break;
                case "Clear":
                    ClearSetting();
                    break;
            }
        }
        catch (Exception ex)
        {
            ex.Trap_ShowMessage();
        }
    }

    /// <summary>
    /// 属性選択プロパティの変更通知
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void ViewModePropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        // Selecting a kind loads that kind's values. Editing either action stores the new value
        // under the currently selected kind's bit type.
        switch (e.PropertyName)
        {
            case ItemTypePropertyName:
                UpdateActionType();
                break;

            case ClickActionTypePropertyName:
                m_click_action_type_list[ItemType.ToBitType()] = ClickActionType;
                break;

            case DoubleClickActionTypePropertyName:
                m_double_click_action_type_list[ItemType.ToBitType()] = DoubleClickActionType;
                break;
        }
    }

    /// <summary>
    /// アクションタイプを更新する
    /// </summary>
    private void UpdateActionType()
    {
        // Example: for Net, the click combo box gets the Pcb window type and the double-click
        // combo box gets the Net type; Route pairs Pcb with Route.
        var bittype = ItemType.ToBitType();
        // The handler is detached while the combo boxes' window types are changed, and reattached
        // before the action properties are restored below.
        PropertyChanged -= ViewModePropertyChanged;
        switch (bittype)
        {
            case ItemWindowType.BitType.PartItem:
            case ItemWindowType.BitType.PinItem:
            case ItemWindowType.BitType.PowerPinItem:
            case ItemWindowType.BitType.PortPinItem:
            case ItemWindowType.BitType.LabelItem:
            case ItemWindowType.BitType.NoteItem:
            case ItemWindowType.BitType.SchConnectionPoint:
                m_ctlClickAction.WindowType = DiagramType.SchematicSymbol;
                m_ctlDoubleClickAction.WindowType = DiagramType.SchematicSymbol;
                break;
            case ItemWindowType.BitType.FootPrint:
            case ItemWindowType.BitType.PcbPadStack:
            case ItemWindowType.BitType.AssemblyArea:
            case ItemWindowType.BitType.PcbConnectionPoint:
            case ItemWindowType.BitType.IpcPadStack:
                m_ctlClickAction.WindowType = DiagramType.Pcb;
                m_ctlDoubleClickAction.WindowType = DiagramType.Pcb;
                break;
            case ItemWindowType.BitType.ViaStack:
            case ItemWindowType.BitType.Net:
                m_ctlClickAction.WindowType = DiagramType.Pcb;
                // ネットだけはNetInOut、Netツールが選べるように特殊な指定
                m_ctlDoubleClickAction.WindowType = DiagramType.Net;
                break;
            case ItemWindowType.BitType.Route:
                m_ctlClickAction.WindowType = DiagramType.Pcb;
                m_ctlDoubleClickAction.WindowType = DiagramType.Route;
                break;
            default:
                return;
        }

        // Reattaching here, before the assignments below, means that setting ClickActionType and
        // DoubleClickActionType stores the same values back under this kind.
        PropertyChanged += ViewModePropertyChanged;

        if (m_attribute_setting_list.ContainsKey(bittype))
        {
            // UpdateSource flushes pending edits out of the control before Initialize rebinds it
            // to the setting of the newly selected kind.
            m_ctlSettingAttribute.UpdateSource();
            m_ctlSettingAttribute.Initialize(m_attribute_setting_list[bittype], ItemType);
        }

        if (m_click_action_type_list.ContainsKey(bittype))
        {
            ClickActionType = m_click_action_type_list[bittype];
        }

        if (m_double_click_action_type_list.ContainsKey(bittype))
        {
            DoubleClickActionType = m_double_click_action_type_list[bittype];
        }
        // Sent only after the controls and properties already hold the new kind's values.
        m_messenger.Send(new MessageBase(this, "ChangedActionType"));
    }

    /// <summary>
    /// DBに保存してあるキャッシュを読み込む。
    /// </summary>
    private void LoadCache()
    {
        using (var io = SettingIO.CreateSQLite())
        {
            // All three dictionaries are cleared, so a reload, such as the one after Clear,
            // rebuilds them from the cache instead of merging into old entries.
            m_click_action_type_list.Clear();
            m_double_click_action_type_list.Clear();

            m_attribute_setting_list.Clear();
            var attributes = new Dictionary<ItemWindowType.BitType, List<EditableBomSettingAttribute>>();

            PropertyChanged -= ViewModePropertyChanged;

            foreach (ItemWindowType iwt in ItemTypes)
            {
                string web_type_name = iwt.ToString();
                ItemWindowType.BitType bit_type_value = iwt.ToBitType();


                var clickActionType = m_webcache.LoadClickAction(web_type_name);
                var doubleClickActionType = m_webcache.LoadDoubleClickAction(web_type_name);

                // Kinds that share a bit type keep the first value loaded; later kinds do not
                // overwrite it.
                if (!m_click_action_type_list.ContainsKey(bit_type_value))
                {
                    m_click_action_type_list.Add(bit_type_value, clickActionType);
                }

                if (!m_double_click_action_type_list.ContainsKey(bit_type_value))
                {
                    m_double_click_action_type_list.Add(bit_type_value, doubleClickActionType);
                }

                if (!m_attribute_setting_list.ContainsKey(bit_type_value))
                {
                    // The default attribute list for a bit type is assembled only the first time
                    // that bit type is seen. Custom attribute names from the cache come first, and
                    // the kind's header names are used only when there are none. Each entry starts
                    // visible, with its column length unset (NaN).
                    m_attribute_setting_list.Add(bit_type_value, new ItemWindowAttributeSetting());
                    attributes.Add(bit_type_value, new List<EditableBomSettingAttribute>());

                    // カスタムアトリビュートを追加する。
                    var customAttributes = m_webcache.LoadCustomAttributes(web_type_name);
                    foreach (var name in customAttributes)
                    {
                        attributes[bit_type_value].Add(new EditableBomSettingAttribute()
                        {
                            AttributeName = name,
                            IsVisible = true,
                            ColumnLength = double.NaN,
                        });
                    }

                    // カスタムアトリビュートが一つでも存在すれば、初期値は考えない
                    if (!attributes[bit_type_value].Any())
                    {
                        foreach (var name in iwt.GetHeader())
                        {
                            EditableBomSettingAttribute info = new EditableBomSettingAttribute()
                            {
                                AttributeName = name,
                                IsVisible = true,
                                ColumnLength = double.NaN,
                            };
                            attributes[bit_type_value].Add(info);
                        }
                    }
                }

                // The cache receives the assembled defaults and returns the attribute list to use;
                // its entries are appended to this kind's setting.
                var loaded_atts = m_webcache.LoadAttribute(web_type_name, attributes[bit_type_value]);
                foreach (var att in loaded_atts)
                {
                    m_attribute_setting_list[bit_type_value].Attributes.Add(att);
                }
            }
            PropertyChanged += ViewModePropertyChanged;
        }
    }

    /// <summary>
    /// 種類ごとのアクションと属性設定をキャッシュに保存する
    /// </summary>
    private void SaveCache()
    {
        // Each kind in ItemTypes is looked up directly in all three dictionaries, so LoadCache
        // must have added it; a kind without entries would throw KeyNotFoundException.
        using (var io = SettingIO.CreateSQLite())
        {
            foreach (ItemWindowType item in ItemTypes)
            {
                string web_type_name = item.ToString();
                ItemWindowType.BitType bit_type_value = item.ToBitType();

                m_webcache.SaveClickAction(web_type_name, m_click_action_type_list[bit_type_value]);
                m_webcache.SaveDoubleClickAction(web_type_name, m_double_click_action_type_list[bit_type_value]);
                // The same attribute list is written twice: once as custom attribute names and
                // once as attribute settings.
                m_webcache.SaveCustomAttributes(web_type_name, m_attribute_setting_list[bit_type_value].Attributes);
                m_webcache.SaveAttribute(web_type_name, m_attribute_setting_list[bit_type_value].Attributes);
            }

            // アプリケーションの設定を保存
            m_webcache.SaveCache();
        }
    }

    /// <summary>
    /// 設定をクリアする。
    /// </summary>
    private void ClearSetting()
    {
        // Any answer other than OK leaves all settings unchanged. The prompt text is formed by
        // inserting the combined item-window and setting labels into the confirmation template.
        if (MessageDialog.Show(Renrano_.Message(LM.Message.ConfirmClearSetting).F(new object[] { Renrano_.Message(LM.Window.ItemWindow) + Renrano_.Message(LM.Menus.Setting) }), MessageDialog_CaptionType.Warning, System.Windows.MessageBoxButton.OKCancel) != System.Windows.MessageBoxResult.OK)
        {
            return;
        }

        // レイアウトウィンドウに、レイアウトをクリアする
        Messenger.Default.Send(new ClearWindowLayoutMessage(""));
        // After the layout-clear message, the cache is saved. LoadCache then rebuilds all three
        // dictionaries, and UpdateActionType copies the reloaded values for the current ItemType
        // into the properties and controls.
        m_webcache.SaveCache();
        LoadCache();
        UpdateActionType();
        MessageDialog.Show(LM.GetResource(LM.Message.SettingDataSaved), MessageDialog_CaptionType.Information);
    }
}
