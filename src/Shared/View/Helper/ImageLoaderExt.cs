/*
 * Markup extension that loads the picture Images/<Image>.png from the WizConnection assembly.
 */
using System;
using System.Windows.Markup;
using System.Windows.Media.Imaging;
using MVShared.View.Helper;

namespace WizConnectionNS.Shared.View.Helper
{
    public class ImageLoaderExt : MarkupExtension
    {
        public ImagesEnum Image { get; set; }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return (new BitmapImage(new Uri("pack://application:,,,/WizConnection;component/Images/" + Image + ".png")));
        }
    }
}
