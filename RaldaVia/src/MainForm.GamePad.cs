#region using

using System;
using System.Threading;
using System.Windows.Forms;

using RaldaVia.GamePad;

#endregion // using

namespace RaldaVia {
	/// <summary>
	/// 010: the game controller, claimed at start and polled by the main window's timer while one
	/// is attached; released at closing.
	/// </summary>
	public partial class MainForm {
		private GamePadAdmin myGamePad;
		private bool myGamePadAttached;

		private void InitGamePad() {
			myGamePad = new GamePadAdmin(this, Thread.CurrentThread.CurrentUICulture.Name);
			myGamePadAttached = myGamePad.CreateDevice();
			if (!myGamePadAttached) {
				Status = myGamePad.ErrorMessage;
				return;
			}
			myTimer.Tick += new EventHandler(PollGamePad);
			FormClosing += (s, e) => myGamePad.Unacquire();
		}

		/// <summary>
		/// Shows the axes and the button pressed; a failed read stops the polling.
		/// </summary>
		private void PollGamePad(object sender, EventArgs e) {
			if (!myGamePad.GetData()) {
				myTimer.Tick -= new EventHandler(PollGamePad);
				Status = myGamePad.ErrorMessage;
				return;
			}
			if (myGamePad.Button >= 0 || myGamePad.State.X != 0 || myGamePad.State.Y != 0) {
				Status = "Game pad: X " + myGamePad.State.X + ", Y " + myGamePad.State.Y + ", button " + myGamePad.Button;
			}
		}
	} // class MainForm
} // namespace RaldaVia
