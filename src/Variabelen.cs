namespace vallelix
{
    public static class Variabelen
    {
        /// <summary>Prefix of the rule-text table (infotek); this database uses none.</summary>
        public static string tabelpref = "";
    }
}
