/*
 * Page logic of the router result page: saves the joined network's name and key, each behind its
 * label from the language entries, to a text file chosen by the user, prints the same text, or
 * goes back to the push-button page to try again.
 */
using System;
using System.IO;
using System.Windows.Controls;
using System.Windows.Documents;
using Microsoft.Win32;
using MVShared.MView.BaseClasses;
using WizConnectionNS.Shared.MView;

namespace WizConnectionNS.Pages.PageCnfRouterResult
{
    public class VMLPageCnfRouterResult : VMLPageBase
    {
        private string GetCnfWLANText()
        {
            WizConnectionParameter _param = GetVM<VMPageCnfRouterResult>().Param;
            LanguageResourceManager _language = WizConnectionVMStatic.ViewModelFactory.LanguageResourceManager;

            return (_language.GetRDEntry(40, "SSIDLabel") + " " + _param.SSID.Value + Environment.NewLine +
                    _language.GetRDEntry(40, "KeyLabel") + " " + _param.Key.Value);
        }

        public void ExportCnfWLAN()
        {
            SaveFileDialog _dialog = new SaveFileDialog { DefaultExt = ".txt", Filter = "Text (*.txt)|*.txt" };
            if (_dialog.ShowDialog() == true)
                File.WriteAllText(_dialog.FileName, GetCnfWLANText());
        }

        public void PrintCnfWLAN()
        {
            PrintDialog _dialog = new PrintDialog();
            if (_dialog.ShowDialog() == true)
            {
                IDocumentPaginatorSource _document = new FlowDocument(new Paragraph(new Run(GetCnfWLANText())));
                _dialog.PrintDocument(_document.DocumentPaginator, PageStackTitle);
            }
        }

        public void TryAgainRouterTransfer()
        {
            WizConnectionVMStatic.PageMng.Navigate(new VMLPageMngCMDParameter { SourcePage = 40, TargetPage = -5 });
        }
    }
}
