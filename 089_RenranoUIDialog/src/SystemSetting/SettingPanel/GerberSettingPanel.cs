/*
 * Wraps GerberSettingControl as a page of the system setting dialog. The constructor loads the
 * control from the PCB environment's unit, layer stack and Gerber setting, then republishes the
 * control's property changes. CanDoOK validates the report extension and the aperture rows,
 * showing an error message for the first problem it finds. DoOK and DoPrint act only when that
 * check passes: DoOK writes the edits into the environment's GerberSetting, and DoPrint starts the
 * Gerber export command.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using Renrano.Data;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Utility.Extension;
using Renrano.Type;
using Renrano.Data.PCB;
namespace Renrano.UI.Dialog.SystemSetting.SettingPanel
{
    /// <summary>
    /// GerberSettingPanel.xaml の相互作用ロジック
    /// </summary>
    public partial class GerberSettingPanel : AbstractSettingPanel, IDisposable
    {
        private IPCBDataCore PCB;
        internal ProjectEnvironment projectEnvironment;
        public GerberSettingPanel(IPCBDataCore pcb)
        {
            this.InitializeComponent();
            this.PCB = pcb;
            // The control receives the environment's own GerberSetting object, so DoOK later
            // changes that object in place.
            this.ctlSettingControl.Initialize(pcb.Environment.Unit, pcb.Environment.LayerSetting, pcb.Environment.GerberSetting);
            this.ctlSettingControl.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(ctlSettingControl_PropertyChanged);
            this.DataContext = this;
        }
        
        /// <summary>
        /// Forwards each change under the same name, so listeners of the panel see edits made in
        /// the control.
        /// </summary>
        private void ctlSettingControl_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            this.OnPropertyChanged(e.PropertyName);
        }

        #region パネル設定
        public override string Name
        {
            get
            {
                return LM.GetResource(LM.String.SettingPanel_Gerber);
            }
        }

        public override List<string> TargetElements
        {
            get { return TargetElements_static; }
        }
        /// <summary>
        /// A new list is built on every read.
        /// </summary>
        public static List<string> TargetElements_static 
        { 
            get {
                return new List<string>()
                {
                    LM.GetResource(LM.String.ElementsName_System)
                };
            }
        }
        #endregion
        public override bool CanDoPrint
        {
            get { return true; }
        }

        public override void DoPrint()
        {
            // Nothing is exported when CanDoOK rejects the input, and by then CanDoOK has already
            // shown its message.
            if(this.CanDoOK())
            {
                this.PCB.CommandManager.Commands.ExportGerber.Exucecute(true);// 出力内容を全選択して出力するか聞かないようにする
            }
        }
        
        #region ﾃﾞﾌｫﾙﾄ値の保存／読み込み
        public override bool SaveDefault()
        {
            return this.ctlSettingControl.SaveDefault();
        }
        public override bool ReadDefault()
        {
            this.ctlSettingControl.ReadDefault();
            return true;
        }
        #endregion
        public override bool CanDoOK()
        {
            if (this.ctlSettingControl.IsExportReport)
            {
                // The extension must be non-empty and pass IsEnableFileName; a lone "." is caught
                // next with its own message naming that character.
                if (string.IsNullOrEmpty(this.ctlSettingControl.ReportExtension) || !Renrano.Utility.IO.Path.IsEnableFileName(this.ctlSettingControl.ReportExtension))
                {
                    MessageDialog.Show(Renrano_.Message(LM.Message.Validation_InvalidValue), MessageDialog_CaptionType.Error);
                    return false;
                }
                else if (this.ctlSettingControl.ReportExtension == ".")
                {
                    MessageDialog.Show(Renrano_.Message(LM.Message.Validation_InvalidValue_Tip).F("."), MessageDialog_CaptionType.Error);
                    return false;
                }

            }
            // Maps each accepted D code to its aperture key; rows are checked in table order and
            // the first failing row ends the check.
            Dictionary<int, ApertureKey> keys = new Dictionary<int, ApertureKey>();
            foreach (var w in this.ctlSettingControl.ApertureTable)
            {
                GerberSettingApertureTable table = w.Clone();
                ApertureKey key = table.ToKey();
                // Keys are compared before D codes, so two rows with equal parameters fail as
                // duplicates even when their D codes differ; for rows D10 and D11 with equal keys,
                // the message names 11.
                if (keys.ContainsValue(key))
                {
                    MessageDialog.Show(Renrano_.Message(LM.Message.Validation_GerberApertureDuplicated).F(table.DCode), MessageDialog_CaptionType.Error);
                    return false;
                }
                else if (keys.ContainsKey(table.DCode))
                {
                    MessageDialog.Show(Renrano_.Message(LM.Message.Validation_GerberApertureDuplicated).F(table.DCode), MessageDialog_CaptionType.Error);
                    return false;
                }
                else if (table.DCode < 10)
                {
                    MessageDialog.Show(Renrano_.Message(LM.Message.Validation_GerberAperture_DCode).F(table.DCode), MessageDialog_CaptionType.Error);
                    return false;
                }
                else if (key.Diameter == 0)
                {
                    MessageDialog.Show(Renrano_.Message(LM.Message.Validation_GerberAperture_Size).F(table.DCode), MessageDialog_CaptionType.Error);
                    return false;
                }
                else if (key.Type.Equals(ApertureType.Macro) || key.Type.Equals(ApertureType.OMacro))
                {
                    if (key.Height == 0)
                    {
                        MessageDialog.Show(Renrano_.Message(LM.Message.Validation_GerberAperture_Size).F(table.DCode), MessageDialog_CaptionType.Error);
                        return false;
                    }
                }
                // A row is recorded only after all its checks pass.
                keys[table.DCode] = key;

            }
            return true;
        }
        public override bool DoOK()
        {
            if (this.CanDoOK()) // 入力チェック
            {
                // Writes the edits into the environment's GerberSetting; when a check fails,
                // nothing is written and false is returned.
                this.ctlSettingControl.DoFix();
            }
            else
            {
                return false;
            }
            return true;
        }

        #region ﾌｧｲﾙ保存／読込
        public override Renrano.Type.ExtensionType FileExtension
        {
            get { return Renrano.Type.ExtensionType.config; }
        }
        #endregion

        public void Dispose()
        {
            this.ctlSettingControl.ctlExportLayer.ctlTreeView.Dispose();
        }
    }
}
