/*
 * Backs a port-pin edit dialog by keeping a working PortPin for preview and mirroring its editable
 * settings as change-notifying properties. The constructor seeds those properties from the pin,
 * runs one fit-and-align pass, and only then subscribes to its own PropertyChanged. From that
 * point each edit is written back to the preview pin and followed by another pass. Each pass swaps
 * in the pin returned by the resize call, sends a preview-update message, and recomputes
 * IsCanResize, PortLength and IsCanInput. OK and Cancel only send request messages, and FixTo
 * copies the preview's state onto the real pin.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Renrano.Data;
using Renrano.Data.IO;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;

namespace Renrano.UI.Dialog
{
    public class EditPortPinDialogViewModel : ObservableObject
    {
        #region PropertyChangedEventArgs
        public const string PinNameVisibleProperty = nameof(PinNameVisible);

        private bool _pinNameVisible;

        /// <summary>
        /// ポートピン名表示するかの値 setter,getter
        /// </summary>
        public bool PinNameVisible
        {
            get => _pinNameVisible;
            set
            {
                // Every setter here returns early on an equal value, so PropertyChanged is raised
                // only on a real change; this is what stops the handler's fit-and-align passes
                // from re-entering forever once values settle.
                if (value == _pinNameVisible)
                    return;

                _pinNameVisible = value;

                OnPropertyChanged(PinNameVisibleProperty);
            }
        }

        public const string PinNameProperty = nameof(PinName);

        private string _pinName;

        /// <summary>
        /// ポートピン名の値 setter,getter
        /// </summary>
        public string PinName
        {
            get => _pinName;
            set
            {
                if (value == _pinName)
                    return;

                _pinName = value;

                OnPropertyChanged(PinNameProperty);
            }
        }

        public const string PortLengthProperty = nameof(PortLength);

        private long _portLength;

        /// <summary>
        /// ポート長 
        /// </summary>
        public long PortLength
        {
            get => _portLength;
            set
            {
                // When UpdateFitAndAlign writes back a different length, this raises
                // PortLengthProperty again, which stores SharedPortLength and runs another pass;
                // an unchanged length stops the chain here.
                if (value == _portLength)
                    return;

                _portLength = value;

                OnPropertyChanged(PortLengthProperty);
            }
        }

        public const string PortIOTypeProperty = nameof(PortIOType);

        private PortIOType _portIOType;

        /// <summary>
        /// Port入出力
        /// </summary>
        public PortIOType PortIOType
        {
            get => _portIOType;
            set
            {
                if (value == _portIOType)
                    return;

                _portIOType = value;

                OnPropertyChanged(PortIOTypeProperty);
            }
        }

        public const string IsAutoFitProperty = nameof(IsAutoFit);

        private bool _isAutoFit;

        /// <summary>
        /// 自動フィット
        /// </summary>
        public bool IsAutoFit
        {
            get => _isAutoFit;
            set
            {
                if (value == _isAutoFit)
                    return;

                _isAutoFit = value;

                OnPropertyChanged(IsAutoFitProperty);
            }
        }

        public const string NameIsAutoAlignProperty = nameof(NameIsAutoAlign);

        private bool _nameIsAutoAlign;

        /// <summary>
        /// ポートの名称の自動位置合わせ
        /// </summary>
        public bool NameIsAutoAlign
        {
            get => _nameIsAutoAlign;
            set
            {
                if (value == _nameIsAutoAlign)
                    return;

                _nameIsAutoAlign = value;

                OnPropertyChanged(NameIsAutoAlignProperty);
            }
        }

        public const string PortAlignProperty = nameof(PortAlign);

        private PortAlignType _portAlign;

        /// <summary>
        /// 電源と入力の配置場所
        /// </summary>
        public PortAlignType PortAlign
        {
            get => _portAlign;
            set
            {
                if (value == _portAlign)
                    return;

                _portAlign = value;

                OnPropertyChanged(PortAlignProperty);
            }
        }

        public const string IsCanResizeProperty = nameof(IsCanResize);

        private bool _isCanResize;

        /// <summary>
        /// Portサイズ変更
        /// </summary>
        public bool IsCanResize
        {
            get => _isCanResize;
            set
            {
                // IsCanResize has no case in the handler's switch, but the handler still runs
                // UpdateFitAndAlign for any property name, so a change here after construction
                // triggers one more pass.
                if (value == _isCanResize)
                    return;

                _isCanResize = value;

                OnPropertyChanged(IsCanResizeProperty);
            }
        }

        public const string IsCanInputProperty = nameof(IsCanInput);

        private bool _isCanInput;

        /// <summary>
        /// マニュアルで変更可能かどうか
        /// 
        /// 自動の場合変更できない
        /// </summary>
        public bool IsCanInput
        {
            get => _isCanInput;
            set
            {
                if (value == _isCanInput)
                    return;

                // Derived in UpdateFitAndAlign from IsCanResize and IsAutoFit rather than edited
                // by the user; a change still triggers another pass through the handler.
                _isCanInput = value;

                OnPropertyChanged(IsCanInputProperty);
            }
        }

        /// <summary>
        /// 単位
        /// </summary>
        public string CurrentUnit => _core.SchematicEnvironment.Unit;

        /// <summary>
        /// 移動量
        /// </summary>
        public long IncrementValue => _core.SchematicEnvironment.Snap;

        #endregion

        #region Command
        RelayCommand _okCommand;

        /// <summary>
        /// 決定。変更内容を反映し、画面を閉じる
        /// </summary>
        public RelayCommand OKCommand => _okCommand ??
            (_okCommand = new RelayCommand(
                () =>
                {
                    // Closing is requested through a message rather than done here; with a null
                    // messenger nothing happens.
                    _messenger?.Send(new MessageBase(this, "d:RequestOK"));
                },
                () =>
                {
                    return true;
                }));

        RelayCommand _cancelCommand;

        /// <summary>
        /// キャンセル。何もせず画面を閉じる
        /// </summary>
        public RelayCommand CancelCommand => _cancelCommand ??
            (_cancelCommand = new RelayCommand(
                () =>
                {
                    // Like OK, a null messenger makes this a no-op; nothing is written back to the
                    // real pin.
                    _messenger?.Send(new MessageBase(this, "d:RequestCancel"));
                },
                () =>
                {
                    return true;
                }));
        #endregion

        #region Members
        /// <summary>
        /// プレビューの表示用ファイル名
        /// </summary>
        private string _previewName;

        /// <summary>
        /// プレビューの表示用ファイル名
        /// </summary>
        public string PreviewName
        {
            get => _previewName;
            // No change notification is raised, so a binding only sees the value present when it
            // first reads it.
            set => _previewName = value;
        }

        /// <summary>
        /// プレビュー対象の部品ピン
        /// </summary>
        private PortPin _previewObject;

        /// <summary>
        /// プレビュー対象の部品ピン
        /// </summary>
        public PortPin PreviewObject
        {
            // UpdateFitAndAlign replaces the backing field on each pass, so callers should read
            // this after edits instead of keeping an earlier reference.
            get => _previewObject;
        }

        /// <summary>
        /// 部品
        /// </summary>
        private IDataCore _core;

        /// <summary>
        /// メッセンジャー
        /// </summary>
        private Messenger _messenger;
        #endregion

        #region Public Methods

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="core"></param>
        /// <param name="obj"></param>
        public EditPortPinDialogViewModel(IDataCore core, PortPin obj, Messenger messenger)
        {
            _messenger = messenger;

            {
                // If no header can be created from the pin's path, _previewName stays null; if the
                // cached lookup fails, a formatted message containing the pin's name is used
                // instead.
                var header = Parts.Header.Create(obj.Path);
                if (header != null)
                {
                    var result = Parts.CachedDbAt(header);
                    if (result != null)
                    {
                        _previewName = result.SharedName;
                    }
                    else
                    {
                        //仮
                        _previewName = System.Renrano_.Message((System.LM.String)630, new object[] { obj.Name });
                    }
                }
            }

            // Must be assigned before the next lines and before CurrentUnit or IncrementValue are
            // read, since all of them go through _core.
            _core = core;

            _previewObject = obj;
            // _previewObject is the same reference as obj at this point, so the caller's pin
            // receives this margin directly.
            _previewObject.Margin = _core.SchematicEnvironment.Snap; //マージンは装飾のもの

            // These assignments run before the handler is attached below, so they only fill the
            // properties without writing back to the pin or starting passes.
            this.PinNameVisible = _previewObject.SharedPinNameVisible;
            this.PinName = _previewObject.SharedPinName;
            this.PortLength = _previewObject.SharedPortLength;
            this.PortIOType = _previewObject.SharedPortIOType;
            this.IsAutoFit = _previewObject.SharedIsAutoFit;
            this.NameIsAutoAlign = _previewObject.SharedIsAutoFitAlign;
            this.PortAlign = _previewObject.SharedPortAlign;

            // The one explicit initial pass: IsCanResize is still false here, so auto-fit is
            // treated as off and the manual-length branch is always taken. The resulting
            // IsCanResize change triggers no further pass, because the handler is not attached
            // yet.
            UpdateFitAndAlign();

            this.PropertyChanged += _vm_property_changed;
        }

        public void Dispose()
        {
            // Detaching the handler stops later property sets from writing to the preview pin or
            // running more passes.
            this.PropertyChanged -= _vm_property_changed;

            Object_.SafeDispose(this);
        }

        #endregion

        #region Private Methods
        /// <summary>
        /// プロパティの変更をプレビュー対象の部品ピンに反映する
        /// </summary>
        /// <param name="e"></param>
        private void _vm_property_changed(object sender, PropertyChangedEventArgs e)
        {
            // Only the seven edited settings are copied to the pin; other names, such as
            // IsCanResize or IsCanInput, skip straight to the pass below.
            switch (e.PropertyName)
            {
                case PinNameVisibleProperty:

                    _previewObject.SharedPinNameVisible = PinNameVisible;

                    break;

                case PinNameProperty:

                    _previewObject.SharedPinName = PinName;
                    break;

                case PortLengthProperty:

                    _previewObject.SharedPortLength = PortLength;
                    break;

                case PortIOTypeProperty:

                    _previewObject.SharedPortIOType = PortIOType;
                    break;

                case IsAutoFitProperty:

                    _previewObject.SharedIsAutoFit = IsAutoFit;
                    break;

                case NameIsAutoAlignProperty:

                    _previewObject.SharedIsAutoFitAlign = NameIsAutoAlign;
                    break;

                case PortAlignProperty:

                    _previewObject.SharedPortAlign = PortAlign;
                    break;
            }

            // Runs for every property name, including those with no case above.
            UpdateFitAndAlign();
        }

        /// <summary>
        /// プレビュー対象へ行った変更を変更対象へ反映する
        /// </summary>
        /// <param name="to_obj"></param>
        public void FixTo(PortPin to_obj)
        {
            // PortLength is not copied directly; the target's length comes from the copied inner
            // objects through UpdatePortLength at the end.
            var from_obj = _previewObject;

            to_obj.SharedPinNameVisible = from_obj.SharedPinNameVisible;
            to_obj.SharedPinName = from_obj.SharedPinName;
            to_obj.SharedPortIOType = from_obj.SharedPortIOType;
            to_obj.SharedIsAutoFit = from_obj.SharedIsAutoFit;
            to_obj.SharedIsAutoFitAlign = from_obj.SharedIsAutoFitAlign;
            to_obj.SharedPortAlign = from_obj.SharedPortAlign;

            //リサイズ情報をコピー
            to_obj.InnerObjects.Clear();
            // The target's previous inner objects are discarded and replaced by those of the
            // current preview pin, which may differ from the one passed to the constructor.
            to_obj.InnerObjects.AddRange(PreviewObject.InnerObjects.Objects);

            to_obj.UpdatePortLength();
        }

        /// <summary>
        /// 自動調整ほかを行う
        /// </summary>
        public void UpdateFitAndAlign()
        {
            // Auto-fit applies only while resizing is allowed, e.g. IsAutoFit true with
            // IsCanResize false gives false and the manual branch.
            var isAutoFit = IsCanResize == true ? IsAutoFit : false;

            PortPin resized;

            //自動調整
            if (isAutoFit == true)
            {
                resized = _previewObject.GetResizedPortPinAutoFit();
            }

            else
            {
                // The manual branch resizes to the pin's stored length, which the handler has
                // already updated when PortLength was edited.
                resized = _previewObject.GetResizedPortPin(_previewObject.SharedPortLength);
            }

            // Receives the effective flag, so it can be false even when the dialog's IsAutoFit is
            // true.
            resized.IsAutoFit = isAutoFit;

            //自動配置
            resized.AlignPortPinName(IsAutoFit, NameIsAutoAlign, PortAlign);

            // The swap happens before the message is sent, so receivers that read PreviewObject
            // get the resized pin.
            _previewObject = resized;

            _messenger?.Send(new MessageBase(this, "d:PreviewImageUpdate"));

            // Computed from the new pin; after construction, a changed value re-enters this method
            // through the handler.
            IsCanResize = resized.IsCanResize();

            //現在の長さを反映
            PortLength = resized.SharedPortLength;

            // Manual entry is enabled only when resizing is allowed and auto-fit is off, e.g. true
            // and false gives true, and anything else gives false.
            IsCanInput = IsCanResize && !IsAutoFit;
        }
        #endregion
    }
}
