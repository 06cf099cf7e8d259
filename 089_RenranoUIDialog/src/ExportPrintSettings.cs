/*
 * Holds export print options on top of the shared printer settings, and each option raises change
 * notification through SetProperty. The drawing flags start enabled and variation starts disabled.
 * Assigning a new layer array also selects its first layer.
 */
using System.Linq;
using Renrano.Data;
using Renrano.Data.PCB;

/// <summary>
/// エクスポート印刷設定クラス
/// </summary>
class ExportPrintSettings : PrinterSettingData
{
    string _currentUnit;
    bool _isEnabledDrawOption = true;
    bool _isEnabledDrawReference = true;
    bool _isEnabledMarge = true;
    bool _isEnableVariation;
    ExportLayerSetting[] _layerSettings;
    ExportLayerSetting _selectedLayerSetting;
    string[] _variationNames;

    public string CurrentUnit
    {
        get => this._currentUnit;
        set => this.SetProperty(ref this._currentUnit, value);
    }

    public bool IsEnabledDrawOption
    {
        get => this._isEnabledDrawOption;
        set => this.SetProperty(ref this._isEnabledDrawOption, value);
    }

    public bool IsEnabledDrawReference
    {
        get => this._isEnabledDrawReference;
        set => this.SetProperty(ref this._isEnabledDrawReference, value);
    }

    public bool IsEnabledMarge
    {
        get => this._isEnabledMarge;
        set => this.SetProperty(ref this._isEnabledMarge, value);
    }

    public bool IsEnableVariation
    {
        get => this._isEnableVariation;
        set => this.SetProperty(ref this._isEnableVariation, value);
    }

    public ExportLayerSetting[] LayerSettings
    {
        get => this._layerSettings;
        set
        {
            // The first layer is selected only when SetProperty reports a change, so reassigning
            // the same array keeps the current selection. A null or empty array leaves no layer
            // selected.
            if (this.SetProperty(ref this._layerSettings, value))
            {
                this.SelectedLayerSetting = value?.FirstOrDefault();
            }
        }
    }

    public ExportLayerSetting SelectedLayerSetting
    {
        get => this._selectedLayerSetting;
        set => this.SetProperty(ref this._selectedLayerSetting, value);
    }

    public string[] VariationNames
    {
        get => this._variationNames;
        set => this.SetProperty(ref this._variationNames, value);
    }
}
