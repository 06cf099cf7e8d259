/*
 * Reads runtime details of one running process, found by a fixed name, and exposes them both as
 * labelled text and as serializable properties that raise change notifications. softwareDataGet
 * does the lookup and fills a SoftwareData holder. makeText formats that holder, and updata copies
 * it into the properties. Every call does a fresh lookup.
 */
using System;
using System.Linq;
using System.Text;
using System.Diagnostics;
using System.Runtime.Serialization;

using Renrano.Utility;

using Logger = Renrano.Utility.Debug.Logger;
using System.IO;
using Renrano.Utility.Const;

namespace Renrano.UI.Maintenance.ViewModels
{
    /// <summary>
    /// Only the five properties marked DataMember take part in data contract serialization; the
    /// backing fields carry no attribute.
    /// </summary>
    [DataContract(Name = "SoftwareInformation", Namespace = "http://schema.vendor.example/2011/maintenance")]
    public class SoftwareInformation : Entity
    {
        /// <summary>
        /// ソフト情報を数珠繋ぎにし、返します
        /// </summary>
        /// <returns></returns>
        public static string makeText()
        {
            StringBuilder sb = new StringBuilder();
            // Values that could not be read stay null, and AppendLine with a null string writes
            // just the line break, so each label still appears with an empty value.
            SoftwareData data = softwareDataGet();

            sb.AppendLine(Renrano_.Message("[Process information]"));

            {   // プロセス名
                sb.Append(Renrano_.Message("process="));
                sb.AppendLine(data.name);
            }

            {   // バージョン情報
                sb.Append(Renrano_.Message("version="));
                sb.AppendLine(data.version);
            }

            {   // プロセス
                sb.Append(Renrano_.Message("thread="));
                sb.AppendLine(data.process);
            }

            {   // プロセスメモリ
                sb.Append(Renrano_.Message("privateMemory="));
                sb.AppendLine(data.privateMemory);
            }

            {   // 仮想メモリ
                sb.Append(Renrano_.Message("workingSet64="));
                // The value under this label is the working set plus the virtual memory size,
                // summed in softwareDataGet.
                sb.AppendLine(data.virtualMemory);
            }

            return sb.ToString();
        }

        /// <summary>
        /// プロセス情報を返します
        /// </summary>
        public static SoftwareData softwareDataGet()
        {
            // Returned as-is on each early exit, so callers get all fields null when the process
            // is missing, its file is missing, or an exception comes before any assignment.
            SoftwareData data = new SoftwareData();
            Process[] process;

            try
            {
                string processName = "Renrano".Replace(".exe", "");

                // Several processes can share the name; only the first element of the array is
                // read below.
                process = System.Diagnostics.Process.GetProcessesByName(processName);

                if (process.Length == 0) return data;

                string path = "";
                // パスを取得
                path = process[0].MainModule.FileName;

                if (!File.Exists(path))
                {
                    return data;
                }

                FileVersionInfo fvi = FileVersionInfo.GetVersionInfo(path);

                {
                    // プロセス名
                    data.name = process[0].ProcessName;
                    data.name += string.Format(" ({0}bit)", ApplicationPath.GetProcessBit());

                    // バージョン情報
                    data.version = fvi.ProductVersion;

                    data.process = processName;

                    // プロセスメモリ
                    {
                        // Integer division truncates to whole mebibytes: 1,572,864 bytes gives
                        // 1.5, stored as 1, so the text reads "1MB".
                        long size = process[0].PrivateMemorySize64 / 1024 / 1024;

                        data.privateMemory = size.ToString() + "MB";
                    }

                    // 仮想メモリ
                    {
                        // Sums two counters before dividing, e.g. 209,715,200 + 2,147,483,648
                        // bytes = 2,357,198,848, divided by 1,048,576 gives "2248MB".
                        long size = (process[0].WorkingSet64 + process[0].VirtualMemorySize64) / 1024 / 1024;

                        data.virtualMemory = size.ToString() + "MB";
                    }
                }
            }
            catch (Exception e)
            {
                // Any failure, such as reading MainModule of a process that cannot be inspected,
                // is logged and swallowed; fields assigned before the throw keep their values.
                Logger.Default.Out(e.ToString());
            }

            return data;
        }

        /// <summary>
        /// プロセス情報をクラスに代入します
        /// </summary>
        public void updata()
        {
            // Goes through the property setters rather than the fields, so change notifications
            // fire only for values that differ from the stored ones.
            SoftwareData data = softwareDataGet();

            this.Name = data.name;
            this.Version = data.version;
            this.Process = data.process;
            this.PhyMem = data.privateMemory;
            this.VirMem = data.virtualMemory;
        }


        /// <summary>
        /// Backing fields for the properties below; all start null and stay so until updata runs.
        /// </summary>
        private string flProcessName = null;
        private string flVersion = null;
        private string flThreadName = null;
        private string flPhyMem = null;
        private string flVirMem = null;

        /// <summary>
        /// Plain holder filled by softwareDataGet; memory values are preformatted text such as
        /// "512MB", not numbers.
        /// </summary>
        public class SoftwareData
        {
            public string name;
            public string version;
            public string process;
            public string privateMemory;
            public string virtualMemory;
        }

        [DataMember()]
        public virtual string Name
        {
            get
            {
                return flProcessName;
            }
            set
            {
                // Notifications fire when the stored value is null or differs from the new one;
                // assigning an equal non-null string does nothing. The other four setters follow
                // the same pattern.
                if (flProcessName == null || !flProcessName.Equals(value))
                {
                    OnBeforePropertyChanged("Name", this);
                    flProcessName = value;
                    OnAfterPropertyChanged("Name", this);
                }
            }
        }

        [DataMember()]
        public virtual string Version
        {
            get
            {
                return flVersion;
            }
            set
            {
                if (flVersion == null || !flVersion.Equals(value))
                {
                    OnBeforePropertyChanged("Version", this);
                    flVersion = value;
                    OnAfterPropertyChanged("Version", this);
                }
            }
        }

        [DataMember()]
        public virtual string Process
        {
            get
            {
                return flThreadName;
            }
            set
            {
                if (flThreadName == null || !flThreadName.Equals(value))
                {
                    OnBeforePropertyChanged("Process", this);
                    flThreadName = value;
                    OnAfterPropertyChanged("Process", this);
                }
            }
        }

        [DataMember()]
        public virtual string PhyMem
        {
            get
            {
                return flPhyMem;
            }
            set
            {
                if (flPhyMem == null || !flPhyMem.Equals(value))
                {
                    OnBeforePropertyChanged("PhyMem", this);
                    flPhyMem = value;
                    OnAfterPropertyChanged("PhyMem", this);
                }
            }
        }

        [DataMember()]
        public virtual string VirMem
        {
            get
            {
                return flVirMem;
            }
            set
            {
                if (flVirMem == null || !flVirMem.Equals(value))
                {
                    OnBeforePropertyChanged("VirMem", this);
                    flVirMem = value;
                    OnAfterPropertyChanged("VirMem", this);
                }
            }
        }

    }
}
