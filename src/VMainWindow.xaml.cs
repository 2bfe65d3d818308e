/*
 * Code-behind of the main window: the breadcrumb bar on top, bound to VMNavigTop, and the frame
 * that shows the active page's view.
 */
using WizConnectionNS.Shared.MView;

namespace WizConnection
{
    public partial class VMainWindow
    {
        public VMainWindow()
        {
            InitializeComponent();

            WizConnectionVMStatic.ViewModelFactory.LanguageResourceManager.ChangeResourceDict(Resources.MergedDictionaries);
        }
    }
}
