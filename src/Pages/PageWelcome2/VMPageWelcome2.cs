/*
 * Adds nothing to VMPageBaseEx; it is that base typed with VMLPageWelcome2 and
 * WizConnectionParameter.
 */
using MVShared.MView.BaseClasses;
using MVShared.View.Controls;
using WizConnectionNS.Shared.MView;

namespace WizConnectionNS.Pages.PageWelcome2
{
    public class VMPageWelcome2 : VMPageBaseEx<VMLPageWelcome2, WizConnectionParameter>
    {

    }
}
