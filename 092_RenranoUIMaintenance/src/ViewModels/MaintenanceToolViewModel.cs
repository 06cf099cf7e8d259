/*
 * Holds a maintenance screen's six sub-models and two progress-bar values, all marked as
 * data-contract members so they are serialized. Each sub-model property creates its object on
 * first read. Each setter calls the Entity base's OnBeforePropertyChanged and
 * OnAfterPropertyChanged hooks around the assignment, but only when the new value differs.
 * LoadView reads through those getters, so on a fresh instance it first creates the system,
 * software and config sub-models and then refreshes them.
 */
using System;
using System.Runtime.Serialization;

namespace Renrano.UI.Maintenance.ViewModels
{
    /// <summary>
    /// 保守ツールビューモデル
    /// </summary>
    [DataContract(Name = "MaintenanceToolViewModel", Namespace = "http://schema.zaldarel.com/2011/maintenance")]
    public class MaintenanceToolViewModel : Entity
    {
        #region field

        /// <summary>
        /// These backing fields stay null until the matching getter or setter fills them, so code
        /// in this class that reads a field directly, rather than through its property, can still
        /// see null.
        /// </summary>
        private SystemInformation systemInformation;
        private SoftwareInformation softwareInformation;
        private ConfigInformation configInformation;
        private DataManagement dataManagement;
        private LogGet logGet;
        private LicenseDelete licenseDelete;

        /// <summary>
        /// The progress values start at false and 0.0 and are never created lazily, so they can be
        /// read without side effects.
        /// </summary>
        private bool progressIsVisible;
        private double progressCurrentStep;

        #endregion

        #region property

        /// <summary>
        /// システム情報取得
        /// </summary>
        [DataMember()]
        public virtual SystemInformation SystemInformation
        {
            get
            {
                // The first read creates a default object and calls only the after-change hook,
                // with no before-change call. A plain read, including the read the data-contract
                // serializer makes of a fresh instance, can therefore notify listeners.
                if (this.systemInformation == null)
                {
                    this.systemInformation = new SystemInformation();
                    this.OnAfterPropertyChanged("SystemInformation", this);
                }
                return this.systemInformation;
            }
            set
            {
                // While the field is null, any incoming value is assigned, even null. In that case
                // a null-to-null set still calls both hooks. Otherwise the current object's own
                // Equals decides. For example, if the field holds A and A.Equals(B) is false,
                // setting B calls the before hook, stores B, then calls the after hook.
                if ((this.systemInformation == null) || (!this.systemInformation.Equals(value)))
                {
                    this.OnBeforePropertyChanged("SystemInformation", this);
                    this.systemInformation = value;
                    this.OnAfterPropertyChanged("SystemInformation", this);
                }
            }
        }

        /// <summary>
        /// ソフトウェア情報取得
        /// </summary>
        [DataMember()]
        public virtual SoftwareInformation SoftwareInformation
        {
            get
            {
                // Same lazy-create pattern as SystemInformation: the first read builds a default
                // object and calls only the after hook.
                if (this.softwareInformation == null)
                {
                    this.softwareInformation = new SoftwareInformation();
                    this.OnAfterPropertyChanged("SoftwareInformation", this);
                }
                return this.softwareInformation;
            }
            set
            {
                // Same compare-then-notify rule as SystemInformation: a null field accepts any
                // value, otherwise the stored object's Equals decides.
                if ((this.softwareInformation == null) || (!this.softwareInformation.Equals(value)))
                {
                    this.OnBeforePropertyChanged("SoftwareInformation", this);
                    this.softwareInformation = value;
                    this.OnAfterPropertyChanged("SoftwareInformation", this);
                }
            }
        }

        /// <summary>
        /// 設定情報取得
        /// </summary>
        [DataMember()]
        public virtual ConfigInformation ConfigInformation
        {
            get
            {
                // Same lazy creation as above, so the call to read in LoadView never finds this
                // property unset.
                if (this.configInformation == null)
                {
                    this.configInformation = new ConfigInformation();
                    this.OnAfterPropertyChanged("ConfigInformation", this);
                }
                return this.configInformation;
            }
            set
            {
                if ((this.configInformation == null) || (!this.configInformation.Equals(value)))
                {
                    this.OnBeforePropertyChanged("ConfigInformation", this);
                    this.configInformation = value;
                    this.OnAfterPropertyChanged("ConfigInformation", this);
                }
            }
        }

        /// <summary>
        /// データ管理情報
        /// </summary>
        [DataMember()]
        public virtual DataManagement DataManagement
        {
            get
            {
                // Same lazy creation; LoadView does not touch this sub-model, so it is built only
                // when something else reads it or on serialization.
                if (this.dataManagement == null)
                {
                    this.dataManagement = new DataManagement();
                    this.OnAfterPropertyChanged("DataManagement", this);
                }
                return this.dataManagement;
            }
            set
            {
                if ((this.dataManagement == null) || (!this.dataManagement.Equals(value)))
                {
                    this.OnBeforePropertyChanged("DataManagement", this);
                    this.dataManagement = value;
                    this.OnAfterPropertyChanged("DataManagement", this);
                }
            }
        }

        /// <summary>
        /// ログ情報
        /// </summary>
        [DataMember()]
        public virtual LogGet LogGet
        {
            get
            {
                // Same lazy creation; LoadView does not load this sub-model either.
                if (this.logGet == null)
                {
                    this.logGet = new LogGet();
                    this.OnAfterPropertyChanged("LogGet", this);
                }
                return this.logGet;
            }
            set
            {
                if ((this.logGet == null) || (!this.logGet.Equals(value)))
                {
                    this.OnBeforePropertyChanged("LogGet", this);
                    this.logGet = value;
                    this.OnAfterPropertyChanged("LogGet", this);
                }
            }
        }

        /// <summary>
        /// ライセンス削除
        /// </summary>
        [DataMember()]
        public virtual LicenseDelete LicenseDelete
        {
            get
            {
                // Same lazy creation; LoadView does not load this sub-model either.
                if (this.licenseDelete == null)
                {
                    this.licenseDelete = new LicenseDelete();
                    this.OnAfterPropertyChanged("LicenseDelete", this);
                }
                return this.licenseDelete;
            }
            set
            {
                if ((this.licenseDelete == null) || (!this.licenseDelete.Equals(value)))
                {
                    this.OnBeforePropertyChanged("LicenseDelete", this);
                    this.licenseDelete = value;
                    this.OnAfterPropertyChanged("LicenseDelete", this);
                }
            }
        }

        /// <summary>
        /// シリアライズ用　プログレスバー表示状態
        /// </summary>
        [DataMember()]
        public virtual bool ProgressIsVisible
        {
            get { return this.progressIsVisible; }
            set
            {
                // Bool equality is by value, so setting the same value again calls no hooks.
                if (!this.progressIsVisible.Equals(value))
                {
                    this.OnBeforePropertyChanged("ProgressIsVisible", this);
                    this.progressIsVisible = value;
                    this.OnAfterPropertyChanged("ProgressIsVisible", this);
                }
            }
        }

        /// <summary>
        /// シリアライズ用　プログレスバー現在ステップ
        /// </summary>
        [DataMember()]
        public virtual double ProgressCurrentStep
        {
            get { return this.progressCurrentStep; }
            set
            {
                // double.Equals treats NaN as equal to NaN, so setting NaN twice notifies only
                // once, unlike a == comparison.
                if (!this.progressCurrentStep.Equals(value))
                {
                    this.OnBeforePropertyChanged("ProgressCurrentStep", this);
                    this.progressCurrentStep = value;
                    this.OnAfterPropertyChanged("ProgressCurrentStep", this);
                }
            }
        }

        #endregion

        #region method

        /// <summary>
        /// 保守ツール画面情報のロード
        /// </summary>
        public void LoadView()
        {
            // Each step goes through the lazy getters, so a missing sub-model is created before it
            // is refreshed. PC information is refreshed first, then memory information, then
            // software information.
            this.SystemInformation.PCInformation.updata();

            this.SystemInformation.MemoryInformation.updata();

            this.SoftwareInformation.updata();

            // Config information is loaded last, through read rather than updata; data management,
            // log and license-delete are left as they are.
            this.ConfigInformation.read();
        }

        #endregion
    }
}
