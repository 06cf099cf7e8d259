/*
 * Lets the user select several project files and removes chosen attributes from all of them at
 * once. Each file is opened and the attribute names from every opened project are merged. The user
 * then picks which to erase, and each project is saved under a new name built from its directory,
 * file name and extension. Reading and exporting happen in two separate passes with their own
 * progress navigators, so the erase dialog can offer the union of attributes across all projects.
 * Files that fail to open take no part in either step.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Renrano.Command.MainFrame.Operation;
using static Renrano.Data.IO.Parts;
using Renrano.Data.Interface;
using Renrano.Data.Manager;
using Renrano.Data.Web;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Utility;
using Renrano.Utility.Command;
using Renrano.Utility.Converter;
using Renrano.Utility.CSharp;
using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;

/// <summary>
/// 属性名一括変換・出力のクラスです。（マルチ処理）
/// </summary>
class ExportQcomCommand : CommandBase
{
    #region  メンバ変数

    /// <summary>
    /// インスタンスへの参照
    /// </summary>
    static ExportQcomCommand _Instance = null;

    #endregion
    

    #region コンストラクタ

    /// <summary>
    /// ExportQcomCommandクラスの新しいインスタンスを初期化します。
    /// こちらは外部生成を禁じます。
    /// </summary>
    ExportQcomCommand()
    {

    }

    #endregion


    #region 静的メソッド

    /// <summary>
    /// インスタンスを取得します。
    /// </summary>
    /// <returns>インスタンス</returns>
    public static ExportQcomCommand GetInstance()
    {
        // The instance is created on first use and shared by later calls.
        if (_Instance == null)
        {
            _Instance = new ExportQcomCommand();
        }

        return _Instance;
    }

    #endregion


    #region  メソッド

    /// <summary>
    /// コマンドオブジェクトを実行します。
    /// そのコマンドを有していない場合、受け入れ拒否の処理を行います
    /// </summary>
    /// <param name="window">メインフレームウインドウ</param>
    /// <param name="command">コマンドを保持したオブジェクト</param>
    /// <returns>実行っ結果</returns>
    public override MainFrameOprationResult Execute(Renrano.Interface.UI.Window.IRenranoWindow window, CommandAnalyzer command)
    {
        // Only the parameterless command runs the export; any parameters yield Error.
        if (command.Parameters.Count == 0)
        {
            return this.ExportQcomFiles(window);
        }

        return MainFrameOprationResult.Error;
    }

    /// <summary>
    /// 実際のアクションです。
    /// ファイル変換をします。
    /// </summary>
    /// <param name="window">メインフレームウインドウ</param>
    /// <returns>実行結果</returns>
    public MainFrameOprationResult ExportQcomFiles(Renrano.Interface.UI.Window.IRenranoWindow window)
    {
        // ファイルオープンのダイアログを開く
        string[] paths = null;
        using (var openQprjFileDialogEx = FileDialog.CreateOpenQprjFileDialog())
        {
            openQprjFileDialogEx.Multiselect = true;
            // Cancelling the file dialog returns Error before any project is opened.
            if (openQprjFileDialogEx.ShowDialog() != System.Windows.Forms.DialogResult.OK)
            {
                return MainFrameOprationResult.Error;
            }

            paths = openQprjFileDialogEx.FileNames;
        }

        // The export runs only when at least one path was selected.
        if (paths.Tap().Any())
        {
            // 空ではない

            // 出力先のファイルが既に存在しているものがあるか
            var hasExistingFile = paths.Any(path =>
            {
                // For each selected path, a file name is built from its directory, resource-string
                // parts, base name and extension. If any such file already exists, the user is
                // asked for confirmation before the export.
                var prj_ext = System.IO.Path.GetExtension(path);
                var prj_name = System.IO.Path.GetFileNameWithoutExtension(path);
                var prj_directory = System.IO.Path.GetDirectoryName(path);
                return  System.IO.File.Exists(prj_directory + ResourceStrings.LookupString(19786) + prj_name + ResourceStrings.LookupString(19788) + prj_ext);
            });

            // 結果を保持するリスト
            // Key = file path
            // Value = project manager
            var projectManagers = new List<Pair<string, IProjectManager>>();

            // 発見した属性文字列
            var attributes = new HashSet<string>();

            // プロジェクトを一括で開く
            string[] deleteAttributes = null;
            // The progress range equals the number of selected paths, and one step is taken per
            // path whether or not it opens.
            using (var navigator = ProgressNavigator.CreateNavigator())
            using (var progress = navigator.CreateSubNavigator(1, paths.Length))
            {
                // プロジェクトを一つずつ開いてそれぞれの属性名リストを得る
                foreach (var path in paths)
                using(var subProgress = progress.IncStepCreateSubNavigator())
                {
                    var manager = window.ReadProject(path, false, false);
                    // A null manager is skipped silently, so that file contributes no attributes
                    // and is not exported.
                    if (manager != null)
                    {
                        // 親ウインドウは再登録する。
                        manager.ParentWindow = window;

                        // このプロジェクトはくわえておく
                        projectManagers.Add(Pair.New(path, manager));

                        // 属性リストを得る
                        attributes.AddRange(manager.GetAttributesFromAll());
                    }
                }
            }

            // 消す属性を問い合わせる
            using (var dialog = RenranoModule.UIDialog.CreateEraseAttributeDialog(attributes))
            {
                // Cancelling the erase dialog returns Error after all projects have been read but
                // before any is changed.
                if (dialog.ShowDialog() != true)
                {
                    return MainFrameOprationResult.Error;
                }

                deleteAttributes = dialog.GetEraseAttributes();
            }

            // 既存ファイルがある場合の確認
            if (hasExistingFile && MessageDialog.Show(System.Renrano_.Message(16), MessageDialog.CaptionType.Information, System.Windows.MessageBoxButton.YesNo) != System.Windows.MessageBoxResult.Yes)
            {
                return MainFrameOprationResult.Error;
            }

            // プロジェクト属性名を削除して出力する
            using (var navigator = ProgressNavigator.CreateNavigator())
            using (var progress = navigator.CreateSubNavigator(1, projectManagers.Count))
            {
                // Only projects that opened successfully are processed, and the progress range
                // matches that count.
                foreach (var item in projectManagers)
                {
                    var file_path = item.Type1;
                    var manager = item.Type2;

                    var prj_ext = System.IO.Path.GetExtension(file_path);
                    var prj_name = System.IO.Path.GetFileNameWithoutExtension(file_path);
                    var prj_directory = System.IO.Path.GetDirectoryName(file_path);

                    using (var subProgress = progress.IncStepCreateSubNavigator())
                    {
                        // プロジェクトの属性値を削除する
                        manager.RemoveAttributeValueFromAll(deleteAttributes.ToArray());

                        // 新しい名前でプロジェクトを保存する
                        manager.ExportSaveAsQcomFile(prj_directory + ResourceStrings.LookupString(19821) + prj_name + ResourceStrings.LookupString(19823) + prj_ext);
                    }
                }
            }
            // One completion message is shown after every project has been exported.
            MessageDialog.Show(System.Renrano_.Message(861));
        }

        return MainFrameOprationResult.Error;
    }

    /// <summary>
    /// このインスタンスを文字列に変換します。
    /// </summary>
    /// <returns>変換結果</returns>
    public override string ToString()
    {
        return ResourceStrings.LookupString( 19814 );
    }

    #endregion メソッド

    #region プロパティ

    /// <summary>
    /// コマンドの状態を返します。
    /// </summary>
    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitState
    {
        get { return Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit; }
    }

    #endregion プロパティ
}
