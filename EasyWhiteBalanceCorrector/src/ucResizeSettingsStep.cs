/*
 * Wizard step that edits resize, border and compression options, moving them between the shared
 * Settings object and its controls. ShowStep copies stored values into the controls, and the
 * BeforeStepChange handler copies them back and saves whenever the step is left. The resize
 * checkbox enables the whole options panel, and the radio buttons decide through SetEnable which
 * size spinner is editable.
 */
using System;
using System.Windows.Forms;
using CommonLibrary;
using CommonLibrary.BaseClasses;
using CommonLibrary.Components.Steps;
using EasyWhiteBalanceCorrector;

namespace EasyWhiteBalanceCorrector.Components
{
    public partial class ucResizeSettingsStep : ucStep
    {
        public ucResizeSettingsStep()
        {
            this.InitializeComponent();

            // Handlers are attached before LoadValuesFromSettings so that the radio changes it
            // makes also run SetEnable.
            this.BeforeStepChange += new BeforeStepChangeEventHandler(this.ucResizeSettingsStep_BeforeStepChange);

            this.rbAbsoluteSize.CheckedChanged += new EventHandler(this.rbSize_CheckedChanged);
            this.rbPercentage.CheckedChanged += new EventHandler(this.rbSize_CheckedChanged);
            this.cbResize.CheckedChanged += new EventHandler(this.cbResize_CheckedChanged);

            this.cbResize.Text = StringTranslator.Translate(this.cbResize.Text);
            this.rbAbsoluteSize.Text = StringTranslator.Translate(this.rbAbsoluteSize.Text);
            this.rbPercentage.Text = StringTranslator.Translate(this.rbPercentage.Text);
            this.lblBorder.Text = StringTranslator.Translate(this.lblBorder.Text);
            this.lblMaximumSide.Text = StringTranslator.Translate(this.lblMaximumSide.Text);
            this.lblCompressionDes.Text = StringTranslator.Translate(this.lblCompressionDes.Text);
            this.lblCompressionTitle.Text = StringTranslator.Translate(this.lblCompressionTitle.Text);

            this.LoadValuesFromSettings();
        }

        private void cbResize_CheckedChanged(object sender, EventArgs e)
        {
            // The panel starts disabled from the designer, so resize options stay locked until
            // this box is ticked; ShowStep setting Checked also passes through here.
            this.pnlResizeSettings.Enabled = this.cbResize.Checked;
        }

        public override void ShowStep()
        {
            Settings settings = BaseSettings<Settings>.GetSettings();

            this.rbAbsoluteSize.Checked = settings.AbsoluteSize;
            // NumericUpDown throws if a stored value lies outside the control's Minimum and
            // Maximum, for example a MaxSize above 5000.
            this.nudBorder.Value = settings.Border;
            this.nudMaxSize.Value = settings.MaxSize;
            this.nudPercentage.Value = settings.Percentage;
            this.cbResize.Checked = settings.UseReSize;
            this.nudCompression.Value = settings.Compression;

            base.ShowStep();
        }

        private void ucResizeSettingsStep_BeforeStepChange(ucStep step, bool next, ref bool cancel)
        {
            // Runs on both next and back moves and never sets cancel, so edits are saved either
            // way.
            Settings settings = BaseSettings<Settings>.GetSettings();

            settings.AbsoluteSize = rbAbsoluteSize.Checked;
            settings.Border = (int)nudBorder.Value;
            settings.MaxSize = (int)nudMaxSize.Value;
            settings.Percentage = (int)nudPercentage.Value;
            settings.UseReSize = this.cbResize.Checked;
            // Clamped into 20 to 100; for example 30 gives Min(100, 30) = 30, then Max(20, 30) =
            // 30.
            settings.Compression = Math.Max(20, Math.Min(100, (int)this.nudCompression.Value));

            settings.Save();
        }

        private void rbSize_CheckedChanged(object sender, EventArgs e)
        {
            SetEnable();
        }

        public void SetEnable()
        {
            nudMaxSize.Enabled = rbAbsoluteSize.Checked;
            nudPercentage.Enabled = !rbAbsoluteSize.Checked;
        }

        public void LoadValuesFromSettings()
        {
            if (BaseSettings<Settings>.GetSettings().AbsoluteSize)
                rbAbsoluteSize.Checked = true;
            else
                rbPercentage.Checked = true;

            // rbAbsoluteSize is already checked by the designer, so choosing it raises no
            // CheckedChanged; this call sets the spinners in that case.
            SetEnable();
        }
    }
}
