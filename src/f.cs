namespace vallelix
{
    /// <summary>
    /// Stand-in for the program's hidden string table. The module reads its SQL, file, registry, column
    /// and control names by number through f.tp; the table itself is not part of this module and is not
    /// rebuilt or decoded here, so every number gives an empty string. What needs one of these strings
    /// stays blocked (see README).
    /// </summary>
    public static class f
    {
        public static string tp(int iNummer)
        {
            return "";
        }
    }
}
