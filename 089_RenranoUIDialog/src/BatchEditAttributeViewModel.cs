/*
 * Holds the attribute list, the chosen attribute, the entered value and the OK and Cancel commands
 * of the batch attribute edit window. _create_property and _create_command build every property
 * and command and add each to _cd, so the constructor body expects Attributes to exist already.
 */
using System.Linq;
using System.Reactive.Linq;

using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using Renrano.UserControlLibrary;

using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using System.Collections.Generic;

sealed class BatchEditAttributeViewModel : AbstractReactivePropertyViewModel
{
	public ReactiveCollection<string> Attributes { get; private set; }
	public ReactiveProperty<string> SelectedAttribute { get; private set; }
	public ReactiveProperty<string> Value { get; private set; }
	public ReactiveCommand OKCommand { get; private set; }
	public ReactiveCommand CancelCommand { get; private set; }

	public BatchEditAttributeViewModel(IEnumerable<string> attributes)
	{
		Attributes.AddRange(attributes);
		// The first attribute starts selected; First throws on an empty list.
		SelectedAttribute.Value = Attributes.First();
	}

	protected override void _create_property()
	{
		Attributes = new ReactiveCollection<string>().AddTo(_cd);
		SelectedAttribute = new ReactiveProperty<string>().AddTo(_cd);
		Value = new ReactiveProperty<string>().AddTo(_cd);
	}

	protected override void _create_command()
	{
		// OK is enabled while an attribute is selected and the value is not empty; the true
		// argument enables it before the first combined value arrives.
		OKCommand = SelectedAttribute.CombineLatest(Value, (attr, value) => SelectedAttribute.Value != null && false == Value.Value.IsEmpty()).ToReactiveCommand(true).AddTo(_cd);
		CancelCommand = new ReactiveCommand().AddTo(_cd);
	}
}
