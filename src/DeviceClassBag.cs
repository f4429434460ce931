/*
 * Discovers devices on every serial port the system lists, and sends single-command queries to one
 * of them through a shared ComDriver. FindDevices probes each port in turn and fills Devices. A
 * caller then sets PortName to the chosen device's Port before using the query methods. Each query
 * opens the port if needed, sends a command with no data and reads one "\r"-terminated reply. It
 * closes the port after that reply and parses the text after its first two characters. Integer
 * queries return -1 on failure, the W, T and position reads throw, and the AD offset and note
 * reads return marker strings.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Threading;

namespace Smarterbox_Configurator
{
    public class DeviceClassBag
    {
        public List<DeviceClass> Devices
        {
            get { return lDevices; }
            set { lDevices = value; }
        }

        public string PortName
        {
            set
            {
                // SerialPort refuses a PortName change while open, so the port is closed first.
                // The next query reopens it under the new name.
                if( Com.Port.IsOpen ) Com.Port.Close();
                Com.Port.PortName = value;
            }
        }

        /// <summary>
        /// SendData leaves the port open after a successful write, and this closes it.
        /// </summary>
        public void ClosePort()
        {
            if( Com.Port.IsOpen ) Com.Port.Close();
        }

        /// <summary>
        /// Sends a framed command without reading any reply. The result is true only if the write
        /// succeeded.
        /// </summary>
        public bool SendData(string cmd, string data)
        {
            return Com.WriteData(cmd, data);
        }

        /// <summary>
        /// Raised with a null sender and null arguments once per port, before that port is probed.
        /// A listener can therefore count progress over the ports from GetPortNames.
        /// </summary>
        public event EventHandler NextItemSearching;

        private List<DeviceClass> lDevices = new List<DeviceClass>();
        /// <summary>
        /// Discovery and every query share this one driver and port, so the port name, open state
        /// and timeout are whatever the last call left.
        /// </summary>
        private ComDriver Com = new ComDriver();

        public int FindDevices()
        {
            int cnt = 0;
            // Clearing first keeps cnt equal to the index of the device just added, since only
            // matching ports are appended.
            lDevices.Clear();
            string[] ports = SerialPort.GetPortNames();
            foreach (string port in ports)
            {
                if (NextItemSearching != null)
                {
                    NextItemSearching(null, null);
                }
                try
                {
                    Com.Port.PortName = port;
                }
                catch
                {
                }
                try
                {
                    Com.Port.Open();
                    // WriteLine appends the "\r" NewLine, so "\r\r" goes out. Any reply to it is
                    // read and dropped, and a timeout with no reply is ignored.
                    Com.Port.WriteLine("\r");
                    try
                    {
                        Com.Port.ReadLine();
                    }
                    catch
                    {
                    }
                    // Emptying both buffers before LIVE keeps leftover bytes from being taken as
                    // the LIVE reply.
                    Com.Port.DiscardOutBuffer();
                    Com.Port.DiscardInBuffer();
                    Com.WriteData("LIVE", "");
                    string lm = Com.Port.ReadLine();
                    // Only an exact "#XYECMEM01" line counts. Any other reply, a read timeout or
                    // an open failure skips the port.
                    if (lm == "#XYECMEM01")
                    {
                        lDevices.Add(new DeviceClass(DeviceClassType.EC_MEM01, port));
                        #region versions
                        // The version reads are best-effort. A timeout or a reply shorter than two
                        // characters stops them at that point, and the device stays listed with
                        // the values read so far.
                        try
                        {
                            Thread.Sleep(100);
                            Com.WriteData("SN", "");
                            lm = Com.Port.ReadLine();
                            // Substring(2) drops the reply's first two characters and the SN
                            // setter drops a following "Y", e.g. "#XY1234" stores "1234".
                            lDevices[cnt].SN = lm.Substring(2);

                            Thread.Sleep(100);
                            Com.WriteData("FW", "");
                            lm = Com.Port.ReadLine();
                            lDevices[cnt].FWVersion = lm.Substring(2);

                            Thread.Sleep(100);
                            Com.WriteData("BW", "");
                            lm = Com.Port.ReadLine();
                            lDevices[cnt].BootVersion = lm.Substring(2);
                        }
                        catch
                        {
                        }
                        #endregion
                        cnt++;
                    }
                }
                catch
                {
                }
                finally
                {
                    // The port is closed after every probe, matched or not, so the next port name
                    // can be set.
                    Com.Port.Close();
                }
            }

            // cnt counts the devices added, so it equals Devices.Count.
            return cnt;
        }

        /// <summary>
        /// Sends "ZC" and parses everything after the first two reply characters as a signed
        /// decimal, e.g. "#X42" gives 42. The other integer queries follow this same pattern.
        /// </summary>
        public int ZeroConst()
        {
            try
            {
                if (!Com.Port.IsOpen)
                {
                    Com.Port.Open();
                }
                Com.WriteData("ZC", "");
                string retval = Com.Port.ReadLine();
                Com.Port.Close();
                return Convert.ToInt32(retval.Substring(2));
            }
            catch
            {
                // A timeout, a reply shorter than two characters or non-numeric text all end here
                // with -1.
                return -1;
            }
        }

        /// <summary>
        /// Same pattern as ZeroConst, with command "RLU".
        /// </summary>
        public int LimitValueUp()
        {
            try
            {
                if (!Com.Port.IsOpen)
                {
                    Com.Port.Open();
                }
                Com.WriteData("RLU", "");
                string retval = Com.Port.ReadLine();
                Com.Port.Close();
                return Convert.ToInt32(retval.Substring(2));
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// Same pattern as ZeroConst, with command "RLM".
        /// </summary>
        public int LimitValueMiddle()
        {
            try
            {
                if (!Com.Port.IsOpen)
                {
                    Com.Port.Open();
                }
                Com.WriteData("RLM", "");
                string retval = Com.Port.ReadLine();
                Com.Port.Close();
                return Convert.ToInt32(retval.Substring(2));
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// Same pattern as ZeroConst, with command "RLD".
        /// </summary>
        public int LimitValueDown()
        {
            try
            {
                if (!Com.Port.IsOpen)
                {
                    Com.Port.Open();
                }
                Com.WriteData("RLD", "");
                string retval = Com.Port.ReadLine();
                Com.Port.Close();
                return Convert.ToInt32(retval.Substring(2));
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// Same pattern as ZeroConst, with command "RJT".
        /// </summary>
        public int JibType()
        {
            try
            {
                if (!Com.Port.IsOpen)
                {
                    Com.Port.Open();
                }
                Com.WriteData("RJT", "");
                string retval = Com.Port.ReadLine();
                Com.Port.Close();
                return Convert.ToInt32(retval.Substring(2));
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// Same pattern as ZeroConst, with command "RXS".
        /// </summary>
        public int DoubleSpeedInfo()
        {
            try
            {
                if (!Com.Port.IsOpen)
                {
                    Com.Port.Open();
                }
                Com.WriteData("RXS", "");
                string retval = Com.Port.ReadLine();
                Com.Port.Close();
                return Convert.ToInt32(retval.Substring(2));
            }
            catch
            {
                return -1;
            }
        }

        public string UserNote()
        {
            // The caller's timeout is saved before the try, so the finally block can always put it
            // back.
            int oldTimeout=Com.Port.ReadTimeout;
            try
            {
                if (!Com.Port.IsOpen)
                {
                    Com.Port.Open();
                }

                // The note reply is given 2 s instead of 200 ms; the old timeout is restored
                // afterwards, also when the read fails.
                Com.Port.ReadTimeout = 2000;

                Com.WriteData("RNT", "");
                string retval = Com.Port.ReadLine();

                Com.Port.Close();
                // Surrounding whitespace is trimmed. A blank note is reported as "<<empty>>", the
                // same text that is returned on any failure.
                retval = retval.Substring(2).Trim();
                if (retval.Length == 0) return "<<empty>>";
                return retval.Trim();
            }
            catch
            {
                return "<<empty>>";
            }
            finally
            {
                Com.Port.ReadTimeout = oldTimeout;
            }
        }

        /// <summary>
        /// Same pattern as ZeroConst, with command "RSM".
        /// </summary>
        public int StartUpMode()
        {
            try
            {
                if (!Com.Port.IsOpen)
                {
                    Com.Port.Open();
                }
                Com.WriteData("RSM", "");
                string retval = Com.Port.ReadLine();
                Com.Port.Close();
                return Convert.ToInt32(retval.Substring(2));
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// Same pattern as ZeroConst, with command "RMS".
        /// </summary>
        public int MaxSpeed()
        {
            try
            {
                if (!Com.Port.IsOpen)
                {
                    Com.Port.Open();
                }
                Com.WriteData("RMS", "");
                string retval = Com.Port.ReadLine();
                Com.Port.Close();
                return Convert.ToInt32(retval.Substring(2));
            }
            catch
            {
                return -1;
            }
        }

        public int Read_W_Limit_Value()
        {
            try
            {
                if (!Com.Port.IsOpen)
                {
                    Com.Port.Open();
                }
                Com.WriteData("RLW", "");
                string retval = Com.Port.ReadLine();
                Com.Port.Close();
                int tmpVal = 0;
                // The reply payload is parsed as hexadecimal, not decimal, and has no "0x" prefix.
                bool lrc = int.TryParse(retval.Substring(2), System.Globalization.NumberStyles.HexNumber, null, out tmpVal);
                if (lrc)
                {
                    // Subtracting 1048576 (0x100000) centres the value on zero, e.g. "100010" is
                    // 1048592 and gives 16, and "0FFFF0" is 1048560 and gives -16.
                    tmpVal -= 1048576;
                    return tmpVal;
                }
                else throw new Exception("W value is not set");
            }
            catch
            {
                // Every failure, including the parse failure thrown just above, surfaces as a new
                // Exception with this message. The original exception is not kept.
                throw new Exception("W value is not set");
            }
        }

        /// <summary>
        /// Same hex decoding and offset as the W limit, with command "RLT", throwing on failure.
        /// </summary>
        public int Read_T_Limit_Value()
        {
            try
            {
                if (!Com.Port.IsOpen)
                {
                    Com.Port.Open();
                }
                Com.WriteData("RLT", "");
                string retval = Com.Port.ReadLine();
                Com.Port.Close();
                int tmpVal = 0;
                bool lrc = int.TryParse(retval.Substring(2), System.Globalization.NumberStyles.HexNumber, null, out tmpVal);
                if (lrc)
                {
                    tmpVal -= 1048576;
                    return tmpVal;
                }
                else throw new Exception("T value is not set");
            }
            catch
            {
                throw new Exception("T value is not set");
            }
        }


        public string Read_AD_Offset()
        {
            try
            {
                if (!Com.Port.IsOpen)
                {
                    Com.Port.Open();
                }
                Com.WriteData("RAO", "");
                string retval = Com.Port.ReadLine();
                Com.Port.Close();
                int tmpVal = 0;
                // The payload is parsed as a signed decimal and returned re-formatted, e.g. "007"
                // becomes "7" and "-12" stays "-12". Anything unparsable gives "NaN".
                bool lrc = int.TryParse(retval.Substring(2), out tmpVal);
                if (lrc)
                {
                    return tmpVal.ToString();
                }
                else return "NaN";
            }
            catch
            {
                return "NaN";
            }
        }

        /// <summary>
        /// Same hex decoding and 1048576 offset as the W limit, with command "RPP", throwing on
        /// failure.
        /// </summary>
        public int Read_Actual_Position()
        {
            try
            {
                if (!Com.Port.IsOpen)
                {
                    Com.Port.Open();
                }
                Com.WriteData("RPP", "");
                string retval = Com.Port.ReadLine();
                Com.Port.Close();
                int tmpVal = 0;
                bool lrc = int.TryParse(retval.Substring(2), System.Globalization.NumberStyles.HexNumber, null, out tmpVal);
                if (lrc)
                {
                    tmpVal -= 1048576;
                    return tmpVal;
                }
                else throw new Exception("Cannot read actual position");
            }
            catch
            {
                throw new Exception("Cannot read actual position");
            }
        }


        /// <summary>
        /// Same pattern as ZeroConst, with command "RC".
        /// </summary>
        public int ReverseConst()
        {
            try
            {
                if (!Com.Port.IsOpen)
                {
                    Com.Port.Open();
                }
                Com.WriteData("RC", "");
                string retval = Com.Port.ReadLine();
                Com.Port.Close();
                return Convert.ToInt32(retval.Substring(2));
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// Same pattern as ZeroConst, with command "RD".
        /// </summary>
        public int ReverseConsDec()
        {
            try
            {
                if (!Com.Port.IsOpen)
                {
                    Com.Port.Open();
                }
                Com.WriteData("RD", "");
                string retval = Com.Port.ReadLine();
                Com.Port.Close();
                return Convert.ToInt32(retval.Substring(2));
            }
            catch
            {
                return -1;
            }
        }

        public int RampValue(RampType ramp)
        {
            try
            {
                if (!Com.Port.IsOpen)
                {
                    Com.Port.Open();
                }
                // RampType.D sends "RRD" and RampType.A sends "RRA".
                Com.WriteData(ramp == RampType.D ? "RRD" : "RRA", "");
                string retval = Com.Port.ReadLine();
                Com.Port.Close();
                return Convert.ToInt32(retval.Substring(2));
            }
            catch
            {
                return -1;
            }
        }
    }
}
