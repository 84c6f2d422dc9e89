// Part of the NModbus stand-in, shared with the device stand-in: the Modbus RTU CRC-16.
namespace Modbus.Device
{
    internal static class ModbusCrc
    {
        // Polynomial 0xA001, start 0xFFFF; the frame carries it low byte first.
        public static ushort Crc(byte[] f_data, int f_count)
        {
            ushort crc = 0xFFFF;
            for (int i = 0; i < f_count; i++)
            {
                crc ^= f_data[i];
                for (int bit = 0; bit < 8; bit++)
                {
                    crc = (ushort)((crc & 1) != 0 ? (crc >> 1) ^ 0xA001 : crc >> 1);
                }
            }
            return crc;
        }
    }
}
