/*
 * Holds a client signature and a collection of named attributes that can be checked, in a
 * serializable entity that raises before- and after-change notifications. Once the base entity is
 * initialized, the signature is filled from a text file next to the executing assembly, when that
 * file exists. The two query methods filter the attribute collection by name. They run lazily, so
 * they see the collection as it is when enumerated.
 */
using Renrano.Data;
using Renrano.Sign;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Text;

namespace Renrano.UI.Sign.ViewModels
{
    [DataContract(Name = "AdminSignViewModel", Namespace = "http://schema.sign.example/2011/sign")]
    public class AdminSignViewModel : Entity
    {
        private string clientSign;
        [DataMember]
        public virtual string ClientSign
        {
            get { return this.clientSign; }
            // When the stored value is null, any assignment counts as a change and raises both
            // notifications, even assigning null again. Otherwise Equals decides, so assigning the
            // same text raises nothing.
            set
            {
                if (this.clientSign == null || !this.clientSign.Equals(value))
                {
                    this.OnBeforePropertyChanged(nameof(ClientSign), this);
                    this.clientSign = value;
                    this.OnAfterPropertyChanged(nameof(ClientSign), this);
                }
            }
        }

        private ObservableCollection<Attribute> clientSignAttributes;
        [DataMember]
        public virtual ObservableCollection<Attribute> ClientSignAttributes
        {
            get
            {
                // Reading the property creates an empty collection on first use. That raises only
                // the after-change notification, with no matching before-change call.
                if (this.clientSignAttributes == null)
                {
                    this.clientSignAttributes = new ObservableCollection<Attribute>();
                    this.OnAfterPropertyChanged(nameof(ClientSignAttributes), this);
                }
                return this.clientSignAttributes;
            }
            set
            {
                // Assigning the current collection again raises no notifications.
                if (this.clientSignAttributes == null || !this.clientSignAttributes.Equals(value))
                {
                    this.OnBeforePropertyChanged(nameof(ClientSignAttributes), this);
                    this.clientSignAttributes = value;
                    this.OnAfterPropertyChanged(nameof(ClientSignAttributes), this);
                }
            }
        }

        /// <summary>
        /// Loads the signature from "&lt;assembly name&gt;_ClientSign.txt" beside the executing
        /// assembly; for Renrano.Material.dll that is Renrano.Material_ClientSign.txt.
        /// </summary>
        protected override void EntityBaseInitialized()
        {
            string directory;
            string assemblyName;
            string path;
            // The base initialization runs before the signature is loaded.
            base.EntityBaseInitialized();
            Assembly assembly = Assembly.GetExecutingAssembly();
            directory = Path.GetDirectoryName(assembly.Location);
            assemblyName = Path.GetFileNameWithoutExtension(assembly.Location);
            path = Path.Combine(directory, string.Format("{0}_ClientSign.txt", assemblyName));
            if (File.Exists(path))
            {
                // Going through the property setter means loading the file raises the usual change
                // notifications. When the file is missing, ClientSign keeps its current value.
                this.ClientSign = File.ReadAllText(path, UTF8Encoding.UTF8);
            }
        }

        public IEnumerable<Attribute> At_Attribute(string name)
        {
            if (this.ClientSignAttributes == null)
            {
                yield break;
            }
            // Names are matched with ==, so the match is ordinal and case-sensitive. Reading the
            // property here may create the empty collection.
            foreach (Attribute item in this.ClientSignAttributes.Where(p => p.Name == name))
            {
                yield return item;
            }
        }

        public IEnumerable<Attribute> At_ActiveAttribute(string name)
        {
            if (this.ClientSignAttributes == null)
            {
                yield break;
            }
            foreach (Attribute item in this.ClientSignAttributes.Where(p => p.Name == name))
            {
                // An IsChecked of null counts as unchecked, so the attribute is skipped.
                if (item.IsChecked.GetValueOrDefault())
                {
                    yield return item;
                }
            }
        }
    }
}
