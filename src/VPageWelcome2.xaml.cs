/*
 * Code-behind for the welcome page: after building the XAML tree, it binds the root layout to the
 * view model and hands the page's merged dictionaries to the language resource manager.
 */
using WizConnectionNS.Shared.MView;

namespace WizConnectionNS
{
    public partial class VPageWelcome2
    {
        public VPageWelcome2(MVShared.MView.BaseClasses.VMPageBase vmBase)
        {
            InitializeComponent();

            rootElement.DataContext = vmBase;

            WizConnectionVMStatic.ViewModelFactory.LanguageResourceManager.ChangeResourceDict(Resources.MergedDictionaries);
        }
    }
}
