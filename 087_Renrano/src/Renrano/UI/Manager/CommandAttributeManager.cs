/*
 * Keeps the command attributes of the main window in a map keyed by command identifier and hands
 * that map out through Commands. The constructor stores the window and then runs Initialize with
 * it, with trace logging around both steps. The BigInteger fields are static, so all instances
 * share them.
 */
namespace Renrano.UI.Manager
{
    #region using

    using System.Collections.Generic;
    using Renrano.Data.Interface;
    using Renrano.Interface.UI.Window;
    using Renrano.Type;

    #endregion using

    /// <summary>
    /// MainFrameのコマンド属性管理者
    /// </summary >
    public partial class CommandAttributeManager : ICommandAttributeManager
    {
        #region PrivateField

        /// <summary>
        /// Set once in the constructor from the window passed in.
        /// </summary>
        private IRenranoWindow renranoWindow;
        /// <summary>
        /// Being static, each of these values belongs to the class rather than to an instance, so
        /// an assignment made through any instance is seen by all the others.
        /// </summary>
        private static BigInteger AllEditTypeBits;
        private static BigInteger AttributeKeyTwo;
        private static BigInteger AttributeKeyThree;
        private static BigInteger AllowedEditTypeBits;
        private static BigInteger AttributeKeyFive;
        private static BigInteger AttributeKeySix;
        private static BigInteger AttributeKeySeven;
        private static BigInteger AttributeKeyEight;
        private static BigInteger AttributeKeyNine;
        private static BigInteger AttributeKeyTen;
        private static BigInteger AttributeKeyEleven;
        private static BigInteger AttributeKeyTwelve;
        private static BigInteger AttributeKeyThirteen;
        private static BigInteger AttributeKeyFourteen;
        private static BigInteger AttributeKeyFifteen;
        private static BigInteger AttributeKeySixteen;
        private static BigInteger AttributeKeySeventeen;
        private static BigInteger AttributeKeyEighteen;
        private static BigInteger AreaCommandTypeBits;
        private static BigInteger AttributeKeyTwenty;
        private static BigInteger AttributeKeyTwentyOne;
        private static BigInteger AttributeKeyTwentyTwo;

        /// <summary>
        /// A System.Windows.Forms.Timer raises Tick on the UI thread, so its handlers can use
        /// window controls directly.
        /// </summary>
        private System.Windows.Forms.Timer refreshTimer;

        /// <summary>
        /// The field initializer runs before the constructor body, so the map exists, and is empty,
        /// when Initialize runs. Each CommandIdentify maps to at most one attribute.
        /// </summary>
        private Dictionary<CommandIdentify, ICommandAttribute> commandAttributes = new Dictionary<CommandIdentify, ICommandAttribute>();

        #endregion PrivateField

        #region constructor
        /// <summary>
        /// コマンド属性の初期化
        /// </summary >
        /// <param name="mainFrame"></param >
        public CommandAttributeManager(RenranoWindow mainFrame)
        {
            // If Initialize throws, the matching exit trace is never written.
            Renrano.Utility.Debug.Logger.Default.TraceFunctionEntry();

            // The field is assigned before Initialize runs, so anything Initialize calls that
            // reads renranoWindow sees the window rather than null.
            this.renranoWindow = mainFrame;
            this.Initialize(mainFrame);

            Renrano.Utility.Debug.Logger.Default.TraceFunctionExit();
        }

        #endregion constructor

        #region InterfaceImplimintation

        /// <summary>
        /// コマンドクラスの取得
        /// </summary >
        public Dictionary<CommandIdentify, ICommandAttribute> Commands
        {
            // Returns the live dictionary, not a copy, so callers that add or remove entries
            // change the manager's own map.
            get { return commandAttributes; }
        }
        #endregion InterfaceImplimintation
    }
}
