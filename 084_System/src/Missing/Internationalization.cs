namespace System
{
    /// <summary>
    /// Texts looked up by their table key. The texts come from the language tables through LM; a
    /// key that no table holds is answered with the key itself, as LM.GetResource does.
    /// </summary>
    public static class Internationalization
    {
        public static string Message(string key) => LM.GetResource(key);

        /// <summary>
        /// The table name tells the caller's group (String, Message, …); the key alone finds the
        /// text.
        /// </summary>
        public static string Translate(string table, string key) => LM.GetResource(key);
    }
}
