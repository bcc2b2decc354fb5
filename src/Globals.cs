namespace KontrolaDic
{
    /// <summary>
    /// globální proměnné programu
    /// </summary>
    static class Globals
    {
        /// <summary>
        /// jazyk textů programu: "EN" anglicky, jinak česky (viz Retezec.txt)
        /// </summary>
        public static string Jazyk = "";
    }
}
