/*
 * What every part of the wizard reaches statically: the view model factory with its language
 * resource manager, and the page manager for page logic that navigates.
 */
using WizConnection;

namespace WizConnectionNS.Shared.MView
{
    public static class WizConnectionVMStatic
    {
        public static ViewModelFactory ViewModelFactory { get; set; }

        public static VMLPageMng PageMng { get; set; }
    }

    public class ViewModelFactory
    {
        public ViewModelFactory()
        {
            LanguageResourceManager = new LanguageResourceManager();
        }

        public LanguageResourceManager LanguageResourceManager { get; private set; }
    }
}
