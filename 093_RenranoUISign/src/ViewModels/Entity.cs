/*
 * Base view-model entity that raises PropertyChanged and forwards each before- and after-change
 * notification up a chain of parent entities, so a child's change reaches every ancestor with the
 * original sender. The parent link is set through SetParent and walked by GetParent to find the
 * nearest ancestor of a requested type. The XmlInclude and KnownType attributes let XML and
 * data-contract serializers handle the listed derived view models wherever Entity is the declared
 * type.
 */
using System;
            using System.Collections.Generic;
            using System.ComponentModel;
            using System.Runtime.Serialization;
            using System.Threading;
            using System.Xml.Serialization;

            namespace Renrano.UI.Sign.ViewModels
            {


              [XmlInclude(typeof(Profile))]
              [KnownType(typeof(Profile))]
              [XmlInclude(typeof(AdminSignMakeLicViewModel))]
              [KnownType(typeof(AdminSignMakeLicViewModel))]
              [XmlInclude(typeof(Attribute))]
              [KnownType(typeof(Attribute))]
              [XmlInclude(typeof(AdminSignViewModel))]
              [KnownType(typeof(AdminSignViewModel))]
              [XmlInclude(typeof(TeamLicense))]
              [KnownType(typeof(TeamLicense))]
              [XmlInclude(typeof(CertificationSwitchViewModel))]
              [KnownType(typeof(CertificationSwitchViewModel))]
              [XmlInclude(typeof(License))]
              [KnownType(typeof(License))]
              [XmlInclude(typeof(LicenseUpdateViewModel))]
              [KnownType(typeof(LicenseUpdateViewModel))]
              [DataContract(Name = "Entity", Namespace = "http://schema.vendor.example/2011/sign")]
              public class Entity : EntityBase, INotifyPropertyChanged
              {
                #region field

                private PropertyChangedEventHandler _propertyChanged;

                private Entity _parent;

                #endregion

                /// <summary>
                /// add and remove use a compare-exchange loop. Each pass reads the current
                /// delegate, builds the combined or reduced delegate, and stores it only if the
                /// field still holds what was read. If another thread changed the field meanwhile,
                /// CompareExchange returns that newer value and the loop retries with it.
                /// </summary>
                public event PropertyChangedEventHandler PropertyChanged
                {
                  // add/remove はアトミック操作で記述する．
                  add
                  {
                    PropertyChangedEventHandler handler;
                    PropertyChangedEventHandler tmpHandler = _propertyChanged;
                    do
                    {
                      handler = tmpHandler;
                      PropertyChangedEventHandler newHandler = (PropertyChangedEventHandler)Delegate.Combine(handler, value);
                      tmpHandler = Interlocked.CompareExchange(ref _propertyChanged, newHandler, handler);
                    } while (handler != tmpHandler);
                  }
                  remove
                  {
                    PropertyChangedEventHandler handler;
                    PropertyChangedEventHandler tmpHandler = _propertyChanged;
                    do
                    {
                      handler = tmpHandler;
                      PropertyChangedEventHandler newHandler = (PropertyChangedEventHandler)Delegate.Remove(handler, value);
                      tmpHandler = Interlocked.CompareExchange(ref _propertyChanged, newHandler, handler);
                    } while (handler != tmpHandler);
                  }
                }



                /// <summary>
                /// Before-change notifications are only passed upward. Entity raises no event of
                /// its own at this stage.
                /// </summary>
                protected override void OnBeforePropertyChanged(string propertyName, EntityBase sender)
                {
                  if (_parent == null)
                    return;

                  _parent.OnBeforePropertyChanged(propertyName, sender);

                }

                protected override void OnAfterPropertyChanged(string propertyName, EntityBase sender)
                {
                  // The parent is notified before this entity's subscribers, and the call
                  // recurses. For child→A→root, the root raises PropertyChanged first, then A,
                  // then the child, each with itself as the event sender.
                  if (_parent != null)
                    _parent.OnAfterPropertyChanged(propertyName, sender);

                  // Reading the field into a local first means a concurrent remove or
                  // UnHookPropertyChanged cannot null it between the check and the call.
                  PropertyChangedEventHandler handler = _propertyChanged;
                  if (handler != null)
                    handler(this, new PropertyChangedEventArgs(propertyName));
                }



                /// <summary>
                /// PropertyChanged イベントのハンドラを登録解除します．
                /// </summary>
                public void UnHookPropertyChanged()
                {
                  // This drops every subscriber at once by clearing the field directly, without
                  // going through the remove loop.
                  _propertyChanged = null;
                }

                /// <summary>
                /// Passing null detaches the entity, so its changes stop propagating upward.
                /// </summary>
                public void SetParent(Entity parent)
                {
                  _parent = parent;
                }

                /// <summary>
                /// パラメータで指定した型が一致する「親アイテム」を検索します．
                /// </summary>
                /// <typeparam name="T">型 T で指定した型の親項目を検索します．</typeparam>
                /// <returns>見つかった親項目</returns>
                public T GetParent<T>() where T : Entity
                {
                  // The search starts at the direct parent, never this entity, and returns the
                  // first ancestor assignable to T. For child→A→B where only B is a T, it returns
                  // B. It returns null when the chain ends without a match.
                  for (Entity parent = _parent; parent != null; parent = parent._parent)
                  {
                    T criteria = parent as T;
                    if (criteria != null)
                      return criteria;
                  }
                  return null;
                }



              }
            }
