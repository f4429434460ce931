/*
 * Holds what discovery learned about one device: its type, the serial port name it answered on,
 * and its serial number, firmware and boot versions. The setters store the reply text with any
 * leading "Y" removed, and the getters format it for display. When nothing usable is stored, they
 * fall back to "Unknown" or an empty string.
 */
using System;

namespace Smarterbox_Configurator
{
    public enum DeviceClassType
    {
        EC_MEM01,
        none
    }
    public enum RampType { A, D };

    public class DeviceClass
    {
        private string lPort  = "";
        private DeviceClassType lType = DeviceClassType.none;
        private string lFWVer = "";
        private string lBootVer = "";
        private string lSN = "";

        /// <summary>
        /// Only EC_MEM01 devices get a port-bearing label, e.g. "Smarterbox (COM3)". Every other
        /// type reads "Unknown".
        /// </summary>
        public string Identificator
        {
            get 
            {
                if (lType == DeviceClassType.EC_MEM01)
                    return "Smarterbox (" + lPort + ")";
                else 
                    return "Unknown"; 
            }
        }

        public string Port { get { return lPort; } }

        public string FWVersion 
        { 
            get 
            {
                // A dot goes after the first character, so "123" shows as "1.23". An empty stored
                // value makes Substring throw, and the getter then returns "".
                try
                {
                    return lFWVer.Substring(0, 1) + "." + lFWVer.Substring(1, lFWVer.Length - 1);
                }
                catch
                {
                    return "";
                }
            }
            set
            {
                // A leading "Y" is dropped before storing, so "Y123" and "123" store the same
                // value.
                if (value.StartsWith("Y"))
                {
                    lFWVer = value.Substring(1);
                }
                else lFWVer = value;
            }

        }

        public string BootVersion 
        { 
            get 
            {
                try
                {
                    return lBootVer.Substring(0, 1) + "." + lBootVer.Substring(1, lBootVer.Length - 1);
                }
                catch
                {
                    return "";
                }
            }
            set
            {
                if (value.StartsWith("Y"))
                {
                    lBootVer = value.Substring(1);
                }
                else lBootVer = value;
            }
        }

        public string SN 
        { 
            // Until a serial number is set, or when an empty one is set, this reads "Unknown".
            get { if( lSN=="" ) return "Unknown"; else return lSN; } 
            set
            {
                if (value.StartsWith("Y"))
                {
                    lSN = value.Substring(1);
                }
                else lSN = value;
            }
        }

        public DeviceClass(DeviceClassType aType, string aPort)
        {
            lType = aType;
            lPort = aPort;
        }
    }
}
