/*
 * Runs the corrector's two-step wizard: ucResizeSettingsStep, then a ucProgressStep holding one
 * FileItem per constructor argument, in argument order. Both steps are created up front, docked
 * into pnlStep and hidden. ShowStepAt hides the current step and shows another, and currentStep is
 * the only record of which step is shown. Each step sets the shared Back and Next buttons and the
 * bottom label through its two events, which are wired once in the constructor.
 */
using System;
using System.Collections.Generic;
using CommonLibrary;
using CommonLibrary.BaseForms;
using CommonLibrary.Components.Steps;
using EasyWhiteBalanceCorrector.Components;

namespace EasyWhiteBalanceCorrector.Forms
{
    /// <summary>
    /// The wizard: shows one step at a time with its StepBottomText under it. Next and Back raise
    /// the step's BeforeStepChange and, unless it is cancelled, show the next or previous step;
    /// Next on the last step closes the window.
    /// </summary>
    public partial class MainForm : BaseForm
    {
        private readonly ucStep[] steps;
        /// <summary>
        /// -1 until the constructor shows step 0, so the first ShowStepAt call has no earlier step
        /// to hide.
        /// </summary>
        private int currentStep = -1;

        public MainForm(string[] files)
        {
            this.InitializeComponent();

            this.btnBack.Text = StringTranslator.Translate(this.btnBack.Text);
            this.btnNext.Text = StringTranslator.Translate(this.btnNext.Text);

            ucProgressStep progressStep = new ucProgressStep();
            progressStep.Files = new List<ucProgressStep.FileItem>();
            foreach (string file in files)
            {
                ucProgressStep.FileItem item = new ucProgressStep.FileItem();
                item.SetFile(file);
                progressStep.Files.Add(item);
            }

            this.steps = new ucStep[] { new ucResizeSettingsStep(), progressStep };
            foreach (ucStep step in this.steps)
            {
                step.Dock = System.Windows.Forms.DockStyle.Fill;
                step.Visible = false;
                // Both handlers stay attached to every step, hidden ones included, so any step can
                // change the shared buttons and label.
                step.BtnsEnableChanged += this.step_BtnsEnableChanged;
                step.StepBottomTextChanged += this.step_StepBottomTextChanged;
                this.pnlStep.Controls.Add(step);
            }
            this.ShowStepAt(0);
        }

        private void ShowStepAt(int index)
        {
            if (this.currentStep >= 0)
                this.steps[this.currentStep].Visible = false;
            this.currentStep = index;

            ucStep step = this.steps[index];
            // Copied here because StepBottomTextChanged only reports later changes, not the text
            // the step already holds.
            this.lblStepBottomText.Text = step.StepBottomText;
            this.btnBack.Enabled = index > 0;
            // Re-enabled on every show, which undoes a Next the previous step disabled. ShowStep
            // runs last, so the new step can disable it again.
            this.btnNext.Enabled = true;
            step.Visible = true;
            step.ShowStep();
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            // A true result means a handler cancelled, so the current step stays shown.
            if (this.steps[this.currentStep].OnBeforeStepChange(true))
                return;
            // With two steps, Next on step 1 closes the window instead of showing a third step.
            if (this.currentStep == this.steps.Length - 1)
                this.Close();
            else
                this.ShowStepAt(this.currentStep + 1);
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            // Relies on Back being enabled only above step 0, as ShowStepAt sets it, so that
            // currentStep - 1 stays at 0 or more.
            if (!this.steps[this.currentStep].OnBeforeStepChange(false))
                this.ShowStepAt(this.currentStep - 1);
        }

        private void step_BtnsEnableChanged(bool back, bool next)
        {
            this.btnBack.Enabled = back;
            this.btnNext.Enabled = next;
        }

        private void step_StepBottomTextChanged(object sender, EventArgs e)
        {
            // The sender is the step that raised the event, whether or not it is the one shown.
            this.lblStepBottomText.Text = ((ucStep)sender).StepBottomText;
        }
    }
}
