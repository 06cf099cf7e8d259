/*
 * Holds one Gerber or Excellon layer file for display binding: its path, visibility and colors,
 * with visibility and both colors announcing changes through PropertyChanged. A new layer starts
 * visible, with a single palette color used for both fill and flash.
 */
using System;
using System.ComponentModel;
using System.IO;
using Renrano.Utility.Extension;
using System.Windows;
using Renrano.Data.Serialize.Config;

namespace Renrano.Data.Gerber
{
    /// <summary>
    /// バインド用ガーバー情報クラス
    /// </summary>
    public class GerberLayerInfo : INotifyPropertyChanged, ICloneable
    {
        public GerberLayerInfo(string filePath, bool isExcellon)
        {
            this.FilePath = filePath;
            this.IsVisible = true;
            uint any = AbstractConfig.ColorPalette.GetSafeAnyColor();
            this.PolygonColor = any;
            this.FlashColor = any;
            this.IsExcellonData = isExcellon;
        }

        #region Properties

        private string _FilePath;
        //ファイルフルパス
        public string FilePath
        {
            get { return _FilePath; }
            // Private, so the path is fixed once the object is constructed; Name follows from it.
            private set { _FilePath = value; }
        }
        //表示名
        public string Name
        {
            // For example, a path ending in boards/top.gbr gives the name top.gbr.
            get { return Path.GetFileName(this.FilePath); }
        }
        private bool _IsVisible;
        //表示をオンオフ
        public bool IsVisible{
            get { return this._IsVisible; }
            set{
                this._IsVisible = value;
                this.OnPropertyChanged("IsVisible");
            }
        }

        //Fillの色

        private uint _PolygonColor;
        public uint PolygonColor
        {
            get { return _PolygonColor; }
            set {
                _PolygonColor = value;
                this.OnPropertyChanged("PolygonColor");
            }
        }

        //Flashの色
        private uint _FlashColor;
        public uint FlashColor
        {
            get { return _FlashColor; }
            set {
                _FlashColor = value;
                this.OnPropertyChanged("FlashColor");
            }
        }
        //Excellonフォーマットか否か
        private bool _isExcellonData;

        /// <summary>
        /// Unlike visibility and the colors, a change here raises no PropertyChanged event.
        /// </summary>
        public bool IsExcellonData
        {
            get { return _isExcellonData; }
            set { _isExcellonData = value; }
        }


        #endregion

        #region INotifyPropertyChanged 実装

        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // With no subscribers the event is null, so nothing is raised.
            if (this.PropertyChanged == null)
                return;

            this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion

        #region ICloneable メンバー

        /// <summary>
        /// Shallow copy: the clone gets the same path, flags and colors, and also the current
        /// PropertyChanged subscribers, since the event's delegate field is copied too.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }

        #endregion
    }
}
