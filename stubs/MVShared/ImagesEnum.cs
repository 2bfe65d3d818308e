/*
 * Replaces the shared MVShared library, holding only the members this program calls: the names
 * of the pictures, and the picture of each router model.
 */
using MVShared.MView;

namespace MVShared.View.Helper
{
    public enum ImagesEnum
    {
        canceled,
        portdevices_empty,
        Icon_192_Network,
        Icon_192_ModemRouter,
        Icon_192_Modem,
        Icon_192_Router,
        Icon_192_FritzBox,
        Icon_192_FritzWLAN,
        Icon_192_CloudNoNetwork,
        Icon_192_RouterDSL,
        Icon_192_RouterCable,
        Icon_192_RouterFiber
    }

    public static class TR64RouterTypeHelper
    {
        public static ImagesEnum GetImagesEnum4TR64RouterType(TR64RouterType routerType)
        {
            switch (routerType)
            {
                case TR64RouterType.Cable:
                    return (ImagesEnum.Icon_192_RouterCable);
                case TR64RouterType.Fiber:
                    return (ImagesEnum.Icon_192_RouterFiber);
                default:
                    return (ImagesEnum.Icon_192_RouterDSL);
            }
        }
    }
}
