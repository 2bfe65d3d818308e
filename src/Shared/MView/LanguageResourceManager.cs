/*
 * Holds the wizard's one language dictionary, Resources/Language.xaml. GetRDEntry looks up the
 * entry keyed "<pageID>_<key>" (just key without a page id), null when it is missing;
 * ChangeResourceDict merges the dictionary into a view's resources for its DynamicResource texts.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows;

namespace WizConnectionNS.Shared.MView
{
    public class LanguageResourceManager
    {
        private readonly ResourceDictionary _language = new ResourceDictionary
        {
            Source = new Uri("/WizConnection;component/Resources/Language.xaml", UriKind.Relative)
        };

        public object GetRDEntry(int? pageID, string key)
        {
            return (_language[pageID == null ? key : pageID + "_" + key]);
        }

        public void ChangeResourceDict(Collection<ResourceDictionary> merged)
        {
            merged.Add(_language);
        }
    }
}
