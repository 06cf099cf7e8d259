/*
 * Lets the user resolve attribute texts on a frame that share a name but carry different contents,
 * offering one node per conflicting name with a choice of its values. Callers first pass the frame
 * to SetFrameAttributes(Frame), which records every eligible text by name. One of the sheet
 * overloads then adds matching texts from the active sheet and the other sheets and rebuilds the
 * view model's nodes. The sheet pass accepts only names already recorded from the frame, so
 * calling it first yields no nodes. The window registers with the application's property window
 * and calc action on construction and undoes both, plus its view-model wiring, in Dispose.
 */
using System;
using System.Windows;
using System.Windows.Input;
using System.Collections.Generic;
using Q = Renrano;
using VM = Renrano.UI.Dialog.PartsObjects.FrameAttributeMargeViewModel;
using Renrano.Utility;
using Renrano.Utility.Extension;
using Renrano.Interface.Manager;
using System.Linq;

namespace Renrano.UI.Dialog
{
   public partial class FrameAttributeMargeDialog : UserControlLibrary.Resources.CustomWindow.RenranoWindow, Q.Interface.UI.Dialog.IFrameAttributeMargeDialog, Q.Interface.UI.IFactoryProduct, Q.Interface.UI.Window.IPropertyControl
   {
      /// <summary>
      /// The view model bound as DataContext. Dispose sets it to null, after which nodes_Initialize
      /// returns without doing anything.
      /// </summary>
      VM _viewModel;
      /// <summary>
      /// Attribute name mapped to the AttributeText objects found under it. List order matters:
      /// GetAttributeText returns the only entry directly, and a node preselects the first
      /// non-empty content in this order.
      /// </summary>
      System.Collections.Generic.Dictionary<string, List<Q.Data.AttributeText>> _attributeList;
      /// <summary>
      /// Names in the order they were met, including repeats when several texts share a name.
      /// </summary>
      System.Collections.Generic.List<string> _attributeNameList;
      /// <summary>
      /// Per-name texts gathered from sheets. Each name from the frame gets an empty list here,
      /// which the sheet overloads fill or replace.
      /// </summary>
      Dictionary<string, List<Q.Data.AttributeText>> _extendAttributeList;

      /// <summary>
      /// Builds a fresh copy of the view model's nodes on every read. Adding or removing through it
      /// does not change what the dialog shows, although the node objects themselves are shared.
      /// </summary>
      public System.Collections.ObjectModel.ObservableCollection<Renrano.Interface.UI.Dialog.IFrameAttributeMargeNode> Nodes
      {
         get
         {
            var list = new System.Collections.ObjectModel.ObservableCollection<Renrano.Interface.UI.Dialog.IFrameAttributeMargeNode>();
            foreach (var node in this._viewModel.Nodes)
               list.Add(node);
            return list;
         }
      }

      public Dictionary<string, List<Q.Data.AttributeText>> AttributeList { get { return this._attributeList; } }

      public List<string> AttributeNameList { get { return this._attributeNameList; } }

      public Dictionary<string, List<Q.Data.AttributeText>> ExtendAttributeList { get { return this._extendAttributeList; } }

      public FrameAttributeMargeDialog()
      {
         this.InitializeComponent();

         this._viewModel = VM.LoadView();
         this._attributeList = new Dictionary<string, List<Q.Data.AttributeText>>();
         this._attributeNameList = new List<string>();
         this._extendAttributeList = new Dictionary<string, List<Q.Data.AttributeText>>();

         // The handler is attached before DataContext is assigned so that the assignment itself
         // runs it and hooks PropertyChanged on the new view model.
         this.DataContextChanged += this.window_DataContextChanged;
         this.DataContext = this._viewModel;

         (Application.Current as Q.Interface.IRenranoService)?.PropertyWindow.AddPropertyControl(this);

         // Paired with UnRegistryCalcAction in Dispose.
         this.ctlList.RegistryCalcAction();
      }

      /// <summary>
      /// Undoes the constructor's registrations in reverse order: the calc action, the property
      /// window, then the data context and its handler.
      /// </summary>
      void IDisposable.Dispose()
      {
         var uiSave = this._viewModel?.SaveUI();

         this.ctlList.UnRegistryCalcAction();

         (Application.Current as Q.Interface.IRenranoService)?.PropertyWindow.RemovePropertyControl(this);

         // Clearing DataContext while the handler is still attached lets the handler see the view
         // model as OldValue and detach PropertyChanged before the handler itself is removed.
         this.DataContext = null;

         this.DataContextChanged -= this.window_DataContextChanged;

         this._viewModel = null;

         this.DeepDispose();
      }

      #region VM

      void _vm_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
      {
      }

      /// <summary>
      /// Rebuilds the nodes from _attributeList. It skips names with the Project_ prefix, names
      /// with at most one text, and names with at most one distinct non-empty content. For example,
      /// contents "A", "" and "A" reduce to {"A"} and give no node. Contents "A" and "B" give a
      /// node offering both, with "A" selected.
      /// </summary>
      void nodes_Initialize()
      {
         if (null == this._viewModel)
            return;

         // Any exception ends the rebuild silently, leaving the nodes that were added before it.
         try
         {
            this._viewModel.Nodes.Clear();

            // A name can appear more than once in _attributeNameList, so each distinct name gives at
            // most one node.
            foreach (var attr in this._attributeNameList.Distinct())
            {
               // An IndexOf result of 0 means the name starts with the prefix.
               if (0 == attr.IndexOf(IdentifierManager.GetProperty(Renrano.Type.DefinitionedAttributePrefixs.Project_)))
                  continue;

               var list = this._attributeList[attr];
               if (1 >= list.Count)
                  continue;

               var node = new PartsObjects.FrameAttributeMargeNode()
               {
                  Attribute = attr,
                  Value = new System.Collections.ObjectModel.ObservableCollection<string>(),
               };

               foreach (var v in list)
               {
                  if (string.IsNullOrEmpty(v.Content) || node.Value.Contains(v.Content))
                     continue;
                  node.Value.Add(v.Content);
               }
               if (1 >= node.Value.Count)
                  continue;

               // The preselected value is the first non-empty content in list order. This is why
               // the active-sheet pass moves that sheet's texts to the front of each list.
               node.SelectedValue = node.Value.First();
               this._viewModel.Nodes.Add(node);
               node.SetParent(this._viewModel);
            }
         }
         catch
         {
         }
      }

      private void CommandBinding_CanOK(object sender, CanExecuteRoutedEventArgs e)
      {
         e.CanExecute = true;
      }

      /// <summary>
      /// Sets DialogResult before Close so a caller waiting on ShowDialog receives true; the cancel
      /// handler does the same with false.
      /// </summary>
      private void CommandBinding_DoOK(object sender, ExecutedRoutedEventArgs e)
      {
         this.DialogResult = true;
         this.Close();
      }

      private void CommandBinding_CanCancel(object sender, CanExecuteRoutedEventArgs e)
      {
         e.CanExecute = true;
      }

      private void CommandBinding_DoCancel(object sender, ExecutedRoutedEventArgs e)
      {
         this.DialogResult = false;
         this.Close();
      }

      /// <summary>
      /// Reports success without closing the window, whereas DoCancel closes the window itself and
      /// reports false.
      /// </summary>
      public override bool DoOk()
      {
         return true;
      }

      public override bool DoCancel()
      {
         this.Close();
         return false;
      }


      /// <summary>
      /// Moves the PropertyChanged subscription from the old view model to the new one. Removing
      /// before adding keeps the handler from being attached twice to the same instance.
      /// </summary>
      private void window_DataContextChanged(object sender, System.Windows.DependencyPropertyChangedEventArgs e)
      {
         if (e.OldValue is VM oldM)
            oldM.PropertyChanged -= this._vm_PropertyChanged;

         if (e.NewValue is VM newM)
         {
            newM.PropertyChanged -= this._vm_PropertyChanged;
            newM.PropertyChanged += this._vm_PropertyChanged;
         }
      }
      #endregion

      #region Quad IPropetyCtrl
      /// <summary>
      /// Observes frames; IsVisible forwards the window's own visibility.
      /// </summary>
      Renrano.Interface.UI.Window.PropertyControlObserveType Renrano.Interface.UI.Window.IPropertyControl.Type => Q.Interface.UI.Window.PropertyControlObserveType.Frame;
      bool Renrano.Interface.UI.Window.IPropertyControl.IsVisible { get { return this.IsVisible; } }

      void Renrano.Interface.UI.Window.IPropertyControl.CreatePropety(Q.Interface.UI.Window.IRenranoWindow frame)
      {
      }

      void Renrano.Interface.UI.Window.IPropertyControl.SetPropertyValue()
      {
      }
      #endregion
      #region Quad IFrameAttributeMargeDialog

      /// <summary>
      /// Returns the text under attribute whose content equals text, skipping empty contents. With
      /// a single entry, that entry is returned whatever its content; with several entries and no
      /// match, the result is null. A name not recorded from the frame makes the dictionary indexer
      /// throw KeyNotFoundException. For example, contents "", "X" and "Y" looked up with "Y"
      /// return the third entry.
      /// </summary>
      public Q.Data.AttributeText GetAttributeText(string attribute, string text)
      {
         var list = this._attributeList[attribute];

         if (1 == list.Count)
            return list.First();

         foreach (var it in list)
         {
            if (string.IsNullOrEmpty(it.Content))
               continue;
            if (it.Content == text)
               return it;
         }

         return null;
      }

      /// <summary>
      /// Records each shared attribute text on the frame, except names starting with the
      /// MarkClose_, MarkOpen_ or Pio_ prefixes.
      /// </summary>
      public void SetFrameAttributes(Q.Data.Frame frame)
      {
         foreach (var item in frame.SharedInnerObjects.GetObjects<Q.Data.AttributeText>())
         {
            if (0 == item.SharedAttribute.IndexOf(IdentifierManager.GetProperty(Renrano.Type.DefinitionedAttributePrefixs.MarkClose_))
               || 0 == item.SharedAttribute.IndexOf(IdentifierManager.GetProperty(Renrano.Type.DefinitionedAttributePrefixs.MarkOpen_))
               || 0 == item.SharedAttribute.IndexOf(IdentifierManager.GetProperty(Renrano.Type.DefinitionedAttributePrefixs.Pio_)))
               continue;

            if (false == this._attributeList.ContainsKey(item.SharedAttribute))
               this._attributeList[item.SharedAttribute] = new List<Q.Data.AttributeText>();
            // A text object is stored only once per name, but the name is appended to
            // _attributeNameList on every pass, even when it is already there.
            if (false == this._attributeList[item.SharedAttribute].Contains(item))
               this._attributeList[item.SharedAttribute].Add(item);

            this._attributeNameList.Add(item.SharedAttribute);

            if (this._extendAttributeList.ContainsKey(item.SharedAttribute))
               continue;

            // Only creates an empty sheet list for a new name; an existing list is kept as it is.
            this._extendAttributeList[item.SharedAttribute] = new List<Q.Data.AttributeText>();
         }
      }

      /// <summary>
      /// Uses the given core as the active sheet.
      /// </summary>
      public void SetFrameAttributes(IEnumerable<IDataCore> sheets, IDataCore core)
      {
         this.SetFrameAttributes(sheets, core, null);
      }
      /// <summary>
      /// Passes no active sheet, so only the other-sheet pass runs before the nodes are rebuilt.
      /// </summary>
      public void SetFrameAttributes(IEnumerable<IDataCore> sheets, Q.Data.DataDictionary dic)
      {
         this.SetFrameAttributes(sheets, null, dic);
      }

      void SetFrameAttributes(IEnumerable<IDataCore> sheets, IDataCore core, Q.Data.DataDictionary data)
      {
         // Active-sheet pass: each eligible text whose name is known from the frame is appended to
         // that name's sheet list and moved to the front of its frame list.
         if (null != core)
         {
            foreach (var id in core.CreateIdsetInFrameObject())
            {
               if (false == core.DataManager.Objects.Frame.InnerObjects.ContainsKey(id))
                  continue;
               var attr = core.DataManager.Objects.Frame.InnerObjects[id] as Q.Data.AttributeText;
               if (null == attr)
                  continue;
               if (0 == attr.SharedAttribute.IndexOf(IdentifierManager.GetProperty(Renrano.Type.DefinitionedAttributePrefixs.MarkClose_))
                  || 0 == attr.SharedAttribute.IndexOf(IdentifierManager.GetProperty(Renrano.Type.DefinitionedAttributePrefixs.MarkOpen_))
                  || 0 == attr.SharedAttribute.IndexOf(IdentifierManager.GetProperty(Renrano.Type.DefinitionedAttributePrefixs.Pio_)))
                  continue;
               // Names not recorded from the frame are ignored here and in the other-sheet loop
               // below.
               if (false == this._attributeList.ContainsKey(attr.SharedAttribute))
                  continue;

               if (false == this._extendAttributeList.ContainsKey(attr.SharedAttribute))
                  this._extendAttributeList[attr.SharedAttribute] = new List<Q.Data.AttributeText>();
               this._extendAttributeList[attr.SharedAttribute].Add(attr);

               // IndexOf returns -1 when the text is not yet in the list. Remove then does nothing
               // and Insert adds it at index 0, so active-sheet texts enter _attributeList even if
               // the frame did not hold them. When several texts share a name, the last one
               // processed ends up at index 0.
               if (0 != this._attributeList[attr.SharedAttribute].IndexOf(attr))
               {
                  //最初に登場したものを一番優先する
                  this._attributeList[attr.SharedAttribute].Remove(attr);
                  this._attributeList[attr.SharedAttribute].Insert(0, attr);
               }
            }
         }

         // Other-sheet pass: only texts whose Attribute starts with the Project_ name are taken.
         // It writes only to _extendAttributeList, so it does not change which nodes
         // nodes_Initialize builds.
         foreach (var sheet in sheets)
         {
            //アクティブシートは除外済み
            if (sheet == core)
               continue;

            foreach (var id in sheet.CreateIdsetInFrameObject())
            {
               if (false == sheet.DataManager.Objects.Frame.InnerObjects.ContainsKey(id))
                  continue;
               // Cheap type check on ObjectType before the cast below.
               if (Q.Type.ItemType.AttributeItem != sheet.DataManager.Objects.Frame.InnerObjects[id].ObjectType)
                  continue;
               var attr = sheet.DataManager.Objects.Frame.InnerObjects[id] as Q.Data.AttributeText;
               if (null == attr)
                  continue;
               if (0 != attr.Attribute.IndexOf(Q.Type.DefinitionedAttributePrefixs.Project_.ToString()))
                  continue;
               if (0 == attr.SharedAttribute.IndexOf(IdentifierManager.GetProperty(Renrano.Type.DefinitionedAttributePrefixs.MarkClose_))
                  || 0 == attr.SharedAttribute.IndexOf(IdentifierManager.GetProperty(Renrano.Type.DefinitionedAttributePrefixs.MarkOpen_))
                  || 0 == attr.SharedAttribute.IndexOf(IdentifierManager.GetProperty(Renrano.Type.DefinitionedAttributePrefixs.Pio_)))
                  continue;

               if (false == this._attributeList.ContainsKey(attr.SharedAttribute))
                  continue;

               if (false == this._extendAttributeList.ContainsKey(attr.SharedAttribute))
                  this._extendAttributeList[attr.SharedAttribute] = new List<Q.Data.AttributeText>();

               // Clear discards earlier entries for the name, including ones added by the
               // active-sheet pass. Each matched name therefore ends with only the last text found
               // across the sheets.
               this._extendAttributeList[attr.SharedAttribute].Clear();
               this._extendAttributeList[attr.SharedAttribute].Add(attr);
            }
         }

         // Runs after both passes, so the nodes reflect the reordered lists.
         this.nodes_Initialize();
      }
      #endregion

      /// <summary>
      /// Forwards the interface's DialogResult to the window's own, so both refer to the same
      /// value.
      /// </summary>
      Nullable<bool> Renrano.Interface.UI.IDialog.DialogResult
      {
         get { return base.DialogResult; }
         set { base.DialogResult = value; }
      }
   }
}
