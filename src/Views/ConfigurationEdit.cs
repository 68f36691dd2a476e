/*
 * Edits the generator's settings inside a dialog. When the generator is injected, its Config goes
 * into an editable ConfigurationView. OK stays enabled only while the view reports valid input,
 * and clicking it assigns the view's Config back to the generator. Cancel assigns nothing.
 * AcceptButton and CancelButton expose the two buttons so a host can set them on its form.
 */
using System;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI;
using Melnovel.TestSuite.TestDevice.FunctionGen.Interface.Services;

namespace Melnovel.TestSuite.TestDevice.FunctionGen.Controller.Views
{
    /// <summary>
    /// The body of the settings dialog: edits a copy of the generator's settings, which OK applies
    /// to the generator and Cancel drops.
    /// </summary>
    public partial class ConfigurationEdit : UserControl
    {
        private IFunctionGen functionGen;

        public ConfigurationEdit()
        {
            InitializeComponent();
        }

        [ServiceDependency]
        public IFunctionGen FunctionGen
        {
            set
            {
                functionGen = value;
                configurationView.Config = functionGen.Config;
                // Sets the starting state, because the handler below runs only when IsValidChanged
                // is raised.
                okButton.Enabled = configurationView.IsValid;
            }
        }

        public IButtonControl AcceptButton
        {
            get { return okButton; }
        }

        public IButtonControl CancelButton
        {
            get { return cancelButton; }
        }

        private void ConfigurationViewIsValidChanged(object sender, EventArgs e)
        {
            okButton.Enabled = configurationView.IsValid;
        }

        private void OkButtonClick(object sender, EventArgs e)
        {
            // This is the only write back to the generator. The designer gives okButton a
            // DialogResult of OK, which closes the dialog after this click.
            functionGen.Config = configurationView.Config;
        }
    }
}
