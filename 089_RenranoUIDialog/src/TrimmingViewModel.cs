/*
 * View model holding a skew length, an arc length and a trimming type as reactive properties, plus
 * a close command. All of them are created in the constructor and registered in one
 * CompositeDisposable, so Dispose tears them down together.
 */
using Reactive.Bindings;
using System.Reactive.Disposables;
using Reactive.Bindings.Extensions;

using Renrano.Type;
using Renrano.Utility.Wpf;


internal sealed class TrimmingViewModel : ObservableObject
{
	public ReactiveProperty<long> SkewLength
	{
		get
		{
			return this.skewLength;
		}
		set
		{
			this.skewLength = value;
		}
	}

	public ReactiveProperty<long> ArcLength
	{
		get
		{
			return this.arcLength;
		}
		set
		{
			this.arcLength = value;
		}
	}

	public ReactiveProperty<TrimmingType> TrimmingType
	{
		get
		{
			return this.trimmingType;
		}
		set
		{
			this.trimmingType = value;
		}
	}

	public ReactiveCommand CloseCommand
	{
		get
		{
			return this.closeCommand;
		}
	}

	public TrimmingViewModel(long skew_length, long arc_length, TrimmingType trimming_type)
	{
		// DistinctUntilChanged suppresses notifications when the same value is set again.
		// RaiseLatestValueOnSubscribe sends each new subscriber the current value at once.
		this.SkewLength = new ReactiveProperty<long>(skew_length, ReactivePropertyMode.DistinctUntilChanged | ReactivePropertyMode.RaiseLatestValueOnSubscribe).AddTo(this.disposables);
		this.ArcLength = new ReactiveProperty<long>(arc_length, ReactivePropertyMode.DistinctUntilChanged | ReactivePropertyMode.RaiseLatestValueOnSubscribe).AddTo(this.disposables);
		this.TrimmingType = new ReactiveProperty<TrimmingType>(trimming_type, ReactivePropertyMode.DistinctUntilChanged | ReactivePropertyMode.RaiseLatestValueOnSubscribe).AddTo(this.disposables);
		this.closeCommand = new ReactiveCommand().AddTo(this.disposables);
	}

	/// <summary>
	/// Disposes only the objects registered in the constructor. A ReactiveProperty assigned later
	/// through a setter is not tracked here.
	/// </summary>
	public void Dispose()
	{
		this.disposables.Dispose();
	}

	private ReactiveProperty<long> skewLength;

	private ReactiveProperty<long> arcLength;

	private ReactiveProperty<TrimmingType> trimmingType;

	private readonly ReactiveCommand closeCommand;

	private readonly CompositeDisposable disposables = new CompositeDisposable();
}
