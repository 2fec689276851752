/*
 * Accepts a single incoming TCP connection on a given IP and port and exchanges raw bytes with it.
 * Init starts a background thread that stops any earlier listener, starts a new one and blocks in
 * AcceptTcpClient; once a client arrives, the thread sets the buffer sizes, keeps the stream and
 * ends. Any failure there, whether an unparsable IP, a busy port or a Stop during the wait, ends
 * the thread silently, so Connected stays false. ReceiveData and SenData then work on that stream
 * from the caller's thread, and Close tears it down and waits for the thread.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace RaldaVia.SMC5D.Core
{
    internal class TCPServer
    {
        private string myIP;
        private IPAddress myIPAd;
        private int myConnectPort;
        private Thread myListenThread;
        private TcpListener myListener;
        private TcpClient myTCPClient;
        private NetworkStream myClientStream;
        /// <summary>
        /// Used for both socket buffer sizes and as the size of each ReceiveData read; the
        /// constructor overwrites the 64.
        /// </summary>
        private int mySize = 64;

        public TCPServer(string aIP, int aConnectPort, int aBufferSize)
        {
            myIP = aIP;
            myConnectPort = aConnectPort;
            mySize = aBufferSize;
        }
        public int ConnectPort
        {
            get
            {
                return myConnectPort;
            }
        }

        public string IP
        {
            get
            {
                return myIP;
            }
        }
        /// <summary>
        /// Listen Thread starten
        /// </summary>
        public void Init()
        {
            // Each call starts another thread, and the new thread stops the listener that the
            // previous one left in the field.
            myListenThread = new Thread(new ThreadStart(ListenForClient));
            myListenThread.IsBackground = true;
            myListenThread.Start();
        }


        /// <summary>
        /// schließt Listen Thread
        /// </summary>
        public void Close()
        {
            if (myListenThread != null)
            {
                if ((myClientStream != null))
                {
                    myClientStream.Close();
                    myClientStream = null;
                }
                // Stopping the listener makes a pending AcceptTcpClient throw, so the thread can
                // end and this busy wait finishes. It is stopped on each pass, so a listener the
                // thread creates late is stopped as well.
                do
                {
                    TcpListener eListener = Volatile.Read(ref myListener);
                    if (eListener != null)
                    {
                        eListener.Stop();
                    }
                } while (myListenThread.ThreadState != ThreadState.Stopped);
                // Clearing the field makes IsListener report false.
                myListener = null;
            }
        }

        /// <summary>
        /// listen for client connection
        /// </summary>
        private void ListenForClient()
        {
            try
            {
                if (myListener != null)
                {
                    myListener.Stop();
                }
                myIPAd = IPAddress.Parse(myIP);
                myListener = new TcpListener(myIPAd, myConnectPort);
                myListener.Start();
                // Blocks until a client connects or the listener is stopped; a stop throws and
                // takes the catch path.
                myTCPClient = myListener.AcceptTcpClient();
            }
            catch (Exception)
            {
                return;
            }

            myTCPClient.SendBufferSize = mySize;
            myTCPClient.ReceiveBufferSize = mySize;
            myClientStream = myTCPClient.GetStream();
        }

        /// <summary>
        /// prüft ob eine Verbindung zum Host aufgebaut ist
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
        /// prüft ob das Listener Objekt aufgebaut ist
        /// </summary>
        public bool IsListener
        {
            // Stays true after a client is accepted, since the listener is neither stopped nor
            // cleared until Close.
            get
            {
                if (myListener == null)
                {
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// Empfangsdaten lesen
        /// </summary>
        public byte[] ReceiveData(int aLength)
        {
            // A stream whose socket reports disconnected triggers Close and a null result.
            if (myClientStream != null && !myTCPClient.Connected)
            {
                Close();
                return null;
            }
            if (myClientStream != null)
            {
                try
                {
                    // aLength is ignored; only the bytes actually read come back.
                    byte[] eRecieved = new byte[mySize];
                    // A single Read of at most mySize bytes. With mySize 64 and 10 bytes waiting,
                    // a 10-byte array comes back, and a frame longer than mySize takes several
                    // calls.
                    int eLength = myClientStream.Read(eRecieved, 0, eRecieved.Length);
                    if (eLength == 0)
                    {
                        // 0 bytes means the peer closed the connection.
                        myTCPClient.Close();
                        return null;
                    }
                    Array.Resize(ref eRecieved, eLength);
                    return eRecieved;
                }
                catch
                {
                    Close();
                    return null;
                }
            }
            return null;
        }

        /// <summary>
        /// Daten senden (Fertig gepacktes Packet)
        /// </summary>
        public void SenData(byte[] aData)
        {
            // Skips silently when no client is connected, no stream exists, or the data is null or
            // empty.
            if (myTCPClient != null && myTCPClient.Connected && aData != null && aData.Length > 0)
            {
                if ((myClientStream != null))
                {
                    myClientStream.Write(aData, 0, aData.Length);
                    myClientStream.Flush();
                }
            }
        }

        /// <summary>
        /// Daten senden (Fertig gepacktes Packet)
        /// </summary>
        public void SenData(byte[] aData, int aOffset, int aSize)
        {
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
