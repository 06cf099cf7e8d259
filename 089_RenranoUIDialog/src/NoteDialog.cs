#pragma warning disable 1591

namespace Renrano.UI.Dialog {
    
    
    /// <summary>
    /// NoteDialog
    /// </summary>
    public partial class NoteDialog : Renrano.UserControlLibrary.Resources.CustomWindow.RenranoWindow, Renrano.Interface.UI.Dialog.INoteDialog, System.IDisposable, Renrano.Interface.UI.IFactoryProduct, System.Windows.Markup.IComponentConnector {
        
        
        #line 77 "..\..\..\g.i.cs"
        internal Renrano.UserControlLibrary.AltEnterTextBox ctlText;
        
        #line default
        #line hidden
        
        
        #line 98 "..\..\..\g.i.cs"
        internal Renrano.UserControlLibrary.EditSchematicObjectColorComboBox ctlFontColor;
        
        #line default
        #line hidden
        
        
        #line 107 "..\..\..\g.i.cs"
        internal Renrano.UserControlLibrary.EditSchLayerComboBox ctlLayer;
        
        #line default
        #line hidden
        
        
        #line 151 "..\..\..\g.i.cs"
        internal Renrano.UserControlLibrary.PreviewImage ctlPreview;
        
        #line default
        #line hidden
        
        
        #line 160 "..\..\..\g.i.cs"
        internal System.Windows.Controls.Button ctlOk;
        
        #line default
        #line hidden
        
        
        #line 161 "..\..\..\g.i.cs"
        internal System.Windows.Controls.Button ctlCancel;
        
        #line default
        #line hidden
        
        private bool _contentLoaded;
        
        /// <summary>
        /// InitializeComponent
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri(StringTable.GetString(71562), System.UriKind.Relative);
            
            #line 1 "..\..\..\g.i.cs"
            System.Windows.Application.LoadComponent(this, resourceLocater);
            
            #line default
            #line hidden
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectationId, object target) {
            switch (connectationId)
            {
            case 1:
            this.ctlText = ((Renrano.UserControlLibrary.AltEnterTextBox)(target));
            return;
            case 2:
            this.ctlFontColor = ((Renrano.UserControlLibrary.EditSchematicObjectColorComboBox)(target));
            return;
            case 3:
            this.ctlLayer = ((Renrano.UserControlLibrary.EditSchLayerComboBox)(target));
            return;
            case 4:
            this.ctlPreview = ((Renrano.UserControlLibrary.PreviewImage)(target));
            return;
            case 5:
            this.ctlOk = ((System.Windows.Controls.Button)(target));
            return;
            case 6:
            this.ctlCancel = ((System.Windows.Controls.Button)(target));
            return;
            }
            this._contentLoaded = true;
        }
    }
}

#pragma warning restore 1591
