/*
 * Provides the DRC tab of the settings dialog. The tab hands the environment's DesignRule.Check
 * object to a single edit control and re-raises that control's property changes as its own. On OK
 * it calls the control's Fix and then SaveDefault. SaveDefault and ReadDefault are overridden to
 * do nothing and return true, so DoOK returns true whenever Fix completes without throwing. The
 * panel reports config as its file extension.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Renrano.Type;

namespace Renrano.UI.Dialog.SystemSetting.SettingPanel
{
    public partial class DRCSettingPanel : AbstractDRSettingPanel
    {
        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="pcb"></param>
        /// <remarks></remarks>
        public DRCSettingPanel(Renrano.Interface.Manager.IPCBDataCore pcb) : base(pcb)
        {
            this.InitializeComponent();

            this.Initialize();
            this.AddEventlisner();
            this.DataContext = this;
        }
        #endregion

        #region 初期化
        /// <summary>
        /// 初期化
        /// </summary>
        /// <remarks></remarks>
        private void Initialize()
        {
            this.ctlEditSetting.Initalize(_pcb.Environment.DesignRule.Check);
            // The handler is attached after Initalize, so notifications raised while the control
            // is being initialised are not forwarded.
            this.ctlEditSetting.PropertyChanged += new PropertyChangedEventHandler(ctlEditSetting_PropertyChanged);
        }
        #endregion

        #region ctlEditSetting_PropertyChanged
        /// <summary>
        /// ctlEditSetting_PropertyChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <remarks></remarks>
        private void ctlEditSetting_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Every property name is forwarded. Unlike the copper-connect panel, this one filters
            // no names.
            this.OnPropertyChanged(e.PropertyName);
        }
        #endregion

        #region イベント追加
        /// <summary>
        /// イベント追加
        /// </summary>
        /// <remarks></remarks>
        private void AddEventlisner()
        {
        }
        #endregion

        #region Name 名前
        /// <summary>
        /// Name
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public override string Name
        {
            get
            {
                return LM.GetResource(LM.String.DESIGN_RULE_DIALOG_TAB_DRC);
            }
        }
        #endregion

        #region TargetElements 対象アイテム リスト
        /// <summary>
        /// TargetElements 対象アイテム リスト
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public override List<string> TargetElements
        {
            get { return TargetElements_static; }
        }
        #endregion

        #region 対象アイテム 取得プロパティ
        /// <summary>
        /// 対象アイテム 取得プロパティ
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public static List<string> TargetElements_static
        {
            get
            {
                return new List<string> { "DRC 条件設定" };
            }
        }
        #endregion

        #region DefaultSave
        /// <summary>
        /// デフォルト設定保存
        /// </summary>
        /// <remarks></remarks>
        public override bool SaveDefault()
        {
            // No defaults are stored for this tab, and the call always reports success.
            return true;
        }
        #endregion

        #region デフォルト設定読込
        /// <summary>
        /// デフォルト設定読込
        /// </summary>
        /// <remarks></remarks>
        public override bool ReadDefault()
        {
            // Nothing is read. The panel's state comes only from the Check object given in
            // Initialize.
            return true;
        }
        #endregion

        #region DoOK
        /// <summary>
        /// OK処理
        /// </summary>
        /// <returns></returns>
        /// <remarks></remarks>
        public override bool DoOK()
        {
            // Fix runs before SaveDefault. Since SaveDefault returns true here, the OK result does
            // not depend on anything the control does.
            this.ctlEditSetting.Fix();
            return this.SaveDefault();
        }
        #endregion

        /// <summary>
        /// ファイルの拡張子
        /// </summary>
        public override ExtensionType FileExtension
        {
            get
            {
                // This tab reports config as its file extension.
                return ExtensionType.config;
            }
        }
    }
}
