/*
 * Builds a license record from prefixed key/value attributes and decides whether it is currently
 * usable. Create fills the properties and then scans the executing assembly's folder, marking the
 * license tampered when a file is missing or carries a timestamp more than an hour ahead of UTC
 * now. Spy lets callers add more files or timestamps to the same check. Active combines the date
 * window with the tampered flag and re-checks the watched files on each call. The tampered flag
 * and watched set are shared state across these calls.
 */
using Prism.Events;
using Prism.Ioc;
using Renrano.Interface;
using Renrano.Interface.UI.Sign;
using Renrano.Sign;
using Renrano.Utility.Dialog;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows;
using Renrano.Utility.Extension;
using Renrano.Interface.UI;

namespace Renrano.UI.Sign.ViewModels
{
    [DataContract(Name = "License", Namespace = "http://schema.example/2011/sign")]
    [FactoryProductClass(FactoryProductType.Entry)]
    public class License : Entity, ILicense, IFactoryProduct
    {
        private string name;
        private string id;
        private DateTime? orderAt;
        private DateTime? limitAt;
        private DateTime? activeStartAt;
        private DateTime? activeEndAt;
        /// <summary>
        /// Only ever set to true in this class and never cleared, so once set, Active returns false
        /// for the life of the object.
        /// </summary>
        private bool tampered = false;
        /// <summary>
        /// Paths re-checked on every Active call; Create and Spy add to it, while Spy and Active
        /// remove missing paths that match the allowed suffixes.
        /// </summary>
        private HashSet<string> watchedFiles = new HashSet<string>();

        public License()
        {
        }

        [DataMember]
        public virtual string Name
        {
            get { return this.name; }
            // Notifications fire only when the value differs, except that while the stored name is
            // null every set fires them, even setting null again.
            set
            {
                if (this.name == null || !this.name.Equals(value))
                {
                    this.OnBeforePropertyChanged(nameof(this.Name), this);
                    this.name = value;
                    this.OnAfterPropertyChanged(nameof(this.Name), this);
                }
            }
        }

        [DataMember]
        public virtual string ID
        {
            get { return this.id; }
            set
            {
                if (this.id == null || !this.id.Equals(value))
                {
                    this.OnBeforePropertyChanged(nameof(this.ID), this);
                    this.id = value;
                    this.OnAfterPropertyChanged(nameof(this.ID), this);
                }
            }
        }

        [DataMember]
        public virtual DateTime? OrderAt
        {
            get { return this.orderAt; }
            set
            {
                // When no date is stored yet, any assignment, including null, raises both
                // notifications; otherwise only a different value does.
                if (!this.orderAt.HasValue || !this.orderAt.Equals(value))
                {
                    this.OnBeforePropertyChanged(nameof(this.OrderAt), this);
                    this.orderAt = value;
                    this.OnAfterPropertyChanged(nameof(this.OrderAt), this);
                }
            }
        }

        [DataMember]
        public virtual DateTime? LimitAt
        {
            get { return this.limitAt; }
            set
            {
                if (!this.limitAt.HasValue || !this.limitAt.Equals(value))
                {
                    this.OnBeforePropertyChanged(nameof(this.LimitAt), this);
                    this.limitAt = value;
                    this.OnAfterPropertyChanged(nameof(this.LimitAt), this);
                }
            }
        }

        [DataMember]
        public virtual DateTime? ActiveStartAt
        {
            get { return this.activeStartAt; }
            set
            {
                if (!this.activeStartAt.HasValue || !this.activeStartAt.Equals(value))
                {
                    this.OnBeforePropertyChanged(nameof(this.ActiveStartAt), this);
                    this.activeStartAt = value;
                    this.OnAfterPropertyChanged(nameof(this.ActiveStartAt), this);
                }
            }
        }

        [DataMember]
        public virtual DateTime? ActiveEndAt
        {
            get { return this.activeEndAt; }
            set
            {
                if (!this.activeEndAt.HasValue || !this.activeEndAt.Equals(value))
                {
                    this.OnBeforePropertyChanged(nameof(this.ActiveEndAt), this);
                    this.activeEndAt = value;
                    this.OnAfterPropertyChanged(nameof(this.ActiveEndAt), this);
                }
            }
        }

        /// <summary>
        /// Keys that lack the prefix, or whose remainder matches no case, are ignored; a repeated
        /// key overwrites the earlier value. For example, with prefix "Lic." the key "Lic.ID" sets
        /// ID, while "Lic.Seats" is skipped.
        /// </summary>
        public static License Create(string prefix, IEnumerable<KeyValuePair<string, string>> attributes)
        {
            var license = new License();

            foreach (var attribute in attributes)
            {
                if (!attribute.Key.StartsWith(prefix))
                    continue;

                var forKeyOf = attribute.Key.Substring(prefix.Length);
                switch (forKeyOf)
                {
                    case "Name":
                        license.Name = attribute.Value;
                        break;

                    case "ID":
                        license.ID = attribute.Value;
                        break;

                    case "OrderAt":
                        // Parsing is left to OrDefault; the result may be null, which Empty later
                        // treats as no limit for LimitAt.
                        license.OrderAt = attribute.Value.OrDefault<DateTime?>();
                        break;

                    case "LimitAt":
                        license.LimitAt = attribute.Value.OrDefault<DateTime?>();
                        break;

                    case "ActiveStartAt":
                        license.ActiveStartAt = attribute.Value.OrDefault<DateTime?>();
                        break;

                    case "ActiveEndAt":
                        license.ActiveEndAt = attribute.Value.OrDefault<DateTime?>();
                        break;
                }
            }

            // A null assembly leaves no folder to scan, so the license is marked tampered
            // outright.
            var executingAssembly = Assembly.GetExecutingAssembly();

            if (executingAssembly != null)
            {
                var files =
                    Directory.GetFiles(
                        Path.GetDirectoryName(executingAssembly.Location));

                var now = DateTime.UtcNow;

                for (var i = 0; i < files.Length; i += 1)
                {
                    var f = files[i];

                    // The three named libraries are recorded before the tampered check below, so
                    // they are still collected after an earlier file has already flagged the
                    // license.
                    if (f.EndsWith("Renrano.Core.dll"))
                    {
                        license.watchedFiles.Add(f);
                    }

                    if (f.EndsWith("Renrano.Native.dll"))
                    {
                        license.watchedFiles.Add(f);
                    }

                    if (f.EndsWith("Renrano.UI.Core.dll"))
                    {
                        license.watchedFiles.Add(f);
                    }

                    if (license.tampered)
                        continue;

                    // Every file in the folder is checked here, not only the three watched ones,
                    // until the first problem is found.
                    var fileInfo = new FileInfo(f);

                    if (!fileInfo.Exists)
                    {
                        license.tampered = true;
                        continue;
                    }

                    // A timestamp more than an hour ahead of now flags the license: at 12:00 UTC,
                    // a write time of 13:30 fails because 13:00 < 13:30, while 12:45 passes.
                    if (now.AddHours(1) < fileInfo.LastWriteTimeUtc)
                        license.tampered = true;

                    if (now.AddHours(1) < fileInfo.LastAccessTimeUtc)
                        license.tampered = true;
                }
            }
            else
            {
                license.tampered = true;
            }

            return license;
        }

        /// <summary>
        /// Accepts either a file path or a DateTime; any other object is ignored, and any exception
        /// during the check marks the license tampered.
        /// </summary>
        public void Spy(object self)
        {
            try
            {
                var path = self as string;
                if (path != null)
                {
                    this.watchedFiles.Add(path);
                    var now = DateTime.UtcNow;
                    Path.GetDirectoryName(path);
                    var fileInfo = new FileInfo(path);
                    if (fileInfo.Exists)
                    {
                        if (now.AddHours(1) < fileInfo.LastWriteTimeUtc)
                            this.tampered = true;
                        if (now.AddHours(1) < fileInfo.LastAccessTimeUtc)
                            this.tampered = true;
                    }
                    else if (path.EndsWith("<unreadable-1>") || path.EndsWith("<unreadable-2>"))
                    {
                        this.watchedFiles.Remove(path);
                    }
                    else
                    {
                        this.tampered = true;
                    }
                }
                else if (self is DateTime dateTime)
                {
                    var now = DateTime.UtcNow;
                    // A supplied time more than an hour beyond UTC now marks the license tampered.
                    if (now.AddHours(1) < dateTime)
                        this.tampered = true;
                }
            }
            catch
            {
                this.tampered = true;
            }
        }

        /// <summary>
        /// Without an ID or a limit date, the license counts as empty and can never be active.
        /// </summary>
        public bool Empty()
        {
            if(string.IsNullOrEmpty(this.ID))
                return true;

            if (!this.LimitAt.HasValue)
                return true;

            return false;
        }

        /// <summary>
        /// Returns true only if the license is non-empty and not tampered, the current time lies
        /// within its window, and every watched file still passes the timestamp check.
        /// </summary>
        public bool Active()
        {
            var empty = Empty();
            if (empty)
                return false;

            if (this.tampered)
                return false;

            DateTime now;
            DateTime limitAt;

            try
            {
                var activeStartAt = this.ActiveStartAt;

                // The window opens at ActiveStartAt, or at OrderAt when no start is set; with
                // neither, there is no lower bound.
                var start = activeStartAt ?? this.OrderAt;
                limitAt = this.LimitAt.Value;
                var end = this.ActiveEndAt;

                // The window closes at whichever is earlier: if LimitAt is day 10 and ActiveEndAt
                // is day 5, the limit becomes day 5; a later ActiveEndAt is ignored.
                if (end.HasValue && end.Value < limitAt)
                    limitAt = this.ActiveEndAt.Value;

                // The window is compared with local time, whereas the file checks below use UTC.
                if (start.HasValue && DateTime.Now < start.Value)
                    return false;

                if (!(DateTime.Now <= limitAt))
                    return false;

                now = DateTime.UtcNow;

                // The set is copied first because entries are removed inside the loop, and
                // removing from a HashSet while enumerating it would throw.
                var files = this.watchedFiles.ToArray();

                for (var i = 0; i < files.Length; i += 1)
                {
                    var file = files[i];
                    var f = new FileInfo(file);
                    if (f.Exists)
                    {
                        if (now.AddHours(1) < f.LastWriteTimeUtc)
                            return false;

                        if (now.AddHours(1) < f.LastAccessTimeUtc)
                            return false;

                        continue;
                    }

                    // Any other missing file makes this call return false without setting the
                    // tampered flag, so a later call checks again.
                    if (!file.EndsWith("<unreadable-3>") && !file.EndsWith("<unreadable-4>"))
                        return false;

                    this.watchedFiles.Remove(file);
                }
            }
            catch
            {
                // Unlike the date and file failures above, an exception marks the license tampered
                // permanently.
                this.tampered = true;
                return false;
            }

            return true;
        }
    }
}
