/*
 * Holds the dialog's choices as reactive properties and commands. On construction it restores them
 * from the entry Cache.Load returns for this type's full name, and SaveUI writes them back. The
 * constructor restores first and then applies the Ccm2 check, so that check can override the
 * restored version choice. The three target flags are kept as a one-of-three group and the two
 * version flags as an either-or pair; _load_ui repairs stored values that break either rule. The
 * commands carry no logic here; whoever subscribes to them decides what they do.
 */
using Renrano.Data.Web;
using Renrano.UI.Dialog;
using Renrano.UserControlLibrary;
using Renrano.Utility.Extension;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;

internal class ComponentTargetViewModel : AbstractReactivePropertyViewModel
{
    #region Property

    /// <summary>
    /// mParts種別下層すべてを対象とする
    /// </summary>
    public ReactiveProperty<bool> IsAllComponentTarget { get; private set; }

    /// <summary>
    /// LocalmParts種別下層すべてを対象とする
    /// </summary>
    public ReactiveProperty<bool> IsLocalComponentTarget { get; private set; }

    /// <summary>
    /// Masterの種別下層すべてを対象とする
    /// </summary>
    public ReactiveProperty<bool> IsMasterComponentTarget { get; private set; }

    /// <summary>
    /// LocalmParts種別のパス(ブラウザでのパス)
    /// </summary>
    public ReactiveProperty<string> ComponentPathInLocalDB { get; private set; }

    /// <summary>
    /// MastermParts種別のパス(ブラウザでのパス)
    /// </summary>
    public ReactiveProperty<string> ComponentPathInMasterDB { get; private set; }

    /// <summary>
    /// LocalmParts種別のパス(データ的なパス)
    /// </summary>
    public ReactiveProperty<string> ComponentPathLocalID { get; private set; }

    /// <summary>
    /// MastermParts種別のパス(データ的なパス)
    /// </summary>
    public ReactiveProperty<string> ComponentPathMasterID { get; private set; }

    /// <summary>
    /// マスターに保持されているライブラリをProjectのキャッシュとして必ず利用する
    /// </summary>
    public ReactiveProperty<bool> IsUseLibraryCaches { get; private set; }

    /// <summary>
    /// すでに配置していない属性情報を削除する
    /// </summary>
    public ReactiveProperty<bool> IsDeleteUnUseComponent { get; private set; }

    /// <summary>
    /// 不要なルートを削除する
    /// </summary>
    public ReactiveProperty<bool> IsDeleteUnNecessaryRoute { get; private set; }

    /// <summary>
    /// マスター承認済みの最新版のライブラリを使用する
    /// </summary>
    public ReactiveProperty<bool> IsApprovedLatest { get; private set; }

    /// <summary>
    /// マスター審査中も含めた最新版のライブラリを使用する
    /// </summary>
    public ReactiveProperty<bool> IsLatest { get; private set; }
    
    /// <summary>
    /// OKコマンド
    /// </summary>
    public ReactiveCommand OKCommand { get; private set; }

    /// <summary>
    /// CANCELコマンド
    /// </summary>
    public ReactiveCommand CancelCommand { get; private set; }


    /// <summary>
    /// Local系のmParts選択ボタン押下
    /// </summary>
    public ReactiveCommand SelectPathInLocalDBCommand { get; private set; }

    /// <summary>
    /// Master系のmParts選択ボタン押下
    /// </summary>
    public ReactiveCommand SelectPathInMasterDBCommand { get; private set; }

    #endregion

    #region 配置先ライブラリの指定プロパティ

    /// <summary>
    /// マスターへ接続するかどうか
    /// </summary>
    public bool UseMaster => Renrano.Data.IO.Parts.UseQdbMasterIO;

    /// <summary>
    /// ライブラリのキャッシュを使うか否か
    /// </summary>
    public bool UseLibraryCache => Renrano.Data.IO.Parts.UseProjectIO;

    /// <summary>
    /// Ccm2を使用するかどうか
    /// </summary>
    public bool UseCCM { get; private set; }               

    #endregion

    #region Initializer

    /// <summary>
    /// 配置先ライブラリ自動配置ダイアログ：コンストラクタ
    /// </summary>
    public ComponentTargetViewModel()
    {
        // Reads and assigns every reactive property, so they must already exist when this body
        // runs. Stored values replace the defaults set in _create_property.
        _load_ui();
        // Because this runs after the restore, it can undo it. When Ccm2 applies and unapproved
        // objects are allowed, a restored IsLatest=True, IsApprovedLatest=False ends as
        // False/True.
        _initialize_ccm2();
    }

    /// <summary>
    /// UIの内容を保存
    /// </summary>
    public void SaveUI()
    {
        // Lets the owner persist the current values. Nothing is written if Cache.Load returns
        // null, and write errors are swallowed.
        _save_ui();
    }        

    #endregion 

    #region Function

    /// <summary>
    /// プロパティの作成
    /// </summary>
    protected override void _create_property()
    {
        //mParts操作
        IsAllComponentTarget = new ReactiveProperty<bool>(true).AddTo(_cd);
        // These defaults leave "all" as the only selected target, which already satisfies the
        // one-of-three rule that _load_ui enforces.
        IsLocalComponentTarget = new ReactiveProperty<bool>(false).AddTo(_cd);
        IsMasterComponentTarget = new ReactiveProperty<bool>(false).AddTo(_cd);
        ComponentPathInLocalDB = new ReactiveProperty<string>().AddTo(_cd);
        ComponentPathInMasterDB = new ReactiveProperty<string>().AddTo(_cd);
        ComponentPathLocalID = new ReactiveProperty<string>().AddTo(_cd);
        ComponentPathMasterID = new ReactiveProperty<string>().AddTo(_cd);

        IsUseLibraryCaches = new ReactiveProperty<bool>(false).AddTo(_cd);
        IsDeleteUnUseComponent = new ReactiveProperty<bool>(false).AddTo(_cd);
        IsDeleteUnNecessaryRoute = new ReactiveProperty<bool>(false).AddTo(_cd);

        IsApprovedLatest = new ReactiveProperty<bool>(false).AddTo(_cd);
        // IsLatest starts true and IsApprovedLatest false, so exactly one of the pair is set
        // before any restore.
        IsLatest = new ReactiveProperty<bool>(true).AddTo(_cd);
    }

    /// <summary>
    /// Commandの作成
    /// </summary>
    protected override void _create_command()
    {
        OKCommand = new ReactiveCommand().AddTo(_cd);
        CancelCommand = new ReactiveCommand().AddTo(_cd);
        SelectPathInLocalDBCommand = new ReactiveCommand().AddTo(_cd);
        SelectPathInMasterDBCommand = new ReactiveCommand().AddTo(_cd);
    }

    /// <summary>
    /// UIを復元します。
    /// </summary>
    private void _load_ui()
    {
        // Keyed by the runtime type's full name, the same key _save_ui uses. A null result leaves
        // every default in place.
        var pm = Cache.Load(GetType().FullName);

        if (pm == null)
        {
            return;
        }

        // Any exception stops the restore at that point and is swallowed. Properties assigned
        // before it keep their restored values, and the rest, including the normalization below,
        // are skipped.
        try
        {
            // ラジオボタンの復元
            IsAllComponentTarget.Value = pm.GetMetaValue(StringTable.GetString(61822)).OrDefault(IsAllComponentTarget.Value);
            // Each stored value is read with the property's current value passed to OrDefault as
            // the fallback argument.
            IsLocalComponentTarget.Value = pm.GetMetaValue(StringTable.GetString(61835)).OrDefault(IsLocalComponentTarget.Value);
            IsMasterComponentTarget.Value = pm.GetMetaValue(StringTable.GetString(61842)).OrDefault(IsMasterComponentTarget.Value);

            //念のため　トリプルチェック対策
            //IsLocalTargetがTrueなのにIsAllTargetもTrueだった場合などで現象が発生する為コントロール
            if (IsAllComponentTarget.Value)
            {
                // Precedence is All, then Local, then Master. With All=True, Local=True,
                // Master=True stored, both Local and Master are cleared here. With All=False,
                // Local=True, Master=True, only Master is cleared in the next branch.
                if (IsLocalComponentTarget.Value)
                {
                    IsLocalComponentTarget.Value = false;
                }

                if (IsMasterComponentTarget.Value)
                {
                    IsMasterComponentTarget.Value = false;
                }
            }
            else if (IsLocalComponentTarget.Value)
            {
                if (IsMasterComponentTarget.Value)
                {
                    IsMasterComponentTarget.Value = false;
                }
            }
            else if (!IsMasterComponentTarget.Value)
            {
                // No flag is set, for example when all three were stored as False, so All is
                // switched back on to keep one target selected.
                IsAllComponentTarget.Value = true;
            }

            // 配置先ライブラリの復元
            ComponentPathInLocalDB.Value = pm.GetMetaValue(StringTable.GetString(61882)).OrDefault(ComponentPathInLocalDB.Value);
            ComponentPathInMasterDB.Value = pm.GetMetaValue(StringTable.GetString(61893)).OrDefault(ComponentPathInMasterDB.Value);

            ComponentPathLocalID.Value = pm.GetMetaValue(StringTable.GetString(61933)).OrDefault(ComponentPathLocalID.Value);
            ComponentPathMasterID.Value = pm.GetMetaValue(StringTable.GetString(61942)).OrDefault(ComponentPathMasterID.Value);

            IsUseLibraryCaches.Value = pm.GetMetaValue(StringTable.GetString(61440)).OrDefault(IsUseLibraryCaches.Value);
            IsDeleteUnUseComponent.Value = pm.GetMetaValue(StringTable.GetString(61487)).OrDefault(IsDeleteUnUseComponent.Value);
            IsDeleteUnNecessaryRoute.Value = pm.GetMetaValue(StringTable.GetString(61494)).OrDefault(IsDeleteUnNecessaryRoute.Value);

            // Ccm2
            IsApprovedLatest.Value = pm.GetMetaValue(StringTable.GetString(61535)).OrDefault(IsApprovedLatest.Value);
            IsLatest.Value = pm.GetMetaValue(StringTable.GetString(61551)).OrDefault(IsLatest.Value);

            // Both true or both false breaks the either-or rule, so the pair is reset from
            // SelectedApprovedLatestDefaultValue. For example, a default of True gives
            // IsApprovedLatest=True and IsLatest=False.
            if (IsLatest.Value == IsApprovedLatest.Value)
            {
                IsLatest.Value = !Renrano.Data.IO.PartsCcm2IO.SelectedApprovedLatestDefaultValue;
                IsApprovedLatest.Value = Renrano.Data.IO.PartsCcm2IO.SelectedApprovedLatestDefaultValue;
            }
        }
        catch
        {
            // ignored
        }
    }

    /// <summary>
    /// UIの情報を保存します。
    /// </summary>
    private void _save_ui()
    {
        // Loads the same entry _load_ui reads, keyed by this type's full name. If it is null,
        // nothing is persisted.
        var pm = Cache.Load(GetType().FullName);

        if (pm == null)
        {
            return;
        }

        try
        {
            // Booleans are stored through bool.ToString as "True" or "False". Path values go in as
            // they are, including null when never restored or picked.
            pm.SetMetaValue(StringTable.GetString(61540), IsAllComponentTarget.Value.ToString());
            pm.SetMetaValue(StringTable.GetString(61553), IsLocalComponentTarget.Value.ToString());
            pm.SetMetaValue(StringTable.GetString(61592), IsMasterComponentTarget.Value.ToString());

            pm.SetMetaValue(StringTable.GetString(61600), ComponentPathInLocalDB.Value);
            pm.SetMetaValue(StringTable.GetString(61643), ComponentPathInMasterDB.Value);

            pm.SetMetaValue(StringTable.GetString(61651), ComponentPathLocalID.Value);
            pm.SetMetaValue(StringTable.GetString(61692), ComponentPathMasterID.Value);

            pm.SetMetaValue(StringTable.GetString(63238), IsUseLibraryCaches.Value.ToString());
            pm.SetMetaValue(StringTable.GetString(63253), IsDeleteUnUseComponent.Value.ToString());
            pm.SetMetaValue(StringTable.GetString(63292), IsDeleteUnNecessaryRoute.Value.ToString());

            // Ccm2
            pm.SetMetaValue(StringTable.GetString(63301), IsApprovedLatest.Value.ToString());
            pm.SetMetaValue(StringTable.GetString(63314), IsLatest.Value.ToString());

            // Written once after every value is set. An exception from any SetMetaValue or from
            // Save is swallowed, so the caller of SaveUI gets no failure signal and any later
            // values go unwritten.
            pm.Save();
        }
        catch
        {
            // ignored
        }
    }

    private void _initialize_ccm2()
    {
        // Without Ccm2 I/O, UseCCM keeps its default false and the restored version pair is left
        // alone.
        if (!Renrano.Data.IO.Parts.UseCcm2IO)
        {
            return;
        }
        // Only when AllowUseUnApprovedObject returns true is UseCCM set and the pair forced to
        // approved-latest. IsLatest is cleared at the same time so the pair stays exclusive.
        if (Renrano.Data.IO.PartsCcm2IO.AllowUseUnApprovedObject())
        {
            UseCCM = true;
            IsLatest.Value = false;
            IsApprovedLatest.Value = true;
        }
    }

    #endregion
}
