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

        private IRenranoWindow renranoWindow;
        /// <summary>
        /// These masks are static, so every CommandAttributeManager instance shares one set and the
        /// last assignment wins.
        /// </summary>
        private static System.BigInteger AllEditTypeBits;
        private static System.BigInteger AttributeKeyTwo;
        private static System.BigInteger AttributeKeyThree;
        private static System.BigInteger AllowedEditTypeBits;
        private static System.BigInteger AttributeKeyFive;
        private static System.BigInteger AttributeKeySix;
        private static System.BigInteger AttributeKeySeven;
        private static System.BigInteger AttributeKeyEight;
        private static System.BigInteger AttributeKeyNine;
        private static System.BigInteger AttributeKeyTen;
        private static System.BigInteger AttributeKeyEleven;
        private static System.BigInteger AttributeKeyTwelve;
        private static System.BigInteger AttributeKeyThirteen;
        private static System.BigInteger AttributeKeyFourteen;
        private static System.BigInteger AttributeKeyFifteen;
        private static System.BigInteger AttributeKeySixteen;
        private static System.BigInteger AttributeKeySeventeen;
        private static System.BigInteger AttributeKeyEighteen;
        private static System.BigInteger AreaCommandTypeBits;
        private static System.BigInteger AttributeKeyTwenty;
        private static System.BigInteger AttributeKeyTwentyOne;
        private static System.BigInteger AttributeKeyTwentyTwo;

        /// <summary>
        /// A Windows Forms timer raises Tick on the UI thread, so its handler may touch controls
        /// directly.
        /// </summary>
        private System.Windows.Forms.Timer refreshTimer;

        /// <summary>
        /// Created with the instance, so Commands never returns null, even before Initialize has
        /// added entries; callers receive this same dictionary, not a copy.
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
            // Entry and exit are traced around Initialize; an exception from Initialize skips the
            // exit trace.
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
            // Returning the live dictionary lets callers add or remove attributes and change what
            // this manager holds.
            get { return commandAttributes; }
        }
        #endregion InterfaceImplimintation
    }
}
