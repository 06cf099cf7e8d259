/*
 * Backs up and restores the current database through the odd-named calls creanup and ew, each only
 * when a current path is found, and enabled only while UserID is present. It also holds private
 * helpers for grouping archive objects. PrivateQImportFile reads every object from a SQLite_
 * source when constructed and files each one under a directory key with a name that is unique
 * within that key. Any and Leaf2Root then read that shared map. Leaf2Root extracts each group to
 * the destination folder only as its enumeration reaches that group.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using Renrano.Utility;
using Renrano.Utility.Extension;
using Renrano.Utility.Cryptography;
using Renrano.UI.Dialog;
using Renrano.Data.Extension;
using SQLite_ = Renrano.Data.IO.SQLite;

namespace Renrano.UI.Maintenance.ViewModels
{
    /// <summary>
    /// Renrano 4.0 Archive 파일 및 정보를 관리하는 객체
    /// </summary>
    public partial class DataManagement : Entity
    {
        private void onBackup()
        {
            // 사용할 데이터베이스 경로 얻기!
            string informationQdbFullName = _get_current_qdb_path();

            // An empty or missing path means there is no database to back up, so nothing is
            // called.
            if(informationQdbFullName.IsPresent())
                creanup(informationQdbFullName);
        }

        private bool canBackup() => UserID.IsPresent();

        private void onRestore()
        {
            // 사용할 데이터베이스 경로 얻기!
            string informationQdbFullName = _get_current_qdb_path();

            if(informationQdbFullName.IsPresent())
                ew(informationQdbFullName);
        }

        private bool canRestore() => UserID.IsPresent();

        /// <summary>
        /// A value type, so a Node read from a list is a copy and editing it does not change the
        /// stored entry.
        /// </summary>
        private struct Node
        {
            private string _QDirectoryKey;
            public string QDirectoryKey { get => _QDirectoryKey; set => _QDirectoryKey = value; }
            private string _OriginalName;
            public string OriginalName { get => _OriginalName; set => _OriginalName = value; }
            private string _CurrentName;
            public string CurrentName { get => _CurrentName; set => _CurrentName = value; }
        }

        private class PrivateQTree : Dictionary<string, List<Node>>
        {
            /// <summary>
            /// The list is stored back under the key every time, so the first insert for a key
            /// creates the entry. If At gives null for that key, a new list is started.
            /// </summary>
            public void InsertNode(string key, Node childNode)
            {
                var childs = this.At(key);
                if (childs == null)
                    childs = new List<Node>();

                childs.Add(childNode);

                this[key] = childs;
            }

            /// <summary>
            /// Yields nodes grouped by key, with keys in sorted order and each group in insertion
            /// order. For example, keys "b" then "a" yield a's nodes first.
            /// </summary>
            public IEnumerable<Node> BreadthFirstSearch()
            {
                var names = Keys.ToList();
                names.Sort();
                foreach (var directoryKey in names)
                {
                    foreach (var node in this[directoryKey])
                    {
                        yield return node;
                    }
                }
            }
        }

        /// <summary>
        /// 파일 내보내기를 위한 임시 객체
        /// </summary>
        private partial class PrivateQImportFile
        {
            private string destinationFolder;
            private SQLite_.DirectoryHelper directoryHelper;
            private SQLite_ source;
            private SQLite_.SearchResult.Directory[] directories;
            private Dictionary<string, Dictionary<string, PrivateQTargetNode>> temp_directoryForSelect_tree;

            private PrivateQTargetNode CreateNode(SQLite_.SearchResult.Object node)
            {
                var newNode = new PrivateQTargetNode();

                newNode.CurrentName = node.Name;
                newNode.Path = directoryHelper.GetDirectoryPath(node.DirectoryID);
                newNode.TargetID = node.ID;
                newNode.NodeKey = node.GetObjectKey();
                newNode.QID = GetQID(source, node.ID);

                return newNode;
            }

            /// <summary>
            /// directoryHelper and source must be set before the loop, because SetToNodeTree and
            /// CreateNode both use them. The map is created before the early return, so Any()
            /// returns false for a source with no objects, and directories then stays null.
            /// </summary>
            public PrivateQImportFile(SQLite_ source, string destinationFolder)
            {
                this.destinationFolder = destinationFolder;

                this.directoryHelper = source.CreateDirectoryHelper();

                this.temp_directoryForSelect_tree = new Dictionary<string, Dictionary<string, PrivateQTargetNode>>();

                this.source = source;

                var temp_objects = source.Search(SQLite_.Ops.FromObject).OfType<SQLite_.SearchResult.Object>();

                if (temp_objects == null || temp_objects.Any() == false)
                    return;

                foreach (var node in temp_objects)
                {
                    SetToNodeTree(node);
                }

                this.directories = source.Search(SQLite_.Ops.FromDirectory).OfType<SQLite_.SearchResult.Directory>().ToArray();
            }

            public IEnumerable<string> Root2Leaf()
            {
                // Finds a free root name. If "Info" is taken, it tries "NewInfo", then
                // "NewNewInfo".
                string root = Validate(source, "", "Info");
                var nodes = directoryHelper.GetNames_Top2Bottom(root);

                return new string[] { root }.Concat(nodes);
            }

            /// <summary>
            /// Recurses, adding "New" in front of the name each time an object already exists at
            /// directory/fileName, and stops at the first free path.
            /// </summary>
            private string Validate(SQLite_ source, string directory, string fileName)
            {
                var objects = source.Search(SQLite_.Ops.Path, directory, fileName).OfType<SQLite_.SearchResult.Object>();

                if (objects.Any())
                {
                    return Validate(source, directory, "New" + fileName);
                }
                else
                    return System.IO.Path.Combine(directory, fileName);
            }

            /// <summary>
            /// 디렉터리 경로 얻기 (이름에 사용할 수 없는 문자가 있으면 대체 경로)
            /// </summary>
            /// <param name="directoryID"></param>
            /// <returns></returns>
            private string GetValidDirectoryPath(string directoryID)
            {
                // If any directory name on the path contains a character not allowed in file
                // names, the whole path becomes "". For example, a folder named "a?b" sends its
                // objects to the root key.
                string path = directoryHelper.GetDirectoryPath(directoryID);
                List<string> names = directoryHelper.GetNames_Top2Bottom(directoryID);
                char[] invalidChars = System.IO.Path.GetInvalidFileNameChars();

                foreach (var name in names)
                {
                    if (name.IndexOfAny(invalidChars) >= 0)
                    {
                        path = "";
                        break;
                    }
                }

                return path;
            }

            /// <summary>
            /// The directoryKey must already be in the map, or the indexer throws. SetToNodeTree
            /// adds the key first. A taken "x.txt" becomes "x.txt_1", then "x.txt_2", and so on.
            /// </summary>
            private string Validate(string directoryKey, string fileName)
            {
                int count = 0;

                var temp = fileName;

                while (true)
                {
                    if (count > 0)
                    {
                        temp = fileName + "_" + count;
                    }

                    if (temp_directoryForSelect_tree[directoryKey].ContainsKey(temp) == false)
                        break;

                    count++;
                }

                return temp;
            }

            /// <summary>
            /// 트리 배열에 Object를 삽입
            /// </summary>
            /// <param name="node"></param>
            private void SetToNodeTree(SQLite_.SearchResult.Object node)
            {
                string directoryKey = GetValidDirectoryPath(node.DirectoryID);

                string fileName = node.Name;

                // 키 경로가 존재하지 않으면 키 경로 삽입
                if (temp_directoryForSelect_tree.ContainsKey(directoryKey) == false)
                {
                    temp_directoryForSelect_tree[directoryKey] = new Dictionary<string, PrivateQTargetNode>();
                }

                // 키 경로에 현재 파일 이름으로 임포트 할 수 있는지 검사
                fileName = Validate(directoryKey, fileName);
                // After Validate the name is free, so this assignment never overwrites an object
                // already stored under the key.
                temp_directoryForSelect_tree[directoryKey][fileName] = CreateNode(node);
            
            }

            public bool Any()
            {
                if (temp_directoryForSelect_tree == null)
                    return false;

                return temp_directoryForSelect_tree.Any();
            }

            /// <summary>
            /// The sorted keys are the order in which groups are extracted. Each group's original
            /// paths are gathered before its Extract call and yielded after it. If enumeration
            /// stops early, later groups are not extracted.
            /// </summary>
            public IEnumerable<string> Leaf2Root()
            {
                var selectedName = temp_directoryForSelect_tree.Keys.ToList();
                selectedName.Sort();
                foreach (var directoryKey in selectedName)
                {
                    var nodes = 
                        temp_directoryForSelect_tree[directoryKey].Values.Select((node) => {
                            // The yielded value is the original path taken from each node's key,
                            // not the name given by Validate.
                            return node.NodeKey.Object_().OriginalPath();
                        }).ToArray();
                    source.Extract(
                        directoryKey, 
                        temp_directoryForSelect_tree[directoryKey].Values.Select((node) => { 
                            return node.NodeKey; 
                        }).ToArray(), false, destinationFolder);
                    foreach (var node in nodes)
                        yield return node;
                }
            }

            private string ToNodeString(PrivateQTargetNode node)
            {
                // The empty strings add nothing, so the result is Path, CurrentName and TargetID
                // joined directly.
                return string.Concat(new string[] { node.Path, "", node.CurrentName, "", node.TargetID, "" });
            }

            private string Combine(string directory, string fileName)
            {
                // The directory and the file name are each turned into a full path or a cleaned-up
                // name before they are combined.
                var path = GetPath(directory);
                var name = GetFileName(fileName);

                return System.IO.Path.Combine(path, name);
            }

            /// <summary>
            /// Appending "" turns a null name into an empty string before it is cleaned.
            /// </summary>
            private string GetFileName(string fileName) => Renrano.Utility.IO.Path.SanitizeFileName(fileName + "");

            /// <summary>
            /// 내보내기 폴더 아래의 경로에 해당하는 전체 경로 출력
            /// </summary>
            /// <param name="directoryKey"></param>
            /// <returns></returns>
            private string GetPath(string directoryKey) => new DirectoryInfo(destinationFolder + directoryKey).FullName;
        }



    }
}
