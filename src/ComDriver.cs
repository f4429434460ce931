/*
 * Frames text commands for a serial device and writes them on one SerialPort set to 500000 baud, 8
 * data bits, no parity and no handshake, with 200 ms read and 100 ms write timeouts. WriteData
 * builds "#F" + command, an optional ":" + data, "@" and a two-digit uppercase hex checksum from
 * GetChecksum, and WriteLine ends the frame with "\r". The port is opened on demand and stays open
 * after a successful write, and callers read replies from Port directly.
 */
using System;
using System.Text;
using System.IO.Ports;

namespace Smarterbox_Configurator
{
    class ComDriver
    {
        private SerialPort lPort = null;

        public ComDriver()
        {
            lPort = new SerialPort();
            lPort.BaudRate = 500000;
            lPort.DataBits = 8;
            lPort.Handshake = Handshake.None;
            lPort.Parity = Parity.None;
            lPort.ReadTimeout = 200;
            lPort.WriteTimeout = 100;
            lPort.NewLine = "\r";
            // ISO-8859-1 maps each character 0–255 to one byte, so the bytes sent match the
            // (byte)ch values that GetChecksum folds in.
            lPort.Encoding = Encoding.GetEncoding("iso-8859-1");
        }

        public SerialPort Port
        {
            get { return lPort; }
            set { lPort = value; }
        }

        private string B2Hex(byte aValue)
        {
            string ret = "";
            ret = aValue.ToString("x").ToUpper();
            if (ret.Length == 1)
            {
                ret = "0" + ret;
            }
            return ret;
        }

        private string S2H(string aData)
        {
            char[] arr = aData.ToCharArray();
            string ret = "";
            foreach (char ch in arr)
            {
                ret = ret + B2Hex((byte)ch);
            }
            return ret;
        }

        public bool WriteData(string command, string aData)
        {
            bool ret = false;
            string wData = "";
            // With empty data no colon is sent, e.g. command "LIVE" gives "#FLIVE@A3".
            if (aData == "")
            {
                wData = "#F" + command + "@" + GetChecksum(command).ToString("X2");
            }
            else
            {
                wData = "#F" + command + ":" + aData + "@" + GetChecksum(command + ":" + aData).ToString("X2");
            }
            try
            {
                if (!Port.IsOpen)
                {
                    Port.Open();
                }
                this.Port.WriteLine(wData);
                ret = true;
            }
            catch
            {
                // Any open or write failure closes the port and returns false, so no exception
                // reaches the caller.
                this.Port.Close();
            }
            return ret;
        }

        /// <summary>
        /// The checksum covers the command and any ":" + data but not "#F" or "@". For "LIVE":
        /// B5^4C=F9, F9^49=B0, B0^56=E6, E6^45=A3.
        /// </summary>
        private byte GetChecksum(string aData)
        {
            byte ret = 0xB5;
            foreach (char ch in aData)
            {
                ret ^= (byte)ch;
            }
            return ret;
        }
    }
}
