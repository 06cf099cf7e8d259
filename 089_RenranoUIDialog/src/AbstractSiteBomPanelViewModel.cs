/*
 * Adds to the BOM panel base what a distributor-specific tab needs: a total payment with its
 * currency, a status notice, a description, an all-BOM flag and a locking message. A non-empty
 * locking message disables the panel. Concrete site panels supply SiteName and the two
 * recalculation methods. They can call _setup_columns to build the standard column list, whose
 * part-number column depends on which site subclass is running.
 */
using Renrano.Type;
using Renrano.UI.Dialog.PartsObjects;
using Renrano.Utility.CSharp;
using System;
using Renrano.Resources;
using System.Windows;

namespace Renrano.UI.Dialog
{
  public abstract class AbstractSiteBomPanelViewModel : AbstractBomPanelViewModel
  {
    #region TOTAL_PAYMENT_PROPERTY_NAME

    private decimal _TotalPayment;

    public const string TOTAL_PAYMENT_PROPERTY_NAME = "TotalPayment";

    public decimal TotalPayment
    {
      get
      {
        return _TotalPayment;
      }

      set
      {
        Set(TOTAL_PAYMENT_PROPERTY_NAME, ref _TotalPayment, value);
      }
    }

    #endregion TOTAL_PAYMENT_PROPERTY_NAME

    #region TOTAL_PAYMENT_CURRENCY_PROPERTY_NAME

    private string _TotalPaymentCurrency = "";

    public const string TOTAL_PAYMENT_CURRENCY_PROPERTY_NAME = "TotalPaymentCurrency";

    public string TotalPaymentCurrency
    {
      get
      {
        return _TotalPaymentCurrency;
      }

      set
      {
        Set(TOTAL_PAYMENT_CURRENCY_PROPERTY_NAME, ref _TotalPaymentCurrency, value);
      }
    }

    #endregion TOTAL_PAYMENT_CURRENCY_PROPERTY_NAME

    #region NOTICE_PROPERTY_NAME

    /// <summary>
    /// Starts as the localized 計算中 message from LM.Message until a subclass replaces it.
    /// </summary>
    private string _Notice = Renrano_.Message(LM.Message.計算中);

    public const string NOTICE_PROPERTY_NAME = "Notice";

    public string Notice
    {
      get
      {
        return _Notice;
      }

      set
      {
        Set(NOTICE_PROPERTY_NAME, ref _Notice, value);
      }
    }

    #endregion NOTICE_PROPERTY_NAME

    #region DESCRIPTION_PROPERTY_NAME

    private string _Description = string.Empty;

    public const string DESCRIPTION_PROPERTY_NAME = "Description";

    public string Description
    {
      get
      {
        return _Description;
      }

      set
      {
        Set(DESCRIPTION_PROPERTY_NAME, ref _Description, value);
      }
    }

    #endregion DESCRIPTION_PROPERTY_NAME

    #region IS_ALL_BOM_PROPERTY_NAME

    private bool _IsAllBom;

    public const string IS_ALL_BOM_PROPERTY_NAME = "IsAllBom";

    public bool IsAllBom
    {
      get
      {
        return _IsAllBom;
      }

      set
      {
        Set(IS_ALL_BOM_PROPERTY_NAME, ref _IsAllBom, value);
      }
    }

    #endregion IS_ALL_BOM_PROPERTY_NAME

    #region LOCKING_MESSAGE_PROPERTY_NAME

    private string _LockingMessage;

    public const string LOCKING_MESSAGE_PROPERTY_NAME = "LockingMessage";

    public string LockingMessage
    {
      get
      {
        return _LockingMessage;
      }

      set
      {
        Set(LOCKING_MESSAGE_PROPERTY_NAME, ref _LockingMessage, value);
        // IsEnabled is raised by hand because its overridden getter depends on LockingMessage, and
        // a change here would otherwise not refresh bindings.
        RaisePropertyChanged("IsEnabled");
      }
    }

    #endregion LOCKING_MESSAGE_PROPERTY_NAME

    /// <summary>
    /// Starts false; only subclasses read or change it.
    /// </summary>
    public StateCondition<bool> BatchSetToCondition = new StateCondition<bool>(false);

    /// <summary>
    /// The panel is enabled only when the base flag is true and no locking message is set. Setting
    /// it changes only the base flag, so a lock still wins. For example, IsEnabled = true with
    /// LockingMessage "busy" still reads false.
    /// </summary>
    public override bool IsEnabled
    {
      get
      {
        return base.IsEnabled && string.IsNullOrEmpty(LockingMessage);
      }

      set
      {
        base.IsEnabled = value;
      }
    }

    public AbstractSiteBomPanelViewModel(OnlineBomViewModel parent) : base(parent) { }

    public abstract string SiteName          { get; }
    public abstract void   RecalcTotalPrice();
    public abstract void   RecalcPurchases();

    /// <summary>
    /// Empty, so Load on a site panel only sets the loaded flag unless a subclass overrides this.
    /// </summary>
    protected override void _initialize()
    {
    }

    /// <summary>
    /// Appends 14 columns in a fixed order to whatever Columns already holds. Calling it twice
    /// therefore duplicates them. Names are localized, so saved layout keys follow the display
    /// language.
    /// </summary>
    protected void _setup_columns()
    {
      Columns.Add(new GridViewColumnHeaderModel()
      {
        Name       = LM.GetResource("FigureNo"),
        Width      = 45,
        Tag        = "FigureNo",
        Visibility = Visibility.Visible
      });

      string site_item_name = null;
      string site_attr_name = null;

      // The site column comes from the concrete panel type. If none of the five types matches,
      // that column gets a null Name and Tag.
      if (this is ChipOneBomPanelViewModel)
      {
        site_item_name = DefinitionedAttribute.Chip1Stop_Part_Number.ViewName;
        site_attr_name = nameof(DefinitionedAttribute.Chip1Stop_Part_Number);
      }
      else if (this is DigiKeyBomPanelViewModel)
      {
        site_item_name = DefinitionedAttribute.Digi_Key_Part_Number.ViewName;
        site_attr_name = nameof(DefinitionedAttribute.Digi_Key_Part_Number);
      }
      else if (this is RSBomPanelViewModel)
      {
        site_item_name = DefinitionedAttribute.RS_Components_Part_Number.ViewName;
        site_attr_name = nameof(DefinitionedAttribute.RS_Components_Part_Number);
      }
      else if (this is MouserBomPanelViewModel)
      {
        site_item_name = DefinitionedAttribute.Mouser_Part_Number.ViewName;
        site_attr_name = nameof(DefinitionedAttribute.Mouser_Part_Number);
      }
      else if (this is CoreStaffBomPanelViewModel)
      {
        site_item_name = DefinitionedAttribute.CoreStaff_Part_Number.ViewName;
        site_attr_name = nameof(DefinitionedAttribute.CoreStaff_Part_Number);
      }

      Columns.Add(new GridViewColumnHeaderModel() { Name = site_item_name, Width = 175, Tag = site_attr_name, Visibility = Visibility.Visible });

      Columns.Add(new GridViewColumnHeaderModel() { Name = LM.GetResource("Part_Number"), Width = 115, Tag = "Part_Number",                   Visibility = Visibility.Visible });
      Columns.Add(new GridViewColumnHeaderModel() { Name = LM.GetResource("Count"),       Width =  60, Tag = "Count",                         Visibility = Visibility.Visible });
      Columns.Add(new GridViewColumnHeaderModel() { Name = LM.GetResource(nameof(DefinitionedAttribute.Reference)),   Width =  65, Tag = nameof(DefinitionedAttribute.Reference),                     Visibility = Visibility.Visible });
      Columns.Add(new GridViewColumnHeaderModel() { Name = LM.GetResource(nameof(DefinitionedAttribute.MountType)),   Width = 100, Tag = nameof(DefinitionedAttribute.MountType),                     Visibility = Visibility.Visible });
      Columns.Add(new GridViewColumnHeaderModel() { Name = LM.GetResource("CompanyName"), Width = 160, Tag = "CompanyName",                   Visibility = Visibility.Visible });
      Columns.Add(new GridViewColumnHeaderModel() { Name = LM.GetResource("Remarks"),     Width =  80, Tag = "Remarks",                       Visibility = Visibility.Visible });
      Columns.Add(new GridViewColumnHeaderModel() { Name = LM.GetResource("StockState"),  Width =  80, Tag = "StockState",                    Visibility = Visibility.Visible });
      Columns.Add(new GridViewColumnHeaderModel() { Name = LM.GetResource("OrderStatus"), Width = 100, Tag = "OrderStatus",                   Visibility = Visibility.Visible });
      Columns.Add(new GridViewColumnHeaderModel() { Name = LM.GetResource("Manufacture"), Width =  50, Tag = "Manufacture",                   Visibility = Visibility.Visible });
      Columns.Add(new GridViewColumnHeaderModel() { Name = LM.GetResource("PackageSite"), Width = 120, Tag = "PackageSite",                   Visibility = Visibility.Visible });
      Columns.Add(new GridViewColumnHeaderModel() { Name = LM.GetResource("Package"),     Width =  80, Tag = "Package",                       Visibility = Visibility.Visible });
      Columns.Add(new GridViewColumnHeaderModel() { Name = LM.GetResource("Price"),       Width =  80, Tag = "Price",                         Visibility = Visibility.Visible });
    }
  }
}
