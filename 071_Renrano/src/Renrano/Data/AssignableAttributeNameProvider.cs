/*
 * Lists the attribute names that can be assigned under a given setting scope, so the same project
 * can yield different lists for different scopes. A caller first gets an option from GetOption,
 * which holds the scope and two flags that default to off, and then passes that option to
 * GetAssignableAttributeName. For the Project, SCH and PCB scopes, the provider picks a document
 * path, sends a messenger request that fills a name set, can drop UCR/CCM attributes, and then
 * adds ComponentFileName and Value. The non-real-entity provider returns an empty list for every
 * option.
 */
using MessagePack;
using Renrano.Data.Interface;
using Renrano.Data.IO;
using Renrano.Type;
using Renrano.Utility.Wpf;
using System.Collections.Generic;
using System.Linq;

/// <summary>
/// 利用可能な属性のオプション
/// </summary>
internal sealed class AssignableAttributeNameOption : IAssignableAttributeNameProviderOption
{
    public SettingScope Scope { get; set; }
    public bool IsExcludeCcmAttributes { get; set; }
    public bool IsNeedPrefixed { get; set; }
    /// <summary>
    /// Both flags start off, so callers must set them on the returned option before asking for
    /// names if they want prefixed names or want CCM attributes excluded.
    /// </summary>
    public AssignableAttributeNameOption(SettingScope scope)
    {
        this.Scope = scope;
        this.IsExcludeCcmAttributes = false;
        this.IsNeedPrefixed = false;
    }
}

namespace Renrano.Data
{
    /// <summary>
    /// 利用可能な属性名を一覧化して供給する
    /// 取得する際のスコープによって同じオブジェクトから取得しても異なる結果となる。
    /// 基本的にこれは、特定のオブジェクトの属性一覧を取得するために使うのではなく、
    /// オブジェクト生成時に初期化が必要な属性一覧の取得や、Undefinitionで使うもの。
    /// </summary>
    public class AssignableAttributeNameProvider : IAssignableAttributeNameProvider
    {
        /// <summary>
        /// Source of the project path and the PCB documents that GetAssignableAttributeName sends
        /// as the request path.
        /// </summary>
        private IProjectManagerData _project;

        public AssignableAttributeNameProvider(IProjectManagerData project)
        {
            _project = project;
        }


        /// <summary>
        /// Optionを取得する
        /// </summary>
        /// <param name="scope"></param>
        /// <returns></returns>
        public IAssignableAttributeNameProviderOption GetOption(SettingScope scope)
        {
            // Each call builds a new option, so changing its flags has no effect on other callers.
            return new AssignableAttributeNameOption(scope);
        }

        /// <summary>
        /// Optionの取得処理
        /// </summary>
        /// <param name="scope"></param>
        /// <returns></returns>
        public IAssignableAttributeNameProviderOption GetOption(ExportFileTypeScope scope)
        {
            // The export scope is first reduced to a SettingScope, so the option holds only
            // Project, SCH or PCB.
            return new AssignableAttributeNameOption(ToSettingScope(scope));
        }
     
        /// <summary>
        /// 属性名を取得する
        /// </summary>
        /// <param name="option"></param>
        /// <returns></returns>
        public IEnumerable<string> GetAssignableAttributeName(IAssignableAttributeNameProviderOption option)
        {
            // Undefinitionでは、Pathが取得できないと処理が終わってしまうため、スコープを自動で取っている
            var scope = option.Scope;
            var is_exclude_ccm_attributes = option.IsExcludeCcmAttributes;
            var kvs = new Dictionary<string, object>();
            switch (scope)
            {
                // Project and SCH share the project path, so both scopes give the same names.
                case SettingScope.Project:
                case SettingScope.SCH:
                    kvs["Path"] = _project.ProjectPath;
                    break;
                case SettingScope.PCB:
                    // Only the first PCB is used; with no PCB the path is an empty string and the
                    // request is still sent.
                    kvs["Path"] = _project.PCBs().FirstOrDefault()?.DocumentPath ?? string.Empty;
                    break;
                default:
                    // Any other scope returns at once, so no request is sent and ComponentFileName
                    // and Value are not added either.
                    return new string[0];
            }
           
            IEnumerable<string> names = GetAssignableAttributeName(kvs, option.IsNeedPrefixed);

            if (is_exclude_ccm_attributes)
            {
                // Only the names the receivers returned are filtered here; the two fixed names are
                // added afterwards, so they are never filtered out.
                names = new HashSet<string>(names.Where(item => !Renrano.Data.IO.Parts.IsUcrOrCcmAttribute(item)));
            }

            // The set drops a duplicate, so if the receivers returned {"Value","X"}, the result is
            // {"Value","X","ComponentFileName"}.
            names = new HashSet<string>(names.Concat(new string[]
            {
                nameof(DefinitionedAttribute.ComponentFileName).ToString(),
                nameof(DefinitionedAttribute.Value).ToString()
            }));

            return names;
        }

        private SettingScope ToSettingScope(ExportFileTypeScope scope)
        {
            // Schematics and any unlisted bit type both map to Project.
            switch (scope.ToBitType())
            {
                case ExportFileTypeScope.BitType.SCH: return SettingScope.SCH;
                case ExportFileTypeScope.BitType.PCB: return SettingScope.PCB;
                case ExportFileTypeScope.BitType.Schematics:
                default:
                    return SettingScope.Project;
            }
        }

        /// <summary>
        /// 属性名を一覧化して返す
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        private IEnumerable<string> GetAssignableAttributeName(Dictionary<string, object> item, bool is_need_prefixed)
        {
            // The set is handed to the message and filled by receivers; it stays empty unless one
            // of them adds to it.
            var names = new HashSet<string>();

            // これらは同じメソッドにおける同じ名前の処理を呼び出す別の処理。
            var message = is_need_prefixed ? "get_document_used_attributes_with_prefixed" : "get_document_used_attributes" ;

            // The path dictionary travels as Arguments; the result is whatever has been added to
            // names by the time Send returns.
            Messenger.Default.Send(
            new GenericMessageWithArgs<ICollection<string>>(this, message, names)
            {
                Arguments = item
            });

            return names;
        }
    }

    /// <summary>
    /// 実在ではない（＝IProjectDataから取得されていない）場合は
    /// 選択可能な属性は特に存在しない
    /// </summary>
    public class NonRealEntityAssignableAttributeNameProvider : IAssignableAttributeNameProvider
    {
        public NonRealEntityAssignableAttributeNameProvider()
        {
        }

        public IAssignableAttributeNameProviderOption GetOption(SettingScope scope)
        {
            return new AssignableAttributeNameOption(scope);
        }

        /// <summary>
        /// Optionの取得処理
        /// </summary>
        /// <param name="scope"></param>
        /// <returns></returns>
        public IAssignableAttributeNameProviderOption GetOption(ExportFileTypeScope scope)
        {
            return new AssignableAttributeNameOption(ToSettingScope(scope));
        }

        public IEnumerable<string> GetAssignableAttributeName(IAssignableAttributeNameProviderOption option)
        {
            // Always empty, whatever scope or flags the option carries.
            return new string[0];
        }

        private SettingScope ToSettingScope(ExportFileTypeScope scope)
        {
            switch (scope.ToBitType())
            {
                case ExportFileTypeScope.BitType.SCH: return SettingScope.SCH;
                case ExportFileTypeScope.BitType.PCB: return SettingScope.PCB;
                case ExportFileTypeScope.BitType.Schematics:
                default:
                    return SettingScope.Project;
            }
        }
    }
}
