/*
 * Four color palette variants each derive from SimpleColorPalette and differ only in the constant
 * boolean switches they override: whether the environment, default and add-color options are
 * hidden and whether IsClear is set. Each class carries the same FactoryProductClass attribute and
 * implements its own interface. None of them adds state or does anything in its constructor.
 */
using Renrano.Interface;
using Renrano.Interface.UserControlLibrary;

namespace Renrano.UserControlLibrary
{
	[FactoryProductClass(FactoryProductType.Common)]
	public class DefaultSimpleColorPalette : SimpleColorPalette, IDefaultSimpleColorPalette
	{
		protected override bool HideEnvironment => true;

		protected override bool IsClear => false;

		protected override bool HideDefault => false;

		protected override bool HideAddColor => false;

		public DefaultSimpleColorPalette()
		{
		}
	}

	[FactoryProductClass(FactoryProductType.Common)]
	public class SchematicObjectColorPalette : SimpleColorPalette, ISchematicObjectColorPalette
	{
		protected override bool HideEnvironment => false;

		protected override bool IsClear => false;

		protected override bool HideDefault => false;

		protected override bool HideAddColor => false;

		public SchematicObjectColorPalette()
		{
		}
	}

	[FactoryProductClass(FactoryProductType.Common)]
	public class ObjectNetColorPalette : SimpleColorPalette, IObjectNetColorPalette
	{
		/// <summary>
		/// ObjectNetColorPalette is the only variant here that sets IsClear to true.
		/// </summary>
		protected override bool HideEnvironment => false;

		protected override bool IsClear => true;

		protected override bool HideDefault => false;

		protected override bool HideAddColor => false;

		public ObjectNetColorPalette()
		{
		}
	}

	[FactoryProductClass(FactoryProductType.Common)]
	public class CustomSimpleColorPalette : SimpleColorPalette, ICustomSimpleColorPalette
	{
		/// <summary>
		/// This variant hides the environment, default and add-color options all together, unlike
		/// the other three.
		/// </summary>
		protected override bool HideEnvironment => true;

		protected override bool IsClear => false;

		protected override bool HideDefault => true;

		protected override bool HideAddColor => true;

		/// <summary>
		/// Only this variant overrides IsAutoSelectWhenColorChanged; the other three inherit the
		/// base value.
		/// </summary>
		protected override bool IsAutoSelectWhenColorChanged => false;

		public CustomSimpleColorPalette()
		{
		}
	}
}
