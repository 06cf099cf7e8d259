/*
 * A data-contract entity that holds one string key and one string value; Meta below keeps a list
 * of them. Each setter wraps its assignment in before/after change notifications from Entity, so
 * observers can see the old value first and the new one after.
 */
using System;
using System.Runtime.Serialization;

using Renrano.Utility.Extension;

using Renrano.Data;

namespace Renrano.UI.Dialog.PartsObjects {
	[global::System.Runtime.Serialization.DataContract(Name = @"KeyValuePair", Namespace = @"http://schema.vendor.example/2011")]
	public class KeyValuePair : Entity {
		private string _key;
		private string _value;

		public KeyValuePair() { }

		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public virtual string Key {
			get {
				return this._key;
			}
			set {
				// Notifications fire only when the value really changes. While _key is still null,
				// every assignment notifies, even assigning null again.
				if ((this._key != null)) {
					if ((this._key.Equals(value) != true)) {
						this.OnBeforePropertyChanged(@"Key", this);
						this._key = value;
						this.OnAfterPropertyChanged(@"Key", this);
					}
				}
				else {
					this.OnBeforePropertyChanged(@"Key", this);
					this._key = value;
					this.OnAfterPropertyChanged(@"Key", this);
				}
			}
		}

		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public virtual string Value {
			get {
				return this._value;
			}
			set {
				if ((this._value != null)) {
					if ((this._value.Equals(value) != true)) {
						this.OnBeforePropertyChanged(@"Value", this);
						this._value = value;
						this.OnAfterPropertyChanged(@"Value", this);
					}
				}
				else {
					this.OnBeforePropertyChanged(@"Value", this);
					this._value = value;
					this.OnAfterPropertyChanged(@"Value", this);
				}
			}
		}
	}
}
