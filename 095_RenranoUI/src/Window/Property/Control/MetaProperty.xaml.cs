/*
 * Shows the metadata of the active document in the property panel, one labelled row per item from
 * a fixed list of five item view models, among them the modified and created dates. The control
 * follows the active document and keeps a Saved handler on that document only. On each switch it
 * rebuilds the row grid through the view model, then refreshes every item's value through Update.
 * Rows are built only for the listed editor types, the same list that decides whether the panel is
 * visible.
 */
using Renrano.Data.IO;
using Renrano.Interface.UI.Document;
using Renrano.Interface.UI.Window;
using Renrano.Type;
using Renrano.UserControlLibrary;
using Renrano.Utility.Extension;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace Renrano.UI.Window.Property.Control
{
    /// <summary>
    /// Interaction logic for MetaProperty.xaml
    /// </summary>
    public partial class MetaProperty : SchPropertyControl
    {
        private MetaPropertyViewModel _viewModel;

        private IRenranoWindow _frame;

        internal IDocument TargetDoc { get; private set; }

        public MetaProperty(IRenranoWindow window)
            : base(window, LM.GetResource(1287))
        {
            // The grid ctlMain must exist before the view model is created, because the view
            // model's constructor calls UpdateVisual, which clears that grid.
            InitializeComponent();

            _frame = window;
            _viewModel = new MetaPropertyViewModel(this);
            DataContext = _viewModel;

            window.DocumentManager.DocumentService.ActiveDocumentChanged +=
                DocumentService_ActiveDocumentChanged;
        }

        private void DocumentService_ActiveDocumentChanged(object sender, IDocumentChangedEventArgs e)
        {
            var oldDoc = TargetDoc;
            var newDoc = _frame.DocumentManager.ActiveDocument;

            // The Saved handler moves from the old document to the new one, so saving a document
            // that is no longer active does not refresh the panel.
            if (oldDoc != newDoc)
            {
                if(TargetDoc != null)
                    TargetDoc.Saved -= ActiveDocument_Saved;
                TargetDoc = newDoc;
                if (TargetDoc != null)
                    TargetDoc.Saved += ActiveDocument_Saved;
            }

            // Both steps run even when the active document did not change.
            _viewModel.UpdateVisual();
            Update();
        }

        private void ActiveDocument_Saved(object sender, EventArgs e)
        {
            Update();
        }

        private void Update()
        {
            // With no active document, the values keep whatever they last held.
            if(TargetDoc == null)
                return;

            foreach (var meta in _viewModel.Metas)
                meta.Update(TargetDoc);
        }

        public override void CreatePropety(IRenranoWindow frame)
        {
            this.RestHashCode();

            var doc = frame.DocumentManager.ActiveDocument;
            // The panel is shown only when a document is open and its type is one of these editor
            // types.
            IsVisible = doc != null && 
                doc.DocumentType.EqualsAny
                (
                    EditType.Frame,
                    EditType.Pin, EditType.PortPin, EditType.PowerPin,
                    EditType.Symbol, EditType.Library, EditType.FootPrint,
                    EditType.IPCFootPrint
                );

            Visibility = Bool2Visibility(IsVisible);
        }

        public override PropertyControlObserveType Type => PropertyControlObserveType.Document;
    }

    /// <summary>
    /// ViewModel for the document metadata
    /// </summary>
    public class MetaPropertyViewModel : AbstractPropertyViewModel
    {
        public MetaPropertyViewModel(MetaProperty owner)
        {
            Owner = owner;

            Metas.Add(new MetaModifiedAtViewModel(this));
            Metas.Add(new MetaCreatedAtViewModel(this));
            Metas.Add(new MetaModifiedIDViewModel(this));
            Metas.Add(new MetaCreatedIDViewModel(this));
            Metas.Add(new MetaRevisionViewModel(this));

            // At construction the owner has no target document yet, so this call only empties the
            // grid.
            UpdateVisual();
        }

        public void UpdateVisual()
        {
            // Lowest value the revision editor accepts.
            const int fp = 1;
            var metaGrid = Owner.ctlMain;

            metaGrid.Children.Clear();
            metaGrid.RowDefinitions.Clear();

            if (Owner.TargetDoc != null && Owner.TargetDoc.DocumentType.EqualsAny
            (
                EditType.Frame,
                EditType.Pin, EditType.PortPin, EditType.PowerPin,
                EditType.Symbol, EditType.Library, EditType.FootPrint,
                EditType.IPCFootPrint
            ))
            {
                foreach (var m in Metas)
                {
                    // The row index equals the number of rows added so far, so the constructor's
                    // five items land in rows 0 to 4 in the order they sit in Metas.
                    var index = metaGrid.RowDefinitions.Count();
                    metaGrid.RowDefinitions.Add(new RowDefinition()
                    {
                        Height = new GridLength(19)
                    });

                    var attr = new TextBlockEx()
                    {
                        DataContext = m
                    };
                    Grid.SetRow(attr, index);
                    metaGrid.Children.Add(attr);

                    // The revision row gets a whole-number editor with a minimum of 1. Every other
                    // row gets a plain text box; both kinds are bound to the same item.
                    if (m is MetaRevisionViewModel)
                    {
                        var val = new NumberText()
                        {
                            EnableDecimal = false,
                            MinValue = fp,
                            DataContext = m
                        };
                        Grid.SetRow(val, index);
                        metaGrid.Children.Add(val);
                    }
                    else
                    {
                        var val = new TextBoxEx()
                        {
                            DataContext = m
                        };
                        Grid.SetRow(val, index);
                        metaGrid.Children.Add(val);
                    }
                }

                // One border per row is added after all the cells, so each border sits above that
                // row's label and editor in the grid's drawing order.
                for (var i = 0; i < metaGrid.RowDefinitions.Count(); i++)
                {
                    var border = new BorderEx();
                    Grid.SetRow(border, i);
                    metaGrid.Children.Add(border);
                }
            }
        }

        private MetaProperty _Owner;

        public MetaProperty Owner
        {
            get { return _Owner; }
            private set { _Owner = value; }
        }

        public const string MetasProperty = "Metas";
        protected MetaPropertyViewModelCollection _Metas = new MetaPropertyViewModelCollection();

        public virtual MetaPropertyViewModelCollection Metas
        {
            get
            {
                return _Metas;
            }
            set
            {
                if (value == _Metas)
                    return;

                _Metas = value;
                OnPropertyChanged(MetasProperty);
            }
        }
    }

    public class MetaModifiedAtViewModel : AbstractMetaPropertyViewModel
    {
        public MetaModifiedAtViewModel(MetaPropertyViewModel parent) : 
            base(parent)
        { }

        public override string Attribute => LM.GetResource(1286);

        /// <summary>
        /// The date comes from the cached database entry for the document path; when no entry is
        /// found, the value is cleared.
        /// </summary>
        public override void Update(IDocument doc)
        {
            // The as cast also yields null when the cached entry is of another type, which clears
            // the value just as a missing entry does.
            var obj = Parts.CachedDbAt(doc.Header.Path) as Data.IO.SQLite.SearchResult.Object;
            if(obj!=null)
                Value = Renrano_.Message(LM.String.Str_StringFormat_yyyyMMdd_hhmm, obj.ModifiedAt);
            else
                Value = null;
        }
    }

    public class MetaCreatedAtViewModel : AbstractMetaPropertyViewModel
    {
        public MetaCreatedAtViewModel(MetaPropertyViewModel parent) :
            base(parent)
        { }

        public override string Attribute => LM.GetResource(1122);

        /// <summary>
        /// Same lookup as the modified date; with no cached entry, Value is cleared.
        /// </summary>
        public override void Update(IDocument doc)
        {
            var obj = Parts.CachedDbAt(doc.Header.Path) as Data.IO.SQLite.SearchResult.Object;
            if (obj != null)
                Value = Renrano_.Message(LM.String.Str_StringFormat_yyyyMMdd_hhmm, obj.CreatedAt);
            else
                Value = null;
        }
    }
}
