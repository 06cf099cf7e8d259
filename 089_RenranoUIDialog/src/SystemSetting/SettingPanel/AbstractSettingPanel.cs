/*
 * Provides the shared base for setting-dialog pages. Each page is a WPF adorner decorator that
 * raises INotifyPropertyChanged notifications and offers default hooks a host dialog can call for
 * naming, printing, OK handling and project-environment updates. Derived panels must supply the
 * name, the file extension and the SaveDefault/ReadDefault pair. The default DoOK just calls
 * SaveDefault. Every notification passes through OnPropertyChanged, which stays silent while
 * _noneRaisePropertyChanged is true; CreateSection_NoneRaisePropertyChanged returns a disposable
 * section from that state object.
 */
using Renrano.Data;
using Renrano.Type;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Documents;

namespace Renrano.UI.Dialog.SystemSetting.SettingPanel
{
    public abstract class AbstractSettingPanel : AdornerDecorator, INotifyPropertyChanged
    {
        private SettingItem _parentSettingItem;
        private AbstractSettingDialog _parentDialog;
        private PropertyChangedEventHandler _propertyChanged;

        public abstract bool SaveDefault();
        public abstract bool ReadDefault();
        public abstract string Name { get; }
        public abstract ExtensionType FileExtension { get; }

        public SettingItem ParentSettingItem
        {
            get { return this._parentSettingItem; }
            set { this._parentSettingItem = value; }
        }

        public AbstractSettingPanel()
                : this((AbstractSettingDialog)null)
        {
        }

        /// <summary>
        /// While State is true, OnPropertyChanged returns without notifying anyone; the state
        /// starts as false.
        /// </summary>
        protected Utility.CSharp.StateCondition<bool> _noneRaisePropertyChanged = new Utility.CSharp.StateCondition<bool>(false, (string)null);

        public AbstractSettingPanel(AbstractSettingDialog parent)
        {
            this._parentDialog = parent;
        }

        private void Elements_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            this.OnPropertyChanged(e.PropertyName);
        }

        public virtual List<string> TargetElements
        {
            get
            {
                return new List<string>();
            }
        }

        /// <summary>
        /// When suppression is already on, an empty section is returned instead of opening a second
        /// change section on the same state, so the enclosing section alone governs it.
        /// </summary>
        public IDisposable CreateSection_NoneRaisePropertyChanged()
        {
            if (this._noneRaisePropertyChanged.State)
                return (IDisposable)Utility.CSharp.CallbackSection.Empty;
            return this._noneRaisePropertyChanged.CreateSection_Change(true);
        }

        public List<Renrano.Data.Web.Element> GetElements()
        {
            return new List<Renrano.Data.Web.Element>();
        }

        public void SetElements(List<Renrano.Data.Web.Element> elements)
        {
        }

        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                PropertyChangedEventHandler changedEventHandler = this._propertyChanged;
                PropertyChangedEventHandler comparand;
                do
                {
                    comparand = changedEventHandler;
                    // Lock-free add: the combined delegate is swapped in only if the field still
                    // holds the value that was read. If another thread changed it in between,
                    // CompareExchange returns the newer value and the loop retries with that
                    // value.
                    changedEventHandler = System.Threading.Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this._propertyChanged, comparand + value, comparand);
                }
                while (changedEventHandler != comparand);
            }
            remove
            {
                PropertyChangedEventHandler changedEventHandler = this._propertyChanged;
                PropertyChangedEventHandler comparand;
                do
                {
                    comparand = changedEventHandler;
                    // Uses the same compare-and-swap retry as add, with the handler taken out of
                    // the chain. Removing a handler that is not in the chain gives back the same
                    // delegate, so the loop ends on the first pass.
                    changedEventHandler = System.Threading.Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this._propertyChanged, comparand - value, comparand);
                }
                while (changedEventHandler != comparand);
            }
        }

        /// <summary>
        /// CallerMemberName fills info with the calling member's name when no name is passed. The
        /// handler is copied to a local first, so a handler removed on another thread between the
        /// null check and the call cannot lead to a null invocation.
        /// </summary>
        public virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string info = null)
        {
            if (this._noneRaisePropertyChanged.State)
                return;
            PropertyChangedEventHandler changedEventHandler = this._propertyChanged;
            if (changedEventHandler == null)
                return;
            changedEventHandler((object)this, new PropertyChangedEventArgs(info));
        }

        public virtual void BeforeDoOk()
        {
        }

        public virtual bool CanDoPrint
        {
            get
            {
                return false;
            }
        }

        public virtual void DoPrint()
        {
        }

        /// <summary>
        /// By default, OK handling only persists through SaveDefault, and its result becomes the OK
        /// result.
        /// </summary>
        public virtual bool DoOK()
        {
            return this.SaveDefault();
        }

        public virtual bool CanDoOK()
        {
            return true;
        }

        /// <summary>
        /// By default, the page succeeds without touching the environment.
        /// </summary>
        public virtual bool DoUpdateProjectEnv(ProjectEnvironment env)
        {
            return true;
        }
    }
}
