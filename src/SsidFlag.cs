/*
 * Keeps eight fixed slots, each pairing a name string with a boolean flag, and exposes every field
 * through its own get-and-set property. A fresh instance starts every name as null and every flag
 * as false. Nothing links a name to its flag: setting one leaves the other unchanged, so callers
 * must keep each pair consistent themselves. No setter checks its input, so null, empty or
 * duplicate names across slots are stored as given.
 */
using System;

namespace RouteManager
{
    class SsidFlag
    {
        /// <summary>
        /// The explicit null here is the same value the field would get by default.
        /// </summary>
        private string ssid1_name = null;
        /// <summary>
        /// Starting false means a new object reports every slot as unflagged until a caller sets
        /// it.
        /// </summary>
        private bool ssid1_flag = false;

        private string ssid2_name = null;
        private bool ssid2_flag = false;

        private string ssid3_name = null;
        private bool ssid3_flag = false;

        private string ssid4_name = null;
        private bool ssid4_flag = false;

        private string ssid5_name = null;
        private bool ssid5_flag = false;

        private string ssid6_name = null;
        private bool ssid6_flag = false;

        private string ssid7_name = null;
        private bool ssid7_flag = false;

        private string ssid8_name = null;
        private bool ssid8_flag = false;

        /// <summary>
        /// Each property reads and writes its backing field directly. Slot numbers 1 to 8 are fixed
        /// in the member names, so adding a slot means adding a field pair and two properties.
        /// </summary>
        public String Ssid1_name
        {
            get { return ssid1_name; }
            set { ssid1_name = value; }
        }
        public bool Ssid1_flag
        {
            get { return ssid1_flag; }
            set { ssid1_flag = value; }
        }

        public String Ssid2_name
        {
            get { return ssid2_name; }
            set { ssid2_name = value; }
        }
        public bool Ssid2_flag
        {
            get { return ssid2_flag; }
            set { ssid2_flag = value; }
        }

        public String Ssid3_name
        {
            get { return ssid3_name; }
            set { ssid3_name = value; }
        }
        public bool Ssid3_flag
        {
            get { return ssid3_flag; }
            set { ssid3_flag = value; }
        }

        public String Ssid4_name
        {
            get { return ssid4_name; }
            set { ssid4_name = value; }
        }
        public bool Ssid4_flag
        {
            get { return ssid4_flag; }
            set { ssid4_flag = value; }
        }

        public String Ssid5_name
        {
            get { return ssid5_name; }
            set { ssid5_name = value; }
        }
        public bool Ssid5_flag
        {
            get { return ssid5_flag; }
            set { ssid5_flag = value; }
        }

        public String Ssid6_name
        {
            get { return ssid6_name; }
            set { ssid6_name = value; }
        }
        public bool Ssid6_flag
        {
            get { return ssid6_flag; }
            set { ssid6_flag = value; }
        }

        public String Ssid7_name
        {
            get { return ssid7_name; }
            set { ssid7_name = value; }
        }
        public bool Ssid7_flag
        {
            get { return ssid7_flag; }
            set { ssid7_flag = value; }
        }
        public String Ssid8_name
        {
            get { return ssid8_name; }
            set { ssid8_name = value; }
        }
        public bool Ssid8_flag
        {
            get { return ssid8_flag; }
            set { ssid8_flag = value; }
        }
    }
}
