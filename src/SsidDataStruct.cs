using System;

namespace RouteManager
{
    /// <summary>
    /// Holds one network name; it stays null until assigned.
    /// </summary>
    class SsidDataStruct
    {

        private string chinecessidName;

        public String ChinecessidName
        {
            get { return chinecessidName; }
            set { chinecessidName = value; }
        }
    }
}
