/*
 * Base for property panels that edit the object selected in an active PCB drawing document. The
 * document-dependent properties re-read the active document on every access and return null or -1
 * when it is not a PCB document. Change detection works in steps: SetPropertyValue stores the hash
 * code of the selected object's data, and IsSameHashCode later compares that stored value with the
 * current data's hash. RestHashCode sets IsFirstTime and a -1 hash, so the next comparison reports
 * a change.
 */
using Renrano.Data.PCB;
using Renrano.Interface.Command;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Document;
using Renrano.Interface.UI.Window;
using System.Linq;
using System.Windows;

namespace Renrano.UI.Window.Property.Control
{
    public abstract class PCBPropertyControl : PropertyControl
    {
        /// <summary>
        /// Hash of the selected object's data taken at the last SetPropertyValue, or -1 after
        /// RestHashCode.
        /// </summary>
        protected int _oldHashCode;

        private AbstractPropertyViewModel _properties;
        public PCBPropertyControl(IRenranoWindow frame, string name) : base(frame, name)
        {
            ViewModel = new AbstractPropertyViewModel();
        }

        public AbstractPropertyViewModel ViewModel
        {
            get { return _properties; }
            protected set { _properties = value; }
        }


        public override void SetPropertyValue()
        {
            if (SelectedObjectData != null)
            {
                // Snapshot of the object as it is now, so IsSameHashCode can later tell whether it
                // was edited.
                this._oldHashCode = SelectedObjectData.GetHashCode();                
            }
        }

        public override void RestHashCode()
        {
            if (SelectedObjectData != null)
            {
                // This runs only when an object is selected; with nothing selected, both the flag
                // and the stored hash keep their old values.
                IsFirstTime = true;
                _oldHashCode = -1;
            }
        }

        /// <summary>
        /// ID of the first object in the temporary selection. It is -1 when there is no active
        /// document, the document is not a PCB document, or nothing is selected; with several
        /// objects selected, only the first counts.
        /// </summary>
        protected int SelectedTargetID
        {
            get
            {
                var v = MainFrame.DocumentManager.ActiveDrawingDocument;
                if (v != null) 
                {
                    switch (v)
                    {
                        case IPCBDrawingDocument pcbDocument:
                            {
                                var target = pcbDocument.LibraryManager.TempDataManager.SelectedObjects.Objects.FirstOrDefault();
                                return target == null ? -1 : target.ID;
                            }

                        default:
                            return -1;
                    }
                }

                return -1;
            }
        }

        public bool IsMultiSelectObject { get; set; } = false;

        public PCBObjects DataManager
        {
            get
            {
                var v = MainFrame.DocumentManager.ActiveDrawingDocument;
                if (v != null) 
                {
                    switch (MainFrame.DocumentManager.ActiveDrawingDocument)
                    {
                        case IPCBDrawingDocument pcbDocument:
                            return pcbDocument.LibraryManager.DataManager;
                    }

                    return null;
                }

                return null;
            }
        }

        public PCBTempDataManager TempDataManager
        {
            get
            {
                var v = MainFrame.DocumentManager.ActiveDrawingDocument;
                if (v != null) 
                {
                    switch (MainFrame.DocumentManager.ActiveDrawingDocument)
                    {
                        case IPCBDrawingDocument pcbDocument:
                            return pcbDocument.LibraryManager.TempDataManager;
                    }

                    return null;
                }

                return null;
            }
        }

        /// <summary>
        /// Collapsed rather than Hidden, so a hidden control also gives up its layout space.
        /// </summary>
        protected void SetVisibility(bool isVisible, UIElement control)
        {
            control.Visibility = isVisible ? Visibility.Visible : Visibility.Collapsed;
        }

        /// <summary>
        /// The flag is inverted into IsEnabled, so passing true disables the control.
        /// </summary>
        protected void SetReadOnly(bool isReadOnly, UIElement control)
        {
            control.IsEnabled = !isReadOnly;
        }

        public bool IsSameHashCode
        {
            get
            {
                // Returns false, which means the object counts as changed, when there is no
                // selection (ID below 0), when IsFirstTime is set, or when the ID is missing or
                // maps to null. Only after those checks are the stored and current hashes
                // compared.
                int selectedID = SelectedTargetID;
                var v1 = 0;
                if (selectedID < v1) 
                {
                    return false;
                }

                var v2 = IsFirstTime;
                if (v2 == true) 
                {
                    return false;
                }

                var v3 = DataManager.DataDictionary.AllObjectsContainsKey(SelectedTargetID);
                if (v3 == false) 
                {
                    return false;
                }

                var data = DataManager.DataDictionary[SelectedTargetID];
                if (data == null) 
                {
                    return false;
                }

                return this._oldHashCode == data.GetHashCode();
            }
        }

        protected AbstractData SelectedObjectData
        {
            get
            {
                var v1 = DataManager;
                if (v1 == null) 
                {
                    return null;
                }

                // Existence is checked in DataDictionary, but the value is read from Objects with
                // the same selected ID.
                var v2 = DataManager.DataDictionary.AllObjectsContainsKey(SelectedTargetID);
                if (v2 == false) 
                {
                    return null;
                }

                return DataManager.Objects[SelectedTargetID];
            }
        }

        public bool IsFirstTime { get; set; } = false;

        protected virtual bool IsAllHide
        {
            get { return false; }
        }

        public bool IsVisible { get; set; } = false;
        public IPCBDataCore DataCore
        {
            get
            {
                // The library manager of the active PCB document, or null when the active document
                // is not a PCB document.
                var pcbDocument = this.MainFrame.DocumentManager.ActiveDrawingDocument as IPCBDrawingDocument;
                return pcbDocument?.LibraryManager;
            }
        }

        public IPCBCommandManager CommandManager
        {
            get
            {
                var pcbDocument = this.MainFrame.DocumentManager.ActiveDrawingDocument as IPCBDrawingDocument;
                return pcbDocument.CommandManager;
            }
        }

        /// <summary>
        /// Reads DocumentManager.ActiveDocument, unlike the other members here, which read
        /// ActiveDrawingDocument.
        /// </summary>
        public IPCBDrawingDocument ActiveDocument => this.MainFrame.DocumentManager.ActiveDocument as IPCBDrawingDocument;
    }
}
