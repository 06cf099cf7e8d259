namespace Renrano.Interface.Command
{
    /// <summary>
    /// ファイルを登録
    /// </summary>
    public interface IProjectAddFileCommand
    {
        /// <summary>
        /// ファイルを登録、一切入力を行わないで登録する、パスは直近でPCBから登録にした場合のパスに同じ
        /// </summary>
        /// <param name="nodeId">追加するディレクトリノードId</param>
        /// <returns>成功可否</returns>
        bool Exucecute(string nodeId);
        /// <summary>
        /// The path used is the one last used when adding from PCB.
        /// </summary>
        string GetCommandString(string nodeId);

        /// <summary>
        /// ファイルを登録、一切入力を行わないで登録する
        /// </summary>
        /// <param name="path">ファイルパス</param>
        /// <param name="nodeId">追加するディレクトリノードId</param>
        /// <returns>成功可否</returns>
        bool Exucecute(string nodeId, string path);
        /// <summary>
        /// The file is added under nodeId with its default display name.
        /// </summary>
        string GetCommandString(string nodeId, string path);

        /// <summary>
        /// ファイルを登録、それぞれを入力して登録
        /// </summary>
        /// <param name="nodeId">追加するディレクトリノードId</param>
        /// <param name="path">ファイルパス</param>
        /// <param name="name">ファイル表示名</param>
        /// <returns>成功可否</returns>
        bool Exucecute(string nodeId, string path, string name);
        /// <summary>
        /// All three values are given explicitly, so no input is asked for.
        /// </summary>
        string GetCommandString(string nodeId, string path, string name);

        /// <summary>
        /// ファイルを登録、ルートディレクトリに直接追加する、一切入力を行わないで登録する、パスは直近でPCBから登録にした場合のパスに同じ
        /// </summary>
        /// <returns>成功可否</returns>
        bool Exucecute();
        /// <summary>
        /// Adds to the root folder, using the path last used when adding from PCB.
        /// </summary>
        string GetCommandString();
    }
}
