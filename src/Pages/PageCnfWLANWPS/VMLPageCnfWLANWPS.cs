/*
 * Page logic of the push-button page. ActivateByUIButton clears the notification, runs the
 * push-button setup on the wireless adapter and shows the notification of its result. On success
 * it puts the network's SSID and key and the new connection, the router reached over WLAN, into
 * the wizard's parameter and moves on to the result page.
 */
using MVShared.MView.BaseClasses;
using MVShared.View;
using WizConnectionNS.Shared.MView;
using WlanApi;
using Notifications = WizConnectionNS.Pages.PageCnfWLANWPS.VMPageCnfWLANWPS.WPSDialogueNotifications;

namespace WizConnectionNS.Pages.PageCnfWLANWPS
{
    public class VMLPageCnfWLANWPS : VMLPageBase
    {
        public void ActivateByUIButton()
        {
            VMPageCnfWLANWPS _vm = GetVM<VMPageCnfWLANWPS>();
            _vm.Error.Value = Notifications.CleanupNotification;

            string _ssid, _key;
            WpsResult _result = new WlanAdapter().ConnectPushButton(out _ssid, out _key);
            _vm.Error.Value = GetNotification4Result(_result);
            if (_result != WpsResult.Success)
                return;

            _vm.Param.SSID.Value = _ssid;
            _vm.Param.Key.Value = _key;
            _vm.Param.ConnectionNew.Value = new VMDConnectionNew { Type = VMConnectionNewType.FritzBox, RouterConnectedViaWLAN = true };
            WizConnectionVMStatic.PageMng.Navigate(new VMLPageMngCMDParameter { SourcePage = 30, TargetPage = 40 });
        }

        private static NewErrorDescription GetNotification4Result(WpsResult result)
        {
            switch (result)
            {
                case WpsResult.Success: return (Notifications.NoError);
                case WpsResult.ConfigFail: return (Notifications.Error_ConfigFail);
                case WpsResult.NotSupported: return (Notifications.Error_NotSupported);
                case WpsResult.APNotDiscovered: return (Notifications.Error_WPSAPNotDiscovered);
                case WpsResult.DeviceNotDiscovered: return (Notifications.Error_DeviceNotDiscovered);
                case WpsResult.DeviceRemoved: return (Notifications.Error_DeviceRemoved);
                case WpsResult.WlanApiError: return (Notifications.Error_WlanApi);
                case WpsResult.TimeOut: return (Notifications.Error_TimeOut);
                case WpsResult.PushButtonNotPressed: return (Notifications.Error_PushButtonNotPressed);
                case WpsResult.ProfileErrors: return (Notifications.Error_ProfileErrors);
                default: return (Notifications.ErrorUndef);
            }
        }
    }
}
