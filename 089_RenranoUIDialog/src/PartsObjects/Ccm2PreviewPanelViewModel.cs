using Renrano.Data;
using Renrano.Data.Extension;
using Renrano.Data.Interface;
using Renrano.Data.IO;
using Renrano.Data.PCB;
using Renrano.Data.Web;
using Renrano.Type;
using Renrano.UI.Dialog.PartsObjects;
using Renrano.Utility;
using Renrano.Utility.CSharp;
using Renrano.Utility.Debug;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Input;

namespace Renrano.UI.Dialog.PartsObjects
{
    /// <summary>
    ///  프리뷰 나타내는 Panel  ViewModel입니다.
    /// </summary>
    public class Ccm2PreviewPanelViewModel : ObservableObject, IDisposable
    {
        #region Observable 프로퍼티 선언

        /// <summary>
        /// SelectedMultiple의 프로퍼티 명칭을 정의합니다.
        /// </summary>
        public const String SELECTED_MULTIPLE_PROPERTY_NAME = "SelectedMultiple";

        /// <summary>
        /// 라이브러리 다중 선택 상태 유무를 나타냅니다.
        /// </summary>
        private bool _SelectedMultiple = false;

        /// <summary>
        /// SelectedMultiple에 대한 getter 및 setter 입니다.
        /// 라이브러리 다중 선택 상태 유무를 나타냅니다.
        /// </summary>
        public bool SelectedMultiple
        {
            get
            {
                return _SelectedMultiple;
            }

            set
            {
                Set(SELECTED_MULTIPLE_PROPERTY_NAME, ref _SelectedMultiple, value);
            }
        }

        /// <summary>
        /// SelectedPath의 프로퍼티 명칭을 정의합니다.
        /// </summary>
        public const String SELECTED_PATH_PROPERTY_NAME = "SelectedPath";

        /// <summary>
        /// 라이브러리 트리뷰에서 선택한 라이브러리의 ID 입니다.
        /// </summary>
        private string _SelectedPath = string.Empty;

        /// <summary>
        /// SelectedPath에 대한 getter 및 setter 입니다.
        /// 라이브러리 트리뷰에서 선택한 라이브러리의 ID 입니다.
        /// </summary>
        public string SelectedPath
        {
            get
            {
                return _SelectedPath;
            }

            set
            {
                Set(SELECTED_PATH_PROPERTY_NAME, ref _SelectedPath, value);
            }
        }

        /// <summary>
        /// SelectedType의 프로퍼티 명칭을 정의합니다.
        /// </summary>
        public const String SELECTED_TYPE_PROPERTY_NAME = "SelectedType";

        /// <summary>
        /// 라이브러리 트리뷰에서 선택한 트리뷰아이템의 컬렉션 타입 입니다.
        /// </summary>
        private string _SelectedType = null;

        /// <summary>
        /// SelectedType에 대한 getter 및 setter 입니다.
        /// 라이브러리 트리뷰에서 선택한 트리뷰아이템의 컬렉션 타입 입니다.
        /// </summary>
        public string SelectedType
        {
            get
            {
                return _SelectedType;
            }

            set
            {
                Set(SELECTED_TYPE_PROPERTY_NAME, ref _SelectedType, value);
            }
        }

        /// <summary>
        /// IsSelectableLatest의 프로퍼티 명칭을 정의합니다.
        /// </summary>
        public const String IS_SELECTABLE_LATEST_PROPERTY_NAME = "IsSelectableLatest";

        private bool _IsSelectableLatest = false;

        public bool IsSelectableLatest
        {
            get
            {
                return _IsSelectableLatest;
            }

            set
            {
                Set(IS_SELECTABLE_LATEST_PROPERTY_NAME, ref _IsSelectableLatest, value);
            }
        }


        /// <summary>
        /// IsHiddenLatest의 프로퍼티 명칭을 정의합니다.
        /// </summary>
        public const String IS_HIDDEN_LATEST_PROPERTY_NAME = "IsHiddenLatest";

        private bool _IsHiddenLatest = false;

        public bool IsHiddenLatest
        {
            get
            {
                return _IsHiddenLatest;
            }

            set
            {
                // Set returns true only on an actual change, so hiding the latest option turns off
                // VisibleSelectedLatest once. Un-hiding does not turn it back on.
                if (Set(IS_HIDDEN_LATEST_PROPERTY_NAME, ref _IsHiddenLatest, value))
                {
                    if (_IsHiddenLatest)
                    {
                        VisibleSelectedLatest = false;
                    }
                }
            }
        }

        /// <summary>
        /// SelectedLatest의 프로퍼티 명칭을 정의합니다.
        /// </summary>
        public const String SELECTED_LATEST_PROPERTY_NAME = "SelectedLatest";

        /// <summary>
        /// 이 값은 선택되어진 라이브러리의 타입(최신버전, 버전중에 하나)을 나타냅니다.
        /// </summary>
        private Ccm2SelectedLatest _SelectedLatest = new Ccm2SelectedLatest();

        /// <summary>
        /// 이 값은 선택되어진 라이브러리의 타입(최신버전, 버전중에 하나)을 나타냅니다.
        /// </summary>
        public Ccm2SelectedLatest SelectedLatest
        {
            get
            {
                return _SelectedLatest;
            }

            set
            {
                Set(SELECTED_LATEST_PROPERTY_NAME, ref _SelectedLatest, value);
                // The message is sent on every assignment, even when Set finds the value
                // unchanged.
                _messenger.Send(new MessageBase(this, Ccm2ExplorerDialogViewModel.SELECTED_LATEST_PROPERTY_NAME_CHANGE_FROM_CCM2EXPLORERPREVIEWPANELVIEWMODEL));
            }
        }

        /// <summary>
        /// IsForceLatestPreview의 프로퍼티 명칭을 정의합니다.
        /// </summary>
        public const String IS_FORCE_LATEST_PREVIEW_PROPERTY_NAME = "IsForceLatestPreview";

        private bool _IsForceLatestPreview = false;

        public bool IsForceLatestPreview
        {
            get
            {
                return _IsForceLatestPreview;
            }

            set
            {
                Set(IS_FORCE_LATEST_PREVIEW_PROPERTY_NAME, ref _IsForceLatestPreview, value);
            }
        }

        /// <summary>
        /// SelectedSCHObject의 프로퍼티 명칭을 정의합니다.
        /// </summary>
        public const String SELECTED_SCH_OBJECT_PROPERTY_NAME = "SelectedSCHObject";

        /// <summary>
        /// Selected 되어진 SCHObject 입니다.
        /// </summary>
        private object _SelectedSCHObject = null;

        /// <summary>
        /// Selected 되어진 SCHObject 입니다.
        /// </summary>
        public object SelectedSCHObject
        {
            get
            {
                return _SelectedSCHObject;
            }

            set
            {
                Set(SELECTED_SCH_OBJECT_PROPERTY_NAME, ref _SelectedSCHObject, value);
                // As with SelectedLatest, the explorer dialog is notified on every assignment,
                // including null resets.
                _messenger.Send(new MessageBase(this, Ccm2ExplorerDialogViewModel.SELECTED_SCH_OBJECT_PROPERTY_NAME_CHANGE_FROM_CCM2EXPLORERPREVIEWPANELVIEWMODEL));
            }
        }

        /// <summary>
        /// ClearPreviewCommand의 프로퍼티 명칭을 정의합니다.
        /// </summary>
        public const string CLEAR_PREVIEW_COMMAND_PROPERTY_NAME = "ClearPreviewCommand";

        /// <summary>
        /// Preview를 초기화하는 Command프로퍼티입니다
        /// </summary>
        private ICommand _ClearPreviewCommand = null;

        /// <summary>
        /// Preview를 초기화하는 Command프로퍼티입니다
        /// </summary>
        public virtual ICommand ClearPreviewCommand
        {
            get
            {
                return _ClearPreviewCommand ?? (_ClearPreviewCommand = new RelayCommand(() =>
                {
                    try
                    {
                        _clear_preview();
                    }
                    catch (Exception exc) { ExceptionTool.Trap_ShowMessage(exc); }
                },
                () =>
                {
                    return true;
                }));
            }
        }

        /// <summary>
        /// VisibleSelectedLatest 프로퍼티 명칭을 정의합니다.
        /// </summary>
        public const String VISIBLE_SELECTED_LATEST_PROPERTY_NAME = "VisibleSelectedLatest";

        /// <summary>
        /// 서버의 승인되지 않은 최신버전을 사용할 수 없을때 false가 됩니다.
        /// </summary>
        private bool _VisibleSelectedLatest;

        /// <summary>
        /// VisibleSelectedLatest에 대한 getter 및 setter 입니다.<br/>
        /// 서버의 승인되지 않은 최신버전을 사용할 수 없을때 false가 됩니다.
        /// </summary>
        public bool VisibleSelectedLatest
        {
            get
            {
                return _VisibleSelectedLatest;
            }

            set
            {
                Set(VISIBLE_SELECTED_LATEST_PROPERTY_NAME, ref _VisibleSelectedLatest, value);
            }
        }

        /// <summary>
        /// ApprovedLatest_IsEnable 프로퍼티 명칭을 정의합니다.
        /// </summary>
        public const String APPROVEDLATEST_ISENABLEPROPERTYNAME = "ApprovedLatest_IsEnable";

        /// <summary>
        /// 선택한 라이브러리에 승인된 최신 버전이 존재하는지 여부입니다.
        /// </summary>
        private bool _ApprovedLatest_IsEnable;

        /// <summary>
        /// ApprovedLatest_IsEnable에 대한 getter 및 setter 입니다.<br/>
        /// 선택한 라이브러리에 승인된 최신 버전이 존재하는지 여부입니다.
        /// </summary>
        public bool ApprovedLatest_IsEnable
        {
            get
            {
                return _ApprovedLatest_IsEnable;
            }

            set
            {
                Set(APPROVEDLATEST_ISENABLEPROPERTYNAME, ref _ApprovedLatest_IsEnable, value);
            }
        }

        /// <summary>
        /// Latest_IsEnable 프로퍼티 명칭을 정의합니다.
        /// </summary>
        public const String LATEST_ISENABLEPROPERTYNAME = "Latest_IsEnable";

        /// <summary>
        /// 선택한 라이브러리의 최신 버전을 선택할 수 있는지 여부입니다.
        /// </summary>
        private bool _Latest_IsEnable;

        /// <summary>
        /// Latest_IsEnable에 대한 getter 및 setter 입니다.<br/>
        /// 선택한 라이브러리의 최신 버전을 선택할 수 있는지 여부입니다.
        /// </summary>
        public bool Latest_IsEnable
        {
            get
            {
                return _Latest_IsEnable;
            }

            set
            {
                Set(LATEST_ISENABLEPROPERTYNAME, ref _Latest_IsEnable, value);
            }
        }

        /// <summary>
        /// SelectedLatest_IsEnable 프로퍼티 명칭을 정의합니다.
        /// </summary>
        public const String SELECTEDLATEST_ISENABLEPROPERTYNAME = "SelectedLatest_IsEnable";

        /// <summary>
        /// 이 프로퍼티는 해당 윈도우가 다중 선택상태에서는 Radio Button 그룹을 Disable 처리를 하기 위해 사용됩니다.<br/>
        /// 기본값은 true가 디폴트 입니다.
        /// </summary>
        private bool _SelectedLatest_IsEnable = true;

        /// <summary>
        /// SelectedLatest_IsEnable에 대한 getter 및 setter 입니다.<br/>
        /// 이 프로퍼티는 해당 윈도우가 다중 선택상태에서는 Radio Button 그룹을 Disable 처리를 하기 위해 사용됩니다.<br/>
        /// 기본값은 true가 디폴트 입니다.
        /// </summary>
        public bool SelectedLatest_IsEnable
        {
            get
            {
                return _SelectedLatest_IsEnable;
            }

            set
            {
                Set(SELECTEDLATEST_ISENABLEPROPERTYNAME, ref _SelectedLatest_IsEnable, value);
            }
        }

        /// <summary>
        /// CurrentDataLibraries 프로퍼티 명칭을 정의합니다.
        /// </summary>
        public const String CURRENT_DATA_LIBRARIES_PROPERTY_NAME = "CurrentDataLibraries";

        private Renrano.Data.Library[] _dataLibraries;

        public Renrano.Data.Library[] CurrentDataLibraries
        {
            get
            {
                return _dataLibraries;
            }
            set
            {
                Set(CURRENT_DATA_LIBRARIES_PROPERTY_NAME, ref _dataLibraries, value);
            }
        }

        /// <summary>
        /// 선택된 라이브러리에 대한 프로퍼티
        /// </summary>
        public const string CURRENT_LIBRARIES_PROPERTY_NAME = "CurrentLibraries";

        /// <summary>
        /// 선택된 라이브러리에 대한 프로퍼티
        /// </summary>
        private Library[] _libraries;

        /// <summary>
        /// 선택된 라이브러리에 대한 프로퍼티
        /// </summary>
        public Library[] CurrentLibraries
        {
            get
            {
                return _libraries;
            }
            set
            {
                Set(CURRENT_LIBRARIES_PROPERTY_NAME, ref _libraries, value);
            }
        }

        /// <summary>
        /// CurrentLibraryItem의 프로퍼티 명칭을 정의합니다.
        /// </summary>
        public const string CURRENT_LIBRARY_ITEM_PROPERTY_NAME = "CurrentLibraryItem";

        /// <summary>
        /// 선택된 라이브러리아이템에 대한 프로퍼티입니다.
        /// </summary>
        private object _currentLibraryItem;

        /// <summary>
        /// 선택된 라이브러리아이템에 대한 프로퍼티입니다.
        /// </summary>
        public object CurrentLibraryItem
        {
            get
            {
                return _currentLibraryItem;
            }
            set
            {
                Set(CURRENT_LIBRARY_ITEM_PROPERTY_NAME, ref _currentLibraryItem, value);
            }
        }

        /// <summary>
        /// LibraryViewPanelEditCommand의 프로퍼티 명칭을 정의합니다.
        /// </summary>
        public const string LIBRARY_VEIW_PANEL_EDIT_COMMAND_PROPERTY_NAME = "LibraryViewPanelEditCommand";

        /// <summary>
        /// bool값을 넘겨 서버 또는 Local의 라이브러리 읽기 전용을 바꾸는 기능을 할 커맨드입니다.
        /// </summary>
        private ICommand _libraryViewPanelEditCommand;

        /// <summary>
        /// bool값을 넘겨 서버 또는 Local의 라이브러리 읽기 전용을 바꾸는 기능을 할 커맨드입니다.
        /// </summary>
        public virtual ICommand LibraryViewPanelEditCommand
        {
            get
            {
                return _libraryViewPanelEditCommand;
            }
            set
            {
                Set(LIBRARY_VEIW_PANEL_EDIT_COMMAND_PROPERTY_NAME, ref _libraryViewPanelEditCommand, value);
            }
        }

        /// <summary>
        /// CurrentPreviewSCHObject의 프로퍼티 명칭을 정의합니다.
        /// </summary>
        public const string CURRENT_PREVIEW_SCH_OBJECT_PROPERTY_NAME = "CurrentPreviewSCHObject";

        /// <summary>
        /// 실제 라이브러리 아이템 중 Symbol에 해당하는 객체를 담을 프로퍼티입니다.
        /// </summary>
        private Renrano.Data.Symbol _currentPreviewSCHObject;

        /// <summary>
        /// 실제 라이브러리 아이템 중 Symbol에 해당하는 객체를 담을 프로퍼티입니다.
        /// </summary>
        public Renrano.Data.Symbol CurrentPreviewSCHObject
        {
            get
            {
                return _currentPreviewSCHObject;
            }
            set
            {
                Set(CURRENT_PREVIEW_SCH_OBJECT_PROPERTY_NAME, ref _currentPreviewSCHObject, value);
            }
        }

        /// <summary>
        /// IsNotFoundSymbol의 프로퍼티 명칭을 정의합니다.
        /// </summary>
        public const string IS_NOT_FOUND_SYMBOL_PROPERTY_NAME = "IsNotFoundSymbol";

        private bool _isNotFoundSymbol;

        public bool IsNotFoundSymbol
        {
            get
            {
                return _isNotFoundSymbol;
            }
            set
            {
                Set(IS_NOT_FOUND_SYMBOL_PROPERTY_NAME, ref _isNotFoundSymbol, value);
            }
        }

        /// <summary>
        /// CurrentSymbol의 프로퍼티 명칭을 정의합니다.
        /// </summary>
        public const string CURRENT_SYMBOL_PROPERTY_NAME = "CurrentSymbol";

        /// <summary>
        /// 심볼과 Alternate 심볼 데이터에 대한 프로퍼티입니다.
        /// </summary>
        private Symbol _currentSymbol;

        /// <summary>
        /// 심볼과 Alternate 심볼 데이터에 대한 프로퍼티입니다.
        /// </summary>
        public Symbol CurrentSymbol
        {
            get
            {
                return _currentSymbol;
            }
            set
            {
                Set(CURRENT_SYMBOL_PROPERTY_NAME, ref _currentSymbol, value);
            }
        }

        /// <summary>
        /// CurrentAlternateSymbol의 프로퍼티 명칭을 정의합니다.
        /// </summary>
        public const string CURRENT_ALTERNATE_SYMBOL_PROPERTY_NAME = "CurrentAlternateSymbol";

        private object _currentAlternateSymbol;

        public object CurrentAlternateSymbol
        {
            get
            {
                return _currentAlternateSymbol;
            }
            set
            {
                Set(CURRENT_ALTERNATE_SYMBOL_PROPERTY_NAME, ref _currentAlternateSymbol, value);
            }
        }

        /// <summary>
        /// CurrentPreviewPCBObject의 프로퍼티 명칭을 정의합니다.
        /// </summary>
        public const string CURRENT_PREVIEW_PCB_OBJECT_PROPERTY_NAME = "CurrentPreviewPCBObject";

        private object _currentPreviewPCBObject;

        public object CurrentPreviewPCBObject
        {
            get
            {
                return _currentPreviewPCBObject;
            }
            set
            {
                Set(CURRENT_PREVIEW_PCB_OBJECT_PROPERTY_NAME, ref _currentPreviewPCBObject, value);
            }
        }

        /// <summary>
        /// IsNotFoundFootprint 프로퍼티 명칭을 정의합니다.
        /// </summary>
        public const string IS_NOT_FOUND_FOOTPRINT_PROPERTY_NAME = "IsNotFoundFootprint";

        private bool _IsNotFoundFootprint;

        /// <summary>
        /// IsNotFoundFootprint에 대한 푸로퍼티 getter 및 setter 함수입니다.
        /// </summary>
        public bool IsNotFoundFootprint
        {
            get
            {
                return _IsNotFoundFootprint;
            }

            set
            {
                Set(IS_NOT_FOUND_FOOTPRINT_PROPERTY_NAME, ref _IsNotFoundFootprint, value);
            }
        }

        #endregion

        /// <summary>
        /// 이전에 선택된 패스 값은 캐싱합니다.<br/>
        /// 동일한 라이브러리를 선택했을 때 중복으로 Preview를 출력하지 않도록 보정하기 위해 사용됩니다.
        /// </summary>
        private string _prev_selected_path = null;

        /// <summary>
        /// 이전에 선택된 옵션을 캐싱합니다.<br/>
        /// 동일한 라이브러리를 선택했을 때 중복으로 Preview를 출력하지 않도록 보정하기 위해 사용됩니다.
        /// </summary>
        private Ccm2SelectedLatest _prev_selected_latest = null;

        /// <summary>
        /// Preview 갱신 이벤트입니다.<br/>
        /// 데이터 로드(_observee)와 화면 반영(_dispatchee)을 나누어 실행합니다.
        /// </summary>
        private Ccm2ExplorerDialogViewModel.Ccm2ChangePreviewEvent _ccm2_change_preview_event = new Ccm2ExplorerDialogViewModel.Ccm2ChangePreviewEvent();

        /// <summary>
        /// false로 변경된 구간에서는 SelectedLatest 변경에 따른 Preview 갱신을 하지 않습니다.
        /// </summary>
        private StateCondition<bool> _ignore_property_changing = new StateCondition<bool>(true);

        /// <summary>
        /// 변경 알림 메시지를 보낼 Messenger 입니다.
        /// </summary>
        private Messenger _messenger;

        /// <summary>
        /// 이미 미러 처리된 풋프린트 객체를 기록합니다.
        /// </summary>
        private readonly ConditionalWeakTable<object, object> _mirrored_footprints = new ConditionalWeakTable<object, object>();

        ///<summary>
        /// This code added to correctly implement the disposable pattern.
        ///</summary>
        void IDisposable.Dispose()
        {
            // The event is cleared after disposal so that pending callbacks and later Execute
            // calls see null and do nothing.
            _ccm2_change_preview_event.SafeDispose();
            _ccm2_change_preview_event = null;
        }

        public Ccm2PreviewPanelViewModel(Messenger local_messenger)
            : base()
        {
            // At construction IsHiddenLatest is still false, so visibility depends only on whether
            // unapproved objects may be used.
            this.VisibleSelectedLatest = Data.IO.PartsCcm2IO.AllowUseUnApprovedObject() && (!this.IsHiddenLatest);
            _messenger = local_messenger;
        }

        /// <summary>
        /// Preview가 어떤 프로퍼티이던 변경 되었을 때 발생되는 이벤트 핸들러 함수입니다.
        /// </summary>
        /// <param name="property_name"></param>
        protected override void RaisePropertyChanged(string property_name)
        {
            base.RaisePropertyChanged(property_name);
            switch (property_name)
            {
                case CURRENT_LIBRARY_ITEM_PROPERTY_NAME:
                    {
                        _changed_current_item(CurrentLibraryItem);
                    }
                    break;
                case CURRENT_ALTERNATE_SYMBOL_PROPERTY_NAME:
                    {
                        _changed_current_alternate_item(CurrentAlternateSymbol);
                    }
                    break;
                case SELECTED_MULTIPLE_PROPERTY_NAME:
                    {
                        _changed_selected_multiple(SelectedMultiple);
                    }
                    break;
                case SELECTED_TYPE_PROPERTY_NAME:
                    {
                        _changed_selected_type(SelectedType);
                    }
                    break;
                case CURRENT_PREVIEW_SCH_OBJECT_PROPERTY_NAME:
                    {
                        // Mirroring into SelectedSCHObject also sends the change message to the
                        // explorer dialog.
                        SelectedSCHObject = CurrentPreviewSCHObject;
                    }
                    break;
                case SELECTED_PATH_PROPERTY_NAME:
                    {
                        _changed_selected_path(SelectedPath);
                    }
                    break;
                case SELECTED_LATEST_PROPERTY_NAME:
                    {
                        // State is false only inside the section in _changed_selected_path, which
                        // issues its own load, so this stops a second load for the same change.
                        if (_ignore_property_changing.State)
                        {
                            _changed_selected_latest(SelectedLatest);
                        }
                    }
                    break;
                default:
                    {
                    }
                    break;
            }
        }

        /// <summary>
        /// 라이브러리 다중선택 상태 유무를 판단합니다.
        /// 다중 선택일 경우에는 Radio Button을 Check 상태를 최근 버전으로 처리하고 Radio Button 컨트롤을 비활성화 처리합니다.
        /// </summary>
        /// <param name="multiple"></param>
        private void _changed_selected_multiple(bool multiple)
        {
            //다중 선택이면 최신 버전
            if (multiple == true)
            {
                // Multiple selection always forces the latest option, and the radio group is
                // disabled below so it cannot be changed.
                SelectedLatest = new Ccm2SelectedLatest(Ccm2CacheresourceName.BookmarkLatest);
            }
            else
            {
                if (Data.IO.PartsCcm2IO.SelectedApprovedLatestDefaultValue == true)
                {
                    SelectedLatest = new Ccm2SelectedLatest();
                }
                else
                {
                    SelectedLatest = new Ccm2SelectedLatest(Ccm2CacheresourceName.BookmarkLatest);
                }
            }

            // The group is re-enabled on single selection, after the default option has been
            // restored.
            SelectedLatest_IsEnable = !multiple;
        }

        /// <summary>
        /// CcmType(예:Symbol, Footprint, Resistor, LVS 등)이 변경되면
        ///  라이브러리와 라이브러리 데이터 및 PCB, SCH Object를 초기화합니다.
        /// </summary>
        /// <param name="type"></param>
        private void _changed_selected_type(string type)
        {
            CurrentLibraries = new List<Library>().ToArray();
            CurrentDataLibraries = new List<Renrano.Data.Library>().ToArray();
            CurrentPreviewSCHObject = null;
            CurrentPreviewPCBObject = null;
            CurrentSymbol = null;
            IsNotFoundSymbol = false;
            IsNotFoundFootprint = false;
        }

        /// <summary>
        /// Clear될 때 실행되는 내부 프로시저 함수입니다.
        /// </summary>
        private void _clear_preview()
        {
            CurrentLibraries = new List<Library>().ToArray();
            CurrentDataLibraries = new List<Renrano.Data.Library>().ToArray();
            CurrentPreviewSCHObject = null;
            CurrentPreviewPCBObject = null;
            CurrentSymbol = null;
            IsNotFoundSymbol = false;
            IsNotFoundFootprint = false;
        }

        /// <summary>
        /// Explorer에서 선택한 경로를 통해 라이브러리 데이터를 Deserialization하여 넘겨줍니다.
        /// </summary>
        /// <param name="path">Explorer(이전 Library 커맨드)에서 선택한 리소스가 가지고 있는 경로입니다.</param>
        private void _changed_selected_path(string path)
        {
            Logger.DebugLog.Out("SelectedPath Changed" + "[" + path + "]");

            /*아래 Changed_SelectedLatest에 SelectedLatest를 변경하는 과정으로 RaisePropertyChanged 하기 전에 상태를 미리 잡아줍니다.
             * 그와 동시에 RadioButton.IsEnable 프로퍼티가 바인딩 되어있기 떄문에 프로퍼티의 Enable 상태도 갱신됩니다*/
            //미리 상태 갱신
            string selected_id = Renrano.Data.IO.Parts.Header.Path2ID(path);
            // These flags are set before SelectedLatest is chosen below, because the choice reads
            // them and the radio buttons bound to them must be updated first.
            ApprovedLatest_IsEnable =
                Renrano.Data.IO.PartsCcm2IO.ExistApprovedLatest(selected_id);
            // The latest option is enabled only if a latest exists and either it is being edited,
            // there is no approved latest, or a linked latest exists. With an approved latest and
            // nothing newer in progress, latest adds nothing.
            Latest_IsEnable =
                Renrano.Data.IO.PartsCcm2IO.ExistLatest(selected_id)
                    &&
                (Renrano.Data.IO.PartsCcm2IO.ExistLatestBeingEdited(selected_id) || (
                    this.ApprovedLatest_IsEnable == false || Renrano.Data.IO.PartsCcm2IO.ExistLinkLatest(selected_id)
                ));

            // Inside this section, SelectedLatest changes do not start their own load. The single
            // Execute at the end of this method loads the preview once for the new path and
            // option.
            using (_ignore_property_changing.CreateSection_Change(false))
            {
                if (this.SelectedMultiple == true)
                {
                    SelectedLatest = new Ccm2SelectedLatest(Ccm2CacheresourceName.BookmarkLatest);
                }
                else
                {
                    // This follows the configured default and falls back to the other option when
                    // the default is not available for this entry.
                    if (Renrano.Data.IO.PartsCcm2IO.SelectedApprovedLatestDefaultValue == true)
                    {
                        /*기본 값이 승인된 최신이면*/
                        if (this.ApprovedLatest_IsEnable == true)/*승인된 최신이 있으면*/
                        {
                            SelectedLatest = new Ccm2SelectedLatest();
                        }
                        else
                        {
                            /*승인된 최신이 없다면 최신을 선택하게 처리*/
                            SelectedLatest = new Ccm2SelectedLatest(Ccm2CacheresourceName.BookmarkLatest);
                        }
                    }
                    else
                    {
                        if (this.Latest_IsEnable == true)/*승인안된 최신이 있으면*/
                        {
                            SelectedLatest = new Ccm2SelectedLatest(Ccm2CacheresourceName.BookmarkLatest);
                        }
                        else
                        {
                            SelectedLatest = new Ccm2SelectedLatest();
                        }
                    }
                }
            }
            SelectedSCHObject = null;
            // An empty path clears the preview at once; the Execute that follows still runs, so a
            // load for the empty path is also attempted.
            if (path.IsEmpty() == true)
            {
                CurrentLibraries = new List<Library>().ToArray();
                CurrentDataLibraries = new List<Renrano.Data.Library>().ToArray();
                CurrentPreviewSCHObject = null;
                CurrentPreviewPCBObject = null;
                CurrentSymbol = null;
                IsNotFoundSymbol = false;
                IsNotFoundFootprint = false;
            }
            // Loading runs in _observee and the result is applied in _dispatchee. With a null
            // event after Dispose this does nothing.
            _ccm2_change_preview_event?.Execute(_observee, _dispatchee);
        }

        /// <summary>
        /// 이 함수는 SelectedLatest 프로퍼티의 값이 변경될 때 호출되는 내부 프로시저 함수입니다.
        /// </summary>
        /// <param name="latest">Explorer Dialog에서 사용하는 옵션값 (최신, 승인된 최신, 버전 등)을 나타냅니다. IsLatest(), IsApprovedLatest(), IsVersion() 등으로 값을 판단하면 됩니다.</param>
        private void _changed_selected_latest(Ccm2SelectedLatest latest)
        {
            Logger.DebugLog.Out(string.Format("Changed_SelectedLatest {0}", latest));

            // The SCH selection is cleared first, because the selected object belongs to the
            // version being replaced.
            SelectedSCHObject = null;

            // This is reached only when the change is not suppressed by _ignore_property_changing,
            // that is when the user changes the option directly.
            _ccm2_change_preview_event?.Execute(_observee, _dispatchee);
        }

        /// <summary>
        /// 라이브러리아이템을 선택했을 때 값이 변경되면 값을 할당해주는 내부 프로시저 함수입니다.
        /// </summary>
        private void _changed_current_item(object current)
        {
            if (current == null)
            {
                return;
            }
            switch (current)
            {
                //SymbolGroup에 해당하는 라이브러리 아이템이면 Symbol을 선택해서 Symbol(Sch) Preview 출력.
                case LibraryHasGateBundleSymbolGroup lib_has_gatebundle_symbolgroup:
                    {
                        // Only the first gate of the first bundle is previewed for a bundle symbol
                        // group.
                        CurrentPreviewSCHObject = lib_has_gatebundle_symbolgroup.GetAllObjects().OfType<LibraryHasGateBundle>().FirstOrDefault()?.Gates.FirstOrDefault()?.GetSymbol();
                        CurrentSymbol = _deserialize_symbol(Renrano.Data.IO.Parts.Ccm2IO, CurrentPreviewSCHObject, CurrentPreviewSCHObject?.ParentLibrary?.GetLibraryHasGate(CurrentPreviewSCHObject.SymbolGroupInstanceID, CurrentPreviewSCHObject.GateInstanceID));
                        IsNotFoundSymbol = CurrentPreviewSCHObject == null;
                    }
                    break;
                // Other item types leave the preview unchanged. The default being placed before
                // the remaining cases does not affect matching.
                default:
                    {
                    }
                    break;
                //GateBundle에 해당하는 라이브러리 아이템이면 Symbol을 선택해서 Symbol(Sch) Preview 출력.
                case LibraryHasGateBundle lib_has_gatebundle:
                    {
                        CurrentPreviewSCHObject = lib_has_gatebundle.Gates.FirstOrDefault()?.GetSymbol();
                        CurrentSymbol = _deserialize_symbol(Renrano.Data.IO.Parts.Ccm2IO, CurrentPreviewSCHObject, CurrentPreviewSCHObject?.ParentLibrary?.GetLibraryHasGate(CurrentPreviewSCHObject.SymbolGroupInstanceID, CurrentPreviewSCHObject.GateInstanceID));
                        IsNotFoundSymbol = CurrentPreviewSCHObject == null;
                    }
                    break;
                //SymbolGroup에 해당하는 라이브러리 아이템이면 Symbol을 선택해서 Symbol(Sch) Preview 출력.
                case LibraryHasSymbolGroup lib_has_symbolgroup:
                    {
                        // The group's current gate is preferred, and the first gate is used when
                        // none is current.
                        CurrentPreviewSCHObject = ((lib_has_symbolgroup.CurrentGate ?? lib_has_symbolgroup.GetAllObjects().OfType<LibraryHasGate>().FirstOrDefault()) as LibraryHasGate)?.GetSymbol();
                        CurrentSymbol = _deserialize_symbol(Renrano.Data.IO.Parts.Ccm2IO, CurrentPreviewSCHObject, CurrentPreviewSCHObject?.ParentLibrary?.GetLibraryHasGate(CurrentPreviewSCHObject.SymbolGroupInstanceID, CurrentPreviewSCHObject.GateInstanceID));
                        IsNotFoundSymbol = CurrentPreviewSCHObject == null;
                    }
                    break;
                //Gate에 해당하는 라이브러리 아이템이면 Symbol을 선택해서 Symbol(Sch) Preview 출력.
                case LibraryHasGate lib_has_gate:
                    {
                        CurrentPreviewSCHObject = lib_has_gate?.GetSymbol();
                        CurrentSymbol = _deserialize_symbol(Renrano.Data.IO.Parts.Ccm2IO, CurrentPreviewSCHObject, CurrentPreviewSCHObject?.ParentLibrary?.GetLibraryHasGate(CurrentPreviewSCHObject.SymbolGroupInstanceID, CurrentPreviewSCHObject.GateInstanceID));
                        IsNotFoundSymbol = CurrentPreviewSCHObject == null;
                    }
                    break;
                //FootPrint에 해당하는 라이브러리 아이템이면 FootPrint(PCB) Preview 출력.
                case LibraryHasFootPrint lib_has_footprint:
                    {
                        var parent_grp =
                            lib_has_footprint.GetParent<LibraryHasFootprintGroup>();

                        var footprint = lib_has_footprint.IOFootPrint.FootPrint;
                        // Footprints outside the top group are mirrored about their centre, except
                        // on layer 255, before they are shown. The mirror changes the loaded
                        // footprint itself, so each loaded footprint is mirrored only once.
                        if (parent_grp.IsTopGrp() == false)
                        {
                            if (footprint.Layer != 255 && !_mirrored_footprints.TryGetValue(footprint, out _))
                            {
                                footprint.Mirror(footprint.CenterPoint());
                                _mirrored_footprints.Add(footprint, null);
                            }
                        }
                        // The property is set to null first so that a change is raised even when
                        // the same IOFootPrint instance, now mirrored, is assigned again.
                        CurrentPreviewPCBObject = null;
                        CurrentPreviewPCBObject = lib_has_footprint?.IOFootPrint;
                        IsNotFoundFootprint = CurrentPreviewPCBObject == null;
                    }
                    break;
            }
        }

        /// <summary>
        /// Alternate 라이브러리아이템을 선택했을 때 값이 변경되면 값을 할당해주는 내부 프로시저 함수입니다.
        /// </summary>
        private void _changed_current_alternate_item(object current)
        {
            if (current == null)
            {
                return;
            }

            switch (current)
            {
                //Symbol에 해당하는 라이브러리 아이템이면 PreviewSCHObject를 등록.
                case Symbol sym:
                    {
                        CurrentPreviewSCHObject = sym.Body;
                        IsNotFoundSymbol = CurrentPreviewSCHObject == null;
                    }
                    break;
                //Alternate 심볼 아이템이면 PreviewSCHObject를 등록.
                case SymbolHasGate gate:
                    {
                        CurrentPreviewSCHObject = gate.SymbolBody;
                        IsNotFoundSymbol = CurrentPreviewSCHObject == null;
                    }
                    break;
            }
        }

        /// <summary>
        /// 선택된 경로와 옵션에 해당하는 라이브러리, 심볼 또는 풋프린트를 로드하여 결과를 e에 담는 내부 프로시저입니다.<br/>
        /// 이전에 로드한 경로와 옵션이 같으면 다시 로드하지 않습니다.
        /// </summary>
        /// <param name="e">rx subject observed 레퍼런스 객체 </param>
        private void _observee(ObservableDelayer.Args e)
        {
            try
            {
                // Path and option are read once at the start, so the whole load and the cache
                // update use one consistent pair even if the properties change while this runs in
                // the background.
                var selected_path = this.SelectedPath;
                var selected_latest = this.SelectedLatest;
                // The cache is compared by reference, and every change of the option assigns a new
                // Ccm2SelectedLatest instance, so picking the same option again still counts as a
                // change and forces a reload. Only a repeated Execute with untouched properties is
                // skipped.
                if (selected_path == _prev_selected_path && selected_latest == _prev_selected_latest)
                {
                    return;
                }
                // The load must happen inside this section, because the section decides whether
                // LoadObjectIncludingForce returns the latest or the approved-latest data for the
                // path.
                using (_create_section_selected_latest(selected_latest))
                {
                    Logger.DebugLog.Out("Changed_SelectedLatest server loading... " + "[" + selected_path + "]");
                    Data.Interface.IPartsIO io = Renrano.Data.IO.Parts.Ccm2IO;
                    var loaded = io.LoadObjectIncludingForce<IForceObject>(Renrano.Data.IO.Parts.Header.Create(selected_path));
                    if (loaded == null)
                    {
                        // The cache is updated even when nothing was found, so the same missing
                        // path and option are not reloaded on every trigger.
                        _prev_selected_path = selected_path;
                        _prev_selected_latest = selected_latest;
                        Logger.DebugLog.Out("SelectedPath Changed" + "[" + "Not Exist!!!!!!!!!!!" + "]");
                        e.callback = true;
                        e.returnvalue = null;
                        var dspat = Application.Current;
                        if (dspat != null)
                        {
                            // Only a failed approved-latest load triggers the fallback. A failed
                            // latest load leaves the option as it is, so there is no loop between
                            // the two options.
                            if (selected_latest.IsApprovedLatest() == true)
                            {
                                // The fallback changes a bound property, so it is posted to the UI
                                // thread instead of being run on the loader thread.
                                dspat.Dispatcher.BeginInvoke((Action)(() =>
                                {
                                    _reset_selected_latest();
                                }));
                            }
                        }
                        return;
                    }

                    switch (loaded)
                    {
                        case Renrano.Data.Library library_data:
                            {
                                Library library = Library.DeserializeLibrary(null, library_data, io);
                                {
                                    // Gate symbol bodies are loaded in this section, so every gate
                                    // shows the same version (latest or approved) as the library
                                    // itself.
                                    foreach (LibraryHasSymbolGroup symbol_group in library.GetAllObjects().OfType<LibraryHasSymbolGroup>())
                                    {
                                        if (symbol_group is LibraryHasGateBundleSymbolGroup bundle_group)
                                        {
                                            foreach (LibraryHasGate gate in bundle_group.Items.OfType<LibraryHasGateBundle>().SelectMany(bundle => bundle.Gates))
                                            {
                                                gate.SymbolBody = io.LoadObjectIncludingForce<Renrano.Data.Symbol>(Renrano.Data.IO.Parts.Header.Create(gate.SymbolPath));
                                                // The symbol's parent is the data-side gate taken
                                                // from library_data, not from the UI Library
                                                // wrapper. Alternates loaded in _deserialize_symbol
                                                // get the same parent through lib_has_gate.
                                                gate.SymbolBody?.SetParentLibrary(library_data.GetLibraryHasGate(symbol_group.InstanceID, gate.InstanceID), false);
                                                gate.SymbolBody?.SetParentLibraryToInnerAttributes(null);
                                            }
                                        }
                                        else
                                        {
                                            foreach (LibraryHasGate gate in symbol_group.Items.OfType<LibraryHasGate>())
                                            {
                                                gate.SymbolBody = io.LoadObjectIncludingForce<Renrano.Data.Symbol>(Renrano.Data.IO.Parts.Header.Create(gate.SymbolPath));
                                                gate.SymbolBody?.SetParentLibrary(library_data.GetLibraryHasGate(symbol_group.InstanceID, gate.InstanceID), false);
                                                gate.SymbolBody?.SetParentLibraryToInnerAttributes(null);
                                            }
                                        }
                                    }
                                    foreach (LibraryHasFootPrint footprint in library.GetAllObjects().OfType<LibraryHasFootPrint>())
                                    {
                                        footprint.IOFootPrint =
                                            io.LoadObjectIncludingForce<IOFootPrint>(Renrano.Data.IO.Parts.Header.Create(footprint.FootPrintPath));
                                    }
                                    // The preview shows only the first gate of the first symbol
                                    // group and the first footprint. Other gates are reached
                                    // through CurrentLibraryItem selection.
                                    Renrano.Data.Symbol preview_symbol = null;
                                    Renrano.Data.LibraryHasGate lib_has_gate = null;
                                    var sym_group = library.GetAllObjects().OfType<LibraryHasSymbolGroup>().FirstOrDefault();
                                    if (sym_group is LibraryHasGateBundleSymbolGroup bundle_sym_group)
                                    {
                                        var gatebundle = bundle_sym_group.Items.OfType<LibraryHasGateBundle>()?.FirstOrDefault();
                                        var gate = gatebundle?.Gates.FirstOrDefault();
                                        preview_symbol = gate?.GetSymbol();
                                        // lib_has_gate is looked up only when a symbol was found;
                                        // otherwise it stays null and alternates are loaded
                                        // without a parent library.
                                        if (gatebundle != null && preview_symbol != null)
                                        {
                                            lib_has_gate =
                                                library_data.GetLibraryHasGate(sym_group.InstanceID, gatebundle.Gates.FirstOrDefault().InstanceID);
                                        }
                                    }
                                    else
                                    {
                                        var gate = sym_group?.Items.OfType<LibraryHasGate>()?.FirstOrDefault();
                                        preview_symbol = gate?.GetSymbol();
                                        if (sym_group != null && gate != null && preview_symbol != null)
                                        {
                                            lib_has_gate =
                                                library_data.GetLibraryHasGate(sym_group.InstanceID, gate.InstanceID);
                                        }
                                    }
                                    var footPrint_IO = library.GetAllObjects().OfType<LibraryHasFootPrint>().FirstOrDefault()?.IOFootPrint;
                                    var symbol = _deserialize_symbol(io, preview_symbol, lib_has_gate);

                                    // Setting callback and returnvalue passes the result to
                                    // _dispatchee, which applies it on the UI side. An
                                    // unrecognised loaded type sets neither, so the preview keeps
                                    // its previous content.
                                    e.callback = true;
                                    e.returnvalue = new Pair<Renrano.Data.Library, Library, Renrano.Data.Symbol, IOFootPrint, Symbol>(library_data, library, preview_symbol, footPrint_IO, symbol);
                                    _prev_selected_path = selected_path;
                                    _prev_selected_latest = selected_latest;
                                }
                            }
                            break;
                        case Renrano.Data.Symbol schObject:
                            {
                                e.callback = true;
                                e.returnvalue = new Pair<Renrano.Data.Symbol, Symbol>(schObject, _deserialize_symbol(io, schObject));

                                _prev_selected_path = selected_path;
                                _prev_selected_latest = selected_latest;
                            }
                            break;
                        case IOFootPrint pcbObject:
                            {
                                e.callback = true;
                                e.returnvalue = pcbObject;

                                _prev_selected_path = selected_path;
                                _prev_selected_latest = selected_latest;
                            }
                            break;
                        default:
                            {
                            }
                            break;
                    }
                    Logger.DebugLog.Out("SelectedPath Changed" + "[" + "Exist!!!!!!!!!!!" + "]");
                }
            }
            catch { }
        }

        /// <summary>
        /// _observee에서 로드한 결과를 Preview 프로퍼티에 반영하는 내부 프로시저입니다.
        /// </summary>
        /// <param name="e"></param>
        private void _dispatchee(ObservableDelayer.Args e)
        {
            try
            {
                // A null event field means the view model has been disposed, so a result that
                // arrives late is dropped instead of being written to the properties.
                if (_ccm2_change_preview_event == null)
                {
                    return;
                }
                switch (e.returnvalue)
                {
                    case Pair<Renrano.Data.Library, Library, Renrano.Data.Symbol, IOFootPrint, Symbol> library_pair:
                        {
                            Logger.DebugLog.Out(StringTable.GetString(177164));
                            var data_library = library_pair.Type1;
                            var library = library_pair.Type2;
                            var sch_object = library_pair.Type3;
                            var io_footprint = library_pair.Type4;
                            var symbol = library_pair.Type5;
                            CurrentLibraries = new Library[] { library };
                            // The filter is reset after CurrentLibraries is assigned, so the new
                            // library is shown unfiltered whatever filter state its items came
                            // with.
                            library.ResetItemsFilter();
                            CurrentDataLibraries = new Renrano.Data.Library[] { data_library };
                            CurrentPreviewSCHObject = sch_object;
                            CurrentPreviewPCBObject = io_footprint;
                            CurrentSymbol = symbol;
                            // A missing symbol counts as "not found" only when the library
                            // actually has a symbol group. A footprint-only library shows no
                            // missing-symbol state.
                            IsNotFoundSymbol = (CurrentPreviewSCHObject == null) && (library.GetAllObjects().OfType<LibraryHasSymbolGroup>().Any() == true);
                            IsNotFoundFootprint = (CurrentPreviewPCBObject == null) && (library.GetAllObjects().OfType<LibraryHasFootPrint>().Any() == true);
                        }
                        break;
                    case Pair<Renrano.Data.Symbol, Symbol> sch_sym_pair:
                        {
                            Logger.DebugLog.Out("Changed_SelectedLatest server loaded SchDataObject");
                            var sch_object = sch_sym_pair.Type1;
                            var symbol = sch_sym_pair.Type2;
                            // A plain symbol or footprint result clears CurrentLibraries to null,
                            // not to an empty array as the clear paths do.
                            CurrentLibraries = null;
                            CurrentPreviewSCHObject = sch_object;
                            CurrentPreviewPCBObject = null;
                            CurrentSymbol = symbol;
                            IsNotFoundSymbol = CurrentPreviewSCHObject == null;
                        }
                        break;
                    case IOFootPrint pcb_io_footprint:
                        {
                            Logger.DebugLog.Out("Changed_SelectedLatest server loaded PCBDataObject");
                            CurrentLibraries = null;
                            CurrentPreviewSCHObject = null;
                            CurrentPreviewPCBObject = pcb_io_footprint;
                            CurrentSymbol = null;
                            IsNotFoundFootprint = CurrentPreviewPCBObject == null;
                        }
                        break;
                    case null:
                        {
                            _clear_preview();
                        }
                        break;
                    default:
                        {
                        }
                        break;
                }
                // Command availability may depend on the newly loaded preview, so WPF is asked to
                // re-query CanExecute.
                CommandManager.InvalidateRequerySuggested();
            }
            catch { }
        }

        /// <summary>
        /// 승인된 최신 데이터를 찾지 못했을 때 SelectedLatest 옵션을 재설정하는 함수입니다.
        /// </summary>
        private void _reset_selected_latest()
        {
            // The fallback to latest happens only when latest may be used; otherwise the approved
            // option stays selected and the preview stays empty.
            if (IsSelectableLatest == true || Renrano.Data.IO.PartsCcm2IO.AllowUseUnApprovedObject() == true)
            {
                SelectedLatest = new Ccm2SelectedLatest(Ccm2CacheresourceName.BookmarkLatest);
            }
        }

        /// <summary>
        /// 심볼과 그 Alternate 심볼들을 심볼 리소스 경로(Pathway) 기반으로 로드하여 Symbol 객체로 만드는 함수입니다.
        /// </summary>
        /// <param name="sym">심볼에 대한 리소스 경로(Pathway)를 가지고 있는 Renrano.Data.Symbol 객체입니다.</param>
        /// <returns></returns>
        private Symbol _deserialize_symbol(Data.Interface.IPartsIO io, Renrano.Data.Symbol sym, Renrano.Data.LibraryHasGate sym_parent_gate = null)
        {
            // A null symbol gives a null result, which callers pass on directly to CurrentSymbol.
            if (sym == null)
            {
                return null;
            }
            Symbol cur_sym = new Symbol()
            {
                AlternateAxisSymbolPath = sym.Path,
                Body = sym
            };

            var v1 = sym.Header as Renrano.Data.Web.Symbol;
            // The header is assumed to be a Web Symbol here. Alternates are optional, and with
            // none the result holds only the main body.
            if (v1.Alternates != null)
            {
                foreach (Renrano.Data.Web.Alternate alters in v1.Alternates)
                {
                    // When an alternate has no stored path, one is built from its SymbolID as a
                    // symbol header path.
                    string alter_path = alters.Path ?? new Renrano.Data.IO.Parts.Header_objs(default(Renrano.Data.IO.Parts.Header.Spatials), Renrano.Data.IO.Parts.Header.SubTypes.symbols, alters.SymbolID, null).Path;
                    cur_sym.Alternates.Add(alter_path);
                    // Each alternate is loaded through the same io inside the caller's
                    // latest/approved section. A missing alternate is still listed, with a null
                    // body.
                    var alt_sym =
                        io.LoadObjectIncludingForce<Renrano.Data.Symbol>(
                                 Renrano.Data.IO.Parts.Header.Create(alter_path)
                             );
                    if (alt_sym != null && sym_parent_gate != null)
                    {
                        alt_sym.SetParentLibrary(sym_parent_gate, false);
                        alt_sym.SetParentLibraryToInnerAttributes(null);
                    }
                    cur_sym.Items.Add(new SymbolHasGate()
                    {
                        SymbolPath = alter_path,
                        SymbolBody = alt_sym
                    });
                }
            }
            return cur_sym;
        }

        /// <summary>
        /// 선택된 옵션에 따라 최신 또는 승인된 최신 데이터를 사용하는 구간을 만듭니다.
        /// </summary>
        /// <param name="latest"></param>
        /// <returns></returns>
        private IDisposable _create_section_selected_latest(Ccm2SelectedLatest latest = null)
        {
            // IsForceLatestPreview overrides the option entirely, so the preview loads the latest
            // data even while the approved-latest option is shown as selected.
            if (this.IsForceLatestPreview)
            {
                return Renrano.Data.IO.PartsCcm2IO.CreateSectionUseLatest();
            }
            // A null argument falls back to the current SelectedLatest, so callers may omit the
            // option and get whatever the panel shows at that moment.
            latest = latest ?? this.SelectedLatest;
            // When the option is neither latest nor approved latest (for example a specific
            // version), loading falls into the approved-latest section; only IsLatest() switches
            // to the latest section.
            if (latest.IsLatest() == true)
            {
                return Renrano.Data.IO.PartsCcm2IO.CreateSectionUseLatest();
            }
            else
            {
                return Renrano.Data.IO.PartsCcm2IO.CreateSectionUseApprovedLatest();
            }
        }
    }
}
