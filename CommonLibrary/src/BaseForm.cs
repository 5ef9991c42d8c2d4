/*
 * A Windows Forms base window that can show a splash screen on its own thread while the form is
 * built. It restores and saves its size, position and maximized state through settings keyed by
 * the form's Name, asks before closing, and can compare the running version with one read from a
 * PAD XML file. The constructor starts the splash, OnLoad calls _Load, which applies the saved
 * layout and then closes the splash, and OnClosed calls _Save. Flags in the shared CommonSettings
 * switch off the layout handling and the close prompt.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using CommonLibrary.BaseClasses;
using CommonLibrary.Forms;
using LogLibrary;
using CommonLibrary.Classes.ProgrammResourse;
using CommonLibrary.Classes.ProgrammResourse.Helpers;
using System.Xml;
using CommonLibrary.Classes;

namespace CommonLibrary.BaseForms
{
    public class BaseForm : Form
    {
        #region Public properties

        /// <summary>
        /// Write-only. It sets the PAD file location that CheckNewVersion reads.
        /// </summary>
        public string PadFileUrl { set { _ProgrammResourse.ProgrammPADFile = value; } }

        #endregion

        #region Private variables

        /// <summary>
        /// Both texts are translated once, when each instance is created.
        /// </summary>
        string CloseConfirmationTitle = StringTranslator.Translate("Confirmation");
        string CloseConfirmationText = StringTranslator.Translate("Are you sure you want to exit the application?");

        #endregion

        #region Private properties

        BaseFormSettings settings { get; set; }

        /// <summary>
        /// SplashScreen property for application
        /// </summary>
        SplashForm splash { get; set; }

        /// <summary>
        /// ApplicationContext for the splash screen (used by the application to show the splash screen)
        /// </summary>
        ApplicationContext context { get; set; }

        #endregion

        #region Constructors
        
        /// <summary>
        /// With showSplash false, splash and context stay null, so _Load skips closing a splash.
        /// </summary>
        public BaseForm(bool showSplash = true)
        {
            if (showSplash)
            {
                splash = new SplashForm();
                
                //Creating ApplicationContext for splash form
                context = new ApplicationContext(splash);
                
                //Creating application thead for splash screen
                var thr = new Thread(SplashThread) { Priority = ThreadPriority.Lowest };
                // Application.Run on this thread gives the splash its own message loop, so it
                // keeps painting while the main form's constructor and load code run.
                thr.Start();
            }
        }

        #endregion

        #region Splash

        //Thread method to show splash form and run from application
        public void SplashThread()
        {
            // Blocks until the context's main form, the splash, closes.
            Application.Run(context);
        }

        #endregion

        #region Save/load info methods

        /// <summary>
        /// Method to load all BaseForm settings from registry
        /// </summary>
        public void _Load(bool setSize = true)
        {
            // With the flag off, no settings are read and the form is only centered.
            if (BaseSettings<CommonSettings>.GetSettings().FormSavePositionSize)
            {
                //Creating settings object
                BaseFormSettings settings = new BaseFormSettings(Name);

                //Getting the state of the current screen
                Screen actualScreen = Screen.FromControl(this);
                // Widths and heights of all screens are summed on both axes whatever the
                // arrangement. Two 1920x1080 screens give 3840 and 2160.
                int screenWidth = 0, screenHeight = 0;

                //Getting the total screen range
                foreach (Screen screen in Screen.AllScreens)
                {
                    screenHeight += screen.Bounds.Height;
                    screenWidth += screen.Bounds.Width;
                }

                //Checking if we cannot restore size and position of the form
                if (settings.FormWidth > actualScreen.WorkingArea.Width) settings.FormWidth = actualScreen.WorkingArea.Width;
                if (settings.FormHeight > actualScreen.WorkingArea.Height) settings.FormHeight = actualScreen.WorkingArea.Height;
                // A saved X beyond the summed width is pulled back by one working-area width. With
                // X 4000, summed width 3840 and working width 1920, X becomes 2080.
                if (settings.FormX > screenWidth) settings.FormX -= actualScreen.WorkingArea.Width;
                if (settings.FormY > screenHeight) settings.FormY -= actualScreen.WorkingArea.Height;

                //Checking if we need to set form size
                if (setSize) Size = new Size(settings.FormWidth, settings.FormHeight);
                // The size is applied only when the caller asks for it. Position and window state
                // are still restored either way.
                if (setSize) MinimumSize = new Size(settings.FormMinWidth, settings.FormMinHeight);

                //Checking if we need to move form to 0;0
                if (settings.FormX < 0) settings.FormX = 0;
                // Negative coordinates are clamped to 0. If both end up 0, the form is centered
                // below instead of placed.
                if (settings.FormY < 0) settings.FormY = 0;

                //Setting state for the form
                this.StartPosition = FormStartPosition.Manual;
                // Without braces, the else belongs to the inner if, so both placement branches are
                // skipped in design mode.
                if (!this.DesignMode)
                    if ((settings.FormX == 0) && (settings.FormY == 0))
                    {
                        this.CenterToScreen();
                    }
                    else
                    {
                        this.Location = new Point(settings.FormX, settings.FormY);
                    }
                // Only Maximized is restored. Any other stored value gives a Normal window.
                switch (settings.FormState)
                {
                    case (int)FormWindowState.Maximized:
                        this.WindowState = FormWindowState.Maximized;
                        break;
                    default:
                        this.WindowState = FormWindowState.Normal;
                        break;
                }
            }
            else
            {
                this.CenterToScreen();
            }

            //Closing splash screen
            if (splash != null) splash.ThisClose();
            this.Activate();
        }

        /// <summary>
        /// Method to save all BaseForm settings to registry
        /// </summary>
        public void _Save()
        {
            // Nothing is written when the layout flag is off.
            if (BaseSettings<CommonSettings>.GetSettings().FormSavePositionSize)
            {
                BaseFormSettings settings = new BaseFormSettings(Name);
                // Minimized and Maximized set only the state and leave the other values as the
                // settings object holds them. Only a Normal window records its current location
                // and size.
                switch (this.WindowState)
                {
                    case FormWindowState.Normal:
                        settings.FormState = (int)FormWindowState.Normal;
                        settings.FormX = Location.X;
                        settings.FormY = Location.Y;
                        settings.FormWidth = Size.Width;
                        settings.FormHeight = Size.Height;
                        break;
                    case FormWindowState.Minimized:
                        settings.FormState = (int)FormWindowState.Normal;
                        break;
                    case FormWindowState.Maximized:
                        settings.FormState = (int)FormWindowState.Maximized;
                        break;
                }
                settings.Save();
            }
        }

        #endregion

        #region Overrides

        //OnClosing override
        protected override void OnClosing(CancelEventArgs e)
        {
            // The dialog appears only when the confirmation flag is on, because && short-circuits.
            // Any answer but OK cancels the close.
            if ((BaseSettings<CommonSettings>.GetSettings().FormCloseConfirmation) && (MessageBox.Show(this, CloseConfirmationText, CloseConfirmationTitle, MessageBoxButtons.OKCancel) != DialogResult.OK))
                e.Cancel = true;
            base.OnClosing(e);
        }

        //OnClosed override
        protected override void OnClosed(EventArgs e)
        {
            // OnClosed runs only after a close that was not cancelled, so the layout is saved once
            // per real close.
            _Save();
            base.OnClosed(e);
        }

        //OnFormLoad override
        protected override void OnLoad(EventArgs e)
        {
            // _Load runs before base.OnLoad, so handlers of the Load event already see the
            // restored layout.
            _Load();
            base.OnLoad(e);
        }

        //OnFormMove override
        protected override void OnLocationChanged(EventArgs e)
        {
            // Forces a repaint of the whole form after each move.
            this.Invalidate();
            base.OnLocationChanged(e);
        }

        #endregion
        
        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // BaseForm
            // 
            this.ClientSize = new System.Drawing.Size(284, 262);
            this.Name = "BaseForm";
            this.ResumeLayout(false);
        }

        #endregion


        /// <summary>
        /// Scans the PAD file for the first Program_Version element and returns true only when its
        /// version is strictly newer than ProgrammInfo's. A missing file, bad XML or an unparsable
        /// version string is caught and gives false.
        /// </summary>
        public bool CheckNewVersion()
        {
            bool rez = false;
            //Creating XML Reader
            try
            {
                using (XmlReader reader = XmlReader.Create(_ProgrammResourse.ProgrammPADFile))
                while (reader.Read())
                {
                    if ((reader.NodeType == XmlNodeType.Element) && (reader.Name == "Program_Version"))
                    {
                        // Moves from the element to its text node, whose Value holds the version
                        // string.
                        reader.Read();
                        Version actualVersion = new Version(ProgrammInfo.Instance.Version);
                        Version padVersion = new Version(reader.Value);
                        if (padVersion.CompareTo(actualVersion) > 0)
                        {
                            rez = true;
                        }
                        // Stops after the first Program_Version element, whatever the comparison
                        // gave.
                        break;
                    }
                }
            }
            catch  { }
            return rez;
        }
    }
}
