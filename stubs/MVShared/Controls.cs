/*
 * Replaces the shared MVShared library, holding only the members this program calls: a breadcrumb
 * entry, the stack of page ids to go back to, and the panel a page's parts stand in.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using MVShared.MView.BaseClasses;

namespace MVShared.View.Controls
{
    public class NavBreadCrumbParameterObj
    {
        public string PageName { get; set; }

        public bool IsEnabled { get; set; }

        public Visibility VisibilityProp { get; set; }

        public VMLPageMngCMDParameter CMDParameter { get; set; }
    }

    public class VPageBackStackInfoStack : Stack<int>
    {
    }

    public class LayoutPage : StackPanel
    {
        public LayoutPage()
        {
            Margin = new Thickness(20);
        }
    }
}
