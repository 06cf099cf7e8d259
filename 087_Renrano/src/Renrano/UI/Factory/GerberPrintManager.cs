/*
 * Holds the settings and layer list for printing Gerber data and runs a print through a preview
 * control. Environments and PrinterSettingData create default objects when read while unset, so a
 * read never returns null. Dispose drops both, and the next read builds fresh defaults. The sheet
 * list is one collection kept for the manager's life. SetSheets refills it with clones, and
 * PrintPublish copies it into a new GerberPrintPreviewControl together with the data manager of
 * DataCore, which must be set beforehand.
 */
using Renrano.Data;
using Renrano.Data.Gerber;
using Renrano.Interface.Manager;
using Renrano.UserControlLibrary;
using System.Collections.ObjectModel;
using System.Linq;


namespace Renrano.UI.Factory
{
	public class GerberPrintManager : IGerberPrintManager
    {

        /// <summary>
        /// コンテンツのレンダリングに使用する環境情報。
        /// </summary>
        public const string EnvironmentsProperty = nameof(Environments);

        /// <summary>
        /// コンテンツのレンダリングに使用する環境情報。
        /// </summary>
        protected GerberEnvironment _Environments = null;

        /// <summary>
        /// コンテンツのレンダリングに使用する環境情報。
        /// </summary>
        public virtual GerberEnvironment Environments
        {
            get
            {
                // A null stored value, whether never set, set to null or cleared by Dispose, is
                // replaced by a new default here.
                if (_Environments == null)
                    _Environments = new GerberEnvironment() { };
                return _Environments;
            }
            set
            {
                if (value == _Environments) return;
                _Environments = value;
            }
        }

        /// <summary>
        /// 印刷設定。
        /// </summary>
        public const string PrinterSettingDataProperty = nameof(PrinterSettingData);

        /// <summary>
        /// 印刷設定。
        /// </summary>
        protected PrinterSettingData _PrinterSettingData = null;

        /// <summary>
        /// 印刷設定。
        /// </summary>
        public virtual PrinterSettingData PrinterSettingData
        {
            get
            {
                if (_PrinterSettingData == null)
                    _PrinterSettingData = new PrinterSettingData() { };
                return _PrinterSettingData;
            }
            set
            {
                if (value == _PrinterSettingData) return;
                _PrinterSettingData = value;
            }
        }

        private ObservableCollection<GerberLayerInfo> sheets = new ObservableCollection<GerberLayerInfo>();

        /// <inheritdoc/>
        public ObservableCollection<GerberLayerInfo> GetSheets()
        {
            return sheets;
        }

        /// <inheritdoc/>
        public void SetSheets(ObservableCollection<GerberLayerInfo> sheets)
        {
            // The input is copied to a list before Clear because a caller may pass back the very
            // collection returned by GetSheets. Clearing first would empty that source and leave
            // no sheets.
            var source = sheets.ToList();
            this.sheets.Clear();
            foreach (var item in source)
            {
                // Clones are stored, not the caller's items.
                this.sheets.Add((GerberLayerInfo)item.Clone());
            }
        }

        private IGerberDataCore dataCore;
        /// <summary>
        /// 対象とするデータコア。
        /// </summary>
        public IGerberDataCore DataCore { get => dataCore; set => dataCore = value; }

        /// <summary>
        ///  印刷プレビューと印刷実行メソッド。
        /// </summary>
        public bool PrintPublish(string documentName)
        {
            // A new control is built for each call. IsViewModel is set to false before Print, and
            // Print's result is returned unchanged.
            var p = new GerberPrintPreviewControl();
            p.DocumentName = documentName;
            p.DataManager = DataCore.DataManager;
            p.Environments = Environments;
            p.PrinterSettingData = PrinterSettingData;
            // A list copy is handed over, so the control does not hold the manager's own
            // collection.
            p.GerberLayerInfoCollection = sheets.ToList();
            p.IsViewModel = false;
            return p.Print();
        }

        public void Dispose()
        {
            // Only the two settings are dropped; sheets and DataCore stay as they are.
            _PrinterSettingData = null;
            _Environments = null;
        }
    }
}
