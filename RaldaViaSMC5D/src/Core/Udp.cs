/*
 * Sends datagrams to one remote endpoint and collects incoming ones on a local port. Init first
 * closes any previous receive thread, then builds the remote endpoint and the send client and
 * starts a background thread. That thread binds the local port and loops on Receive, storing each
 * datagram in a shared field that the next one overwrites. ReceiveData just returns that field, so
 * it gives null before the first datagram and the same bytes again until a new one arrives.
 * SenData calls Init on first use, and send and receive errors are written to the console rather
 * than thrown.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Text;

namespace RaldaVia.SMC5D.Core
{
    internal class Udp
    {
        private int mylocalPort;
        private string myIP;
        private int myConnectPort;
        private UdpClient mySendClient;
        private UdpClient myReceiveClient;
        private IPEndPoint myRemoteEndPoint;
        private bool myInited;
        private Byte[] myReceiveBytes;
        private Thread myReceiveThread;
        private bool myReceiveRun;

        public Udp(string aIP, int aConnectPort, int alocalPort)
        {
            myIP = aIP;
            myConnectPort = aConnectPort;
            mylocalPort = alocalPort;
        }

        /// <summary>
        /// Client neustarten
        /// </summary>
        public void Init()
        {
            // Stopping the old receive thread first frees the local port for the new thread's
            // bind.
            Close();
            myRemoteEndPoint = new IPEndPoint(IPAddress.Parse(myIP), myConnectPort);
            mySendClient = new UdpClient();
            
            myReceiveRun = true;
            myReceiveThread = new Thread(new ThreadStart(ReceiveThreadData));
            myReceiveThread.IsBackground = true;
            myReceiveThread.Start();
            myInited = true;
        }

        /// <summary>
        /// Client schließen
        /// </summary>
        public void Close()
        {
            // With the flag cleared, the receive loop ends once its blocked Receive fails on the
            // closed client and the error is logged.
            myReceiveRun = false;
            if (myReceiveThread!=null)
            {
                if (myReceiveClient != null)
                    myReceiveClient.Close();
                do
                {
                }while (myReceiveThread.ThreadState != ThreadState.Stopped);
                // Closes a client that the thread bound after the first check; such a thread sees
                // the cleared flag and leaves its loop without receiving.
                if (myReceiveClient != null)
                    myReceiveClient.Close();
            }
        }

        /// <summary>
        /// Empfangsdaten lesen
        /// </summary>
        private void ReceiveThreadData()
        {
            // Binding fails if the local port is already in use; the error is then logged and
            // the thread ends.
            try
            {
                myReceiveClient = new UdpClient(mylocalPort);
            }
            catch (Exception e)
            {
                Console.WriteLine(e.ToString());
                return;
            }
            while (myReceiveRun)
            {
                try
                {
                    IPEndPoint eRemoteIpEndPoint = new IPEndPoint(IPAddress.Any, mylocalPort);
                    // Only the latest datagram is kept; the sender's address is not stored.
                    myReceiveBytes = myReceiveClient.Receive(ref eRemoteIpEndPoint);
                }
                catch (Exception e)
                {
                    Console.WriteLine(e.ToString());
                }
            }

        }
        public Byte[] ReceiveData()
        {
            return myReceiveBytes;
        }
        public void SenData(string aText)
        {
            // The empty string sends nothing; other text goes out as its UTF-8 bytes.
            if (aText != "")
            {
                Byte[] eBytes = Encoding.UTF8.GetBytes(aText);
                SenData(eBytes);
            }
        }

        /// <summary>
        /// Daten senden
        /// </summary>
        public void SenData(byte[] aData)
        {
            // The first send starts the receive thread as well as the send client.
            if (!myInited)
                Init();

            try
            {
                if (aData != null && aData.Length > 0)
                {
                    mySendClient.Send(aData, aData.Length, myRemoteEndPoint);
                }
            }
            catch (Exception er)
            {
                Console.WriteLine(er.ToString());
            }
        }
    }
}
