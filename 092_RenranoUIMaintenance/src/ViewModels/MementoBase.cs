/*
 * Keeps an undo-style history by splicing cloned snapshots in front of the live object in the
 * Prev/Next chain. Breath records a snapshot at once, CreateSection_Breathes records the
 * pre-section snapshot only if the XML form changed when its callback runs, and
 * CreateSection_NoneBreathes only suppresses recording. The shared _IsBreathable flag gates all
 * three.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Renrano.Utility.CSharp;
using System.Windows;

namespace Renrano.UI.Maintenance.ViewModels
{
	[DataContract(Namespace = "http://schema.vendor.example/2011/maintenance", Name = "MementoBase")]
    [KnownType(typeof(_SkeletonViewModel))]
	[XmlInclude(typeof(_SkeletonViewModel))]
    public partial class MementoBase : Entity
    {
        /// <summary>
        /// True while a snapshot may be recorded; cleared inside a section, during deserialization
        /// and by Kill.
        /// </summary>
        private bool _IsBreathable = true;

        #region Shadow

        private string _Shadow = default(string);
        [DataMember]
        public virtual string Shadow
        {
            get
            {
                return this._Shadow;
            }
            set
            {
                if (this._Shadow == null || this._Shadow.Equals(value) == false)
                {
                    this.OnBeforePropertyChanged("Shadow", this);
                    this._Shadow = value;
                    this.OnAfterPropertyChanged("Shadow", this);
                }
            }
        }

        #endregion

        protected override void EntityBaseInitialized()
        {
            base.EntityBaseInitialized();
            // Each live memento starts with a fresh GUID string, and it is renewed after every
            // recorded step.
            this.Shadow = Guid.NewGuid().ToString();
        }

        #region Method

        public IDisposable CreateSection_NoneBreathes()
        {
            // Nested call: it gets CallbackSection.Empty, leaving the outermost section to restore
            // the flag, so a batch of changes yields one step.
            if (this._IsBreathable == false)
                return CallbackSection.Empty;

            this._IsBreathable = false;
            return new CallbackSection(() => this._IsBreathable = true); 
        }

        public override IDisposable CreateSection_Breathes()
        {
            var serialized = default(string);
            var cloned = default(MementoBase);
            
            if (this._IsBreathable == false)
                return CallbackSection.Empty;

            this._IsBreathable = false;
            // The XML text and the clone are taken before the caller's changes, so the clone holds
            // the state at section start.
            serialized = this.SerializeXml();
            cloned = this.CloneMemento();
            
            return new CallbackSection(() =>
            {
                this._IsBreathable = true;

                // A section whose changes leave the XML text unchanged adds no history step.
                if (this.SerializeXml() != serialized)
                {
                    if (cloned == null)
                    {
                        Renrano.Utility.Debug.Setting.Break();
                    }
                    else
                    {
                        // Same splice as Breath, except the node inserted is the clone taken
                        // before the section's changes.
                        var current = this;
                        var prev = this.Prev;
                        var next = cloned;

                        if (prev != null)
                            prev.Next = next;

                        next.Prev = prev;
                        next.Next = current;
                        current.Next = null;
                        current.Prev = next;
                        current.Shadow = Guid.NewGuid().ToString();
                    }
                }
            });
        }

        public override void Breath()
        {
            if (this._IsBreathable == false)
                return;

            // Example: with chain A <-> B and B live, clone C becomes A.Next and B.Prev, giving A
            // <-> C <-> B, and B stays the tail with Next null.
            var prev = this.Prev;
            var next = this.CloneMemento(); 
            var current = this;

            if (prev != null)
                prev.Next = next;

            next.Prev = prev;
            next.Next = current;
            current.Next = null;
            current.Prev = next;
            current.Shadow = Guid.NewGuid().ToString();
        }

        public void Reincarnation()
        {
            this.Prev = null;
        }

        public void Kill()
        {
            // Clearing the flag first turns later Breath and section calls into no-ops;
            // Reincarnation then drops the link to older history.
            this._IsBreathable = false; 
            this.Reincarnation();
        }

        #endregion

        public virtual MementoBase CloneMemento()
        {
            return this.Clone<MementoBase>();
        }

        #region Event

        [OnDeserializing]
        private void _OnDeserializingMementoBase(StreamingContext c)
        {
            // A Breath or section call made while members are being filled returns early; the flag
            // is set again once deserialization completes.
            this._IsBreathable = false;
        }

        [OnDeserialized]
        private void _OnDeserializedMementoBase(StreamingContext c)
        {
            this._IsBreathable = true;
        }

        #endregion
    }
}
