/*
 * Code-behind for the push-button page: after building the XAML tree, it binds the root layout to
 * the view model and registers its WPS command binding. It then hands the page's merged
 * dictionaries to the language resource manager.
 */
using WizConnectionNS.Shared.MView;

namespace WizConnectionNS
{
    public partial class VPageCnfWLANWPS
    {
        public VPageCnfWLANWPS(MVShared.MView.BaseClasses.VMPageBase vmBase)
        {
            var vm = vmBase as Pages.PageCnfWLANWPS.VMPageCnfWLANWPS;

            InitializeComponent();

            rootElement.DataContext = vm;
            CommandBindings.Add(vm.BindingCMDActivateWPS);

            WizConnectionVMStatic.ViewModelFactory.LanguageResourceManager.ChangeResourceDict(Resources.MergedDictionaries);
        }
    }
}
