/*
 * Replaces the shared MVShared library, holding only the members this program calls: the page
 * view model bases, the page logic base with its callbacks and their default answers (a page can
 * be activated, left and canceled, and has no unsaved changes), and the navigation parameter.
 */
namespace MVShared.MView.BaseClasses
{
    public class VMPageBase
    {
    }

    /// <summary>
    /// Creates its page logic and attaches itself to it; Param is the wizard's shared parameter.
    /// </summary>
    public class VMPageBaseEx<TVML, TParam> : VMPageBase where TVML : VMLPageBase, new()
    {
        public TVML vml { get; private set; }

        public TParam Param { get; set; }

        public VMPageBaseEx()
        {
            vml = new TVML { VM = this };
        }
    }

    public class VMLPageBase
    {
        public VMPageBase VM { get; set; }

        public string PageStackTitle { get; set; }

        public T GetVM<T>() where T : VMPageBase
        {
            return (VM as T);
        }

        public virtual void OnInitPage() { PageCalledOnInitPage(this); }
        public virtual bool OnSetActive() { return (PageCalledOnSetActive(this)); }
        public virtual void OnShowPage() { PageCalledOnShowPage(this); }
        public virtual bool OnKillActive() { return (PageCalledOnKillActive(this)); }
        public virtual void OnHidePage() { PageCalledOnHidePage(this); }
        public virtual void OnCleanupPage() { PageCalledOnCleanupPage(this); }
        public virtual bool OnQueryIsModified() { return (PageCalledOnQueryIsModified(this)); }
        public virtual bool OnQueryCancel() { return (PageCalledOnQueryCancel(this)); }
        public virtual void OnCancel() { PageCalledOnCancel(this); }

        protected void PageCalledOnInitPage(VMLPageBase page) { }
        protected bool PageCalledOnSetActive(VMLPageBase page) { return (true); }
        protected void PageCalledOnShowPage(VMLPageBase page) { }
        protected bool PageCalledOnKillActive(VMLPageBase page) { return (true); }
        protected void PageCalledOnHidePage(VMLPageBase page) { }
        protected void PageCalledOnCleanupPage(VMLPageBase page) { }
        protected bool PageCalledOnQueryIsModified(VMLPageBase page) { return (false); }
        protected bool PageCalledOnQueryCancel(VMLPageBase page) { return (true); }
        protected void PageCalledOnCancel(VMLPageBase page) { }
    }

    /// <summary>
    /// The parameter of the page manager's navigation command; TargetPage -5 goes back one page.
    /// </summary>
    public class VMLPageMngCMDParameter
    {
        public bool KillStack { get; set; }

        public int SourcePage { get; set; }

        public int TargetPage { get; set; }
    }
}
