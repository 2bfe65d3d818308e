/*
 * The wizard's page manager: holds the pages by id with their views and the back stack. The
 * navigation command (and Navigate, for page logic) leaves the active page, stacks its id (or
 * clears the stack, or pops it for TargetPage -5), activates and shows the target page in the
 * frame, and hands the stack to the top bar. Start and Close run the page callbacks of the
 * program's start and end.
 */
using System.Collections.Generic;
using System.Windows.Controls;
using System.Windows.Input;
using MVShared.MView.BaseClasses;
using MVShared.MView.Helper;
using MVShared.View.Controls;
using WizConnectionNS.Shared.MView;

namespace WizConnection
{
    public class VMLPageMng
    {
        public static readonly RoutedCommand CMDNavigate = new RoutedCommand("CMDNavigate", typeof (VMLPageMng));

        public CommandBinding BindingCMDNavigate { get; set; }

        private readonly Dictionary<int, VMLPageBase> _pages = new Dictionary<int, VMLPageBase>();
        private readonly Dictionary<int, Page> _views = new Dictionary<int, Page>();
        private readonly VPageBackStackInfoStack _backStack = new VPageBackStackInfoStack();
        private readonly VMLPageBase _navigTop;
        private readonly Frame _frame;
        private VMLPageBase _activePage;
        private int _activePageID;

        public VMLPageMng(VMLPageBase navigTop, Frame frame)
        {
            _navigTop = navigTop;
            _frame = frame;
            BindingCMDNavigate = new CommandBinding(CMDNavigate, HandleExecuteNavigate);
        }

        public void AddPage(int pageID, VMLPageBase page, Page view)
        {
            page.PageStackTitle = (string) WizConnectionVMStatic.ViewModelFactory.LanguageResourceManager.GetRDEntry(pageID, "PageStackTitle");
            _pages.Add(pageID, page);
            _views.Add(pageID, view);
        }

        public void HandleExecuteNavigate(object sender, ExecutedRoutedEventArgs e)
        {
            Navigate((VMLPageMngCMDParameter) e.Parameter);
        }

        public void Start(int pageID)
        {
            _navigTop.OnInitPage();
            foreach (VMLPageBase _page in _pages.Values)
                _page.OnInitPage();

            _navigTop.OnSetActive();
            _navigTop.OnShowPage();
            Navigate(new VMLPageMngCMDParameter { TargetPage = pageID });
        }

        public bool Navigate(VMLPageMngCMDParameter parameter)
        {
            bool _back = parameter.TargetPage == -5;
            if (_back && _backStack.Count == 0)
                return (false);

            int _targetPageID = _back ? _backStack.Peek() : parameter.TargetPage;
            if (_activePage != null)
            {
                if (!_activePage.OnKillActive())
                    return (false);

                _activePage.OnHidePage();
                if (_back)
                    _backStack.Pop();
                else if (parameter.KillStack)
                    _backStack.Clear();
                else
                    _backStack.Push(_activePageID);
            }

            _activePageID = _targetPageID;
            _activePage = _pages[_activePageID];
            _activePage.OnSetActive();
            _activePage.OnShowPage();
            _frame.Navigate(_views[_activePageID]);

            ((IVMLNavigTop) _navigTop).SetStack(_backStack, _activePage);
            return (true);
        }

        /// <summary>
        /// Asked when the window closes: false, and the window stays open, when the top bar or the
        /// active page has unsaved changes or refuses to be canceled.
        /// </summary>
        public bool Close()
        {
            VMLPageBase[] _closing = { _navigTop, _activePage };
            foreach (VMLPageBase _page in _closing)
            {
                if (_page.OnQueryIsModified() || !_page.OnQueryCancel())
                    return (false);
            }

            foreach (VMLPageBase _page in _closing)
            {
                _page.OnCancel();
                _page.OnKillActive();
                _page.OnHidePage();
            }

            _navigTop.OnCleanupPage();
            foreach (VMLPageBase _page in _pages.Values)
                _page.OnCleanupPage();

            return (true);
        }
    }
}
