/*
 * What one page of the wizard hands the next: the joined network's SSID and key and the new
 * connection, as bindable values so that the views follow them.
 */
using MVShared.MView.DatabindingHelper;

namespace WizConnectionNS.Shared.MView
{
    public class WizConnectionParameter
    {
        public MViewType<string> SSID { get; set; }

        public MViewType<string> Key { get; set; }

        public MViewType<VMDConnectionNew> ConnectionNew { get; set; }

        public WizConnectionParameter()
        {
            SSID = new MViewType<string>(null);
            Key = new MViewType<string>(null);
            ConnectionNew = new MViewType<VMDConnectionNew>(null);
        }
    }
}
