namespace vallelix
{
    /// <summary>
    /// Second name of the hidden string table (the same numbers as f.tp); it hands on to f.tp.
    /// </summary>
    public static class globalsblv
    {
        public static string getText(int iNummer)
        {
            return f.tp(iNummer);
        }
    }
}
