namespace Renrano.Data.Serialize.Config
{
    /// <summary>
    /// Todo登録ダイアログの表示設定を格納します。
    /// </summary>
    public class TodoDialogConfig : ConfigSupport
    {
        /// <summary>
        /// TodoDialogConfigをインスタンス化します。
        /// </summary>
        public TodoDialogConfig() : base("TodoDialog")
        {

        }

        /// <summary>
        /// The constant must spell the property name exactly, because it is the name passed to
        /// listeners. Renaming the property needs the constant renamed too.
        /// </summary>
        public const string AssignTimeLimitProperty = "AssignTimeLimit";
        private bool _AssignTimeLimit;
        /// <summary>
        /// 期限付きを設定している場合に指定します。
        /// </summary>
        public bool AssignTimeLimit
        {
            get { return _AssignTimeLimit; }
            set
            {
                // Returning early on an equal value keeps repeated sets silent: setting true twice
                // raises one notification, not two.
                if (value == _AssignTimeLimit) return;
                _AssignTimeLimit = value;
                OnPropertyChanged(AssignTimeLimitProperty);
            }
        }

        public const string AssignNetProperty = "AssignNet";
        private bool _AssignNet;
        /// <summary>
        /// 指定のネットを設定している場合に指定します。
        /// </summary>
        public bool AssignNet
        {
            get { return _AssignNet; }
            set
            {
                if (value == _AssignNet) return;
                _AssignNet = value;
                OnPropertyChanged(AssignNetProperty);
            }
        }

        public const string AssignReferenceProperty = "AssignReference";
        private bool _AssignReference;
        /// <summary>
        /// 指定の参照を設定している場合に指定します。
        /// </summary>
        public bool AssignReference
        {
            get { return _AssignReference; }
            set
            {
                if (value == _AssignReference) return;
                _AssignReference = value;
                OnPropertyChanged(AssignReferenceProperty);
            }
        }

        public const string ParsonProperty = "Parson";
        private string _Parson;
        /// <summary>
        /// 指定の拘束者を設定している場合取り消しを可能にするかの設定を格納します。
        /// </summary>
        public string Parson
        {
            get { return _Parson; }
            set
            {
                // Strings are compared by content, so a new string equal to the old one is
                // ignored. Null and an empty string are treated as different and do notify.
                if (value == _Parson) return;
                _Parson = value;
                OnPropertyChanged(ParsonProperty);
            }
        }

        public const string ProgressProperty = "Progress";
        private string _Progress;
        /// <summary>
        /// 指定の進捗状況を設定している場合取り消しを可能にするかの設定を格納、取得します。
        /// </summary>
        public string Progress
        {
            get { return _Progress; }
            set
            {
                if (value == _Progress) return;
                _Progress = value;
                OnPropertyChanged(ProgressProperty);
            }
        }

        public const string PlaceMarkProperty = "PlaceMark";
        private bool _PlaceMark;
        /// <summary>
        /// 取得位置を設定している場合に指定します。
        /// </summary>
        public bool PlaceMark
        {
            get { return _PlaceMark; }
            set
            {
                // As with the other flags, only a real change from false to true or back notifies
                // listeners.
                if (value == _PlaceMark) return;
                _PlaceMark = value;
                OnPropertyChanged(PlaceMarkProperty);
            }
        }

        public const string PriorityStringProperty = "PriorityString";
        private string _PriorityString;
        /// <summary>
        /// 指定の重要度を設定している場合取り消しを可能にするかの設定を格納、取得します。
        /// </summary>
        public string PriorityString
        {
            get { return _PriorityString; }
            set
            {
                if (value == _PriorityString) return;
                _PriorityString = value;
                OnPropertyChanged(PriorityStringProperty);
            }
        }

        /// <summary>
        /// The constant and the property share the spelling MemoTypeSring, so any binding or
        /// listener must use that exact name.
        /// </summary>
        public const string MemoTypeSringProperty = "MemoTypeSring";
        private string _MemoTypeSring;
        /// <summary>
        /// 指定の種類を設定している場合取り消しを可能にするかの設定を格納、取得します。
        /// </summary>
        public string MemoTypeSring
        {
            get { return _MemoTypeSring; }
            set
            {
                // As with the other string options, the value is neither trimmed nor checked, so
                // any text, including null, is stored as given.
                if (value == _MemoTypeSring) return;
                _MemoTypeSring = value;
                OnPropertyChanged(MemoTypeSringProperty);
            }
        }
    }
}
