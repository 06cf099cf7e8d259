/*
 * A WPF dialog for editing a PCB attribute text. It works on a separate instance: a clone of the
 * passed object, or a new one built from the environment's attribute-text mode defaults. It binds
 * itself as DataContext and shows that instance in a preview control. Vector/Windows font state,
 * width/height chaining and read-only state are exposed as notifying properties, and each
 * notification with a subscriber also refreshes the text's draw data. Read-only state combines the
 * input validator, the parent footprint's QID attributes and its UCR/CCM flag. Visual-change
 * events rebuild the preview and re-evaluate whether OK is enabled.
 */
using System.Linq;
using System.Windows;

using Renrano.Interface.UI.Dialog;
using Renrano.Interface.Manager;
using Renrano.Data;
using Renrano.Data.IO;
using Renrano.Data.PCB;
using Renrano.Type;
using Renrano.UserControlLibrary;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Utility;
using Renrano.Utility.Command;
using System.ComponentModel;
using AttributeText = Renrano.Data.PCB.AttributeText;
using AbstractData = Renrano.Data.PCB.AbstractData;
using AbstractModeSetting = Renrano.Data.PCB.AbstractModeSetting;

namespace Renrano.UI.Dialog
{

	/// <summary>
	/// Interaction logic for PCBAttributeTextDialog.xaml
	/// </summary>
	public partial class PCBAttributeTextDialog : RenranoWindow, IPCBAttributeTextDialog, System.IDisposable, INotifyPropertyChanged
	{
		/// <summary>
		/// Returns the dialog's own working instance, so the preview and the bindings see the
		/// edits.
		/// </summary>
		public AttributeText PreviewObject
		{
			get { return this.AttributeText; }
		}

		public string CurrentUnit { get; private set; }

		public string Attribute
		{
			get { return this.AttributeText.Attribute; }
			set
			{
				if (value == this.AttributeText.Attribute)
					return;

				this.AttributeText.Attribute = value;
				// The setter recomputes IsReadOnly from the validator only; the IsReadOnly getter
				// can still report true for the footprint and UCR/CCM cases.
				this.IsReadOnly = !validator.IsValid(this.AttributeText.Attribute);
			}
		}

		#region IsVector
		private bool isvector = true;
		public bool IsVector
        {
			get
			{
				// Reading IsVector forces IsWindows to the opposite value. For example, with
				// isvector false, a read sets IsWindows to true and raises its change.
				this.IsWindows = !isvector;
				return isvector;
			}
			set
			{
				if(value != this.isvector)
				{
					this.isvector = value;
					this.OnPropertyChanged("IsVector");
				}
			}

		}
		#endregion

		#region IsWindows

		private bool iswindows = false;

		public const string IsVectorProperty = "IsVector";
		public const string IsWindowsProperty = "IsWindows";

		public bool IsWindows
        {
			get 
			{
				// Mirror of the IsVector getter: reading IsWindows sets IsVector to the opposite
				// value.
				this.IsVector = !this.iswindows;
				return this.iswindows; 
			}
			set
			{
				if(value != this.iswindows)
				{
					this.iswindows = value;
					this.OnPropertyChanged("IsWindows");
				}
			}
		}
		#endregion

		public string FontName
		{
			get
			{
				// The loop with break acts as an if. Only while vector mode is on is it rechecked
				// against the font name, so a read never switches Windows mode back to vector.
				while (IsVector)
				{
					IsVector = Renrano.Data.PCB.Text.IsVectorFont(AttributeText.FontName);
					break;
				}
				return this.AttributeText.FontName;
			}
			set
			{
				if (value == this.PreviewObject.FontName)
					return;
				this.AttributeText.FontName = value;
				// Updating IsVector raises its change, so the vector/Windows choice follows the
				// newly chosen font.
				this.IsVector = Renrano.Data.PCB.Text.IsVectorFont(AttributeText.FontName);
			}
		}

		private bool ischained = false;
		public const string IsChainedProperty = "IsChained";
		public bool IsChained
		{
			get
			{
				return this.ischained;
			}
			set
			{
				if (value == this.ischained)
					return;
				// The do/while(false) lets break skip the copy when chaining is turned off.
				// Turning it on with X=200 and Y=150 sets Y to 200. The change is raised either
				// way.
				do
				{
					this.ischained = value;
					if (!this.ischained)
						break;
					this.AttributeText.TextSizeY = this.AttributeText.TextSizeX;
				} while (false);
				this.OnPropertyChanged("IsChained");
			}
		}

		private bool isreadonly = false;
		public const string IsReadOnlyProperty = "IsReadOnly";
		public bool IsReadOnly
        {
			get
			{
				// The loop with break acts as an if: when the shared attribute is not editable and
				// the footprint is UCR/CCM, the text is read-only whatever the stored flag says.
				while (!Parts.IsEditableAttribute(this.AttributeText.SharedAttribute))
				{
					if (this.IsUcrOrCcm)
						return true;
					break;
				}
				if (this.footPrint is not null && !this.footPrint.GetAttributesFromQID().Any(attr => attr.Name == this.AttributeText.Attribute))
					return true;
				return this.isreadonly;
			}
			set
			{
				if (value == this.isreadonly)
					return;
				this.isreadonly = value;
				this.OnPropertyChanged("IsReadOnly");
			}
        }

		private bool iseditableAttribute = false;

		/// <summary>
		/// Set from the parent footprint in the constructor and read by the IsReadOnly getter.
		/// </summary>
		public bool IsUcrOrCcm { get => this.iseditableAttribute; set => this.iseditableAttribute = value; }

		private AttributeText AttributeText;
		private IPCBDataCore core;
		private FootPrint footPrint;

		/// <summary>
		/// Shared by the Attribute setter, the constructor and the predefined-attribute list.
		/// </summary>
		InputValidator<string> validator = new InputRestrictionAttributeValidator();

		public PCBAttributeTextDialog(IPCBDataCore core, AttributeText obj, AbstractData parent)
		{
			this.core = core;

			InitializeComponent();

			// Both layer controls use the environment's layer setting; OnClosed detaches them.
			this.ctlLayerType.LayerStack = this.ctlPhysicalLayer.LayerStack = this.core.Environment.LayerSetting;

			new ArgumentDelegateCommand(new ArgumentDelegateCommand.ArgumentEventHandler(_open_button_commandhandler));
			if (obj is null)
			{
				AbstractModeSetting prop = this.core.Environment.GetModeSetting(PCBItemType.AttributeText);
				// A new text starts at 0,0 with Filled type and empty strings, and takes its font,
				// sizes and style from the mode setting and its layer from the current layer.
				AttributeText = new AttributeText(string.Empty, string.Empty, prop.SharedFont, true, 0, 0, prop.SharedWidth, prop.SharedHeight, 0, prop.SharedTextThickness, prop.SharedIsMirror, prop.SharedIsItalic, prop.SharedIsReversal, TextType.Filled, prop.SharedPitch, prop.SharedAlign, this.core.Environment.CurrentLayer, this.core.Environment.CurrentLayerType);
			}
			else
			{
				// Edits are made on the instance returned by Clone(true).
				AttributeText = obj.Clone(true) as AttributeText;
			}
			// In footprint editing the predefined-attribute combo is shown; otherwise only the
			// free text box is visible.
			bool flag_1 = true;
			do
			{
				if (this.core.CommandManager.EditType == EditType.FootPrint)
				{
					flag_1 = true;
					break;
				}
				flag_1 = false;
			} while (false);

			if (flag_1)
			{
				do
				{
					if (this.core.CommandManager.EditType == EditType.FootPrint)
					{
						this.ctlAttributeText.Visibility = Visibility.Collapsed;
						this.ctlSymbolAttributeCombo.Visibility = Visibility.Visible;
						this.ctlAttributeTextBox.Visibility = Visibility.Collapsed;
						this.ctlSymbolAttributeCombo.ItemsSource = this._get_symbol_attributes();
						break;
					}
					this.ctlAttributeText.Visibility = Visibility.Visible;
					this.ctlSymbolAttributeCombo.Visibility = Visibility.Collapsed;
					this.ctlAttributeTextBox.Visibility = Visibility.Collapsed;
				} while (false);
			}
			else
			{
				this.ctlSymbolAttributeCombo.Visibility = Visibility.Collapsed;
				this.ctlAttributeText.Visibility = Visibility.Collapsed;
				this.ctlAttributeTextBox.Visibility = Visibility.Visible;
			}

			this.AttributeText.BelongDataCore = this.core;
			this.AttributeText.RefreshDrawData();

			this.CurrentUnit = this.core.Environment.Unit;
			this.ctlLayerType.Initalize(this.ctlPhysicalLayer);
			this.ctlPhysicalLayer.DoFilter(PCBItemType.AttributeText);

			// Set after the working text exists so that bindings read the edited instance.
			this.DataContext = this;
			this.ctlPreview.Environment = this.core.Environment;
			this.ctlPreview.DataManager.Objects.Clear();
			this.ctlPreview.DataManager.Objects.Add(this.AttributeText);
			this.ctlPreview.SetPreviewIcon(PreviewIconType.placed);
			this.ctlPreview.OriginPoint = new System.Drawing.PointL(this.AttributeText.PointX, this.AttributeText.PointY);
			// Equal width and height start chained; the copy this triggers changes nothing because
			// the values already match.
			if (this.AttributeText.TextSizeX == this.AttributeText.TextSizeY)
				this.IsChained = true;
			// Both flags are reset before a footprint parent can override them. There, the text is
			// read-only when no QID attribute of the footprint has the text's attribute name.
			this.IsUcrOrCcm = false;
			this.IsReadOnly = false;
			do
			{
				if (!(parent is FootPrint vFootPrint))
					break;
				this.footPrint = vFootPrint;
				this.IsUcrOrCcm = this.footPrint.IsUcrOrCcm;
				this.IsReadOnly = !this.footPrint.GetAttributesFromQID().Any(attr => attr.Name == this.AttributeText.Attribute);
				break;
			} while (false);
			// Acts as an early return: if the text is already read-only, the validator is skipped
			// so it cannot clear that state.
			while (this.IsReadOnly)
			{
				this._initialize_event();
				return;
			}
			this.IsReadOnly = !this.validator.IsValid(this.AttributeText.Attribute);
			this._initialize_event();
		}

		/// <summary>
		/// '定義済み属性'コンボボックスのデータソースを作る
		/// </summary>
		private System.Collections.Generic.IEnumerable<string> _get_symbol_attributes()
		{
			// Names from every category of the default library setting; the HashSet drops
			// duplicates.
			var symbol_attributes = new System.Collections.Generic.HashSet<string>();
			foreach (var category in LibraryAttributeSetting.GetDefaultSetting().Categories)
				foreach (var attribute in category.Attributes)
					symbol_attributes.Add(attribute.Name);

			var symbol_attributes_ = new System.Collections.Generic.HashSet<string>();
			var checked_viewnames = new System.Collections.Generic.HashSet<string>();
			// Keeps the first valid attribute for each view name. Which one comes first depends on
			// HashSet enumeration order.
			foreach (var attribute in symbol_attributes)
			{
				var view_name = DefinitionedAttribute.ToViewName(attribute);
				if (checked_viewnames.Add(view_name) && this.validator.IsValid(attribute))
					symbol_attributes_.Add(attribute);
			}
			symbol_attributes = symbol_attributes_;

			var sorted_symbol_attributes = symbol_attributes.ToList();
			sorted_symbol_attributes.Sort();
			// After sorting, the reference attribute's view name is put at the top, and every
			// entry goes through the name converter.
			sorted_symbol_attributes.Insert(0, DefinitionedAttribute.Reference.ViewName);
			return sorted_symbol_attributes.Select(attribute => NewAttributeNameConverter.Convert(attribute));
		}

		/// <summary>
		/// Finalizer that disposes the preview and the text and swallows any exception.
		/// </summary>
		~PCBAttributeTextDialog()
		{
			try
			{
				this.ctlPreview?.Dispose();
				this.AttributeText?.Dispose();
				this.ctlPreview = null;
				this.AttributeText = null;
			}
			catch { }
		}

		#region event

		private void _initialize_event()
		{
			this.Loaded += new RoutedEventHandler(this.PCBAttributeTextDialog_Loaded);
			this.ctlOk.Click += new RoutedEventHandler((object sender, RoutedEventArgs e) => { this.DoOk(); });
			this.ctlCancel.Click += new RoutedEventHandler((object sender, RoutedEventArgs e) => { this.DoCancel(); });
			// Width edits reach the height when chaining is on, but only once the width box loses
			// focus.
			this.ctlTextW.LostFocus += new RoutedEventHandler((object sender, RoutedEventArgs e) =>
			{
				if (this.IsChained)
					this.AttributeText.TextSizeY = this.AttributeText.TextSizeX;
			});
			this.AttributeText.VisualDrawingChanged += this.AttributeText_VisualChanged;
			this.AttributeText.VisualPositionChanged += this.AttributeText_VisualChanged;
		}

		private void PCBAttributeTextDialog_Loaded(object sender, RoutedEventArgs e)
		{
			this.ctlText.Focus();
			this.ctlText.SelectAll();
			// OK becomes available only once the window is shown, using the same rule as after
			// visual changes.
			this.ctlOk.IsEnabled = this.CanExecuteOk;
			this.ctlPreview.Fit();
		}

		/// <summary>
		/// OK requires a non-empty shared attribute.
		/// </summary>
		public override bool CanExecuteOk { get { return !string.IsNullOrEmpty(this.AttributeText.SharedAttribute); } }

		#endregion

		protected override void OnClosed(System.EventArgs e)
		{
			base.OnClosed(e);
			// Releases the layer stack shared with the environment.
			this.ctlPhysicalLayer.LayerStack = null;
			this.ctlLayerType.LayerStack = null;
		}

		#region event

		private void _open_button_commandhandler(object sender) { }

		#endregion

		#region IDisposable
		public void Dispose() { }
		#endregion

		public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void OnPropertyChanged(string propertyName)
		{
			var handler = this.PropertyChanged;
			// Without subscribers this returns before RefreshDrawData, so the draw data is not
			// refreshed.
			if (handler is null)
				return;

			handler(this, new PropertyChangedEventArgs(propertyName));
			this.AttributeText.RefreshDrawData();
		}

		/// <summary>
		/// Maps the interface's DialogResult onto the window's own DialogResult.
		/// </summary>
		bool? Renrano.Interface.UI.IDialog.DialogResult { get => base.DialogResult; set => base.DialogResult = value; }

        private void AttributeText_VisualChanged(object sender, RoutedEventArgs e)
        {
			// Rebuilds the preview with the same instance after a drawing or position change, then
			// re-evaluates OK and refits the view.
			this.ctlPreview.DataManager.Objects.Clear();
			this.ctlPreview.DataManager.Objects.Add(this.AttributeText);
			this.ctlPreview.SetPreviewIcon(PreviewIconType.placed);
			this.ctlOk.IsEnabled = this.CanExecuteOk;
			this.ctlPreview.Fit();
		}
    }
}
