/*
 * Edits the automatic backup settings: whether backup runs, the backup intervals for components,
 * symbols, footprints and projects, how many backup files to keep, and the backup folder. The
 * constructor copies every value from the shared AbstractConfig.AutoBackUpSettingConfig into
 * private fields. The bound properties raise change notifications only when a value actually
 * differs. Two lazily built commands let the user browse for a folder or reset to the system
 * default path. SaveDefault, which OK also calls, writes the fields back to the shared config, and
 * ReadDefault reloads them through the setters so the view refreshes.
 */
using System;
using System.Collections.Generic;
using System.Reactive.Disposables;
using System.Windows.Controls;
using Renrano.Data.Serialize.Config;
using Renrano.Interface.UI.Window;
using Renrano.Utility.Const;
using Renrano.Utility.Dialog;
using Renrano.Utility.Wpf;

namespace Renrano.UI.Dialog.SystemSetting.SettingPanel
{
    public partial class AutoBackupPanel : AbstractSettingPanel
    {
        private IRenranoWindow m_window;

        /// <summary>
        /// Each *Property constant spells out the name of the matching public property.
        /// </summary>
        public const string AutoBackupFileCountProperty = "AutoBackupFileCount";
        /// <summary>
        /// The backing fields hold the edited values and stay apart from the shared config until
        /// SaveDefault copies them back.
        /// </summary>
        private int m_autoBackupFileCount;

        public const string EnableAutoBackupProperty = "EnableAutoBackup";
        private bool m_enableAutoBackup;

        public const string ComponentBackupIntervalProperty = "ComponentBackupInterval";
        private int m_componentBackupInterval;

        public const string SymbolBackupIntervalProperty = "SymbolBackupInterval";
        private int m_symbolBackupInterval;

        public const string FootPrintBackupIntervalProperty = "FootPrintBackupInterval";
        private int m_footPrintBackupInterval;

        public const string ProjectBackupIntervalProperty = "ProjectBackupInterval";
        private int m_projectBackupInterval;

        public const string AutoBackupPathProperty = "AutoBackupPath";
        private string m_autoBackupPath;

        public AutoBackupPanel(IRenranoWindow window)
        {
            InitializeComponent();
            m_window = window;
            // Values are loaded before DataContext is set, so the first binding pass already sees
            // the stored settings.
            Initialize();

            DataContext = this;
        }

        private void Initialize()
        {
            m_enableAutoBackup = AbstractConfig.AutoBackUpSettingConfig.EnableAutoBackup;
            m_componentBackupInterval = AbstractConfig.AutoBackUpSettingConfig.ComponentBackupInterval;
            m_symbolBackupInterval = AbstractConfig.AutoBackUpSettingConfig.SymbolBackupInterval;
            m_footPrintBackupInterval = AbstractConfig.AutoBackUpSettingConfig.FootPrintBackupInterval;
            m_projectBackupInterval = AbstractConfig.AutoBackUpSettingConfig.ProjectBackupInterval;
            m_autoBackupFileCount = AbstractConfig.AutoBackUpSettingConfig.AutoBackupFileCount;
            // A null stored path falls back to the system default backup folder; any non-null
            // value, even an empty one, is kept as it is.
            m_autoBackupPath = AbstractConfig.AutoBackUpSettingConfig.AutoBackupPath ?? ApplicationPath.GetBackupPath_system_default();
        }


        public override string Name => LM.GetResource(LM.String.AutoBackUpSetting);

        /// <summary>
        /// Like every setter below, assigning an equal value returns early without notification. A
        /// different value is stored and announced under the property's own name.
        /// </summary>
        public int AutoBackupFileCount
        {
            get
            {
                return m_autoBackupFileCount;
            }
            set
            {
                if (value == m_autoBackupFileCount)
                {
                    return;
                }
                m_autoBackupFileCount = value;

                OnPropertyChanged(nameof(AutoBackupFileCount));
            }
        }

        public bool EnableAutoBackup
        {
            get
            {
                return m_enableAutoBackup;
            }
            set
            {
                if (value == m_enableAutoBackup)
                {
                    return;
                }
                m_enableAutoBackup = value;

                OnPropertyChanged(nameof(EnableAutoBackup));
            }
        }

        /// <summary>
        /// The interval setters compare plain ints and enforce no range, so zero or negative values
        /// pass through to the config unchanged.
        /// </summary>
        public int ComponentBackupInterval
        {
            get
            {
                return m_componentBackupInterval;
            }
            set
            {
                if (value == m_componentBackupInterval)
                {
                    return;
                }
                m_componentBackupInterval = value;

                OnPropertyChanged(nameof(ComponentBackupInterval));
            }
        }

        public int SymbolBackupInterval
        {
            get
            {
                return m_symbolBackupInterval;
            }
            set
            {
                if (value == m_symbolBackupInterval)
                {
                    return;
                }
                m_symbolBackupInterval = value;

                OnPropertyChanged(nameof(SymbolBackupInterval));
            }
        }

        public int FootPrintBackupInterval
        {
            get
            {
                return m_footPrintBackupInterval;
            }
            set
            {
                if (value == m_footPrintBackupInterval)
                {
                    return;
                }
                m_footPrintBackupInterval = value;

                OnPropertyChanged(nameof(FootPrintBackupInterval));
            }
        }

        public int ProjectBackupInterval
        {
            get
            {
                return m_projectBackupInterval;
            }
            set
            {
                if (value == m_projectBackupInterval)
                {
                    return;
                }
                m_projectBackupInterval = value;

                OnPropertyChanged(nameof(ProjectBackupInterval));
            }
        }

        /// <summary>
        /// String == is ordinal and case-sensitive, so a path that differs only in letter case
        /// counts as a change.
        /// </summary>
        public string AutoBackupPath
        {
            get
            {
                return m_autoBackupPath;
            }
            set
            {
                if (value == m_autoBackupPath)
                {
                    return;
                }
                m_autoBackupPath = value;

                OnPropertyChanged(nameof(AutoBackupPath));
            }
        }

        /// <summary>
        /// Created on the first read of AutoBackupPathCommand and reused afterwards.
        /// </summary>
        private RelayCommand m_BrowseBackupPathCommand;
        public RelayCommand AutoBackupPathCommand
        {
            get
            {
                if (m_BrowseBackupPathCommand == null)
                {
                    m_BrowseBackupPathCommand = new RelayCommand(() =>
                    {
                        // The using block disposes the dialog on both the cancel and the accept
                        // path.
                        using (var dialog = FileDialog.CreateFolderBrowserDialog())
                        {
                            dialog.RestoreDirectory = false;
                            // The dialog opens at the current backup folder.
                            dialog.InitialDirectory = AutoBackupPath;
                            // Any result other than OK, such as cancelling, leaves the path
                            // untouched.
                            if (dialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                            {
                                return;
                            }
                            // Assigning through the setter notifies the bound path field.
                            AutoBackupPath = dialog.FileName;
                        }
                    });
                }
                return m_BrowseBackupPathCommand;
            }
        }

        private RelayCommand m_RemoveBackupPathCommand;
        public RelayCommand RemoveAutoBackupPathCommand
        {
            get
            {
                if (m_RemoveBackupPathCommand == null)
                {
                    m_RemoveBackupPathCommand = new RelayCommand(() =>
                    {
                        // Resets to the system default path rather than clearing the path to null
                        // or empty.
                        AutoBackupPath = ApplicationPath.GetBackupPath_system_default();
                    });
                }
                return m_RemoveBackupPathCommand;
            }
        }

        public override List<string> TargetElements => TargetElements_static;

        /// <summary>
        /// Returns a new one-element list on each call, so a caller that changes it does not affect
        /// others.
        /// </summary>
        public static List<string> TargetElements_static
        {
            get
            {
                return new List<string>()
            {
                "BackUp.Automatic"
            };
            }
        }

        /// <summary>
        /// Takes a snapshot of the current property values into a fresh config object.
        /// </summary>
        private AutoBackUpSettingConfig GetConfig()
        {
            return new AutoBackUpSettingConfig()
            {
                EnableAutoBackup = EnableAutoBackup,
                ComponentBackupInterval = ComponentBackupInterval,
                SymbolBackupInterval = SymbolBackupInterval,
                FootPrintBackupInterval = FootPrintBackupInterval,
                ProjectBackupInterval = ProjectBackupInterval,
                AutoBackupFileCount = AutoBackupFileCount,
                AutoBackupPath = AutoBackupPath
            };
        }

        /// <summary>
        /// Assigns through the setters, so each changed value raises PropertyChanged. Unlike
        /// Initialize, a null path here is not replaced with the default.
        /// </summary>
        private void SetConfig(AutoBackUpSettingConfig config)
        {
            EnableAutoBackup = config.EnableAutoBackup;
            ComponentBackupInterval = config.ComponentBackupInterval;
            SymbolBackupInterval = config.SymbolBackupInterval;
            FootPrintBackupInterval = config.FootPrintBackupInterval;
            ProjectBackupInterval = config.ProjectBackupInterval;
            AutoBackupFileCount = config.AutoBackupFileCount;
            AutoBackupPath = config.AutoBackupPath;
        }

        /// <summary>
        /// Copies field by field onto the shared config instance, so code that reads
        /// AbstractConfig.AutoBackUpSettingConfig afterwards sees the new values.
        /// </summary>
        public override bool SaveDefault()
        {
            var config = GetConfig();

            AbstractConfig.AutoBackUpSettingConfig.EnableAutoBackup = config.EnableAutoBackup;
            AbstractConfig.AutoBackUpSettingConfig.ComponentBackupInterval = config.ComponentBackupInterval;
            AbstractConfig.AutoBackUpSettingConfig.SymbolBackupInterval = config.SymbolBackupInterval;
            AbstractConfig.AutoBackUpSettingConfig.FootPrintBackupInterval = config.FootPrintBackupInterval;
            AbstractConfig.AutoBackUpSettingConfig.ProjectBackupInterval = config.ProjectBackupInterval;
            AbstractConfig.AutoBackUpSettingConfig.AutoBackupFileCount = config.AutoBackupFileCount;
            AbstractConfig.AutoBackUpSettingConfig.AutoBackupPath = config.AutoBackupPath;

            return true;
        }

        public override bool ReadDefault()
        {
            SetConfig(AbstractConfig.AutoBackUpSettingConfig);
            return true;
        }

        public override bool DoOK()
        {
            // Confirming the dialog stores exactly what SaveDefault stores and returns its result.
            return SaveDefault();
        }

        public override Renrano.Type.ExtensionType FileExtension => Renrano.Type.ExtensionType.config;
    }
}
