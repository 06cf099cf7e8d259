/*
 * Builds the CoreStaff tab of the online BOM dialog, with one row per component group holding a
 * CoreStaff stock number, a quantity and a comma-joined reference list. The constructor builds the
 * rows and fills them from the local cache. It then queues online lookups for every row still
 * unloaded, and each fetched part is matched back to rows by stock id before the total is
 * recomputed. A selection change cancels pending lookups and restarts that cycle. Order flags are
 * read from and written to the parent's Sites map, keyed by the references string, which is how
 * this tab shares part assignments with the other site tabs.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Soap.Interface;
using Renrano.Soap.CoreStaff;
using Renrano.Soap.CoreStaff.SearchAPI;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.CSharp;
using Renrano.Utility.Collection;
using Renrano.Utility.Converter;
using Renrano.Utility.Debug;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
namespace Renrano.UI.Dialog
{
  public
  class CoreStaffBomPanelViewModel
    : AbstractSiteBomPanelViewModel
  {
    public
    class BomItem
      : AbstractSiteBomItem
    {
      string
      coreStaffNumber;
      public
      string
      CoreStaffNumber
      {
        get
        {
          return coreStaffNumber;
        }
        set
        {
          coreStaffNumber = value;
        }
      }

      public
      BomItem(AbstractBomPanelViewModel parent)
        : base(parent)
      {

      }

      /// <summary>
      /// Applies a lookup result to the row. An expired entry leaves the row unloaded with a
      /// highlight background, so _setup_online will fetch it again. Otherwise the row is marked
      /// loaded. Part fields are copied only when row is non-null, and null quantity, price and MOQ
      /// become zero.
      /// </summary>
      public
      void
      Happy(CoreStaffPart row, bool expired)
      {
        if (expired)
        {
          IsLoaded = false;
          BackgroundColor = $"#ffc0cb";
        }
        else
        {
          IsLoaded = true;
          BackgroundColor = null;
        }
        if (row != null)
        {
          ManufacturerName = row.makerName;
          ManufacturerPartNumber = row.productName;
          RohsInfo = row.rohs_label;
          AvailableQTY = row.qty ?? 0;
          UnitPrice = row.price1 ?? decimal.Zero;
          MOQ = row.moq ?? 0;
        }
      }

      internal
      static
      string
      GetLanguage()
      {
        // Returns null outside the application host, for example when no IRenranoApplication is
        // current.
        var app = Application.Current as IRenranoApplication;
        if (app != null)
        {
          string pf, sf, cfh, cfd;
          // Only the first of the four values from GetCoreStaffLocal is returned; the other three
          // are discarded.
          app.GetCoreStaffLocal(out pf, out sf, out cfh, out cfd);
          return pf;
        }
        return null;
      }
    }

    public
    const
    string
    BomDatasPropertyName = "BomDatas";

    ObservableCollection<BomItem>
    bomDatas = new ObservableCollection<BomItem>();
    public
    ObservableCollection<BomItem>
    BomDatas
    {
      get
      {
        return bomDatas;
      }
      set
      {
        Set(BomDatasPropertyName, ref bomDatas, value);
      }
    }

    public
    RelayCommand
    SelectionChangedCommand
    {
      get
      {
        return
          selectionChangedCommand
          ?? (selectionChangedCommand = new RelayCommand(() =>
          {
            // Row prices are recalculated before the total, because the total sums each ordered
            // row's ExtendedPrice.
            _resetup_online();
            RecalcPurchases();
            RecalcTotalPrice();
          }));
      }
    }
    RelayCommand
    selectionChangedCommand;

    public
    RelayCommand<IList>
    SetToCommand
    {
      get
      {
        return
          setToCommand
          ?? (setToCommand = new RelayCommand<IList>(_ =>
          {
            // Any exception from SetOrder, including one raised while showing the confirmation
            // dialog, is swallowed here so it never reaches the view.
            try
            {
              SetOrder(_, true);
            }
            catch
            {

            }
          }, _ =>
          {
            return 0 < _.Count;
          }));
      }
    }
    RelayCommand<IList>
    setToCommand;

    public
    RelayCommand<IList>
    SetToNoneCommand
    {
      get
      {
        return
          setToNoneCommand
          ?? (setToNoneCommand = new RelayCommand<IList>(_ =>
          {
            try
            {
              SetOrder(_, false);
            }
            catch
            {

            }
          }, _ =>
          {
            return 0 < _.Count;
          }));
      }
    }
    RelayCommand<IList>
    setToNoneCommand;

    public
    RelayCommand
    SetToAllNoneCommand
    {
      get
      {
        return
          setToAllNoneCommand
          ?? (setToAllNoneCommand = new RelayCommand(() =>
          {
            // Unlike the two selection commands, this clears every row and has no try/catch around
            // SetOrder.
            SetOrder(BomDatas, false);
          }, () => 0 < BomDatas.Count));
      }
    }
    RelayCommand
    setToAllNoneCommand;

    public
    override
    string
    SiteName
    {
      get
      {
        return "CoreStaff";
      }
    }

    public
    CoreStaffBomPanelViewModel(
      OnlineBomViewModel parent
      )
      : base(parent)
    {
      Header = "core staff";
      Icon = Application.Current.TryFindResource("Icon_Parts_CoreStaff");
      Description = String_.F(Renrano_.Message(LM.Message.OnlineBom_SiteDescription), "Core staff");
      _setup_columns();
      _setup_boms();
      _setup_online();
    }

    public
    bool
    CanOrder()
    {
      return BomDatas.Any(item => item.Order);
    }

    public
    void
    SetOrder(IList arg, bool order)
    {
      // When ordering, selected rows that are not yet ordered are grouped by the site currently
      // recorded for their references. Rows missing from BomDatas and rows without a stock number
      // are skipped in both branches.
      if (order)
      {
        // 発注先が変更される場合チェックとダイアログ表示をする
        var site_mkns = new Dictionary<string, List<BomItem>>();
        var selects = arg.OfType<BomItem>().ToArray();
        foreach (var s in selects)
        {
          int i = BomDatas.IndexOf(s);
          if (-1 == i) { continue; }
          var bom = BomDatas[i];
          if (bom.CoreStaffNumber.IsEmpty()) { continue; }
          if (bom.Order) { continue; }
          // A null site is treated as empty, so parts with no assigned site are set directly
          // without a dialog.
          var msn = _parent.Sites[bom.References] ?? string.Empty;
          if (!site_mkns.ContainsKey(msn))
          {
            site_mkns[msn] = new List<BomItem>();
          }
          site_mkns[msn].Add(bom);
        }
        foreach (var p in site_mkns)
        {
          // Confirmation is asked only when more than one row would move away from another named
          // site. For example, three rows held by site X raise the dialog, but a single row held
          // by X is switched silently.
          if ((!p.Key.IsEmpty())
            && (p.Key != SiteName)
            && (1 < p.Value.Count)
            )
          {
            using (BatchSetToCondition.CreateSection_Change(true))
            {
              var is_chk = false;
              var messageResult = MessageBoxResult.Yes;
              var reserve_count = p.Value.Count;
              foreach (var bom in p.Value)
              {
                if (!is_chk)
                {
                  // reserve_count is decremented before it is formatted, so with three rows the
                  // first dialog offers to apply the answer to the two remaining rows. The dialog
                  // repeats for each row until its checkbox is ticked; after that, the last answer
                  // applies to the rest.
                  var dm = new MessageCheckDialog(String_.F(Renrano_.Message(LM.Message.OnlineBom_ConfirmSiteChange), p.Key, _parent.ManufactrerPartNumbers[bom.References]), String_.F(Renrano_.Message(LM.Message.ApplyToRemaining), --reserve_count), MessageDialog_CaptionType.Information, MessageBoxButton.YesNoCancel);
                  messageResult = dm.ShowMessageDialog();
                  is_chk = dm.IsChecked;
                }
                if (MessageBoxResult.Yes == messageResult)
                {
                  bom.Order = order;
                }
                else
                  if (MessageBoxResult.Cancel == messageResult)
                {
                  // Cancel stops this group's remaining rows but lets later groups continue. No
                  // skips only the current row.
                  break;
                }
              }
            }
            // These rows were already handled above, so the plain assignment below is skipped.
            continue;
          }
          foreach (var bom in p.Value)
          {
            bom.Order = order;
          }
        }
      }
      else
      {
        // Clearing an order needs no confirmation. Rows without a stock number are left unchanged.
        var selects = arg.OfType<BomItem>().ToArray();
        foreach (var s in selects)
        {
          int i = BomDatas.IndexOf(s);
          if (-1 == i) { continue; }
          var bom = BomDatas[i];
          if (bom.CoreStaffNumber.IsEmpty()) { continue; }
          bom.Order = order;
        }
      }
    }

    public
    override
    void
    RecalcTotalPrice()
    {
      var price = decimal.Zero;
      // The total is reset to zero before summing, so rows that are no longer ordered drop out.
      TotalPayment = price;
      foreach (var item in BomDatas)
      {
        if (!item.Order) { continue; }
        TotalPayment += item.ExtendedPrice;
      }
      var app = Application.Current as IRenranoApplication;
      if (app != null)
      {
        app.GetCoreStaffLocal(out var pf, out var sf, out var cfh, out var cfd);
        // The currency-converted total is updated only inside the application host, using the
        // third value returned by GetCoreStaffLocal.
        TotalPaymentCurrency = ConvertHelper.ChangeCurrency(TotalPayment, cfh, true);
      }
    }

    public
    override
    void
    RecalcPurchases()
    {
      foreach (var fm in BomDatas)
      {
        fm.RecalcPrice();
      }
    }

    protected
    override
    void
    _initialize()
    {
      LoadUI();
      RecalcPurchases();
      RecalcTotalPrice();
    }

    void
    _resetup_online()
    {
      var callbacks = _callback_shadows;
      // Outstanding callbacks are cancelled and the list is cleared before new ones are queued.
      // Each row is then re-read from the cache, so only rows still unloaded are fetched again.
      TaskRunner.Cancel(callbacks);
      _callback_shadows.Clear();
      foreach (var bom in BomDatas)
      {
        CoreStaffPart result = null;
        if (!string.IsNullOrEmpty(bom.CoreStaffNumber))
        {
          result = CoreStaffAPI.At_CacheOnly(bom.CoreStaffNumber, out var expired);
          bom.Happy(result, expired);
        }
        else
        {
          bom.IsLoaded = true;
          bom.BackgroundColor = null;
        }
      }
      _setup_online();
    }

    void
    _setup_online()
    {
      // Unloaded rows that already show a manufacturer name go first, and rows with no data at all
      // go after them. Each list is sorted by references.
      var targets = new List<Pair<string, string>>();
      var reserves = new List<Pair<string, string>>();
      foreach (var bom in BomDatas)
      {
        if (bom.IsLoaded) { continue; }
        if (!bom.ManufacturerName.IsEmpty())
        {
          targets.Add(Pair.New(bom.References, bom.CoreStaffNumber));
          continue;
        }
        reserves.Add(Pair.New(bom.References, bom.CoreStaffNumber));
      }
      // When there is nothing to fetch, the method returns before LockingMessage is set.
      if (0 + targets.Count + reserves.Count <= 0) { return; }
      targets.Sort(Pair<string, string>.ComparerAsType1(ReferenceComparer.Instance));
      reserves.Sort(Pair<string, string>.ComparerAsType1(ReferenceComparer.Instance));

      var cores = new List<string>(targets.Concat(reserves).Type2s());

      LockingMessage = Renrano_.Message(LM.Message.Loading);
      // Counts the queued groups. Each callback captures this variable and decrements it when its
      // group finishes, and the loading message is cleared when the count reaches zero.
      var callback_seriarizer = 0;
      foreach (var group in cores.Split(3))
      {
        callback_seriarizer++;
        var queue = new Queue<string>(group);
        var callback = TaskRunner.Run(
          () =>
          {
            return _setup_online_observee(queue);
          },
          result =>
          {
            // A null result, from an empty queue or a failed fetch, counts as the group being
            // finished.
            var done = true;
            if (result != null)
            {
              _setup_online_dispatchee(result);
              done = _disposed || !cores.Any();
            }
            if (done)
            {
              if (0 == --callback_seriarizer)
              {
                LockingMessage = string.Empty;
              }
            }
            return done;
          }
          );
        _callback_shadows.Add(callback);
      }
    }

    /// <summary>
    /// Each call dequeues one number and returns at most one part. The queue captured by the job
    /// keeps the remaining numbers. On an exception the error is logged, the queue is cleared and
    /// null is returned. When the panel is disposed, the queue is cleared but the fetched result is
    /// still returned.
    /// </summary>
    CoreStaffPart
    _setup_online_observee(
      Queue<string>
      queue
      )
    {
      while (queue.Any())
      {
        var number = queue.Dequeue();
        try
        {
          var result = CoreStaffAPI.At(number);
          if (_disposed)
          {
            queue.Clear();
          }
          return result;
        }
        catch (Exception ex)
        {
          Logger.Default.Out(ex.ToString());
          queue.Clear();
          break;
        }
      }
      return null;
    }

    void
    _setup_online_dispatchee(
      CoreStaffPart
      result
      )
    {
      _setup_online_record(result);
    }

    void
    _setup_online_record(
      CoreStaffPart
      record
      )
    {
      if (null == record) { return; }

      // Several rows can share one stock number, so every matching row gets the data and raises
      // its own fetched event. The total is then recalculated once after the loop.
      foreach (var fm in BomDatas)
      {
        if (fm.CoreStaffNumber == record.stockId)
        {
          fm.Happy(record, false);
        }
        else
        {
          continue;
        }
        _parent
          ?.RaiseFetchedPartNumbeEvent(
            "core staff",
            fm.References,
            fm.ManufacturerPartNumber
            );
      }
      RecalcTotalPrice();
    }

    void
    _setup_boms()
    {
      // The stock number and NoMount flag are taken from the first component in each group.
      foreach (var pair in GetComponents())
      {
        var bom = new BomItem(this)
        {
          CoreStaffNumber = pair.Value.First().CoreStaffNumber
        };
        bom.HasPartNumber = !string.IsNullOrEmpty(bom.CoreStaffNumber);
        // For example, a group of four components with one NoMount gives a QTY of 4 when no-mount
        // parts are counted, and 3 otherwise.
        if (_is_count_no_mount_parts)
        {
          bom.QTY = pair.Value.Count;
        }
        else
        {
          bom.QTY
            = pair.Value
                .Where(lib => !lib.NoMount)
                .Count();
        }
        // This comma-joined string is the key into _parent.Sites and ManufactrerPartNumbers.
        bom.References
          = string.Join(",", pair.Value.Select(comp => comp.Reference).ToArray());
        bom.NoMount = pair.Value.First().NoMount;

        if (string.IsNullOrEmpty(bom.CoreStaffNumber))
        {
          // Rows without a stock number are marked loaded so they are never queued for an online
          // fetch.
          bom.IsLoaded = true;
          bom.BackgroundColor = null;
        }
        else
        {
          CoreStaffPart record;
          record = CoreStaffAPI.At_CacheOnly(bom.CoreStaffNumber, out var expired);
          bom.Happy(record, expired);
        }
        BomDatas.Add(bom);
      }
    }

    public
    override
    void
    ReadModel()
    {
      Load();

      foreach (var v in BomDatas)
      {
        // Order is restored only for rows with a stock number whose references key already exists
        // in Sites. It is true only when that key's site is this one.
        if (_parent.Sites.ContainsKey(v.References)
          && (!string.IsNullOrEmpty(v.CoreStaffNumber))
          )
        {
          v.Order = _parent.Sites[v.References] == SiteName;
        }
      }
    }

    public
    override
    void
    WriteModel()
    {
      foreach (var v in BomDatas)
      {
        // Ordered rows claim their references for this site. Unordered rows release the key only
        // if this site held it, so another site's claim is left intact. The part number is written
        // for every row.
        if (v.Order)
        {
          _parent.Sites[v.References] = SiteName;
        }
        else
        {
          if (_parent.Sites.ContainsKey(v.References)
            && (_parent.Sites[v.References] == SiteName)
            )
          {
            _parent.Sites[v.References] = string.Empty;
          }
        }
        _parent.ManufactrerPartNumbers[v.References] = v.ManufacturerPartNumber;
      }
    }
  }
}
