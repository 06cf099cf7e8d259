/*
 * Base for the type singletons: it stores a name that ToString returns and a description string
 * that ToDescription passes to LM.GetTypeResource, returning that call's result.
 */
using System;
using System.Windows;

namespace Renrano.Type {
	//タイプ管理ルート
	public abstract class QType
    {
        protected string _typeName;
        protected string _description;

        public QType(string name, string description) {
            _typeName = name;
            _description = description;
        }

        public override string ToString() {
            return _typeName;
        }

        public string ToDescription() {
            return LM.GetTypeResource(_description);
        }
    }
}
