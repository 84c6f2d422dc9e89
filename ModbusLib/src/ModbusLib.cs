/*
 * Talks to a PLC over Modbus RTU on a serial port. ModbusDevice opens the SerialPort and builds an
 * RTU master on it, which the PLC calls then use. ModbusPlc can find the port by itself: it
 * searches Windows Plug and Play entities for a fixed USB vendor and product id and takes the COM
 * name from the device caption. A port must be opened before SwitchOnOffPlc or PlcAlarmStop is
 * called.
 */
using Modbus.Device;
using System;
using System.IO.Ports;
using System.Management;
using System.Threading;

namespace ModbusLib
{
    public class ModbusDevice
    {
        private SerialPort serial_port = new SerialPort();
        /// <summary>
        /// Stays null until OpenPort runs, and the parameterless constructor leaves it unset.
        /// </summary>
        protected ModbusSerialMaster serial_rtu;
        public ModbusDevice()
        {

        }
        public ModbusDevice(string f_port_name)
        {
            OpenPort(f_port_name);
        }
        protected void OpenPort(string f_port_name)
        {
            Console.WriteLine("Opening modbus port...");
            this.serial_port.PortName = f_port_name;
            this.serial_port.Open();
            this.serial_rtu = ModbusSerialMaster.CreateRtu(serial_port);
            Console.WriteLine("Open modbus port completed");
        }
        public void ClosePort()
        {
            // Any exception thrown while closing is swallowed, so ClosePort does not throw.
            try
            {
                if (this.serial_port.IsOpen)
                {
                    this.serial_port.Close();
                    Thread.Sleep(1000);
                }
            }
            catch (Exception)
            {

            }
        }
    }

    public class ModbusPlc : ModbusDevice
    {
        public ModbusPlc(bool f_connect)
        {
            if (f_connect)
            {
                string l_port_name = GetPlcPort();
                // GetPlcPort signals that no matching device was found by returning an empty
                // string.
                if (l_port_name == string.Empty)
                {
                    throw new Exception("Plc not found");
                }
                OpenPort(l_port_name);
            }
        }

        public string GetPlcPort()
        {
            Console.WriteLine("Searching plc serial port...");
            string l_plc_device_id = "VID_04D8&PID_000B";
            using ManagementObjectSearcher searcher =
            new ManagementObjectSearcher("SELECT * FROM Win32_PnPEntity WHERE Caption like '%(COM%'");
            using ManagementObjectCollection l_devices = searcher.Get();

            foreach (ManagementObject obj in l_devices)
            using (obj)
            {
                if (obj["DeviceID"].ToString().Contains(l_plc_device_id))
                {
                    string l_caption = obj["Caption"].ToString();
                    int l_start_index = l_caption.IndexOf("COM");
                    int l_end_index = 0;
                    // Keeps the last ')' found from "COM" onward. For the caption "USB Serial
                    // (COM3)", the start is 12 and the end is 16, so the length is 4 and the
                    // result is "COM3".
                    for (int i = l_start_index; i < l_caption.Length; i++)
                    {
                        if (l_caption[i] == ')')
                        {
                            l_end_index = i;
                        }
                    }
                    // An end index of 0 means no ')' was found, so this device is skipped.
                    if (l_end_index != 0)
                    {
                        int l_length = l_end_index - l_start_index;
                        string l_port_name = l_caption.Substring(l_start_index, l_length);
                        Console.WriteLine("Plc port found: " + l_port_name);
                        return l_port_name;
                    }
                }
            }
            Console.WriteLine("Plc port not found");
            return string.Empty;
        }

        public void SwitchOnOffPlc(bool f_enable)
        {
            if (f_enable)
            {
                // Writes holding register 0x0200 on unit 1, with 1 to switch the PLC on and 0 to
                // switch it off.
                serial_rtu.WriteSingleRegister(1, 0x0200, 1);
            }
            else
            {
                serial_rtu.WriteSingleRegister(1, 0x0200, 0);
            }
        }

        public bool PlcAlarmStop()
        {
            var result = serial_rtu.ReadHoldingRegisters(1, 0x0100, 1);
            // Returns true when holding register 0x0100 on unit 1 reads zero.
            return result[0] == 0;
        }
    }
}
