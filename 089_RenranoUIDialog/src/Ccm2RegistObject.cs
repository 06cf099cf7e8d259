/*
 * Ccm2Regist records, per QID, whether each item listed in the update dialog is to be registered.
 * Each input tuple becomes a Ccm2RegistObject keyed by a Ccm2RegistObjectKey, which compares and
 * hashes on the QID alone, so later lookups can build a key from a QID without a name. Items with
 * new status start registered, and the others start from PartsCcm2IO.AllowLocalOverwrites(). The
 * toggle and bulk set and clear methods change these flags in place. GetAllRegistObjectIds then
 * yields the QIDs that are still flagged.
 */
using static Renrano.Data.IO.Parts.Header;
using Renrano.Data.IO;
using Renrano.Data.QID;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.UI.Dialog
{
   /// <summary>
   /// Ccm2情報更新ダイアログで情報を管理するクラスのディレクトリ用キー
   /// </summary>
   public class Ccm2RegistObjectKey
   {
      /// <summary>
      /// QIDを取得
      /// </summary>
      QID _qid;

      /// <summary>
      /// 名前を取得
      /// </summary>
      string _name;

      /// <summary>
      /// QIDと名前を指定してコンストラクタ
      /// </summary>
      /// <param name="qid">QID</param>
      /// <param name="name">名前</param>
      public Ccm2RegistObjectKey( QID qid, string name )
      {
         _qid = qid;
         _name = name;
      }

      /// <summary>
      /// QIDを指定してコンストラクタ
      /// </summary>
      /// <param name="qid">QID</param>
      public Ccm2RegistObjectKey( QID qid )
      {
         _qid = qid;
         _name = string.Empty;
      }

      /// <summary>
      /// Hash and equality ignore _name, so a key built with only a QID matches a stored key that
      /// has a name.
      /// </summary>
      public override int GetHashCode()
      {
         return _qid.GetHashCode();
      }

      public override bool Equals( object obj )
      {
         Ccm2RegistObjectKey cmp = obj as Ccm2RegistObjectKey;

         if ( cmp == null ) return false;

         return cmp._qid.Equals( _qid );
      }

      public override string ToString()
      {
         return "name = " + _name + " qid = " + _qid.ToString();
      }
   }

   /// <summary>
   /// Ccm2情報更新ダイアログで情報を管理するクラス
   /// </summary>
   public class Ccm2RegistObject
   {
      /// <summary>
      /// 一意にするキー
      /// </summary>
      private Ccm2RegistObjectKey _key;

      /// <summary>
      /// 有効かどうか
      /// </summary>
      private bool _is_regist;

      /// <summary>
      /// 新規のステータスかどうか
      /// </summary>
      private bool _is_new_status;

      /// <summary>
      /// キーを取得
      /// </summary>
      public Ccm2RegistObjectKey Key { get { return _key; } }

      /// <summary>
      /// QIDを取得
      /// </summary>
      public QID Qid { get; private set; }

      /// <summary>
      /// 種類を取得
      /// </summary>
      public SubTypes _sub_type { get; private set; }

      /// <summary>
      /// 有効かを取得
      /// </summary>
      public bool IsRegist { get { return _is_regist; } }

      /// <summary>
      /// 新規のステータスかを取得
      /// </summary>
      public bool IsNewStatus { get { return _is_new_status; } }

      /// <summary>
      /// QIDと名前を指定してダイアログ表示用クラスを生成
      /// </summary>
      /// <param name="qid">QID</param>
      /// <param name="name">名前</param>
      /// <param name="sub_type">種類</param>
      /// <param name="is_new_status">新規か</param>
      public Ccm2RegistObject(QID qid, string name, SubTypes sub_type, bool is_new_status)
      {
         Qid = qid;
         _key = new Ccm2RegistObjectKey( qid, name );
         _sub_type = sub_type;
         _is_new_status = is_new_status;

         // A new-status item is always registered at first; for an existing item, the starting
         // value comes from the local-overwrite setting.
         if ( _is_new_status )
         {
            _is_regist = true;
         }
         else
         {
            _is_regist = PartsCcm2IO.AllowLocalOverwrites();
         }
      }

      /// <summary>
      /// 登録対象か切り替える
      /// </summary>
      public bool ToggleRegist()
      {
         _is_regist = !_is_regist;

         return _is_regist;
      }

      /// <summary>
      /// 登録対象にする
      /// </summary>
      public void Regist()
      {
         _is_regist = true;
      }

      /// <summary>
      /// 登録対象しない
      /// </summary>
      public void NotRegist()
      {
         _is_regist = false;
      }

      public override int GetHashCode()
      {
         // The hash includes the registration flag, so it changes after ToggleRegist, Regist or
         // NotRegist; this is why Ccm2Regist keys its dictionary by Key and not by the object
         // itself.
         return _key.GetHashCode() ^ _is_regist.GetHashCode();
      }

      public override bool Equals( object obj )
      {
         Ccm2RegistObject cmp = obj as Ccm2RegistObject;

         if ( cmp == null ) return false;
         if ( !cmp._key.Equals( _key ) ) return false;

         return cmp._is_regist == _is_regist;
      }

      public override string ToString()
      {
         return string.Format( "Regist{{ {0} : {1} }}", _key.ToString(), _is_regist );
      }
   }

   /// <summary>
   /// Ccm2情報更新ダイアログで登録したい要素にダイアログで指示したデータを反映するクラス
   /// </summary>
   public class Ccm2Regist
   {
      /// <summary>
      /// 更新対象データ
      /// </summary>
      private Dictionary<Ccm2RegistObjectKey, Ccm2RegistObject> _registed_objects;

      /// <summary>
      /// ダイアログで表示するオブジェクト一覧を指定してコンストラクタ
      /// </summary>
      /// <param name="objects">Ccm2情報更新ダイアログ表示オブジェクト一覧</param>
      public Ccm2Regist( IEnumerable<( QID, string, SubTypes, bool )> objects )
      {
         // GroupBy compares whole objects, QID plus starting flag, and the key of each group is
         // its first object. Two tuples with the same QID and the same starting flag collapse into
         // one entry, keeping the first tuple's name and sub type. If they have different starting
         // flags, for example one new and one existing while local overwrites are off,
         // ToDictionary sees the same key twice and throws ArgumentException.
         _registed_objects = objects.GroupBy( obj => new Ccm2RegistObject( obj.Item1, obj.Item2, obj.Item3, obj.Item4 ) ).ToDictionary( grp => grp.Key.Key, grp => grp.Key );
      }

      /// <summary>
      /// True when at least one item lacks new status; false for an empty list.
      /// </summary>
      public bool AnyOverwriteTarget() => _registed_objects.Values.Where( o => !o.IsNewStatus ).Any();

      /// <summary>
      /// 登録対象部品一覧を取得
      /// </summary>
      public IEnumerable<QID> GetAllRegistObjectIds()
      {
         // Evaluated lazily, so the flags are read at enumeration time, not at call time.
         foreach ( var pair in _registed_objects )
         {
            if ( !pair.Value.IsRegist ) continue;

            yield return pair.Value.Qid;
         }
      }

      /// <summary>
      /// QIDを指定して登録対象かを取得
      /// </summary>
      /// <param name="qid">QID</param>
      public bool? GetIsRegist( QID qid )
      {
         // A key without a name is enough, because key equality uses only the QID.
         var key = new Ccm2RegistObjectKey( qid );

         var obj = _registed_objects.At( key );

         // Null lets callers tell a QID that is not in the dialog apart from one that is simply
         // not registered.
         if ( obj == null ) return null;

         return obj.IsRegist;
      }

      /// <summary>
      /// QIDを指定して新規ステータスかを取得
      /// </summary>
      /// <param name="qid">QID</param>
      public bool? GetIsNewStatus( QID qid )
      {
         var key = new Ccm2RegistObjectKey( qid );

         var obj = _registed_objects.At( key );

         if ( obj == null ) return null;

         return obj.IsNewStatus;
      }

      /// <summary>
      /// QIDを指定して登録対象か切り替える
      /// </summary>
      /// <param name="qid">QID</param>
      public bool? ToggleRegist( QID qid )
      {
         var key = new Ccm2RegistObjectKey( qid );

         var obj = _registed_objects.At( key );

         if ( obj == null ) return null;

         // Returns the flag after the toggle, e.g. true when an unregistered item becomes
         // registered.
         return obj.ToggleRegist();
      }

      /// <summary>
      /// Sets the flag on every item of the given sub type. With is_new_only, only new-status items
      /// of that type are set, and the others keep their current flag rather than being cleared.
      /// </summary>
      public void RegistAll( SubTypes sub_type, bool is_new_only = false )
      {
         var objects = _registed_objects.Values.Where( o => o._sub_type == sub_type );

         if ( is_new_only ) objects = objects.Where( o => o.IsNewStatus );

         foreach ( var obj in objects )
         {
            obj.Regist();
         }
      }

      /// <summary>
      /// Clears the flag on every item of the sub type, whether it has new status or not.
      /// </summary>
      public void NotRegistAll( SubTypes sub_type )
      {
         var objects = _registed_objects.Values.Where( o => o._sub_type == sub_type );

         foreach ( var obj in objects )
         {
            obj.NotRegist();
         }
      }
   }
}
