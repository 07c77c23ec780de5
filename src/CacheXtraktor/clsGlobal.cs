namespace CacheXtraktor
{
    public class clsGlobal
    {
        // The hidden (encoded) base host and page strings. Their encoded values are not in these
        // files, so they stay empty.
        public static string m_enHstBase = "";
        public static string m_enHlp = "";
        public static string m_enAdv = "";
        public static string m_enBuy = "";

        // The links built from them; AppSettings.TryApplyHost rebuilds them from the host.
        public static string m_uHom = dc(m_enHstBase);
        public static string m_uHlp;
        public static string m_uAdv;
        public static string m_uBuy;

        /// <summary>
        /// Stand-in for the decoder of the hidden strings, which is not in these files: it hands
        /// its argument back unchanged.
        /// </summary>
        public static string dc(string s)
        {
            return s;
        }
    }
}
