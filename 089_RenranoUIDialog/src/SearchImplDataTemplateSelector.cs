/*
 * Chooses which of four assignable data templates displays a SearchImpl item, based on that item's
 * flags. A template property that was never set is returned as null.
 */
using System.Windows;
using System.Windows.Controls;
using Renrano.UI.Dialog.PartsObjects;

namespace Renrano.UI.Dialog
{
	public class SearchImplDataTemplateSelector : DataTemplateSelector
	{
		private DataTemplate defaultTemplate;

		private DataTemplate ccm2SearchTemplate;

		private DataTemplate ccm2SaveTemplate;

		private DataTemplate qProjTemplate;

		public DataTemplate DefaultTemplate
		{
			get
			{
				return defaultTemplate;
			}
			set
			{
				defaultTemplate = value;
			}
		}

		public DataTemplate Ccm2SearchTemplate
		{
			get
			{
				return ccm2SearchTemplate;
			}
			set
			{
				ccm2SearchTemplate = value;
			}
		}

		public DataTemplate Ccm2SaveTemplate
		{
			get
			{
				return ccm2SaveTemplate;
			}
			set
			{
				ccm2SaveTemplate = value;
			}
		}

		public DataTemplate QProjTemplate
		{
			get
			{
				return qProjTemplate;
			}
			set
			{
				qProjTemplate = value;
			}
		}

		public override DataTemplate SelectTemplate(object item, DependencyObject container)
		{
			if (item is SearchImpl searchImpl)
			{
				// IsCcm2 is tested before IsLibraryCache, so an item with both flags true still
				// gets a Ccm2 template. IsCcm2Search then picks between the search and save
				// variants.
				if (searchImpl.IsCcm2)
				{
					if (searchImpl.IsCcm2Search)
					{
						return Ccm2SearchTemplate;
					}
					return Ccm2SaveTemplate;
				}
				if (searchImpl.IsLibraryCache)
				{
					return QProjTemplate;
				}
				return DefaultTemplate;
			}
			// Items that are not SearchImpl, including null, get no template from this selector.
			return null;
		}
	}
}
