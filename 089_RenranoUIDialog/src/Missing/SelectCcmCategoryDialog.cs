using System;
using System.Windows;
using Renrano.Interface.UI.Dialog;
using Renrano.Soap.CCM;
using Renrano.UI.Dialog.PartsObjects;
using CustomWindow_RenranoWindow = Renrano.UserControlLibrary.Resources.CustomWindow.RenranoWindow;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// Choice of a CCM category for a library (in no file of the first commit; IFactory.CreateSelectCcmCategoryDialog;
    /// the library attribute panels and the library editor take SelectedCategory after OK into
    /// EditLibraryViewModel.SetCCmCategoryAttributes). The tree is the first-commit CategoryImpl, filled from the CCM
    /// environment's categories (none without a CCM connection); OK needs a chosen category.
    /// </summary>
    public partial class SelectCcmCategoryDialog : CustomWindow_RenranoWindow, ISelectCcmCategoryDialog
    {
        private readonly CategoryImpl _categories = new CategoryImpl();

        public SelectCcmCategoryDialog()
        {
            InitializeComponent();
            Title = LM.GetResource(LM.Message.Renrano_);
            _categories.UpdateCategoryItems(API.GetHeadCategories());
            ctlCategories.ItemsSource = _categories.Categories;
        }

        public CategoryItem SelectedCategory { get; private set; }

        protected override bool IsSaveWindowSize => false;

        public override bool DoOk()
        {
            if (!(ctlCategories.SelectedItem is CategoryItem selected))
            {
                return false;
            }
            _categories.SelectedCategoryItem = selected;
            SelectedCategory = selected;
            return base.DoOk();
        }

        private void ctlOk_Click(object sender, RoutedEventArgs e) => DoOk();

        private void ctlCancel_Click(object sender, RoutedEventArgs e) => DoCancel();

        void IDisposable.Dispose()
        {
            ctlCategories.ItemsSource = null;
        }
    }
}
