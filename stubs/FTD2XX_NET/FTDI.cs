// Stand-in for the FTDI D2XX driver's .NET wrapper (FTD2XX_NET), which drives an FT232R USB serial
// chip through ftd2xx.dll. Neither the DLL nor the chip exist here: the device is never opened,
// so Purge reports FT_DEVICE_NOT_OPENED and does nothing.
namespace FTD2XX_NET
{
    public class FTDI
    {
        public enum FT_STATUS
        {
            FT_OK = 0,
            FT_DEVICE_NOT_OPENED = 3
        }

        public class FT_PURGE
        {
            public const uint FT_PURGE_RX = 0x01;
        }

        public FT_STATUS Purge(uint purgemask)
        {
            return FT_STATUS.FT_DEVICE_NOT_OPENED;
        }
    }
}
