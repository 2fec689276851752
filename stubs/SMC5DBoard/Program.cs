// Stand-in for the SMC5D controller board (a device): the program that serves it until killed.
using System;
using System.Threading;

namespace SMC5DBoard {
	internal static class Program {
		/// <summary>
		/// Serves the board on 127.0.0.1 at the driver's port (or the port given) until killed.
		/// </summary>
		private static void Main(string[] args) {
			int port = args.Length > 0 ? int.Parse(args[0]) : 49656;
			Board board = new Board(port);
			board.Start();
			Console.WriteLine("SMC5D board stand-in on 127.0.0.1:" + port);
			Thread.Sleep(Timeout.Infinite);
		}
	}
}
