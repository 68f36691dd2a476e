/*
 * Edits an IFunctionGenConfig in a user control. The amplitude and frequency text boxes are
 * data-bound through the binding source, while the four wave-form radio buttons are synced by hand
 * through their Tag values. Setting Config rebinds the controls, recomputes IsValid with
 * ValidateChildren and checks the matching radio button. After that, each successful pull from a
 * text box revalidates the whole control, and a failed pull shows its error and forces IsValid to
 * false. The control starts read-only, so callers must clear ReadOnly before edits are possible.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Melnovel.TestSuite.TestDevice.FunctionGen.Interface.Services;

namespace Melnovel.TestSuite.TestDevice.FunctionGen.Controller.Views
{
    public partial class ConfigurationView : UserControl
    {
        private IFunctionGenConfig config;
        private Boolean isValid;
        private Boolean readOnly;
        /// <summary>
        /// While set, Checked changes made by UpdateWaveFormGroup are not written back into config.
        /// </summary>
        private Boolean suspendWaveFormGroupCheckedChanged;
        /// <summary>
        /// Re-entry guard for BindingBindingComplete.
        /// </summary>
        private Boolean inBindingComplete;
        RadioButton[] waveFormGroup;

        public ConfigurationView()
        {
            InitializeComponent();
            suspendWaveFormGroupCheckedChanged = false;
            InitializeWaveFormGroup();
            // Mono drops formattingEnabled from the designer's Binding constructor, raises only each
            // Binding's own BindingComplete, and pulls on every Validating: ValidateChildren in the
            // handler would re-enter it, and, run while a new Config is shown field by field, pull
            // a field's old text into it. So the handler runs once at a time, for pulls only, and
            // Config validates once all its values are shown.
            foreach (Binding binding in new Binding[] { amplitudeText.DataBindings[0], frequencyText.DataBindings[0] })
            {
                binding.FormattingEnabled = true;
                binding.BindingComplete += BindingBindingComplete;
            }
            // Setting this last disables the radio buttons and text boxes so the control matches
            // the DefaultValue of true.
            ReadOnly = true;
        }

        public event EventHandler IsValidChanged;

        [Browsable(false)]
        public IFunctionGenConfig Config
        {
            get { return config; }
            set
            {
                config = value;
                functionGenConfigBindingSource.DataSource = value;
                // Validation runs after the data source is set, so it checks the newly shown
                // values.
                IsValid = ValidateChildren();
                // This dereferences config, so Config must not be set to null.
                UpdateWaveFormGroup();
            }
        }

        [Browsable(false)]
        public Boolean IsValid
        {
            get { return isValid; }
            private set
            {
                // IsValidChanged fires only on a real flip; two successful pulls in a row raise it
                // at most once.
                if (isValid != value)
                {
                    isValid = value;
                    OnIsValidChanged();
                }
            }
        }

        [DefaultValue(true)]
        public Boolean ReadOnly
        {
            get { return readOnly; }
            set 
            { 
                readOnly = value;
                sineRadio.Enabled = !value;
                squareRadio.Enabled = !value;
                triangleRadio.Enabled = !value;
                sawtoothRadio.Enabled = !value;
                amplitudeText.ReadOnly = value;
                frequencyText.ReadOnly = value;
            }
        }

        protected virtual void OnIsValidChanged()
        {
            if (IsValidChanged != null)
            {
                IsValidChanged(this, new EventArgs());
            }
        }

        private void InitializeWaveFormGroup()
        {
            waveFormGroup = new RadioButton[] 
            {
                sineRadio,
                squareRadio,
                triangleRadio,
                sawtoothRadio
            };

            sineRadio.Tag     = WaveForm.Sine;
            squareRadio.Tag   = WaveForm.Square;
            triangleRadio.Tag = WaveForm.Triangle;
            sawtoothRadio.Tag = WaveForm.Sawtooth;

            foreach(RadioButton r in waveFormGroup)
            {
                r.CheckedChanged += WaveFormGroupCheckedChanged;
            }
        }

        private void UpdateWaveFormGroup()
        {
            suspendWaveFormGroupCheckedChanged = true;
            foreach(RadioButton r in waveFormGroup)
            {
                // Each button is checked only when its tag equals config.WaveForm; for example,
                // Square checks squareRadio alone. A value matching no tag leaves all four
                // unchecked.
                r.Checked = config.WaveForm == (WaveForm)r.Tag;
            }
            suspendWaveFormGroupCheckedChanged = false;
        }

        private void WaveFormGroupCheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires for both the button losing its check and the one gaining it, so
            // only the newly checked button writes its wave form.
            if (((RadioButton)sender).Checked && !suspendWaveFormGroupCheckedChanged)
            {
                config.WaveForm = (WaveForm)((RadioButton)sender).Tag;
            }
        }

        private void BindingBindingComplete(object sender, BindingCompleteEventArgs e)
        {
            // Only pulls from a control into config are handled, not pushes from config into a
            // control.
            if (!inBindingComplete && e.BindingCompleteContext == BindingCompleteContext.DataSourceUpdate)
            {
                inBindingComplete = true;
                FunctionGenConfigBindingSourceBindingComplete(sender, e);
                inBindingComplete = false;
            }
        }

        /// <summary>
        /// This runs from the binding source's BindingComplete, wired in the designer, and also
        /// through BindingBindingComplete.
        /// </summary>
        private void FunctionGenConfigBindingSourceBindingComplete(object sender, BindingCompleteEventArgs e)
        {
            if (e.BindingCompleteState == BindingCompleteState.Success)
                {
                    // An empty message removes the control's error icon before the whole control
                    // is revalidated.
                    errorProvider.SetError(e.Binding.Control, "");
                    IsValid = ValidateChildren();
                }
                else
                {
                    errorProvider.SetError(e.Binding.Control, e.ErrorText);
                    // A failed conversion marks the control invalid without running
                    // ValidateChildren.
                    IsValid = false;
                }
        }
    }
}
