/*
 * Keeps the wizard's top breadcrumb bar in step with page navigation through its VMNavigTop view
 * model. Activation arms the back entry and hides breadcrumb slots two to four. SetStack takes the
 * back stack and the active page, puts that page's title in slot one, and enables Back only when
 * the stack holds entries. The page callbacks just forward to the base class's PageCalled methods.
 */
using System;
using System.Linq;

using MVShared.MView.BaseClasses;
using MVShared.MView.Helper;
using MVShared.View.Helper;
using WizConnection;
using WizConnectionNS;
using WizConnectionNS.Shared.View.Helper;
using WizConnectionNS.Shared.MView;
using MVShared.View.Controls;

namespace WizConnectionNS.NavigTop
{
    internal class VMLNavigTop : MVShared.MView.BaseClasses.VMLPageBase, MVShared.MView.Helper.IVMLNavigTop
    {
        #region Properties

        /// <summary>
        /// Resolved through GetVM on every access, so it can be null before a view model is
        /// attached; every caller checks for that.
        /// </summary>
        public MVShared.MView.Helper.VMNavigTop vm
        {
            get
            {
                return this.GetVM<MVShared.MView.Helper.VMNavigTop>();
            }
        }

        #endregion

        #region Page-Callbacks
        public override void OnInitPage()
        {
            base.OnInitPage();
            base.PageCalledOnInitPage(this);


        }

        public override bool OnSetActive()
        {
            // Without a view model the page reports that it cannot be activated, and the base
            // activation hook is skipped.
            if (this.vm == null)
                return (false);

            // The back entry is rebuilt on each activation with a navigation command that leaves
            // the page stack intact (KillStack false).
            this.vm.ParameterBack.Value = new NavBreadCrumbParameterObj { CMDParameter = new VMLPageMngCMDParameter { KillStack = false, SourcePage = 1, TargetPage = -5 }, IsEnabled = true };
            this.SetBackButtonEnable(true);

            // Only slot one, which SetTextOfFirstParameter fills, stays visible; slots two to four
            // are hidden and disabled.
            this.vm.Parameter2.Value = new NavBreadCrumbParameterObj { IsEnabled = false, VisibilityProp = System.Windows.Visibility.Collapsed };
            this.vm.Parameter3.Value = new NavBreadCrumbParameterObj { IsEnabled = false, VisibilityProp = System.Windows.Visibility.Collapsed };
            this.vm.Parameter4.Value = new NavBreadCrumbParameterObj { IsEnabled = false, VisibilityProp = System.Windows.Visibility.Collapsed };
            
            return (base.PageCalledOnSetActive(this));
        }

        public override void OnShowPage()
        {
            base.PageCalledOnShowPage(this);

        }

        public override bool OnKillActive()
        {
            return base.PageCalledOnKillActive(this);
        }

        public override void OnHidePage()
        {
            base.PageCalledOnHidePage(this);
        }

        public override void OnCleanupPage()
        {
            base.PageCalledOnCleanupPage(this);
        }

        public override bool OnQueryIsModified()
        {
            return (base.PageCalledOnQueryIsModified(this));
        }
        public override bool OnQueryCancel()
        {
            return (base.PageCalledOnQueryCancel(this));
        }

        public override void OnCancel()
        {
            base.PageCalledOnCancel(this);
        }


        #endregion

        #region Business-Methods

        public void SetBackButtonEnable(bool enable)
        {
            var vm = this.GetVM<MVShared.MView.Helper.VMNavigTop>();

            if (vm != null)
            {
                vm.BackButtonIsEnabled.Value = enable;
            }
        }

        public void SetTextOfFirstParameter(String value)
        {
            var vm = this.GetVM<MVShared.MView.Helper.VMNavigTop>();

            if (vm != null)
            {
                // The current page's title is shown but disabled, so it cannot be clicked.
                vm.Parameter1.Value = new NavBreadCrumbParameterObj { PageName = value, IsEnabled = false, VisibilityProp = System.Windows.Visibility.Visible };
            }
        }

        public bool SetStack(VPageBackStackInfoStack _backStack, VMLPageBase actPage)
        {
            bool _retVal = false;

            // A null stack changes nothing, not even the title, and reports failure.
            if (_backStack == null)
            {
                return (false);
            }


            if (actPage != null)
            {
                SetTextOfFirstParameter(actPage.PageStackTitle);
            }

            // Back is enabled only when at least one page is stacked: an empty stack gives false,
            // and one entry gives true.
            if (_backStack.Count() > 0)
            {
                _retVal = true;
            }

            SetBackButtonEnable(_retVal);
            // True means only that a stack was supplied, not that going back is possible.
            return (true);
        }



        #endregion

    }
}
