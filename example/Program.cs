// Plays the shell's part: a main form whose work item holds the simulated generator and the
// function generator's controller.
using System;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI;
using Melnovel.TestSuite.Infrastructure.Interface;
using Melnovel.TestSuite.TestDevice.Manager.Interface.Services;
using Melnovel.TestSuite.TestDevice.FunctionGen.Interface.Services;
using Melnovel.TestSuite.TestDevice.FunctionGen.Simulation;
using Melnovel.TestSuite.TestDevice.FunctionGen.Controller.Services;

namespace Melnovel.TestSuite.TestDevice.FunctionGen.Example
{
    public class ShellForm : Form
    {
        /// <summary>
        /// This one simulated generator is registered under both IDevice and IFunctionGen, so the
        /// controller and the Disconnect menu item act on the same object.
        /// </summary>
        private SimulatedFunctionGen functionGen = new SimulatedFunctionGen();
        private FGenController controller;

        public ShellForm()
        {
            Text = "Test Suite";
            WorkItem workItem = new WorkItem();
            // Each name gets a FormWorkspace on this form, so anything shown in either opens as a
            // window owned by the shell.
            workItem.Workspaces.Add("DockWorkspace", new FormWorkspace(this));
            workItem.Workspaces.Add("ModalWindows", new FormWorkspace(this));
            // Both services must be added before AddNew below, because AddNew fills the
            // controller's [ServiceDependency] properties from Services at that moment.
            workItem.Services.Add<IDevice>(functionGen);
            workItem.Services.Add<IFunctionGen>(functionGen);
            controller = workItem.Items.AddNew<FGenController>();
            // ControllerTests expects this name as the title of the panel's window.
            controller.Name = "Function Generator 1";

            MenuStrip menu = new MenuStrip();
            ToolStripMenuItem device = new ToolStripMenuItem("Device");
            device.DropDownItems.Add("Show", null, ShowController);
            device.DropDownItems.Add("Disconnect", null, DisconnectClick);
            menu.Items.Add(device);
            Controls.Add(menu);
            MainMenuStrip = menu;

            // Load opens the panel together with the shell, and Device > Show builds it again
            // after it has been closed.
            Load += ShowController;
            // ControllerTests expects Close to close the panel and to disconnect the device once.
            FormClosed += ShellFormClosed;
        }

        private void ShowController(object sender, EventArgs e)
        {
            controller.Show();
        }

        private void DisconnectClick(object sender, EventArgs e)
        {
            // This raises the generator's Disconnected event, and ControllerTests expects that to
            // close the panel.
            functionGen.Disconnect();
        }

        private void ShellFormClosed(object sender, FormClosedEventArgs e)
        {
            controller.Close();
        }

        /// <summary>
        /// Windows Forms needs its UI thread in a single-threaded apartment.
        /// </summary>
        [STAThread]
        public static void Main()
        {
            Application.Run(new ShellForm());
        }
    }
}
