using System;
using System.Windows.Forms;

namespace CommonLibrary.Components.Steps
{
    public delegate void BeforeStepChangeEventHandler(ucStep step, bool next, ref bool cancel);

    /// <summary>
    /// One step of a wizard. The wizard calls ShowStep when it shows the step and
    /// OnBeforeStepChange before it leaves it; it handles BtnsEnableChanged and
    /// StepBottomTextChanged to update its buttons and the text under the step.
    /// </summary>
    public class ucStep : UserControl
    {
        #region Private variables

        string stepBottomText;

        #endregion

        #region Events

        /// <summary>
        /// Raised before the wizard leaves the step; a handler that sets cancel keeps the step.
        /// </summary>
        public event BeforeStepChangeEventHandler BeforeStepChange;

        /// <summary>
        /// Raised with the enabled state of the wizard's Back and Next buttons.
        /// </summary>
        public event Action<bool, bool> BtnsEnableChanged;

        public event EventHandler StepBottomTextChanged;

        #endregion

        #region Public properties

        /// <summary>
        /// The text the wizard shows under the step.
        /// </summary>
        public string StepBottomText
        {
            get { return stepBottomText; }
            set
            {
                stepBottomText = value;
                if (StepBottomTextChanged != null) StepBottomTextChanged(this, EventArgs.Empty);
            }
        }

        #endregion

        #region Public methods

        public virtual void ShowStep()
        {
        }

        /// <summary>
        /// Raises BeforeStepChange and returns true when a handler cancelled the change.
        /// </summary>
        public bool OnBeforeStepChange(bool next)
        {
            bool cancel = false;
            if (BeforeStepChange != null) BeforeStepChange(this, next, ref cancel);
            return cancel;
        }

        /// <summary>
        /// Enables or disables the wizard's Back and Next buttons; returns true when a wizard
        /// applied it.
        /// </summary>
        public bool BtnsEnableChange(bool back, bool next)
        {
            if (BtnsEnableChanged == null)
                return false;
            BtnsEnableChanged(back, next);
            return true;
        }

        #endregion
    }
}
