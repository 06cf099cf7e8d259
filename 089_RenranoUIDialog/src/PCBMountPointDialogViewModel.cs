/*
 * View model for the mount point dialog. The constructor records the environment's unit, stores
 * the mount point, attaches the data core to it, refreshes its draw data and then calls LoadUI.
 * MountPointData raises PropertyChanged under MountPointPropertyName so that bindings on the
 * dialog follow it. The dialog calls SaveUI when OK is pressed.
 */
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using System;
using System.ComponentModel;

namespace Renrano.UI.Dialog
{
    public class PCBMountPointDialogViewModel : INotifyPropertyChanged
    {
        private string currentUnit;
        public string CurrentUnit
        {
            get { return currentUnit; }
            private set { currentUnit = value; }
        }

        #region Binding members

        /// <summary>
        /// マウントポイントデータのプロパティ名
        /// </summary>
        public const string MountPointPropertyName = "MountPointData";
        private MountPoint mountPointData;
        public MountPoint MountPointData
        {
            get { return mountPointData; }
            set
            {
                // No event is raised when the new value compares equal under == to the current
                // one, so reassigning the same object notifies nobody.
                if (mountPointData == value) return;

                mountPointData = value;
                OnPropertyChanged(MountPointPropertyName);
            }
        }

        #endregion

        #region PropertyChanged

        /// <summary>
        /// プロパティ変更イベント
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// プロパティ変更イベントを発生させる
        /// </summary>
        /// <param name="propertyName">イベント発生対象となったプロパティ名</param>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// UI設定情報構造体のキー名
        /// </summary>
        protected string UiTag => GetType().FullName;

        #endregion

        /// <summary>
        /// UI上の設定をオブジェクトに反映する
        /// </summary>
        public void SaveUI()
        {
        }

        /// <summary>
        /// UI上に設定をオブジェクトから反映する
        /// </summary>
        public void LoadUI()
        {
        }

        public PCBMountPointDialogViewModel(IPCBDataCore core, MountPoint obj)
        {
            CurrentUnit = core.Environment.Unit;

            MountPointData = obj;

            // obj must not be null and core must also implement IPCBDataCoreInfo; otherwise this
            // line throws a NullReferenceException or an InvalidCastException.
            MountPointData.BelongDataCore = (IPCBDataCoreInfo)core;
            MountPointData.RefreshDrawData();

            LoadUI();
        }
    }
}
