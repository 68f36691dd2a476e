/*
 * Shows the generator's current settings in a ConfigurationView and keeps them current. Once
 * IFunctionGen is injected, it subscribes to ConfigChanged and reloads Config on each raise. It
 * unsubscribes when disposed. The Configure button executes the work item's "ConfigureFunctionGen"
 * command rather than opening a dialog itself.
 */
using System;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI;
using Melnovel.TestSuite.TestDevice.FunctionGen.Interface.Services;

namespace Melnovel.TestSuite.TestDevice.FunctionGen.Controller.Views
{
    /// <summary>
    /// The device's docked panel: shows the generator's current settings, read-only, and opens
    /// the settings dialog.
    /// </summary>
    public partial class FunctionGenView : UserControl
    {
        private WorkItem workItem;
        private IFunctionGen functionGen;

        public FunctionGenView()
        {
            InitializeComponent();
            // Without this, the generator would keep the disposed panel alive, and the next
            // settings change would write into disposed controls.
            Disposed += FunctionGenViewDisposed;
        }

        [ServiceDependency]
        public WorkItem WorkItem
        {
            set { workItem = value; }
        }

        [ServiceDependency]
        public IFunctionGen FunctionGen
        {
            set
            {
                functionGen = value;
                functionGen.ConfigChanged += FunctionGenConfigChanged;
                configurationView.Config = functionGen.Config;
            }
        }

        private void FunctionGenConfigChanged(object sender, EventArgs e)
        {
            configurationView.Config = functionGen.Config;
        }

        private void ConfigureButtonClick(object sender, EventArgs e)
        {
            // In ControllerTests this call opens the ConfigurationEdit dialog and returns only
            // after the dialog closes.
            workItem.Commands["ConfigureFunctionGen"].Execute();
        }

        private void FunctionGenViewDisposed(object sender, EventArgs e)
        {
            functionGen.ConfigChanged -= FunctionGenConfigChanged;
        }
    }
}
