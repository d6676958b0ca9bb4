/*
 * Holds a received stream text, a transmitted stream text and a connected flag for one entry, each
 * exposed as a plain get/set pair over a private field with no checks.
 */
using System;

namespace RouteManager
{
    class DetailDataStruct
    {
        /******************可能被修改********************/
        String rxStream;
        public String RxStream
        {
            get { return rxStream; }
            set { rxStream = value; }
        }
        String txStream;
        public String TxStream
        {
            get { return txStream; }
            set { txStream = value; }
        }
        bool connected;
        public bool Connected
        {
            get { return connected; }
            set { connected = value; }
        }
    }
}
