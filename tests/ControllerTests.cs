/*
 * Drives FGenController through the same work item wiring as the example shell, but with a shell
 * form that is never shown and with the simulated generator. Outcomes are checked through the work
 * item's SmartParts collection and through the generator. The constructor adds both services
 * before AddNew, since injection happens inside AddNew. Find looks controls up by their designer
 * names anywhere below a parent, so renaming a designer field breaks these tests.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI;
using Melnovel.TestSuite.Infrastructure.Interface;
using Melnovel.TestSuite.TestDevice.Manager.Interface.Services;
using Melnovel.TestSuite.TestDevice.FunctionGen.Interface.Services;
using Melnovel.TestSuite.TestDevice.FunctionGen.Simulation;
using Melnovel.TestSuite.TestDevice.FunctionGen.Controller.Services;
using Melnovel.TestSuite.TestDevice.FunctionGen.Controller.Views;
using Xunit;

// Windows Forms under Mono wants one thread.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Melnovel.TestSuite.TestDevice.FunctionGen.Controller.Tests
{
    public class ControllerTests : IDisposable
    {
        private Form shell = new Form();
        private WorkItem workItem = new WorkItem();
        private SimulatedFunctionGen functionGen = new SimulatedFunctionGen();
        private FGenController controller;
        private int disconnects;
        private string button;

        // Joins the controller as the example's shell does.
        public ControllerTests()
        {
            workItem.Workspaces.Add("DockWorkspace", new FormWorkspace(shell));
            workItem.Workspaces.Add("ModalWindows", new FormWorkspace(shell));
            workItem.Services.Add<IDevice>(functionGen);
            workItem.Services.Add<IFunctionGen>(functionGen);
            controller = workItem.Items.AddNew<FGenController>();
            controller.Name = "Function Generator 1";
            // Counts Disconnected raises so that CloseClosesThePanelAndDisconnectsTheDevice can
            // require exactly one.
            functionGen.Disconnected += FunctionGenDisconnected;
        }

        public void Dispose()
        {
            shell.Dispose();
        }

        private void FunctionGenDisconnected(object sender, EventArgs e)
        {
            disconnects++;
        }

        internal static T Find<T>(Control parent, string name) where T : Control
        {
            // Passing true searches all descendants. Indexing [0] throws IndexOutOfRangeException
            // when no control has that name, so a wrong name fails the test at once.
            return (T)parent.Controls.Find(name, true)[0];
        }

        [Fact]
        public void ShowBuildsThePanelOnceAndAgainAfterItIsClosed()
        {
            controller.Show();
            FunctionGenView panel = workItem.SmartParts.FindByType<FunctionGenView>().First();
            controller.Show();
            // Single fails if the second Show added another panel, and Same fails if it replaced
            // the first.
            Assert.Same(panel, Assert.Single(workItem.SmartParts.FindByType<FunctionGenView>()));
            Assert.Equal("Function Generator 1", panel.FindForm().Text);
            // The simulated generator starts at 1000.0 Hz, which shows as "1000".
            Assert.Equal("1000", Find<TextBox>(panel, "frequencyText").Text);
            panel.FindForm().Close();
            // Closing the window from outside the controller must also drop the panel from
            // SmartParts; that lets the next Show build a new one.
            Assert.Empty(workItem.SmartParts.FindByType<FunctionGenView>());
            controller.Show();
            Assert.NotSame(panel, Assert.Single(workItem.SmartParts.FindByType<FunctionGenView>()));
        }

        [Fact]
        public void CloseClosesThePanelAndDisconnectsTheDevice()
        {
            controller.Show();
            controller.Close();
            Assert.Empty(workItem.SmartParts.FindByType<FunctionGenView>());
            // Close alone must raise Disconnected exactly once.
            Assert.Equal(1, disconnects);
        }

        [Fact]
        public void DeviceDisconnectionClosesThePanel()
        {
            controller.Show();
            functionGen.Disconnect();
            Assert.Empty(workItem.SmartParts.FindByType<FunctionGenView>());
        }

        [Fact]
        public void ConfigureAppliesTheEditOnOkOnly()
        {
            controller.Show();
            FunctionGenView panel = workItem.SmartParts.FindByType<FunctionGenView>().First();
            foreach (string pressed in new string[] { "cancelButton", "okButton" })
            {
                button = pressed;
                // A Windows Forms timer ticks through this thread's message loop, which ShowDialog
                // keeps running while PerformClick blocks. So TimerTick runs inside the open
                // dialog.
                Timer timer = new Timer();
                timer.Tick += TimerTick;
                timer.Start();
                Find<Button>(panel, "configureButton").PerformClick();
                // By the time PerformClick returns, the dialog has closed and its
                // ConfigurationEdit is gone from SmartParts.
                Assert.Empty(workItem.SmartParts.FindByType<ConfigurationEdit>());
                // Cancel runs first and leaves the starting Sine; OK then applies Square.
                Assert.Equal(pressed == "okButton" ? WaveForm.Square : WaveForm.Sine, functionGen.Config.WaveForm);
            }
            // The panel followed the applied setting through ConfigChanged.
            Assert.True(Find<RadioButton>(panel, "squareRadio").Checked);
        }

        // Runs inside the modal dialog: picks Square, then presses the button under test.
        private void TimerTick(object sender, EventArgs e)
        {
            ((Timer)sender).Dispose();
            // The timer was disposed on the line above so that it cannot tick again, for example
            // into the next pass's dialog.
            ConfigurationEdit edit = workItem.SmartParts.FindByType<ConfigurationEdit>().First();
            Find<RadioButton>(edit, "squareRadio").Checked = true;
            // That button's DialogResult closes the modal dialog, which lets ShowDialog, and with
            // it PerformClick in the test, return.
            Find<Button>(edit, button).PerformClick();
        }
    }
}
