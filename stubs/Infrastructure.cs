// Stand-in for the shell's infrastructure: the smart part info of a dialog, and the shell's
// workspace. The real shell docks panels with a docking library; this workspace gives each smart
// part a window of its own, owned by the shell's main form.
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI.SmartParts;
using Melnovel.CABExtension.SmartPartInfos;

namespace Melnovel.TestSuite.Infrastructure.Interface
{
    public class FormSmartPartInfo : SmartPartInfo
    {
        public FormSmartPartInfo(string title, string description)
            : base(title, description)
        {
        }

        public static FormSmartPartInfo CreateModalDialog(string title, string description)
        {
            FormSmartPartInfo info = new FormSmartPartInfo(title, description);
            info.Modal = true;
            return info;
        }

        public bool Modal { get; set; }
        public IButtonControl AcceptButton { get; set; }
        public IButtonControl CancelButton { get; set; }
    }

    /// <summary>
    /// Shows each smart part filling a form of its own. Closing the form, from code or by the user,
    /// disposes the smart part.
    /// </summary>
    public class FormWorkspace : IWorkspace
    {
        private Form owner;

        public FormWorkspace(Form owner)
        {
            this.owner = owner;
        }

        public void Show(object smartPart, ISmartPartInfo info)
        {
            Control control = (Control)smartPart;
            Form form = new Form();
            form.Text = info.Title;
            form.ClientSize = control.Size;
            control.Dock = DockStyle.Fill;
            form.Controls.Add(control);
            DockPanelSmartPartInfo dockInfo = info as DockPanelSmartPartInfo;
            if (dockInfo != null)
            {
                form.Icon = dockInfo.Icon;
            }
            FormSmartPartInfo formInfo = info as FormSmartPartInfo;
            if (formInfo != null)
            {
                form.AcceptButton = formInfo.AcceptButton;
                form.CancelButton = formInfo.CancelButton;
            }
            if (formInfo != null && formInfo.Modal)
            {
                form.ShowDialog(owner);
                form.Dispose();
            }
            else
            {
                form.Owner = owner;
                form.Show();
            }
        }

        public void Activate(object smartPart)
        {
            ((Control)smartPart).FindForm().Activate();
        }

        public void Close(object smartPart)
        {
            ((Control)smartPart).FindForm().Close();
        }
    }
}
