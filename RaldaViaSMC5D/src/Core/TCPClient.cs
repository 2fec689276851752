/*
 * Keeps one outgoing TCP connection for exchanging byte frames. Init starts a background thread
 * that keeps calling Connect until it succeeds or Close raises the stop flag, logging each failure
 * to the console; the thread then ends, leaving the client and its stream in fields. The IP is
 * used unless it is empty or reads "by Hostname", in which case the hostname is used. ReceiveData
 * and SenData use that stream from the caller's thread. A dropped link seen by ReceiveData calls
 * Close, which clears the thread field so a later Init can connect again.
 */
using System;
using System.Net.Sockets;
using System.Threading;
using RaldaVia.SMC5D.Basics;

namespace RaldaVia.SMC5D.Core
{
    internal class TCPClient
    {
        private string myHostname;
        private int myConnectPort;
        private string myIP;
        private int myTimeout;
        private Thread myListenThread;
        private TcpClient myTCPClient;
        /// <summary>
        /// Set by Close and read by the connect loop between attempts; ListenForClient resets it to
        /// false when it starts.
        /// </summary>
        private bool myCloseListenForClient;
        private NetworkStream myClientStream;
        /// <summary>
        /// Buffer size for the socket; the constructor overwrites this default.
        /// </summary>
        private int mySize = 64;

        public TCPClient(string aHostname, int aConnectPort, string aIP, int aBufferSize, int aTimeout)
        {
            myHostname = aHostname;
            myConnectPort = aConnectPort;
            myIP = aIP;
            mySize = aBufferSize;
            myTimeout = aTimeout;
            
        }
        public int ConnectPort
        {
            get
            {
                return myConnectPort;
            }
        }
        public string Hostname
        {
            get
            {
                return myHostname;
            }
        }
        /// <summary>
        /// Initial Listen Threat
        /// </summary>
        public void Init()
        {
            // A thread field that is still set, even by a connect that has already finished,
            // blocks a new attempt until Close clears it.
            if (myListenThread == null && !Connected)
            {
                //Create new ConnectionThread if not given
                myListenThread = new Thread(new ThreadStart(ListenForClient));
                myListenThread.Name = "TCP Client";
                myListenThread.IsBackground = true;
                myListenThread.Start();
            }
        }

        /// <summary>
        /// resets Listen Thread and waits for closing
        /// </summary>
        public void Close()
        {
            if (myListenThread != null)
            {
                myCloseListenForClient = true;
                if (myClientStream != null)
                {
                    myClientStream.Close();
                    myClientStream.Dispose();
                }
                // The flag is checked only between Connect attempts, so this wait lasts at least
                // until a pending attempt returns.
                do
                {
                } while (myListenThread.ThreadState != ThreadState.Stopped);
                // Clearing the field lets the next Init start a new connect thread.
                myListenThread = null;
            }
        }

        /// <summary>
        /// listen for client connection
        /// </summary>
        private void ListenForClient()
        {
            bool eConnected = false;
            myCloseListenForClient = false;
            myTCPClient = new TcpClient();
            // The timeout is divided by 10 and multiplied by 1000 to give milliseconds; a value of
            // 50 gives 5000 ms for both send and receive.
            myTCPClient.SendTimeout = (int)(myTimeout/10.0f*1000);
            myTCPClient.ReceiveTimeout = (int)(myTimeout/10.0f*1000);

            //Connects to a Host
            do
            {
                if (myCloseListenForClient)
                {
                    return;
                }

                try
                {
                    if (myIP.Length>0 && myIP!="by Hostname")
                    {
                        myTCPClient.Connect(myIP,myConnectPort);
                    }else
                    {
                        myTCPClient.Connect(myHostname, myConnectPort);
                    }
                    // Buffer sizes and the stream are set only after Connect succeeds, so
                    // ReceiveData and SenData see a null stream until then.
                    myTCPClient.SendBufferSize = mySize;
                    myTCPClient.ReceiveBufferSize = mySize;
                    myClientStream = myTCPClient.GetStream();
                    eConnected = true;

                }
                catch (Exception e)
                {
                    Console.WriteLine(string.Format("Error {0} {1}", e.Message, e.InnerException));
                }
            } while(!eConnected);
        }
        /// <summary>
        /// tests of connection is up
        /// </summary>
        public bool Connected
        {
            get
            {
                if (myTCPClient == null)
                {
                    return false;
                }
                return myTCPClient.Connected;
            }
        }

        /// <summary>
        /// recive Data from connected client
        /// </summary>
        public byte[] ReceiveData(int aLength)
        {
            // A stream whose socket reports disconnected triggers Close, which also clears the
            // thread field for the next Init.
            if (myClientStream != null && !myTCPClient.Connected)
            {
                Close();
                return null;
            }
            if (myClientStream != null)
            {
                try
                {
                    // Reads until aLength bytes, one whole frame, have come, however the peer's
                    // frame was split across reads.
                    byte[] eRecieved = new byte[aLength];
                    int eLength = 0;
                    int eRead;
                    do
                    {
                        eRead = myClientStream.Read(eRecieved, eLength, eRecieved.Length - eLength);
                        eLength += eRead;
                    } while (eRead > 0 && eLength < eRecieved.Length);
                    // A read of 0 bytes means the peer closed; any part of the frame already read
                    // is dropped and null is returned.
                    if (eRead == 0)
                    {
                        myTCPClient.Close();
                        return null;
                    }
                    return eRecieved;
                }
                catch
                {
                    // A receive timeout or socket error also ends here, with Close and null.
                    Close();
                    return null;
                }
            }
            // No stream exists yet, so no connection has been made.
            return null;
        }

        /// <summary>
        /// send framewise
        /// </summary>
        public void SenData(byte[] aData)
        {
            // Unlike the offset overload, this one throws SMCException with NotFound when there is
            // no live connection or stream, or when the data is null or empty.
            if (myTCPClient != null && myTCPClient.Connected && aData != null && aData.Length > 0 && myClientStream != null)
            {
                myClientStream.Write(aData, 0, aData.Length);
                myClientStream.Flush();
            }
            else
            {
                throw new SMCException(SMCStatus.NotFound);
            }
        }

        /// <summary>
        /// send framewise
        /// </summary>
        public void SenData(byte[] aData, int aOffset, int aSize)
        {
            // Does nothing in those cases. aOffset and aSize go straight to NetworkStream.Write,
            // which throws if they fall outside aData.
            if (myTCPClient != null && myTCPClient.Connected && aData != null && aData.Length > 0)
            {
                if ((myClientStream != null))
                {
                    myClientStream.Write(aData, aOffset, aSize);
                    myClientStream.Flush();
                }
            }
        }
    }
}
