/*
 * Carries a command tooltip's title, content and optional icon key. It builds a title that
 * includes a shortcut key, found in configuration through the owning command; CommandAttributeBase
 * sets that command as Parent when the tooltip is assigned.
 */
namespace Renrano.UI
{
    using Renrano.Data.Interface;
    using Renrano.Data.Serialize.Config;
    using System.Linq;
    using System.Windows;
    using System.Xml.Serialization;

    public class CommandAttributeToolTip
    {
        private string _title;
        private string _content;
        private string _resourceKey;
        private ICommandAttribute _parent;

        public CommandAttributeToolTip(string title, string content)
        {
            this.Title = title;
            this.Content = content;
        }
        public CommandAttributeToolTip(string title, string content, string resourceKey)
        {
            this.Title = title;
            this.Content = content;
            this.ResourceKey = resourceKey;
        }

        /// <summary>
        /// True only when ResourceKey is neither null nor empty.
        /// </summary>
        public bool IsExistIcon { get { return !string.IsNullOrEmpty(this.ResourceKey); } }
        public string Title
        {
            get { return this._title; }
            set { this._title = value; }
        }
        public string Content
        {
            get { return this._content; }
            set { this._content = value; }
        }
        public string ResourceKey
        {
            get { return this._resourceKey; }
            set { this._resourceKey = value; }
        }
        /// <summary>
        /// XmlIgnore keeps the back-reference, and the title derived from it, out of XML
        /// serialization.
        /// </summary>
        [XmlIgnore]
        public ICommandAttribute Parent
        {
            get { return this._parent; }
            set { this._parent = value; }
        }
        [XmlIgnore]
        public string TitleWithShortCutKey
        {
            // Uses the first shortcut found for the parent's Command. With no parent, no command
            // or no match, it returns Title alone. Example: Title "Open" with a Key that formats
            // as "Ctrl+O" gives "Open(Ctrl+O)".
            get
            {
                ShortCutKeyData ccd = null;
                if (this.Parent != null)
                {
                    if (this.Parent.Command != null)
                        ccd = AbstractConfig.ShortCutKeyConfig.FindCommands(this.Parent.Command).FirstOrDefault();
                }
                if (ccd == null) return this.Title;
                return string.Format("{0}({1})", this.Title, ccd.Key);
            }
        }
        /// <summary>
        /// Looked up in application resources on each read; TryFindResource returns null when the
        /// key is not found.
        /// </summary>
        public object Icon
        {
            get { return Application.Current.TryFindResource(this.ResourceKey); }
        }
    }
}
