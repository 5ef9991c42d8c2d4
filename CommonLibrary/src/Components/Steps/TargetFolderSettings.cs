using CommonLibrary.BaseClasses;

namespace CommonLibrary.Components.Steps
{
    /// <summary>
    /// Where the steps save their results: beside the sources, or in TargetFolder when
    /// SaveInTarget is set.
    /// </summary>
    public class TargetFolderSettings : BaseSettings<TargetFolderSettings>
    {
        public bool SaveInTarget { get; set; }
        public string TargetFolder { get; set; }
    }
}
