/*
 * Two WPF binding helpers. BindingProxy is a Freezable holding one object in its DataContext
 * dependency property. BindWrapper<T> fronts an object through a string indexer. The first access
 * to a key reads the same-named public property of T by reflection into a private dictionary.
 * Later reads and writes touch only that dictionary. The edits reach an object only when DoFix
 * copies them onto the wrapped object or Clone copies them onto a fresh copy.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Windows;
using Renrano.Utility.Extension;

namespace Renrano.Utility.Wpf
{
    using Type = System.Type;
    // DataContext を保持できるプロキシ クラスです。
    public class BindingProxy : Freezable
    {
        #region Overrides of Freezable

        protected override Freezable CreateInstanceCore()
        {
            return new BindingProxy();
        }

        #endregion

        // DataContext プロパティを以下に定義します。
        public static readonly DependencyProperty DataContextProperty =
            DependencyProperty.Register("DataContext", typeof(object),
            typeof(BindingProxy), new UIPropertyMetadata(null));

        public object DataContext
        {
            get { return GetValue(DataContextProperty); }
            set { SetValue(DataContextProperty, value); }
        }
    }
    public class BindWrapper<T> : INotifyPropertyChanged
    {
        public T WrappedObj { get; private set; }

        public object Parent { get; set; }


        /// <summary>
        /// Property-name cache. An entry is created on first access and never removed, so later
        /// changes made directly to WrappedObj go unseen for keys already read.
        /// </summary>
        private Dictionary<string, object> dic = new Dictionary<string, object>();

        #region 初期化

        // 生成
        public static BindWrapper<T> Create(T obj, System.ComponentModel.PropertyChangedEventHandler handler)
        {
            var w = new BindWrapper<T>(obj);
            w.PropertyChanged += handler;

            return w;
        }

        public BindWrapper(T wrappedObj)
        {
            this.WrappedObj = wrappedObj;
            // Lookups use the declared type T, so a property that exists only on wrappedObj's
            // runtime subclass is treated as missing.
            _Type = typeof(T);
        }

        #endregion

        #region データ取得など


        /// <summary>
        /// プロパティ取得
        /// </summary>
        /// <param name="key">プロパティ名</param>
        /// <returns>プロパティ値</returns>
        /// <remarks>
        /// string _select_name = (string)this["TEXT"];
        /// </remarks>
        public object this[string key]
        {
            set
            {
                InitDictionaryData(key);
                // Writing an equal value (same reference or Equals) returns early and raises no
                // event.
                if (this.dic.ContainsKey(key)) { if (this.dic[key] == value || (this.dic[key] != null && this.dic[key].Equals(value))) return; }
                // The cached type wins for Int32, UInt32 and String. Setting "7" over an int 5
                // stores the int 7, and a non-numeric string makes Convert throw, leaving the old
                // value. Other types are replaced as given.
                if (this.dic.ContainsKey(key) == true && this.dic[key] != null && value != null && this.dic[key].GetType() != value.GetType())
                {
                    Type type = this.dic[key].GetType();
                    if (type.ToString().Equals("System.Int32")) this.dic[key] = System.Convert.ToInt32(value);
                    else if (type.ToString().Equals("System.UInt32")) this.dic[key] = System.Convert.ToUInt32(value);
                    else if (type.ToString().Equals("System.String")) this.dic[key] = value.ToStringOrEmpty();
                    else this.dic[key] = value;
                }
                else
                {
                    this.dic[key] = value;
                }

                if (this.PropertyChanged != null)
                {
                    // An empty property name signals that every property may have changed, so all
                    // indexer bindings refresh.
                    this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(""));
                }
                return;
            }
            get
            {
                InitDictionaryData(key);
                return this.dic[key];
            }
        }

        /// <summary>
        /// 安全な型キャスト
        /// </summary>
        /// <typeparam name="TValue"></typeparam>
        /// <param name="key"></param>
        /// <returns></returns>
        public TValue SafetyGet<TValue>(string key)
        {
            // A plain cast unboxes only the exact type. Convert.ChangeType then tries a
            // conversion, so a stored int 3 read as long gives 3. Null or unconvertible values
            // give default(TValue).
            var value = this[key];
            if (value == null) return default(TValue);

            try
            {
                return (TValue)value;
            }
            catch (Exception)
            {
            }
            try
            {
                return (TValue)Convert.ChangeType(value, typeof(TValue));
            }
            catch (Exception)
            {
            }
            return default(TValue);
        }

        private Type _Type;

        /// <summary>
        /// 取ってくる処理
        /// ここを使いたくなかったら最初からディープコピーして渡せ
        /// </summary>
        /// <param name="key"></param>
        private void InitDictionaryData(string key)
        {
            if (this.dic.ContainsKey(key)) return;

            PropertyInfo info = _Type.GetProperty(key);
            // A name with no public property on T is cached as null. Writes to it are kept but
            // ToInstance skips them.
            if (info == null)
            {
                // データがないのでnullにしておく
                this.dic[key] = null;
                return;
            }
            object o = info.GetValue(this.WrappedObj, null);
            this.dic[key] = o != null ? o : null;
        }

        #endregion

        #region 同期

        /// <summary>
        /// 既存Class
        /// </summary>
        private void ToInstance()
        {
            this.ToInstance(this.WrappedObj);
        }

        /// <summary>
        /// 既存Classへ上書き
        /// </summary>
        /// <param name="_obj"></param>
        private void ToInstance(T _obj)
        {
            // Writes back every cached key, including keys only read. A throwing setter is
            // ignored, and the remaining keys are still written.
            foreach (string k in this.dic.Keys)
            {
                PropertyInfo info = _Type.GetProperty(k);
                if (info == null) continue;

                try
                {
                    if (info.CanWrite)
                    {
                        info.SetValue(_obj, this.dic[k], null);
                    }
                }
                catch (System.Exception)
                {
                }
            }

        }


        #endregion

        public virtual void DoFix()
        {
            this.ToInstance();
        }

        protected void RaisePropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        public T Clone()
        {
            T _result = default(T);
            // The copy comes from ICloneable.Clone, falling back to DeepClone_Extend when T is not
            // cloneable or Clone returns null. The cached values then go onto the copy, so it
            // carries the edits while WrappedObj stays unchanged.
            if (this.WrappedObj is System.ICloneable)
            {
                _result = (T)((ICloneable)this.WrappedObj).Clone();
                if (_result == null)
                {
                    _result = (T)this.WrappedObj.DeepClone_Extend();
                }

            }
            else
            {
                _result = (T)this.WrappedObj.DeepClone_Extend();
            }
            if (_result == null)
            {
                return default(T);
            }

            this.ToInstance(_result);
            return _result;
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    }
}
