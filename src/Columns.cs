namespace vallelix
{
    /// <summary>
    /// Names of the columns of the M218 (header) and M250 (detail) rows that indexeren reads and writes
    /// and that sqlcommands puts into its UPDATE texts, as the company views [klant].M218 and
    /// [klant].M250 return them.
    /// </summary>
    public static class Columns
    {
        public static class M218
        {
            public const string I200 = "I200";
            public const string I202 = "I202";
            public const string T202 = "T202";
            public const string M260 = "M260";
            public const string R218 = "SumPrijs";
            public const string T218 = "DatPrijs";
        }

        public static class M250
        {
            public const string I200 = "I200";
            public const string I202 = "I202";
            public const string T202 = "T202";
            public const string M260 = "M260";
            public const string N261 = "N261";
            public const string V209 = "cst_indexmat1";
            public const string V222 = "cst_indexmat";
            public const string V229 = "cst_indexaan";
            public const string Natuur = "opm_prijzen";
        }
    }
}
