/*
 * Code-behind for the router result page: after building the XAML tree, it binds the root layout
 * to the view model and registers its export, print and retry command bindings. It then hands the
 * page's merged dictionaries to the language resource manager.
 */
using System.Windows;
using WizConnectionNS.Shared.MView;

namespace WizConnectionNS
{
    public partial class VPageCnfRouterResult
    {
        public VPageCnfRouterResult(MVShared.MView.BaseClasses.VMPageBase vmBase)
        {
            // Any view model of another type gives null here, and the CommandBindings calls below
            // then throw.
            var vm = vmBase as Pages.PageCnfRouterResult.VMPageCnfRouterResult;

            InitializeComponent();

            rootElement.DataContext = vm;
            CommandBindings.Add(vm.BindingCMDCnfWLANExport);
            CommandBindings.Add(vm.BindingCMDCnfWLANPrint);
            CommandBindings.Add(vm.BindingCMD_TryAgainRouterTransfer);

            WizConnectionVMStatic.ViewModelFactory.LanguageResourceManager.ChangeResourceDict(Resources.MergedDictionaries);
        }
    }
}
