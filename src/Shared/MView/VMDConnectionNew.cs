/*
 * The connection the wizard has set up: what kind of device it reaches, the router model when it
 * is known, and whether the router is reached over WLAN.
 */
using MVShared.MView;

namespace WizConnectionNS.Shared.MView
{
    public enum VMConnectionNewType
    {
        CableConnected,
        ModemRouter,
        Modem,
        StandardRouter,
        FritzBoxNotTR64,
        FritzBox,
        UnknowDefaultGW,
        NoCable,
        Unknown
    }

    public class VMDConnectionNew
    {
        public VMConnectionNewType Type { get; set; }

        public TR64RouterType? TR64RouterType { get; set; }

        public bool RouterConnectedViaWLAN { get; set; }

        public bool UnkownDefaultGWIsFritzBox { get; set; }
    }
}
