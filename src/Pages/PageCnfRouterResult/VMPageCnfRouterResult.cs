/*
 * View model of the router result page: its export, print and try-again routed commands, each
 * with a binding whose handler passes straight to the page logic.
 */
using System.Windows.Input;
using MVShared.MView.BaseClasses;
using WizConnectionNS.Shared.MView;

namespace WizConnectionNS.Pages.PageCnfRouterResult
{
    /// <summary>
    /// Each command is a static RoutedCommand shared by every instance. Its binding, built in the
    /// constructor, ties it to this instance's handler and so to the vml that the base constructor
    /// created with VM set to this view model. A binding acts only once it is added to an element's
    /// CommandBindings.
    /// </summary>
    public class VMPageCnfRouterResult : VMPageBaseEx<VMLPageCnfRouterResult, WizConnectionParameter>
    {
        public CommandBinding BindingCMDCnfWLANExport { get; set; }
        public static readonly RoutedCommand CMDCnfWLANExport = new RoutedCommand("CMDCnfWLANExport", typeof (VMPageCnfRouterResult));

        public CommandBinding BindingCMDCnfWLANPrint { get; set; }
        public static readonly RoutedCommand CMDCnfWLANPrint = new RoutedCommand("CMDCnfWLANPrint", typeof (VMPageCnfRouterResult));

        public CommandBinding BindingCMD_TryAgainRouterTransfer { get; set; }
        public static readonly RoutedCommand CMD_TryAgainRouterTransfer = new RoutedCommand("CMD_TryAgainRouterTransfer", typeof (VMPageCnfRouterResult));

        /// <summary>
        /// The sender and arguments are ignored. Export writes nothing when the save dialog is
        /// canceled.
        /// </summary>
        public void HandleExecuteCnfWLANExport(object sender, ExecutedRoutedEventArgs e)
        {
            vml.ExportCnfWLAN();
        }

        public void HandleExecuteCnfWLANPrint(object sender, ExecutedRoutedEventArgs e)
        {
            vml.PrintCnfWLAN();
        }

        /// <summary>
        /// Navigating from page 40 with TargetPage -5 returns to the page id on top of the back
        /// stack.
        /// </summary>
        public void HandleExecuteTryAgainRouterTransfer(object sender, ExecutedRoutedEventArgs e)
        {
            vml.TryAgainRouterTransfer();
        }

        /// <summary>
        /// No CanExecute handler is given, so WPF reports each command as executable wherever its
        /// binding is found.
        /// </summary>
        public VMPageCnfRouterResult()
        {
            BindingCMDCnfWLANExport = new CommandBinding(CMDCnfWLANExport, HandleExecuteCnfWLANExport);
            BindingCMDCnfWLANPrint = new CommandBinding(CMDCnfWLANPrint, HandleExecuteCnfWLANPrint);
            BindingCMD_TryAgainRouterTransfer = new CommandBinding(CMD_TryAgainRouterTransfer, HandleExecuteTryAgainRouterTransfer);
        }
    }
}
