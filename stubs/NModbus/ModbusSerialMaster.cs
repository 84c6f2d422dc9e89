// Stand-in for the NModbus library's Modbus.Device.ModbusSerialMaster: a Modbus RTU master over a
// SerialPort with functions 03 (read holding registers) and 06 (write single register).
using System;
using System.IO;
using System.IO.Ports;

namespace Modbus.Device
{
    public class ModbusSerialMaster
    {
        private readonly SerialPort port;

        private ModbusSerialMaster(SerialPort f_port)
        {
            port = f_port;
            if (port.ReadTimeout == SerialPort.InfiniteTimeout)
            {
                port.ReadTimeout = 1000;
            }
        }

        public static ModbusSerialMaster CreateRtu(SerialPort port)
        {
            return new ModbusSerialMaster(port);
        }

        public void WriteSingleRegister(byte slaveAddress, ushort registerAddress, ushort value)
        {
            // The slave answers by echoing the request.
            byte[] reply = Request(slaveAddress, 6, registerAddress, value, 8);
            if ((reply[2] << 8 | reply[3]) != registerAddress || (reply[4] << 8 | reply[5]) != value)
            {
                throw new IOException("Modbus reply does not echo the written register");
            }
        }

        public ushort[] ReadHoldingRegisters(byte slaveAddress, ushort startAddress, ushort numberOfPoints)
        {
            byte[] reply = Request(slaveAddress, 3, startAddress, numberOfPoints, 5 + 2 * numberOfPoints);
            if (reply[2] != 2 * numberOfPoints)
            {
                throw new IOException("Modbus reply has " + reply[2] + " data bytes, expected " + 2 * numberOfPoints);
            }
            ushort[] result = new ushort[numberOfPoints];
            for (int i = 0; i < numberOfPoints; i++)
            {
                result[i] = (ushort)(reply[3 + 2 * i] << 8 | reply[4 + 2 * i]);
            }
            return result;
        }

        // Sends slave, function, address and value (big-endian) plus CRC; returns the checked reply.
        private byte[] Request(byte f_slave, byte f_function, ushort f_address, ushort f_value, int f_reply_length)
        {
            byte[] frame = { f_slave, f_function, (byte)(f_address >> 8), (byte)f_address, (byte)(f_value >> 8), (byte)f_value, 0, 0 };
            SetCrc(frame);
            port.DiscardInBuffer();
            port.Write(frame, 0, frame.Length);

            byte[] reply = new byte[f_reply_length];
            // An exception reply is slave, function | 0x80, code and CRC: 5 bytes.
            ReadBytes(reply, 0, 5);
            if (reply[0] != f_slave)
            {
                throw new IOException("Modbus reply from slave " + reply[0] + ", expected " + f_slave);
            }
            if (reply[1] == (f_function | 0x80))
            {
                CheckCrc(reply, 5);
                throw new IOException("Modbus slave " + f_slave + " exception code " + reply[2]);
            }
            if (reply[1] != f_function)
            {
                throw new IOException("Modbus reply with function " + reply[1] + ", expected " + f_function);
            }
            ReadBytes(reply, 5, f_reply_length - 5);
            CheckCrc(reply, f_reply_length);
            return reply;
        }

        // SerialPort.Read throws TimeoutException after ReadTimeout without data.
        private void ReadBytes(byte[] f_buffer, int f_offset, int f_count)
        {
            while (f_count > 0)
            {
                int n = port.Read(f_buffer, f_offset, f_count);
                f_offset += n;
                f_count -= n;
            }
        }

        // The CRC goes in the last two bytes, low byte first.
        private static void SetCrc(byte[] f_frame)
        {
            ushort crc = ModbusCrc.Crc(f_frame, f_frame.Length - 2);
            f_frame[f_frame.Length - 2] = (byte)crc;
            f_frame[f_frame.Length - 1] = (byte)(crc >> 8);
        }

        private static void CheckCrc(byte[] f_frame, int f_length)
        {
            if (ModbusCrc.Crc(f_frame, f_length - 2) != (f_frame[f_length - 2] | f_frame[f_length - 1] << 8))
            {
                throw new IOException("Modbus reply CRC error");
            }
        }
    }
}
