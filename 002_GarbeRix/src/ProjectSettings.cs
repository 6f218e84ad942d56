namespace GarbeRix
{
    /// <summary>
    /// Holds process-wide values as static string properties without initial values, so each is
    /// null until code assigns it, and any code in the process can replace it. Two of the names
    /// match the registry values written by RegistryUpdate.
    /// </summary>
    public static class ProjectSettings
    {
        public static string CAMWORKS_FOR_SOLIDEDGE { get; set; }

        public static string CAMWORKS { get; set; }

        public static string Software { get; set; }

        public static string RalbeTo { get; set; }

        public static string Security { get; set; }

        public static string ActiveServer { get; set; }

        public static string Active { get; set; }

        public static string FlexLMLICFilePath { get; set; }

        public static string FlexLMLICServerFilePath { get; set; }

        public static string LastServerActivationDone { get;set; }

        public static string LastClientActivationDone { get; set; }

        


    }
}
