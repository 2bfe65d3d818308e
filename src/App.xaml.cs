/*
 * Start of the wizard: creates the view model factory, the top bar with its page logic, the main
 * window and the page manager, one WizConnectionParameter that every page view model shares, and
 * the pages Welcome2 (20), CnfWLANWPS (30) and CnfRouterResult (40) with their views; then opens
 * the window and shows page 20.
 */
using System.Windows;
using MVShared.MView.Helper;
using WizConnectionNS;
using WizConnectionNS.NavigTop;
using WizConnectionNS.Pages.PageCnfRouterResult;
using WizConnectionNS.Pages.PageCnfWLANWPS;
using WizConnectionNS.Pages.PageWelcome2;
using WizConnectionNS.Shared.MView;

namespace WizConnection
{
    public partial class App
    {
        private void OnStartup(object sender, StartupEventArgs e)
        {
            WizConnectionVMStatic.ViewModelFactory = new ViewModelFactory();

            VMNavigTop _navigTopVM = new VMNavigTop();
            VMainWindow _mainWindow = new VMainWindow { DataContext = _navigTopVM };
            VMLPageMng _pageMng = new VMLPageMng(new VMLNavigTop { VM = _navigTopVM }, _mainWindow.frame);
            WizConnectionVMStatic.PageMng = _pageMng;
            _mainWindow.CommandBindings.Add(_pageMng.BindingCMDNavigate);
            _mainWindow.Closing += (s, args) => args.Cancel = !_pageMng.Close();

            WizConnectionParameter _param = new WizConnectionParameter();
            VMPageWelcome2 _welcome2 = new VMPageWelcome2 { Param = _param };
            _pageMng.AddPage(20, _welcome2.vml, new VPageWelcome2(_welcome2));
            VMPageCnfWLANWPS _cnfWLANWPS = new VMPageCnfWLANWPS { Param = _param };
            _pageMng.AddPage(30, _cnfWLANWPS.vml, new VPageCnfWLANWPS(_cnfWLANWPS));
            VMPageCnfRouterResult _cnfRouterResult = new VMPageCnfRouterResult { Param = _param };
            _pageMng.AddPage(40, _cnfRouterResult.vml, new VPageCnfRouterResult(_cnfRouterResult));

            _mainWindow.Show();
            _pageMng.Start(20);
        }
    }
}
