/*
 * Serves as a key for differential comparison made from a header's name and a model Type. Two keys
 * are equal only when both the names and the types match.
 */
using System;
using Renrano.Data.Interface;
using Renrano.Data.Web;

//! 差分比較に使うモデルのキー
internal sealed class ModelKey : IDifferentialbeModelKey
{
    private AbstractHeader _model_key;
    private Type _model_type;

    //! キー名
    public string KeyName => _model_key.Name;

    //! ヘッダーと型からキーを作成
    internal ModelKey(AbstractHeader model_key, Type model_type) { _model_key = model_key; _model_type = model_type; }

    public override int GetHashCode() { return _model_key.Name.GetHashCode() ^ _model_type.GetHashCode(); }
    public override bool Equals(object obj)
    {
        ModelKey other = obj as ModelKey;
        // Null and non-ModelKey objects give false. Names are compared as string values and types
        // with !=.
        if (other is null) { return false; } if (other._model_key.Name != _model_key.Name) { return false; } if (other._model_type != _model_type) { return false; }
        return true;
    }
}
