/*
 * Keeps a tagged list of string key/value entries and gives dictionary-like access to it. Setting
 * a key removes every entry with that key and appends the new one, and getting a key returns the
 * first exact match. The regex variants find or remove entries by pattern. The list is created on
 * the first read of Metas, so every helper can be called on a fresh instance.
 */
using System;
using System.Linq;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

using Renrano.Utility.Extension;

using Renrano.Data;

namespace Renrano.UI.Dialog.PartsObjects {
	[global::System.Runtime.Serialization.DataContract(Name = @"Meta", Namespace = @"http://schema.vendor.example/2011")]
	public class Meta : Entity {
		private string _key;
		private ObservableCollection<KeyValuePair> _values;

		public Meta() { }

		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public virtual string Tag {
			get {
				return this._key;
			}
			set {
				if ((this._key != null)) {
					if ((this._key.Equals(value) != true)) {
						this.OnBeforePropertyChanged(@"Tag", this);
						this._key = value;
						this.OnAfterPropertyChanged(@"Tag", this);
					}
				}
				else {
					this.OnBeforePropertyChanged(@"Tag", this);
					this._key = value;
					this.OnAfterPropertyChanged(@"Tag", this);
				}
			}
		}
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public virtual ObservableCollection<KeyValuePair> Metas {
			get {
				// Lazy creation raises only an after-change notification, and with an empty
				// property name, not the Before/After pair used for Metas.
				if ((this._values == null)) {
					this._values = new ObservableCollection<KeyValuePair>();
					this.OnAfterPropertyChanged(@"", this);
				}
				return this._values;
			}
			set {
				if ((this._values != null)) {
					// ObservableCollection does not override Equals, so this is a reference
					// comparison: assigning a different collection with identical contents still
					// notifies.
					if ((this._values.Equals(((object)(value))) != true)) {
						this.OnBeforePropertyChanged(@"Metas", this);
						this._values = value;
						this.OnAfterPropertyChanged(@"Metas", this);
					}
				}
				else {
					this.OnBeforePropertyChanged(@"Metas", this);
					this._values = value;
					this.OnAfterPropertyChanged(@"Metas", this);
				}
			}
		}
		public void SetMetaValue(System.Collections.Generic.Dictionary<string, object> dic) {
			foreach (var item in dic.Tap()) {
				SetMetaValue(item.Key, item.Value.ToStringOrNull());
			}
		}
		public void SetMetaValue(string key, string value) {
			// ToArray takes a snapshot, so removing from Metas does not break the enumeration.
			// Example: entries [a=1, b=2, a=3] with SetMetaValue("a","9") become [b=2, a=9], so a
			// rewritten key moves to the end.
			foreach (var item in this.Metas.Tap().ToArray()) {
				if (item.Key == key)
					this.Metas.Remove(item);
			}
			this.Metas.Add(new KeyValuePair() { Key = key, Value = value });
		}
		public string GetMetaValue(string key) {
			foreach (var item in this.Metas.Tap()) {
				if (item.Key == key)
					return item.Value;
			}
			return null;
		}
		public System.Collections.Generic.IEnumerable<KeyValuePair> GetMetaValueRegex(string key) {
			foreach (var map in this.Metas.Tap()) {
				// Matches are yielded lazily, so Metas must not change while a caller enumerates.
				// The key argument is the pattern and each entry's Key is the input.
				if (System.Text.RegularExpressions.Regex.IsMatch(map.Key, key)) yield return map;
			}
		}
		public void RemoveMetaValue(string key, bool regex) {
			if (regex) {
				foreach (var map in this.Metas.Tap().ToArray()) {
					if (System.Text.RegularExpressions.Regex.IsMatch(map.Key, key)) {
						this.Metas.Remove(map);
					}
				}
			}
			else {
				foreach (var map in this.Metas.Tap().ToArray()) {
					if (map.Key == key) {
						this.Metas.Remove(map);
					}
				}
			}
		}
	}
}
