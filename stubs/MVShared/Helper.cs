/*
 * Replaces the shared MVShared library, holding only the members this program calls: the router
 * models, and the breadcrumb bar's view model with the interface its page logic implements.
 */
using MVShared.MView.BaseClasses;
using MVShared.MView.DatabindingHelper;
using MVShared.View.Controls;

namespace MVShared.MView
{
    public enum TR64RouterType
    {
        DSL,
        Cable,
        Fiber
    }
}

namespace MVShared.MView.Helper
{
    public interface IVMLNavigTop
    {
        bool SetStack(VPageBackStackInfoStack _backStack, VMLPageBase actPage);
    }

    public class VMNavigTop : VMPageBase
    {
        public MViewType<NavBreadCrumbParameterObj> ParameterBack { get; set; }
        public MViewType<NavBreadCrumbParameterObj> Parameter1 { get; set; }
        public MViewType<NavBreadCrumbParameterObj> Parameter2 { get; set; }
        public MViewType<NavBreadCrumbParameterObj> Parameter3 { get; set; }
        public MViewType<NavBreadCrumbParameterObj> Parameter4 { get; set; }

        public MViewType<bool> BackButtonIsEnabled { get; set; }

        public VMNavigTop()
        {
            ParameterBack = new MViewType<NavBreadCrumbParameterObj>(null);
            Parameter1 = new MViewType<NavBreadCrumbParameterObj>(null);
            Parameter2 = new MViewType<NavBreadCrumbParameterObj>(null);
            Parameter3 = new MViewType<NavBreadCrumbParameterObj>(null);
            Parameter4 = new MViewType<NavBreadCrumbParameterObj>(null);
            BackButtonIsEnabled = new MViewType<bool>(false);
        }
    }
}
