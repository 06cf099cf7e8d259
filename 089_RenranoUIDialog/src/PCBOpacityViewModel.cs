/*
 * Converts a PCB opacity setting into editable percent values and keeps each percent between 0 and
 * 100. The constructor reads the stored fractions and multiplies them by 100;
 * PCBOpacitySettingPanel later divides by 100 when it writes them back.
 */
using System;
using Renrano.UserControlLibrary;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using Renrano.Data.PCB;

/// <summary>
/// ViewModel for PCB opacity setting
/// </summary>
internal sealed class PCBOpacityViewModel : AbstractReactivePropertyViewModel
{
    public PCBOpacityViewModel(PCBOpacitySetting opacity_setting)
    {
        // The body dereferences properties that only _create_property assigns, so _create_property
        // must have run before this line or it throws.
        TransparencyIsEnable.Value = opacity_setting.TransparencyIsEnable;
        ShadowIsEnable.Value = opacity_setting.ShadowIsEnable;
        // Stored values are fractions, so 0.35 is shown as 35.
        PolygonOpacity.Value = opacity_setting.PolygonOpacity * 100;
        NonPolygonOpacity.Value = opacity_setting.NonPolygonOpacity * 100;
        ShadowRate.Value = opacity_setting.ShadowRate * 100;
    }

    #region Property

    public ReactiveProperty<double> NonPolygonOpacity { get; private set; }

    public ReactiveProperty<double> PolygonOpacity { get; private set; }

    public ReactiveProperty<bool> ShadowIsEnable { get; private set; }
    public ReactiveProperty<double> ShadowRate { get; private set; }

    public ReactiveProperty<bool> TransparencyIsEnable { get; private set; }

    #endregion

    #region Function

    protected override void _create_command()
    {
    }

    protected override void _create_property()
    {
        TransparencyIsEnable = new ReactiveProperty<bool>();
        ShadowIsEnable = new ReactiveProperty<bool>();
        ShadowRate = new ReactiveProperty<double>();
        PolygonOpacity = new ReactiveProperty<double>();
        NonPolygonOpacity = new ReactiveProperty<double>();

        // Clamps out-of-range input: 120 becomes 100 and -5 becomes 0. The reassignment fires this
        // handler again with an in-range value, so the recursion stops there.
        ShadowRate.Subscribe(value =>
        {
            if (value > 100)
            {
                ShadowRate.Value = 100;
            }
            if (value < 0)
            {
                ShadowRate.Value = 0;
            }
        });

        PolygonOpacity.Subscribe(value =>
        {
            if (value > 100)
            {
                PolygonOpacity.Value = 100;
            }
            if (value < 0)
            {
                PolygonOpacity.Value = 0;
            }
        });

        NonPolygonOpacity.Subscribe(value =>
        {
            if (value > 100)
            {
                NonPolygonOpacity.Value = 100;
            }
            if (value < 0)
            {
                NonPolygonOpacity.Value = 0;
            }
        });
    }

    #endregion
}
