/*
 * Holds a part-coordinate output setting as bindable reactive properties. The constructor copies
 * each value from a PartCoordinateSetting, and every later change to a property is re-announced as
 * a PropertyChanged event carrying that property's name. The properties carry the edits, and this
 * class never writes them back to the setting. Disposing releases the reactive objects that were
 * registered in the shared CompositeDisposable.
 */
using Renrano.Data.PCB;
using Renrano.Type;
using Renrano.Utility.Extension;
using Reactive.Bindings;
using System.Reactive.Disposables;
using Reactive.Bindings.Extensions;
using System;
using System.ComponentModel;

internal sealed class PartCoordinateViewModel : INotifyPropertyChanged, System.IDisposable
{
    #region プロパティ

    public ReactiveProperty<string> Unit { get; set; }

    public ReactiveProperty<string> PartCoordinateType { get; set; }

    public ReactiveProperty<bool> IsOutputMountPoint { get; set; }

    public ReactiveProperty<long> OffsetX { get; set; }

    public ReactiveProperty<long> OffsetY { get; set; }

    public ReactiveProperty<string> FlipType { get; set; }

    public ReactiveProperty<string> Format { get; set; }

    public ReactiveProperty<bool> IsSplitWithMountType { get; set; }

    public ReactiveProperty<bool> IgnorePartUnOutputedOnBom { get; set; }

    #endregion

    #region コンストラクタ

    /// <summary>
    /// Each property starts from the matching setting value. The setting object itself is not kept,
    /// so later changes to it are not seen here.
    /// </summary>
    public PartCoordinateViewModel(PartCoordinateSetting setting)
    {
        Unit = new ReactiveProperty<string>(setting.Unit).AddTo(_composite_disposable);
        PartCoordinateType = new ReactiveProperty<string>(setting.PartCoordinateType).AddTo(_composite_disposable);
        IsOutputMountPoint = new ReactiveProperty<bool>(setting.IsOutputMountPoint).AddTo(_composite_disposable);
        OffsetX = new ReactiveProperty<long>(setting.OffsetX).AddTo(_composite_disposable);
        OffsetY = new ReactiveProperty<long>(setting.OffsetY).AddTo(_composite_disposable);
        FlipType = new ReactiveProperty<string>(setting.FlipType).AddTo(_composite_disposable);
        Format = new ReactiveProperty<string>(setting.Format).AddTo(_composite_disposable);
        IsSplitWithMountType = new ReactiveProperty<bool>(setting.IsSplitWithMountType);
        IgnorePartUnOutputedOnBom = new ReactiveProperty<bool>(setting.IgnorePartUnOutputedOnBom);
        PrintCommand = new ReactiveCommand().AddTo(_composite_disposable);


        // ReactiveProperty by default pushes its current value to a new subscriber, so each
        // subscription fires once right away. PropertyChanged has no handlers yet inside the
        // constructor, so those first calls raise nothing.
        Unit.Subscribe(x => _raise_event(nameof(Unit)));
        PartCoordinateType.Subscribe(x => _raise_event(nameof(PartCoordinateType)));
        IsOutputMountPoint.Subscribe(x => _raise_event(nameof(IsOutputMountPoint)));
        OffsetX.Subscribe(x => _raise_event(nameof(OffsetX)));
        OffsetY.Subscribe(x => _raise_event(nameof(OffsetY)));
        FlipType.Subscribe(x => _raise_event(nameof(FlipType)));
        Format.Subscribe(x => _raise_event(nameof(Format)));
        IsSplitWithMountType.Subscribe(x => _raise_event(nameof(IsSplitWithMountType)));
        IgnorePartUnOutputedOnBom.Subscribe(x => _raise_event(nameof(IgnorePartUnOutputedOnBom)));
    }


    #endregion

    #region コマンド

    /// <summary>
    /// Executing it only emits to its subscribers; no subscription to it is made in this class.
    /// </summary>
    public ReactiveCommand PrintCommand { get; }

    #endregion

    #region PropertyChangedイベントとDispose

    public event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// Initialized in the field declaration, which runs before the constructor body, so the AddTo
    /// calls there always have a live container.
    /// </summary>
    private CompositeDisposable _composite_disposable = new CompositeDisposable();
    public void Dispose()
    {
        _composite_disposable.Dispose();
    }

    private void _raise_event(string property_name)
    {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(property_name));
    }

    #endregion
}
