namespace CommonLibrary.BaseClasses
{
    /// <summary>
    /// Settings that every BaseForm of the program shares.
    /// </summary>
    public class CommonSettings : BaseSettings<CommonSettings>
    {
        public bool FormSavePositionSize { get; set; }
        public bool FormCloseConfirmation { get; set; }

        public CommonSettings()
        {
            FormSavePositionSize = true;
            FormCloseConfirmation = true;
        }
    }
}
