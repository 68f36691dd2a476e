// Stand-in for the maker's CAB extension library: the smart part info of a docked panel.
using System.Drawing;
using Microsoft.Practices.CompositeUI.SmartParts;

namespace Melnovel.CABExtension.SmartPartInfos
{
    public class DockPanelSmartPartInfo : SmartPartInfo
    {
        public DockPanelSmartPartInfo(string title, string description)
            : base(title, description)
        {
        }

        public Icon Icon { get; set; }
    }
}
