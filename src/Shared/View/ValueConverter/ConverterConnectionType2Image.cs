/*
 * Turns a connection view model into the device picture bound in the wizard's view. Convert reads
 * the VMDConnectionNew's Type and, for the router cases, its TR64RouterType and WLAN flag. From
 * these it picks an ImagesEnum value and returns what an ImageLoaderExt produces for it. Any other
 * input, null included, yields null. ConvertBack always throws NotSupportedException, so the
 * conversion runs one way only.
 */
using System;
using System.Windows.Data;
using System.Globalization;
using WizConnectionNS.Shared.MView;
using WizConnectionNS.Shared.View.Helper;
using MVShared.MView;
using MVShared.View.Helper;





namespace WizConnectionNS.Shared.View.ValueConverter
{
    internal class ConverterConnectionType2Image : IValueConverter
    {
        public Object Convert(Object value, Type targetType, Object parameter, CultureInfo culture)
        {

            if (value == null)
            {
                return (null);

            }
            if (value is VMDConnectionNew)
            {
                VMDConnectionNew _vmDCon = (VMDConnectionNew)value;
                // The switch sets Image, and ProvideValue resolves it afterwards with a null
                // service provider.
                ImageLoaderExt _retVal = new ImageLoaderExt();

                switch (_vmDCon.Type)
                {
                    case VMConnectionNewType.CableConnected:
                        _retVal.Image = ImagesEnum.Icon_192_Network;
                        break;
                    case VMConnectionNewType.ModemRouter:
                        _retVal.Image = ImagesEnum.Icon_192_ModemRouter;
                        break;
                    case VMConnectionNewType.Modem:
                        _retVal.Image = ImagesEnum.Icon_192_Modem;
                        break;
                    case VMConnectionNewType.StandardRouter:
                        _retVal.Image = ImagesEnum.Icon_192_Router;
                        break;
                    case VMConnectionNewType.FritzBoxNotTR64:
                        // A known router model takes priority: TR64RouterTypeHelper supplies its
                        // own picture, and the WLAN flag is not read.
                        if (_vmDCon.TR64RouterType != null)
                        {
                            _retVal.Image = MVShared.View.Helper.TR64RouterTypeHelper.GetImagesEnum4TR64RouterType((TR64RouterType)_vmDCon.TR64RouterType);
                        }
                        else
                        {
                            // With no model known, the connection medium decides: a wired link
                            // gives the plain box picture, and a wireless link gives the WLAN
                            // variant.
                            if (!_vmDCon.RouterConnectedViaWLAN)
                            {
                                _retVal.Image = ImagesEnum.Icon_192_FritzBox;
                            }
                            else
                            {
                                _retVal.Image = ImagesEnum.Icon_192_FritzWLAN;
                            }
                        }
                        break;
                    case VMConnectionNewType.FritzBox:
                        // This makes the same choice as the previous case: the model picture when
                        // TR64RouterType is set, otherwise the wired or wireless picture.
                        if (_vmDCon.TR64RouterType != null)
                        {
                            _retVal.Image = MVShared.View.Helper.TR64RouterTypeHelper.GetImagesEnum4TR64RouterType((TR64RouterType)_vmDCon.TR64RouterType);
                        }
                        else
                        {
                            if (!_vmDCon.RouterConnectedViaWLAN)
                            {
                                _retVal.Image = ImagesEnum.Icon_192_FritzBox;
                            }
                            else
                            {
                                _retVal.Image = ImagesEnum.Icon_192_FritzWLAN;
                            }
                        }
                        break;
                    case VMConnectionNewType.UnknowDefaultGW:
                        // Both outcomes of UnkownDefaultGWIsFritzBox pick the same two images, so
                        // only RouterConnectedViaWLAN affects the result here, and TR64RouterType
                        // is not read.
                        if (_vmDCon.UnkownDefaultGWIsFritzBox)
                        {
                            if (!_vmDCon.RouterConnectedViaWLAN)
                            {
                                _retVal.Image = ImagesEnum.Icon_192_FritzBox;
                            }
                            else
                            {
                                _retVal.Image = ImagesEnum.Icon_192_FritzWLAN;
                            }
                        }
                        else
                        {
                            if (!_vmDCon.RouterConnectedViaWLAN)
                            {
                                _retVal.Image = ImagesEnum.Icon_192_FritzBox;
                            }
                            else
                            {
                                _retVal.Image = ImagesEnum.Icon_192_FritzWLAN;
                            }
                        }
                        break;
                    case VMConnectionNewType.NoCable:
                        // NoCable maps to Icon_192_CloudNoNetwork and Unknown to
                        // portdevices_empty, so both still produce an image rather than null.
                        _retVal.Image = ImagesEnum.Icon_192_CloudNoNetwork;
                        break;
                    case VMConnectionNewType.Unknown:
                        _retVal.Image = ImagesEnum.portdevices_empty;
                        break;
                }

                // For example, a CableConnected connection returns the loaded Icon_192_Network
                // image, while a string input skips this branch and returns null.
                return (_retVal.ProvideValue(null));
            }
            else
            {
                return (null);
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Any write-back throws, so bindings that use this converter must be one way.
            throw new NotSupportedException();
        }
    }
}
