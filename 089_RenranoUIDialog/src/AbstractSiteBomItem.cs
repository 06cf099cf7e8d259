/*
 * Extends the base row with per-site ordering data: an Order flag, quantities, unit and extended
 * price, and part details. Its change overrides tie the fields together. A change to QTY, QTYSET
 * or UnitPrice recomputes QTYSET and ExtendedPrice from the parent's piece count, and a change to
 * ExtendedPrice asks the parent panel to recompute its total. Before Order changes, it checks
 * whether the parent already assigns this row's references to a different site and lets the user
 * cancel. Both overrides cast the parent to AbstractSiteBomPanelViewModel, so the parent must be
 * of that type.
 */
using Renrano.Utility.Extension;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using System.Windows;
using System;

namespace Renrano.UI.Dialog
{
    public abstract class AbstractSiteBomItem : AbstractBomItem
    {
        public const string ExpiredBrushColor = "#88C0C0C0";

        /// <summary>
        /// Every row starts unordered, with a background string set here rather than one of the
        /// per-distributor colors.
        /// </summary>
        public AbstractSiteBomItem(AbstractBomPanelViewModel parent) : base(parent)
        {
            this.Order = false;
            this.BackgroundColor = "#88C8E6C9";
        }

        #region 基本プロパティ
        public const string OrderPropertyName = "Order";
        bool _order;
        public bool Order
        {
            get => _order;
            set => Set(OrderPropertyName, ref _order, value);
        }

        public const string QTYSETPropertyName = "QTYSET";
        int _qtyset;
        public int QTYSET
        {
            get => _qtyset;
            set => Set(QTYSETPropertyName, ref _qtyset, value);
        }

        public const string AvailableQTYPropertyName = "AvailableQTY";
        int _availableQty;
        public int AvailableQTY
        {
            get => _availableQty;
            set => Set(AvailableQTYPropertyName, ref _availableQty, value);
        }

        public const string UnitPricePropertyName = "UnitPrice";
        decimal _unitPrice;
        public decimal UnitPrice
        {
            get => _unitPrice;
            set => Set(UnitPricePropertyName, ref _unitPrice, value);
        }

        public const string ExtendedPricePropertyName = "ExtendedPrice";
        decimal _extendedPrice;
        public decimal ExtendedPrice
        {
            get => _extendedPrice;
            set => Set(ExtendedPricePropertyName, ref _extendedPrice, value);
        }

        public const string RohsInfoPropertyName = "RohsInfo";
        string _rohsInfo;
        public string RohsInfo
        {
            get => _rohsInfo;
            set => Set(RohsInfoPropertyName, ref _rohsInfo, value);
        }

        public const string HasPartNumberPropertyName = "HasPartNumber";
        bool _hasPartNumber;
        public bool HasPartNumber
        {
            get => _hasPartNumber;
            set => Set(HasPartNumberPropertyName, ref _hasPartNumber, value);
        }

        public const string MOQPropertyName = "MOQ";
        int _moq = 1;
        public int MOQ
        {
            get => _moq;
            set => Set(MOQPropertyName, ref _moq, value);
        }

        public const string LeadStatusPropertyName = "LeadStatus";
        string _leadStatus;
        public string LeadStatus
        {
            get => _leadStatus;
            set => Set(LeadStatusPropertyName, ref _leadStatus, value);
        }

        public const string ManufacturerNamePropertyName = "ManufacturerName";
        string _manufacturerName;
        public string ManufacturerName
        {
            get => _manufacturerName;
            set => Set(ManufacturerNamePropertyName, ref _manufacturerName, value);
        }

        #endregion

        /// <summary>
        /// The set quantity is QTY times the parent's PieceCount, and the extended price is
        /// UnitPrice times that. For example, QTY 2 with PieceCount 5 gives QTYSET 10, and a
        /// UnitPrice of 0.25 then gives ExtendedPrice 2.50. With no parent, nothing is recomputed.
        /// </summary>
        public void RecalcPrice()
        {
            if (_parent != null)
            {
                QTYSET = QTY * _parent.PieceCount;
                ExtendedPrice = UnitPrice * QTYSET;
            }
        }

        /// <summary>
        /// Only an Order change is checked. The check fires when the parent holds this row's
        /// References, maps them to a non-empty site, and that site differs from this panel's
        /// SiteName.
        /// </summary>
        protected override bool RaisePropertyChanging(string property_name)
        {
            if ((property_name == OrderPropertyName) &&
                (_parent.IsContainsKey(References)) &&
                (!string.IsNullOrEmpty(_parent.GetSite(References))) &&
                (_parent.GetSite(References) != ((AbstractSiteBomPanelViewModel)_parent).SiteName))
            {
                AbstractSiteBomPanelViewModel vm = _parent as AbstractSiteBomPanelViewModel;
                // The question is asked only when Order is being turned on (current value false),
                // and it is skipped while BatchSetToCondition.State is true.
                if (Order == false &&
                    vm.BatchSetToCondition.State == false)
                {
                    if (MessageDialog.Show(Renrano_.Message(LM.Message.NotAvailable_For_MultiSite).F(_parent.GetSite(References), _parent.GetManufactrerPartNumbers(References))
                        , MessageDialog_CaptionType.Question, MessageBoxButton.YesNo) == MessageBoxResult.No)
                    {
                        // On No, the change is refused by returning false without calling the
                        // base. A one-shot timer raises the Order notification later so bound
                        // controls re-read the unchanged value.
                        new Renrano.Utility.OneTimer(Renrano.Utility.OneTimer.IntervalType.Full).SetAndStart(
                            () =>
                            {
                                this.RaisePropertyChanged(property_name);
                            });
                        return false;
                    }
                }
            }
            return base.RaisePropertyChanging(property_name);
        }

        protected override void RaisePropertyChanged(string property_name)
        {
            // Dependent values are recomputed before the base raises the notification, so
            // listeners of the original change already see the updated QTYSET and ExtendedPrice.
            if ((property_name == QTYPropertyName) ||
               (property_name == QTYSETPropertyName) ||
               (property_name == UnitPricePropertyName))
            {
                this.RecalcPrice();
            }
            else if ((property_name == ExtendedPricePropertyName))
            {
                ((AbstractSiteBomPanelViewModel)this._parent).RecalcTotalPrice();
            }

            base.RaisePropertyChanged(property_name);
        }
    }
}
