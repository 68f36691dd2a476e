/*
 * Manages a function-generator device's user interface inside a CAB WorkItem. The framework
 * injects the WorkItem and IDevice before use, and Show adds one docked FunctionGenView on its
 * first call and brings it forward on every call. The view field is cleared when the view is
 * disposed, so a later Show builds a fresh view. Close can be called directly or through the
 * device's Disconnected event; it closes the docked view and disconnects the device. A command
 * handler opens a modal ConfigurationEdit dialog, which is removed from the WorkItem's smart parts
 * once it is disposed.
 */
using System;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.Commands;
using Microsoft.Practices.CompositeUI.SmartParts;
using Melnovel.CABExtension.SmartPartInfos;
using Melnovel.TestSuite.Infrastructure.Interface;
using Melnovel.TestSuite.TestDevice.Manager.Interface.Services;
using Melnovel.TestSuite.TestDevice.FunctionGen.Controller.Views;
using Melnovel.TestSuite.TestDevice.FunctionGen.Interface.Services;
using Melnovel.TestSuite.TestDevice.FunctionGen.Controller.Properties;

namespace Melnovel.TestSuite.TestDevice.FunctionGen.Controller.Services
{
    public class FGenController : IDeviceController
    {
        private WorkItem workItem;
        private IDevice device;
        private string name;
        private FunctionGenView functionGenView;

        [ServiceDependency]
        public WorkItem WorkItem
        {
            set { workItem = value; }
        }
        
        [ServiceDependency]
        public IDevice Device
        {
            get { return device; }
            set 
            {
                device = value;
                // Subscribing here means a device that drops on its own closes this controller's
                // view through Close.
                device.Disconnected += DeviceDisconnected;
            }
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public void Show()
        {
            // The view is built only once; the field stays set until the Disposed handler clears
            // it.
            if (functionGenView == null)
            {
                DockPanelSmartPartInfo info = new DockPanelSmartPartInfo(Name, device.ProductName);
                info.Icon = Resources.Device;
                functionGenView = workItem.SmartParts.AddNew<FunctionGenView>();
                functionGenView.Disposed += FunctionGenViewDisposed;
                workItem.Workspaces["DockWorkspace"].Show(functionGenView, info);
            }
            // Activate runs whether or not the view was just created, so a repeated Show only
            // brings the existing view forward.
            workItem.Workspaces["DockWorkspace"].Activate(functionGenView);
        }

        public void Close()
        {
            if (functionGenView != null)
            {
                workItem.Workspaces["DockWorkspace"].Close(functionGenView);
            }
            // The handler is removed before Disconnect, so a Disconnected event raised by that
            // call cannot re-enter Close.
            device.Disconnected -= DeviceDisconnected;
            device.Disconnect();
        }

        private void FunctionGenViewDisposed(object sender, EventArgs e)
        {
            workItem.SmartParts.Remove(functionGenView);
            // Clearing the field makes the next Show create and dock a new view.
            functionGenView = null;
        }

        private void DeviceDisconnected(object sender, EventArgs e)
        {
            Close();
        }

        [CommandHandler("ConfigureFunctionGen")]
        public void ConfigureFunctionGen(object sender, EventArgs e)
        {
            FormSmartPartInfo info = FormSmartPartInfo.CreateModalDialog(Name, device.ProductName);
            ConfigurationEdit edit = workItem.SmartParts.AddNew<ConfigurationEdit>();
            // The dialog's accept and cancel buttons come from the edit control, so Enter and
            // Escape act on its own buttons.
            info.AcceptButton = edit.AcceptButton;
            info.CancelButton = edit.CancelButton;
            edit.Disposed += ConfigEditDisposed;
            workItem.Workspaces["ModalWindows"].Show(edit, info);
        }

        private void ConfigEditDisposed(object sender, EventArgs e)
        {
            // The sender is the disposed ConfigurationEdit, so no field is needed to track the
            // dialog.
            workItem.SmartParts.Remove(sender);
        }
    }
}
