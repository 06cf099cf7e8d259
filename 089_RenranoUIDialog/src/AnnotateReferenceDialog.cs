/*
 * Shows a dialog for reference renumbering settings and keeps them in a shared config object
 * between uses. Each constructor handles one case: the schematic one takes a project manager and
 * hides the layer controls, and the PCB one takes PCB data and shows them. Each fills the place
 * combo, calls Initialize to load the saved config into the controls, fills the reference combo,
 * and then picks the place and reference selections. The public properties read and write the
 * controls directly. DoOk copies them back into the config.
 */
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.Serialize.Config;
using Renrano.Interface;
using Renrano.Interface.Data;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.Type;
using Renrano.UserControlLibrary;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Utility;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;
using System.Windows.Media.Animation;
using System.Windows.Documents;
using Renrano.UI;
using System.Windows.Markup;
using System.Windows.Threading;
using System.Xaml;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using StringConverter = Renrano.Utility.Converter.StringConverter;

namespace Renrano.UI.Dialog
{
   public partial class AnnotateReferenceDialog : RenranoWindow , IAnnotateReferenceDialog
   {
      /// <summary>
      /// These texts are the items of the place combo. IsTargetSheet, IsTargetSelectedLibrary and
      /// DoOk also compare the selected value against them, so each item must match one of these
      /// strings exactly.
      /// </summary>
      string Sheet = LM.GetResource(LM.String.Sheet);
      string Library = LM.GetResource(LM.String.Library);
      string AssignedLibrary = LM.GetResource(LM.String.AssignedLibrary);

      /// <summary>
      /// Cache for DirectionIconKeys, built on first access.
      /// </summary>
      private Dictionary<AnnotateReferenceDirection , string> _icons;

      #region コンストラクタ
      /// <summary>
      /// Schematic constructor: the place list always starts with Sheet, then adds Library and
      /// AssignedLibrary only when the conditions below hold.
      /// </summary>
      public AnnotateReferenceDialog(Renrano.Interface.Manager.IProjectManager project , bool isSelectingLibrary)
      {
         IsSch = true;

         InitializeComponent();

         this.AddEventListener();

         var currentSheet = project.ParentWindow.CurrentDataCore;
         var list = new List<string>() { Sheet };
         if (project.Sheets.Contains(currentSheet)) list.Add(Library);//現在開いているシートがシート群に含まれるならライブラリに再配置設定できるようにする。
         if (isSelectingLibrary) list.Add(AssignedLibrary);//ライブラリ配置で即選択のボタンから起動した際には配置先を任意ライブラリに設定できるようにする。

         // Item order fixes the indexes: with both conditions true the list is Sheet=0, Library=1,
         // AssignedLibrary=2, but with only the second it is Sheet=0, AssignedLibrary=1, so a
         // saved index can mean different items.
         ctlUpdatePlaceCombo.ItemsSource = new ObservableCollection<string>(list);
         // Initialize must run after ItemsSource is set because the TargetSelectedIndex setter
         // ignores an index at or above Items.Count; for example, a saved 2 against a two-item
         // list leaves the selection unchanged.
         this.Initialize();
         this.CurrentUnit = project.SchematicEnvironment.Unit;
         this.DefaultHeight = 376d;
         this.MinHeight = 376d;

         var netLibraryCalculator = project.GetNetLibraryCalculator();
         var refHeaderList = new List<string>();
         // Headers are collected from every reference, then sorted before Distinct so the combo
         // shows each header once in alphabetical order; for example, R, C, R becomes C, R.
         foreach(var item in netLibraryCalculator.GetReferences())
         {
            refHeaderList.Add(StringConverter.Instance.GetReferenceHeader(item));
         }
         refHeaderList.Sort();
         ctlReferenceCombo.ItemsSource = new ObservableCollection<string>(refHeaderList.Distinct());
         // Initialize already set AssignedReference before this combo had items, so the saved
         // value is applied again here. If it is absent the first header is chosen, and an empty
         // list leaves nothing selected.
         if (ctlReferenceCombo.Items.Contains(DialogConfig.AssignedReference)) ctlReferenceCombo.SelectedValue = DialogConfig.AssignedReference;
         else if (ctlReferenceCombo.Items.Count != 0) ctlReferenceCombo.SelectedIndex = 0;

         if (isSelectingLibrary)
         {
            // AssignedLibrary is always the last item when isSelectingLibrary is true, so this
            // overrides the saved index loaded in Initialize.
            ctlUpdatePlaceCombo.SelectedIndex = list.Count - 1;
         }

         // Hidden rather than Collapsed keeps the layer row's space in the layout.
         ctlUpdateLayerText.Visibility = Visibility.Hidden;
         ctlUpdateLayerCombo.Visibility = Visibility.Hidden;

         this.DataContext = this;
      }
      /// <summary>
      /// PCB constructor: there is no Sheet entry, so Library is index 0, and AssignedLibrary, when
      /// present, is index 1.
      /// </summary>
      public AnnotateReferenceDialog(IPCBDataCore pcb, bool isSelectingLibrary)
      {
         IsSch = false;

         InitializeComponent();

         AddEventListener();

         var list = new List<string>() { Library };
         if (isSelectingLibrary) list.Add(AssignedLibrary);

         ctlUpdatePlaceCombo.ItemsSource = new ObservableCollection<string>(list);
         this.Initialize();
         this.CurrentUnit = pcb.Environment.Unit;
         this.DefaultHeight = 400d;
         this.MinHeight = 400d;

         // A HashSet removes duplicate headers, and it is bound directly without sorting, so the
         // combo shows them in the set's enumeration order.
         var list2 = new HashSet<string>();
         foreach(var symbolID in pcb.DataManager.Objects.SymbolIDs)
         {
            var h = StringConverter.Instance.GetReferenceHeader(pcb.DataManager.Objects[symbolID].SharedReference);
            list2.Add(h);
         }
         ctlReferenceCombo.ItemsSource = list2;
         if (ctlReferenceCombo.Items.Contains(DialogConfig.AssignedReference)) ctlReferenceCombo.SelectedValue = DialogConfig.AssignedReference;
         else if (ctlReferenceCombo.Items.Count != 0) ctlReferenceCombo.SelectedIndex = 0;

         // Unlike the schematic path, this always replaces the saved place index, choosing either
         // Library or AssignedLibrary.
         ctlUpdatePlaceCombo.SelectedIndex = isSelectingLibrary ? list.Count - 1 : 0;

         ctlUpdateLayerText.Visibility = Visibility.Visible;
         ctlUpdateLayerCombo.Visibility = Visibility.Visible;

         this.DataContext = this;
      }
      #endregion

      /// <summary>
      /// Wires the direction buttons, then loads every saved setting except RangeX and RangeY into
      /// the controls through the property setters.
      /// </summary>
      private void Initialize()
      {
         // Each handler reads the AnnotateReferenceDirection property at click time, so the icon
         // follows whichever button is checked after the click.
         ctlDownRight.Click += (a , b) => this.SetViewingIconType(AnnotateReferenceDirection);
         ctlRightDown.Click += (a, b) => this.SetViewingIconType(AnnotateReferenceDirection);
         ctlUpRight.Click += (a, b) => this.SetViewingIconType(AnnotateReferenceDirection);
         ctlRightUp.Click += (a, b) => this.SetViewingIconType(AnnotateReferenceDirection);

         ReferenceStartIndex = DialogConfig.ReferenceStartIndex;
         IncrementValue = DialogConfig.IncrementValue;
         AnnotateReferenceDirection = DialogConfig.AnnotateReferenceDirection;
         TargetSelectedIndex = DialogConfig.TargetSelectedIndex;
         IsTargetReferenceAssigned = DialogConfig.IsTargetReferenceAssigned;
         AssignedReference = DialogConfig.AssignedReference;
         AnnotateReferenceLayerDirection = DialogConfig.AnnotateReferenceLayerDirection;

         // The direction setter only checks a button, so the icon for the loaded direction is set
         // explicitly here.
         this.SetViewingIconType(AnnotateReferenceDirection);
      }

      protected override bool IsSaveWindowSize
      {
         get
         {
            return false;
         }
      }

      protected override bool IsSaveWindowPosition
      {
         get
         {
            return false;
         }
      }

      /// <summary>
      /// Maps each of the four directions the getter can return to a resource key, so
      /// SetViewingIconType finds a key for every possible value.
      /// </summary>
      public Dictionary<AnnotateReferenceDirection , string> DirectionIconKeys
      {
         get
         {
            if (_icons != null) return _icons;

            return _icons = new Dictionary<AnnotateReferenceDirection , string>()
            {
               {AnnotateReferenceDirection.DownRight, StringTable.GetString(74641)},
               {AnnotateReferenceDirection.RightDown, StringTable.GetString(74659)},
               {AnnotateReferenceDirection.UpRight, StringTable.GetString(74677)},
               {AnnotateReferenceDirection.RightUp, StringTable.GetString(74695)},
            };
         }
      }

      private void SetViewingIconType(AnnotateReferenceDirection direction)
      {
         // TryFindResource returns null for a missing key, which leaves the icon area empty
         // instead of throwing.
         ctlIcon.Content = Application.Current.TryFindResource(DirectionIconKeys[direction]);
      }

      private void AddEventListener()
      {
         ctlOK.Click += (a , b) => this.DoOk();
         ctlCancel.Click += (a , b) => this.DoCancel();
      }

      /// <summary>
      /// Saves the current control values into the shared config before the base OK handling runs,
      /// so the next dialog starts from them.
      /// </summary>
      public override bool DoOk()
      {
         DialogConfig.ReferenceStartIndex = this.ReferenceStartIndex;
         DialogConfig.IncrementValue = IncrementValue.ToBetween(1);
         DialogConfig.AnnotateReferenceDirection = this.AnnotateReferenceDirection;
         //非アサインなら札番号の保証がないため
         if (!this.AssignedLibrary.Equals(ctlUpdatePlaceCombo.SelectedValue))
         {
            DialogConfig.TargetSelectedIndex = TargetSelectedIndex;
         }
         DialogConfig.IsTargetReferenceAssigned = IsTargetReferenceAssigned;
         DialogConfig.AssignedReference = AssignedReference;
         DialogConfig.AnnotateReferenceLayerDirection = AnnotateReferenceLayerDirection;
         DialogConfig.RangeX = RangeX;
         DialogConfig.RangeY = RangeY;
         return base.DoOk();
      }

      /// <summary>
      /// RangeX and RangeY cast the control values to long; DoOk saves them, but Initialize does
      /// not load them.
      /// </summary>
      public long RangeX
      {
         get { return (long)this.ctlRangeX.Value; }
         set { this.ctlRangeX.Value = value; }
      }

      public long RangeY
      {
         get { return (long)this.ctlRangeY.Value; }
         set { this.ctlRangeY.Value = value; }
      }

      public int ReferenceStartIndex
      {
         get { return (int)ctlStartIndex.Value; }
         set { this.ctlStartIndex.Value = value; }
      }

      public int IncrementValue
      {
         get { return (int)ctlIncrement.Value; }
         set { this.ctlIncrement.Value = value; }
      }

      public bool IsSch { get; private set; } = false;

      public string CurrentUnit { get; private set; } = "";

      /// <summary>
      /// The getter checks three buttons in order and falls back to RightDown, so RightDown also
      /// results when none is checked. The setter maps any value other than those three to checking
      /// RightDown.
      /// </summary>
      public AnnotateReferenceDirection AnnotateReferenceDirection
      {
         get
         {
            AnnotateReferenceDirection type = AnnotateReferenceDirection.RightDown;
            if (ctlUpRight.IsChecked.ToBool())
            {
               type = AnnotateReferenceDirection.UpRight;
            }
            else if (ctlDownRight.IsChecked.ToBool())
            {
               type = AnnotateReferenceDirection.DownRight;
            }
            else if (ctlRightUp.IsChecked.ToBool())
            {
               type = AnnotateReferenceDirection.RightUp;
            }
            return type;
         }
         set
         {
            if (value.Equals(AnnotateReferenceDirection.UpRight))
            {
               ctlUpRight.IsChecked = true;
            }
            else if (value.Equals (AnnotateReferenceDirection.DownRight))
            {
               ctlDownRight.IsChecked = true;
            }
            else if (value.Equals (AnnotateReferenceDirection.RightUp))
            {
               ctlRightUp.IsChecked = true;
            }
            else
            {
               ctlRightDown.IsChecked = true;
            }
         }
      }

      /// <summary>
      /// Combo index 1 maps to BOTTOM2TOP, 2 to TOP and 3 to BOTTOM. Any other index, including -1
      /// for no selection, gives TOP2BOTTOM, and the setter maps unmatched values back to index 0.
      /// </summary>
      public AnnotateReferenceLayerDirection AnnotateReferenceLayerDirection
      {
         get
         {
            AnnotateReferenceLayerDirection type = AnnotateReferenceLayerDirection.TOP2BOTTOM;

            if (this.ctlUpdateLayerCombo.SelectedIndex == 1) type = AnnotateReferenceLayerDirection.BOTTOM2TOP;
            else if (this.ctlUpdateLayerCombo.SelectedIndex == 2) type = AnnotateReferenceLayerDirection.TOP;
            else if (this.ctlUpdateLayerCombo.SelectedIndex == 3) type = AnnotateReferenceLayerDirection.BOTTOM;

            return type;
         }
         set
         {
            if (value.Equals(AnnotateReferenceLayerDirection.BOTTOM2TOP)) this.ctlUpdateLayerCombo.SelectedIndex = 1;
            else if (value.Equals(AnnotateReferenceLayerDirection.TOP)) this.ctlUpdateLayerCombo.SelectedIndex = 2;
            else if (value.Equals(AnnotateReferenceLayerDirection.BOTTOM)) this.ctlUpdateLayerCombo.SelectedIndex = 3;
            else this.ctlUpdateLayerCombo.SelectedIndex = 0;
         }
      }

      /// <summary>
      /// True only when the selected place is the AssignedLibrary text; a null selection gives
      /// false.
      /// </summary>
      public bool IsTargetSelectedLibrary
      {
         get
         {
            return (this.ctlUpdatePlaceCombo.SelectedValue != null && this.ctlUpdatePlaceCombo.SelectedValue.ToString().Equals(AssignedLibrary));
         }
      }

      /// <summary>
      /// True only when the selected place is the Library text.
      /// </summary>
      public bool IsTargetSheet
      {
         get
         {
            return (this.ctlUpdatePlaceCombo.SelectedValue != null && this.ctlUpdatePlaceCombo.SelectedValue.ToString().Equals(Library));
         }
      }

      public int TargetSelectedIndex
      {
         get { return this.ctlUpdatePlaceCombo.SelectedIndex; }
         // Only an index at or above the item count is ignored; a negative value passes the check,
         // and -1 clears the selection.
         set { if (this.ctlUpdatePlaceCombo.Items.Count > value) this.ctlUpdatePlaceCombo.SelectedIndex = value; }
      }

      public bool IsTargetReferenceAssigned
      {
         // An indeterminate (null) check state counts as not assigned.
         get { return this.ctlAssigned.IsChecked ?? false; }
         set { this.ctlAssigned.IsChecked = value; }
      }

      /// <summary>
      /// The getter returns an empty string when assignment is unchecked or nothing is selected.
      /// The setter selects the value whatever the checkbox state.
      /// </summary>
      public string AssignedReference
      {
         get
         {
            if (!this.IsTargetReferenceAssigned) return string.Empty;
            if (this.ctlReferenceCombo.SelectedValue == null) return string.Empty;
            return this.ctlReferenceCombo.SelectedValue.ToString();
         }
         set { this.ctlReferenceCombo.SelectedValue = value; }
      }
      /// <summary>
      /// Reads AbstractConfig.AnnotateReferenceDialog on every access, so all dialog instances load
      /// from and save to that same object.
      /// </summary>
      public AnnotateReferenceDialogConfig DialogConfig
      {
         get
         {
            return AbstractConfig.AnnotateReferenceDialog;
         }
      }
   }
}
