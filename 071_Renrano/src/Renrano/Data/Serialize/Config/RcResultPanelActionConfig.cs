/*
 * Stores which action a result panel performs on single and double click, as the names of
 * RcResultPanelActionType members rather than as enum values. On entity initialization the
 * defaults Pan and None are applied through the setters, so the usual change hooks run.
 */
using System;
using System.Runtime.Serialization;
using Renrano.Type;
using Renrano.Utility.Extension;

namespace Renrano.Data.Serialize.Config {
    [DataContract(Name = "RcResultPanelActionConfig", Namespace = "http://schema.vendor.example/2011")]
    public class RcResultPanelActionConfig : ConfigSupport {
        private string singleClickActionTypeField;
        private string doubleClickActionTypeField;
        [DataMember]
        public virtual string SingleClickActionType {
            get {
                return this.singleClickActionTypeField;
            }
            set {
                // Only a non-null current value can short-circuit; while the field is null, even
                // assigning null raises both hooks.
                if((this.singleClickActionTypeField != null)
                        && (this.singleClickActionTypeField.Equals(value))) {
                    return;
                }
                this.OnBeforePropertyChanged("SingleClickActionType", this);
                this.singleClickActionTypeField = value;
                this.OnAfterPropertyChanged("SingleClickActionType", this);
            }
        }
        [DataMember]
        public virtual string DoubleClickActionType {
            get {
                return this.doubleClickActionTypeField;
            }
            set {
                if((this.doubleClickActionTypeField != null)
                        && (this.doubleClickActionTypeField.Equals(value))) {
                    return;
                }
                this.OnBeforePropertyChanged("DoubleClickActionType", this);
                this.doubleClickActionTypeField = value;
                this.OnAfterPropertyChanged("DoubleClickActionType", this);
            }
        }
        protected override void EntityBaseInitialized() {
            // Base initialization runs first, then these defaults overwrite whatever the fields
            // held.
            base.EntityBaseInitialized();
            this.SingleClickActionType = RcResultPanelActionType.Pan.ToString();
            this.DoubleClickActionType = RcResultPanelActionType.None.ToString();
        }
    }
}
