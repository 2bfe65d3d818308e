/*
 * Page logic of the welcome page: it keeps the default page callbacks of VMLPageBase.
 */
using MVShared.MView.BaseClasses;

namespace WizConnectionNS.Pages.PageWelcome2
{
    public class VMLPageWelcome2 : VMLPageBase
    {
    }
}
