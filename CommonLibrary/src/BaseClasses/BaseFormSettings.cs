namespace CommonLibrary.BaseClasses
{
    /// <summary>
    /// Position, size and state of one form, kept under the form's name. A position of 0;0
    /// centres the form.
    /// </summary>
    public class BaseFormSettings : BaseSettings<BaseFormSettings>
    {
        public int FormX { get; set; }
        public int FormY { get; set; }
        public int FormWidth { get; set; }
        public int FormHeight { get; set; }
        public int FormMinWidth { get; set; }
        public int FormMinHeight { get; set; }
        public int FormState { get; set; }

        public BaseFormSettings(string formName)
        {
            KeyName = @"Forms\" + formName;
            FormWidth = 800;
            FormHeight = 560;
            FormMinWidth = 640;
            FormMinHeight = 480;
            Load();
        }
    }
}
