/*
 * Bundles a Gerber export path, an open-document flag and a PCB-scoped export setting that wraps a
 * GerberSetting. The option is built either from a ready IExportSetting or from a raw
 * GerberSetting, which is wrapped in a new ExportPcbGerberSetting. That setting can be rebuilt
 * from a DTO, reset to defaults, and given inner-layer entries taken from a layer stack. Its
 * Validate reports no issues.
 */
using Renrano.Data.Interface;
using System.Linq;
using Renrano.Data.PCB;

namespace Renrano.Data
{
    /// <summary>
    /// PCB.Gerber出力のオプション
    /// </summary>
    public class ExportPcbGerberOption : IExportOption
    {
        /// <summary>
        /// _export_path
        /// </summary>
        private readonly string _export_path;

        /// <summary>
        /// is_open_doc
        /// </summary>
        private readonly bool _is_open_doc;

        /// <summary>
        /// _ExportGerberSetting
        /// </summary>
        private readonly IExportSetting _ExportGerberSetting;

        /// <summary>
        /// ExportPath
        /// </summary>
        public string ExportPath => this._export_path;

        /// <summary>
        /// IsOpenDoc
        /// </summary>
        public bool IsOpenDoc => this._is_open_doc;

        /// <summary>
        /// ExportSetting
        /// </summary>
        public IExportSetting ExportSetting => this._ExportGerberSetting;

        /// <summary>
        /// コピー用のコンストラクタ
        /// </summary>
        /// <param name="export_path"></param>
        /// <param name="setting"></param>
        public ExportPcbGerberOption(string export_path, IExportSetting setting)
        {
            this._export_path = export_path;
            // This constructor always leaves IsOpenDoc false; only the other constructor can set
            // it to true.
            this._is_open_doc = false;
            this._ExportGerberSetting = setting;
        }

        /// <summary>
        /// PCB.Gerber出力のオプション
        /// </summary>
        /// <param name="export_path">exportのフルパス</param>
        /// <param name="is_open_doc">出力する時にドキュメントを開くかどうか</param>
        /// <param name="gerber_setting">Gerberのsetting</param>
        public ExportPcbGerberOption(string export_path, bool is_open_doc, GerberSetting gerber_setting)
        {
            this._export_path = export_path;
            this._is_open_doc = is_open_doc;
            // Wrapping the GerberSetting here means ExportSetting exposes it as an IExportSetting,
            // and the wrapper gets the default option page from its field initializer.
            this._ExportGerberSetting = new ExportPcbGerberSetting(gerber_setting);
        }
    }

    /// <summary>
    /// ExportPcbGerberSetting
    /// </summary>
    public class ExportPcbGerberSetting : IExportSetting
    {
        /// <summary>
        /// PCB.Gerberの設定
        /// </summary>
        private GerberSetting _GerberSetting;

        /// <summary>
        /// オプションページのインスタンス生成するよ！
        /// </summary>
        private readonly IExportSettingOption _SettingOption = new ExportSettingOption();

        /// <summary>
        /// ドキュメント内により完結しているか
        /// </summary>
        public SettingScope SettingScope => SettingScope.PCB;

        /// <summary>
        /// オプションのページの設定のインスタンス
        /// </summary>
        public IExportSettingOption SettingOption => this._SettingOption;

        /// <summary>PCB.Gerberの設定</summary>
        public GerberSetting GerberSetting
        {
            get => this._GerberSetting;
            private set => this._GerberSetting = value;
        }

        /// <summary> Gerberの設定 </summary>
        /// <param name="gerber_setting"></param>
        public ExportPcbGerberSetting(GerberSetting gerber_setting)
        {
            this.GerberSetting = gerber_setting;
        }

        /// <summary>
        /// ExportPcbGerberSetting
        /// </summary>
        /// <param name="dto"></param>
        public ExportPcbGerberSetting(ExportGerberOptionDto dto)
        {
            this.GerberSetting = dto.GerberSetting;
            // This replaces the option page made by the field initializer with the result of
            // ClonePrototype on the DTO's option.
            this._SettingOption = dto.ExportSettingOption.ClonePrototype();
        }

        /// <summary>
        /// デシリアライズにはデフォルトコンストラクタが必要
        /// </summary>
        public ExportPcbGerberSetting()
        {
        }

        /// <summary>
        /// デフォルトの設定を作成
        /// </summary>
        public void CreateDefaultSetting()
        {
            // The local variable shadows the property name. A new GerberSetting gets its defaults
            // first and is then assigned, so the previous setting object is replaced rather than
            // changed.
            var GerberSetting = new GerberSetting();
            GerberSetting.SetDefaultSetting();
            this.GerberSetting = GerberSetting;
        }

        /// <summary>
        /// LayerStackModel
        /// </summary>
        /// <param name="layer_stack_model"></param>
        public void UpdateLayer(LayerStackModel layer_stack_model)
        {
            // Only the electrical physical layers of the stack built from the model are looked at.
            var electrical_layers = LayerStack.CreateLayerStack(layer_stack_model).ElectricalPhysicalLayers;
            // Layers whose SharedNo is 1 or 255 are skipped. For example, a layer with SharedNo 2
            // and SharedName "L2" is added with the name "L2Pattern".
            foreach (var layer in electrical_layers.Where(a => a.SharedNo != 1 && a.SharedNo != 255))
            {
                // GerberSetting must already be assigned, by a constructor or by
                // CreateDefaultSetting, because it is dereferenced for each layer.
                GerberSetting.AddInnerLayerSetting(layer, $"{layer.SharedName}Pattern");
            }
        }

        /// <summary>
        /// Validate
        /// </summary>
        /// <returns></returns>
        public IValidationReport Validate()
        {
            // Always returns an empty report, so no Gerber values are checked.
            return EmptyValidationReport.CreateEmpty();
        }
    }
}
