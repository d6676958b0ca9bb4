/*
 * Holds one SSID name string in a plain property that reads null until set.
 */
using System;

namespace RouteManager
{
    class SsidDataStruct
    {

        private string chineseSsidName;

        public String ChineseSsidName
        {
            get { return chineseSsidName; }
            set { chineseSsidName = value; }
        }
    }
}
