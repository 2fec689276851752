/*
 * Wraps the client end of a local named pipe: Connect blocks until a server with that name
 * accepts, and Send writes one line and flushes, doing nothing if the stream was never created or
 * is disconnected.
 */
using System.IO;
using System.IO.Pipes;

namespace RaldaVia.Cad
{
	public class PipeClient
	{
		private NamedPipeClientStream myNamedPipeClientStream;
		private string myPipeName;

		public PipeClient(string aPipeName)
		{
			myPipeName = aPipeName;
		}

		public void Connect()
		{
			myNamedPipeClientStream = new NamedPipeClientStream(myPipeName);
			myNamedPipeClientStream.Connect();
		}

		public void Close()
		{
			if (myNamedPipeClientStream != null)
			{
				myNamedPipeClientStream.Close();
			}
		}

		public void Send(string aString)
		{
			if (myNamedPipeClientStream != null && myNamedPipeClientStream.IsConnected)
			{
				StreamWriter sw = new StreamWriter(myNamedPipeClientStream);
				sw.WriteLine(aString);
				sw.Flush();
			}
		}
	}
}
