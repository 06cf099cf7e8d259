using System.ComponentModel;

namespace Renrano.Data.Serialize.Config
{
    /// <summary>
    /// TodoWindowの表示設定を格納します。
    /// </summary>
    public class TodoWindowConfig : ConfigSupport
    {
        /// <summary>
        /// 各列の情報を格納するクラスです。
        /// </summary>
        public class ColumnState : INotifyPropertyChanged
        {
            /// <summary>
            /// ColumnStateをインスタンス化します。
            /// </summary>
            public ColumnState()
            {
                // Width is set before IsVisible so the remembered width is already 50 when
                // visibility turns on. IsVisible then assigns Width 50 again, which is equal, so
                // that setter returns early.
                Width = 50;
                IsVisible = true;
            }

            /// <summary>
            /// Last positive width, used to restore the column when it is shown again. A width of 0
            /// or below never overwrites it.
            /// </summary>
            private double _tempWidth;

            public const string IsVisibleProperty = "IsVisible";
            private bool _IsVisible;
            /// <summary>
            /// これがTrueの場合、列は表示されます。Falseのときは非表示です。
            /// </summary>
            public bool IsVisible
            {
                get { return _IsVisible; }
                set
                {
                    if (value == _IsVisible) return;
                    _IsVisible = value;
                    // The two setters call each other, and their equality checks stop the
                    // recursion. Hiding a visible 80-wide column sets Width to 0, whose setter
                    // asks to hide again, finds IsVisible already false and returns. Notifications
                    // therefore fire for Width first, then IsVisible.
                    if (value) Width = _tempWidth;
                    else Width = 0;
                    OnPropertyChanged(IsVisibleProperty);
                }
            }

            public const string WidthProperty = "Width";
            private double _Width;
            /// <summary>
            /// 各行の列の横幅を格納、取得します。
            /// </summary>
            public double Width
            {
                get { return _Width; }
                set
                {
                    if (value == _Width) return;
                    _Width = value;
                    // Any width of 0 or less hides the column. For example, Width = -5 stores -5,
                    // then hiding sets Width to 0, so the column ends 0 wide. Width is reported
                    // twice: once for 0 from the inner call, and again after IsVisible from this
                    // outer call.
                    if (value > 0) _tempWidth = value;
                    else IsVisible = false;

                    OnPropertyChanged(WidthProperty);
                }
            }

            #region INotifyPropertyChanged メンバー
            /// <summary>
            /// Each ColumnState carries its own event, separate from the notifications the outer
            /// config raises.
            /// </summary>
            public event PropertyChangedEventHandler PropertyChanged;
            protected virtual void OnPropertyChanged(string propertyName)
            {
                // With no subscribers nothing is raised, so values set before any listener
                // attaches change silently.
                if (this.PropertyChanged == null) return;
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            #endregion
        }

        /// <summary>
        /// TodoWindowConfigをインスタンス化します。
        /// </summary>
        public TodoWindowConfig() : base("TodoWindow")
        {
        }

        public const string PriorityColumnStateProperty = "PriorityColumnState";
        private ColumnState _PriorityColumnState;
        /// <summary>
        /// 重要度の列情報を格納、取得します。
        /// </summary>
        public ColumnState PriorityColumnState
        {
            get
            {
                // Because of lazy creation, a null value set or loaded here is replaced on the
                // next read by a fresh 50-wide visible column, and that replacement raises no
                // notification.
                if (_PriorityColumnState == null)
                    _PriorityColumnState = new ColumnState();
                return _PriorityColumnState;
            }
            set
            {
                // ColumnState does not override equality, so the comparison is by reference. Only
                // assigning a different instance notifies, even if its width and visibility match
                // the old one.
                if (value == _PriorityColumnState) return;
                _PriorityColumnState = value;
                OnPropertyChanged(PriorityColumnStateProperty);
            }
        }

        public const string MemoTypeColumnStateProperty = "MemoTypeColumnState";
        private ColumnState _MemoTypeColumnState;
        /// <summary>
        /// 種類の列情報を格納、取得します。
        /// </summary>
        public ColumnState MemoTypeColumnState
        {
            get
            {
                // Same lazy default as the priority column; every column property below follows
                // this get and set pattern.
                if (_MemoTypeColumnState == null)
                    _MemoTypeColumnState = new ColumnState();
                return _MemoTypeColumnState;
            }
            set
            {
                if (value == _MemoTypeColumnState) return;
                _MemoTypeColumnState = value;
                OnPropertyChanged(MemoTypeColumnStateProperty);
            }
        }

        public const string TimeLimitColumnStateProperty = "TimeLimitColumnState";
        private ColumnState _TimeLimitColumnState;
        /// <summary>
        /// 期限の列情報を格納、取得します。
        /// </summary>
        public ColumnState TimeLimitColumnState
        {
            get
            {
                if (_TimeLimitColumnState == null)
                    _TimeLimitColumnState = new ColumnState();
                return _TimeLimitColumnState;
            }
            set
            {
                if (value == _TimeLimitColumnState) return;
                _TimeLimitColumnState = value;
                OnPropertyChanged(TimeLimitColumnStateProperty);
            }
        }

        public const string TitleColumnStateProperty = "TitleColumnState";
        private ColumnState _TitleColumnState;
        /// <summary>
        /// 本文の列情報を格納、取得します。
        /// </summary>
        public ColumnState TitleColumnState
        {
            get
            {
                if (_TitleColumnState == null)
                    _TitleColumnState = new ColumnState();
                return _TitleColumnState;
            }
            set
            {
                if (value == _TitleColumnState) return;
                _TitleColumnState = value;
                OnPropertyChanged(TitleColumnStateProperty);
            }
        }

        public const string ProgressColumnStateProperty = "ProgressColumnState";
        private ColumnState _ProgressColumnState;
        /// <summary>
        /// 進捗の列情報を格納、取得します。
        /// </summary>
        public ColumnState ProgressColumnState
        {
            get
            {
                if (_ProgressColumnState == null)
                    _ProgressColumnState = new ColumnState();
                return _ProgressColumnState;
            }
            set
            {
                if (value == _ProgressColumnState) return;
                _ProgressColumnState = value;
                OnPropertyChanged(ProgressColumnStateProperty);
            }
        }

        public const string NetColumnStateProperty = "NetColumnState";
        private ColumnState _NetColumnState;
        /// <summary>
        /// ネットの列情報を格納、取得します。
        /// </summary>
        public ColumnState NetColumnState
        {
            get
            {
                if (_NetColumnState == null)
                    _NetColumnState = new ColumnState();
                return _NetColumnState;
            }
            set
            {
                // Assigning a new ColumnState replaces the whole object, and any handlers attached
                // to the old instance's PropertyChanged stay on that old instance.
                if (value == _NetColumnState) return;
                _NetColumnState = value;
                OnPropertyChanged(NetColumnStateProperty);
            }
        }

        public const string ReferenceColumnStateProperty = "ReferenceColumnState";
        private ColumnState _ReferenceColumnState;
        /// <summary>
        /// 参照の列情報を格納、取得します。
        /// </summary>
        public ColumnState ReferenceColumnState
        {
            get
            {
                if (_ReferenceColumnState == null)
                    _ReferenceColumnState = new ColumnState();
                return _ReferenceColumnState;
            }
            set
            {
                if (value == _ReferenceColumnState) return;
                _ReferenceColumnState = value;
                OnPropertyChanged(ReferenceColumnStateProperty);
            }
        }

        public const string PlacedColumnStateProperty = "PlacedColumnState";
        private ColumnState _PlacedColumnState;
        /// <summary>
        /// 取得位置の列情報を格納、取得します。
        /// </summary>
        public ColumnState PlacedColumnState
        {
            get
            {
                if (_PlacedColumnState == null)
                    _PlacedColumnState = new ColumnState();
                return _PlacedColumnState;
            }
            set
            {
                if (value == _PlacedColumnState) return;
                _PlacedColumnState = value;
                OnPropertyChanged(PlacedColumnStateProperty);
            }
        }

        public const string ParsonColumnStateProperty = "ParsonColumnState";
        private ColumnState _ParsonColumnState;
        /// <summary>
        /// 拘束者の列情報を格納、取得します。
        /// </summary>
        public ColumnState ParsonColumnState
        {
            get
            {
                // The last column uses the same default, so a freshly created config reports every
                // column as 50 wide and visible.
                if (_ParsonColumnState == null)
                    _ParsonColumnState = new ColumnState();
                return _ParsonColumnState;
            }
            set
            {
                if (value == _ParsonColumnState) return;
                _ParsonColumnState = value;
                OnPropertyChanged(ParsonColumnStateProperty);
            }
        }
    }
}
