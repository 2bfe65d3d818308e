/*
 * Drives the push-button wireless setup page through bindable values: the current notification,
 * the network title, and the visibility of the button and its hint. A nested catalogue of
 * notification descriptions pairs localized text from this page's resource entries with an
 * optional canceled image, and every description is built on Nothing. Whenever Error changes, the
 * handler shows the button hint only if the new value is the NoError instance. Executing the
 * routed command passes straight to vml.ActivateByUIButton.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Input;
using MVShared.MView.BaseClasses;
using MVShared.MView.DatabindingHelper;
using MVShared.View;
using MVShared.View.Helper;
using WizConnectionNS.Shared.MView;

namespace WizConnectionNS.Pages.PageCnfWLANWPS
{
    public class VMPageCnfWLANWPS : VMPageBaseEx<VMLPageCnfWLANWPS, WizConnectionParameter>
    {
        public class WPSDialogueNotifications
        {

            /// <summary>
            ///     Ist das was im RD steht zurueckgeben
            /// </summary>
            public static object GetRDEntry(string key)
            {
                // Looks up the key under this page's id, _pageID, through the language resource
                // manager held by the view model factory.
                return
                    WizConnectionVMStatic.ViewModelFactory.LanguageResourceManager.GetRDEntry(
                        _pageID, key);
            }

            /// <summary>
            /// Static fields initialize in textual order, so this must stay above the descriptions
            /// below. They call GetRDEntry while being initialized, and if placed after them they
            /// would look up with a null page id.
            /// </summary>
            private static int? _pageID = 30;

            /// <summary>
            /// Sets both the text and the image to null; every other description passes this one as
            /// its first constructor argument.
            /// </summary>
            public static NewErrorDescription Nothing = new NewErrorDescription(null, "", new[]
            {
                new ErrorSetting("notification", null),
                new ErrorSetting("notification_image", null)
            });

            /// <summary>
            /// The only description with text but no image; ErrorChangedAdaptUI compares against
            /// this exact instance to decide whether to show the hint.
            /// </summary>
            public static NewErrorDescription NoError = new NewErrorDescription(Nothing, "", new[]
            {
                new ErrorSetting("notification", GetRDEntry("NoError")),
                new ErrorSetting("notification_image", null)
            });

            /// <summary>
            /// Each failure description pairs the canceled image with its own resource text; all of
            /// these texts are fetched once, when the class is first used.
            /// </summary>
            public static NewErrorDescription Error_ConfigFail = new NewErrorDescription(Nothing, "", new[]
            {
                new ErrorSetting("notification_image", ImagesEnum.canceled),
                new ErrorSetting("notification", GetRDEntry("Error_ConfigFail"))
            });

            public static NewErrorDescription ErrorUndef = new NewErrorDescription(Nothing, "", new[]
            {
                new ErrorSetting("notification_image", ImagesEnum.canceled),
                new ErrorSetting("notification", GetRDEntry("ErrorUndef"))
            });

            public static NewErrorDescription Error_NotSupported = new NewErrorDescription(Nothing, "", new[]
            {
                new ErrorSetting("notification_image", ImagesEnum.canceled),
                new ErrorSetting("notification", GetRDEntry("Error_NotSupported"))
            });

            public static NewErrorDescription Error_WPSAPNotDiscovered = new NewErrorDescription(Nothing, "", new[]
            {
                new ErrorSetting("notification_image", ImagesEnum.canceled),
                new ErrorSetting("notification", GetRDEntry("Error_WPSAPNotDiscovered"))
            });

            public static NewErrorDescription Error_DeviceNotDiscovered = new NewErrorDescription(Nothing, "", new[]
            {
                new ErrorSetting("notification_image", ImagesEnum.canceled),
                new ErrorSetting("notification", GetRDEntry("Error_DeviceNotDiscovered"))
            });

            public static NewErrorDescription Error_DeviceRemoved = new NewErrorDescription(Nothing, "", new[]
            {
                new ErrorSetting("notification_image", ImagesEnum.canceled),
                new ErrorSetting("notification", GetRDEntry("Error_DeviceRemoved"))
            });

            public static NewErrorDescription Error_WlanApi = new NewErrorDescription(Nothing, "", new[]
            {
                new ErrorSetting("notification_image", ImagesEnum.canceled),
                new ErrorSetting("notification", GetRDEntry("Error_WlanApi"))
            });

            public static NewErrorDescription Error_TimeOut = new NewErrorDescription(Nothing, "", new[]
            {
                new ErrorSetting("notification_image", ImagesEnum.canceled),
                new ErrorSetting("notification", GetRDEntry("Error_TimeOut"))
            });

            public static NewErrorDescription Error_PushButtonNotPressed = new NewErrorDescription(Nothing, "",
                new[]
                {
                    new ErrorSetting("notification_image", ImagesEnum.canceled),
                    new ErrorSetting("notification", GetRDEntry("Error_PushButtonNotPressed"))
                });

            public static NewErrorDescription Error_ProfileErrors = new NewErrorDescription(Nothing, "", new[]
            {
                new ErrorSetting("notification_image", ImagesEnum.canceled),
                new ErrorSetting("notification", GetRDEntry("Error_ProfileErrors"))
            });

            /// <summary>
            /// Unlike Nothing, this lists only the text setting and leaves the image out; since it
            /// is not NoError, setting it hides the hint.
            /// </summary>
            public static NewErrorDescription CleanupNotification = new NewErrorDescription(Nothing, "", new[]
            {
                new ErrorSetting("notification", null)
            });

        }

        public MViewType<NewErrorDescription> Error { get; set; }

        public MViewType<string> TitleWSSID { get; set; }

        public MViewType<Visibility> WPSButtonVisibility { get; set; }

        public MViewType<Visibility> WPSButtonHintVisibility { get; set; }

        /// <summary>
        /// Runs on every change of Error after the constructor subscribes; the starting value never
        /// reaches this handler.
        /// </summary>
        private void ErrorChangedAdaptUI(object sender, PropertyChangedEventArgs e)
        {
            if (Error.Value == WPSDialogueNotifications.NoError)
            {
                //C: there are no errors at the moment - so we show the button hint
                WPSButtonHintVisibility.Value = Visibility.Visible;
            }
            else
            {
                // Any value other than the NoError instance, including Nothing and
                // CleanupNotification, collapses the hint.
                WPSButtonHintVisibility.Value = Visibility.Collapsed;
            }
        }

        public CommandBinding BindingCMDActivateWPS { get; set; }
        /// <summary>
        /// Static, so all page instances share one command; each instance attaches its own handler
        /// through BindingCMDActivateWPS.
        /// </summary>
        public static readonly RoutedCommand CMDActivateWPS = new RoutedCommand("CMDActivateWPS", typeof (VMPageCnfWLANWPS));

        public void HandleExecuteActivateWPS(object sender, ExecutedRoutedEventArgs e)
        {
            vml.ActivateByUIButton();
        }

        public VMPageCnfWLANWPS()
        {
            Error = new MViewType<NewErrorDescription>(WPSDialogueNotifications.NoError);
            // Subscribed after the initial NoError is set, so that value triggers no handler; the
            // hint visibility below therefore starts as Visible to match it.
            Error.PropertyChanged += ErrorChangedAdaptUI;

            // The cast throws if the resource entry is not a string; a null entry passes through
            // as a null title.
            TitleWSSID = new MViewType<string>((string) WPSDialogueNotifications.GetRDEntry("TitleWSSID"));
            WPSButtonVisibility = new MViewType<Visibility>(Visibility.Visible);
            WPSButtonHintVisibility = new MViewType<Visibility>(Visibility.Visible);

            BindingCMDActivateWPS = new CommandBinding(CMDActivateWPS, HandleExecuteActivateWPS);
        }
    }
}
