namespace CommonLibrary.Classes.ProgrammResourse
{
    /// <summary>
    /// Addresses that the program gives to the library.
    /// </summary>
    public static class _ProgrammResourse
    {
        /// <summary>
        /// Path or URL of the program's PAD file, read by BaseForm.CheckNewVersion.
        /// </summary>
        public static string ProgrammPADFile { get; set; }
    }
}
