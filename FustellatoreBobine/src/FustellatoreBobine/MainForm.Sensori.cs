using System;
using System.Threading;
using System.Windows.Forms;

namespace FustellatoreBobine
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Asks the Teensy on sensors_serial_port its state: 0 paper missing, 2 inline printer
        /// issue, 1 all right. One that does not answer is logged and read as -1 (neither).
        /// </summary>
        public int ReadTeensy()
        {
            try
            {
                this.sensors_serial_port.ReadTimeout = 1000;
                this.sensors_serial_port.DiscardInBuffer();
                this.sensors_serial_port.Write("?");
                return Convert.ToInt32(this.sensors_serial_port.ReadLine().Trim());
            }
            catch (Exception exception)
            {
                this.WriteLog("COULD NOT READ THE TEENSY: " + exception.GetType() + "\r\n" + exception.Message);
                return -1;
            }
        }

        /// <summary>
        /// Mono's SerialPort never raises DataReceived: while the window lives, a background
        /// thread raises the serial lines' handlers when bytes wait on an open line.
        /// </summary>
        private void AvviaLetturaLineeSeriali()
        {
            if (Type.GetType("Mono.Runtime") == null) return;
            new Thread(() =>
            {
                while (!this.IsDisposed)
                {
                    try
                    {
                        if (this.serialPort1.IsOpen && this.serialPort1.BytesToRead > 0) this.serialPort1_DataReceived(this.serialPort1, null);
                        if (this.serialPort2.IsOpen && this.serialPort2.BytesToRead > 0) this.serialPort2_DataReceived(this.serialPort2, null);
                    }
                    catch (Exception)
                    {
                        // A line closed while it was looked at: the window is closing.
                    }
                    Thread.Sleep(20);
                }
            }) { IsBackground = true }.Start();
        }

        /// <summary>
        /// While two plotters cut in sync, a dancer height (read from the dancer's serial line)
        /// above dancer_top_off or below dancer_low_off sets dancer_alarm and tells the running
        /// job, whose progress shows dancer_alarm_string and stops it. Each reading and each cut
        /// cycle sets it again.
        /// </summary>
        public void ControlloDancer()
        {
            this.dancer_alarm = this.sync_dancer && this.dancer_serial_port != null && (this.dancer_height_val > this.dancer_top_off || this.dancer_height_val < this.dancer_low_off);
            if (this.dancer_alarm && this.bwCutJob.IsBusy) this.bwCutJob.ReportProgress(0);
        }
    }
}
