/*
 * Holds one library attribute's name and value as reactive properties for display.
 * _create_property creates the properties, and the constructor fills them once from the attribute,
 * which must not be null.
 */
using System;
using Renrano.UserControlLibrary;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using LibraryAttribute = Renrano.Data.LibraryHasAttribute;
using Renrano.Data;

namespace Renrano.UI.Dialog.AssignFootprint
{
	public class Attribute : AbstractReactivePropertyViewModel
	{
		public ReactiveProperty<string> AttributeName { get; private set; }
		public ReactiveProperty<string> Value { get; private set; }

		public Attribute(LibraryAttribute attribute)
		{
			AttributeName.Value = attribute.Name;
			Value.Value = attribute.Value;
		}

		protected override void _create_property()
		{
			AttributeName = new ReactiveProperty<string>().AddTo(_cd);
			Value = new ReactiveProperty<string>().AddTo(_cd);
		}

		protected override void _create_command()
		{
		}
	}
}
