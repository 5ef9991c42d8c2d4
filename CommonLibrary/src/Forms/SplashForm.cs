using System;
using System.Drawing;
using System.Windows.Forms;
using CommonLibrary.Classes.ProgrammResourse.Helpers;

namespace CommonLibrary.Forms
{
    /// <summary>
    /// Borderless window with the program's name and version, run on its own thread while the
    /// main window loads.
    /// </summary>
    public class SplashForm : Form
    {
        volatile bool closeRequested;

        public SplashForm()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            ClientSize = new Size(320, 120);
            BackColor = Color.White;
            Controls.Add(new Label
            {
                Dock = DockStyle.Fill,
                TextAlign = ContentAlignment.MiddleCenter,
                Font = new Font(FontFamily.GenericSansSerif, 14F),
                Text = ProgrammInfo.Instance.Name + Environment.NewLine + ProgrammInfo.Instance.Version
            });
        }

        /// <summary>
        /// Closes the splash from any thread, also before it has been shown.
        /// </summary>
        public void ThisClose()
        {
            closeRequested = true;
            if (IsHandleCreated)
                BeginInvoke(new MethodInvoker(Close));
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            if (closeRequested)
                Close();
        }
    }
}
