/*
 * Flashes a firmware file to the controller behind a Connector and shows the progress. The update
 * click checks the path, the controller status and the file's 16-byte header against the
 * controller's option bits, then starts a worker thread that sends the file in packages while the
 * UI timer polls the shared file position. When the worker stops it sets myFilePosition to the
 * file size, so the timer reaches 100 percent, waits for the controller, restores the flash data
 * saved on USB and re-enables the dialog. Init must be called before an update, since the update
 * reads myConnector.
 */
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using RaldaVia.SMC5D.Basics;
using RaldaVia.SMC5D.Properties;

namespace RaldaVia.SMC5D.Dialogs
{
	public partial class UpdateControl : DevExpress.XtraEditors.XtraUserControl
	{
		private System.Threading.Thread myThread;
		private Connector myConnector;
		/// <summary>
		/// Opened by the update click, read and closed by the worker thread, and closed again by
		/// the final timer tick.
		/// </summary>
		private BinaryReader myReader;
		private string myInitialDirectory = "";
		private long myFileSize;
		/// <summary>
		/// Bytes counted as sent, including a skipped 16-byte header; the timer turns it into a
		/// percentage of myFileSize.
		/// </summary>
		private long myFilePosition;
		/// <summary>
		/// Bytes read from the file per package; each is zero-padded to C_J1Head bytes before
		/// sending.
		/// </summary>
		private const int C_PackageSize		= 32;
		private const int C_H1Head			= 16;
		private const int C_J1Head			= 64;

		/// <summary>
		/// Set from READ_FLASH only on USB connections and written back with WRITE_FLASH once the
		/// update has ended.
		/// </summary>
		private byte[] mySN;
		/// <summary>
		/// Set for USB updates so the first tick at 100 percent only stretches the interval to 7000
		/// ms instead of finishing.
		/// </summary>
		private bool myWait;
		private bool myRunUpdate; 
		private bool myFinishedUpdate;
		/// <summary>
		/// Written by the worker thread and read by the timer tick on the UI thread.
		/// </summary>
		private volatile Exception myUpdateError;
    
		public UpdateControl()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			pictureEditHandwheelMode.Visible		= false;
			labelControlHandwheelMode.Visible		= false;
			labelControlHandwheelMode2.Visible		= false;
			labelControlHandwheelMode3.Visible		= false;
			labelControlHandwheelMode4.Visible		= false;      
			pictureEditOK.Visible					= false;
			labelControlFertig.Visible				= false;
			progressBarControlPercent.Visible		= false;      
		}

		public void Init(Connector aConnector)
		{
			myConnector = aConnector;
		}

		public void Init(Connector aConnector, string aFirmwareFile)
		{
			myConnector = aConnector;
			textEditFile.Text = aFirmwareFile;			
		}

		public string InitialDirectory
		{
			set { myInitialDirectory = value; }
		}

		/// <summary>
		/// Runs the same checks and start-up as the update button; sender and arguments are not
		/// used.
		/// </summary>
		public void StartUpdate()
		{
			simpleButtonUpdate_Click(null, null);
		}

		public bool IsRunUpdate 
		{
			get { return myRunUpdate; }
		}

		public bool IsFinishedUpdate
		{
			get { return myFinishedUpdate; }
		}

		private void simpleButtonUpdate_Click(object sender, System.EventArgs e)
		{
			if(textEditFile.Text.Length > 0)
			{
				if(File.Exists(textEditFile.Text))
				{
					// Updating starts only when the controller reports Ready or Disabled.
					if(myConnector.Status == SMCStatus.Ready || myConnector.Status == SMCStatus.Disabled)
					{
						FileStream aReadStream;

						try
						{
							aReadStream = new FileStream(textEditFile.Text, FileMode.Open, FileAccess.Read);
						}
					catch(Exception exeption)
						{
							MessageBox.Show(this, exeption.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
							return;
						}

						myReader = new BinaryReader(aReadStream);

						if(myReader != null)
						{
							// On a USB connection, a file whose name without extension contains
							// "LAN" asks for confirmation; No closes the reader and cancels.
							if(myConnector.IsUSB && Path.GetFileNameWithoutExtension(textEditFile.Text).IndexOf("LAN") != -1)
							{
								XtraFormLANWarning aDlg = new XtraFormLANWarning();
								if(aDlg.ShowDialog(this) == DialogResult.No)
								{
									myReader.Close();
									return;
								}
							}

							pictureEditHandwheelMode.Visible = false;
							labelControlHandwheelMode.Visible = false;
							labelControlHandwheelMode2.Visible = false;
							labelControlHandwheelMode3.Visible = false;
							labelControlHandwheelMode4.Visible = false;

							myFileSize						= new FileInfo(textEditFile.Text).Length;
							myFilePosition					= 0;

							// ReadBytes returns fewer than 16 bytes for a short file, which then
							// matches neither header.
							byte[] H1Head = myReader.ReadBytes(C_H1Head);

							// An H1 header needs option bit 0x08, and a file without it is refused
							// while that bit is set; the J1 check below applies the same rule with
							// bit 0x40.
							if(IsH1(H1Head))
							{
								if(!ControlByte.IsOne((byte)0x08, myConnector.ODCZYTAJ_DANE.Options))
								{
									pictureEditHandwheelMode.Visible = true;
									labelControlHandwheelMode.Visible = true;
									labelControlHandwheelMode2.Visible = true;
									myReader.Close();
									myReader.Dispose();
									return;
								}
								else
								{
									// The header is not sent: the reader already stands after it
									// and the progress counts it as done.
									myFilePosition						+= H1Head.Length;
								}
							}
							else
							{
								if(ControlByte.IsOne((byte)0x08, myConnector.ODCZYTAJ_DANE.Options))
								{
									pictureEditHandwheelMode.Visible = true;
									labelControlHandwheelMode3.Location = labelControlHandwheelMode.Location;
									labelControlHandwheelMode4.Location = labelControlHandwheelMode2.Location;
									labelControlHandwheelMode3.Visible = true;
									labelControlHandwheelMode4.Visible = true;
									myReader.Close();
									myReader.Dispose();
									return;
								}
							}


        
							if(IsJ1(H1Head))
							{
								if(!ControlByte.IsOne((byte)0x40, myConnector.ODCZYTAJ_DANE.Options))
								{					
									pictureEditHandwheelMode.Visible = true;
									labelControlJoystickMode.Location	= labelControlHandwheelMode.Location;
									labelControlJoystickMode2.Location	= labelControlHandwheelMode2.Location;
									labelControlJoystickMode.Visible	= true;
									labelControlJoystickMode2.Visible	= true;

									myReader.Close();
									myReader.Dispose();
									return;
								}
								else
								{
									myFilePosition						+= H1Head.Length;
								}
							}
							else
							{
								if(ControlByte.IsOne((byte)0x40, myConnector.ODCZYTAJ_DANE.Options))
								{					
									pictureEditHandwheelMode.Visible = true;
									labelControlHandwheelMode3.Location	= labelControlHandwheelMode.Location;
									labelControlJoystickMode4.Location	= labelControlHandwheelMode2.Location;
									labelControlHandwheelMode3.Visible	= true;
									labelControlJoystickMode4.Visible	= true;

									myReader.Close();
									myReader.Dispose();
									return;
								}
								else
								{
									// A file with no recognised header is sent from its first
									// byte, so the 16 bytes just read are rewound.
									if(myFilePosition == 0)
										myReader.BaseStream.Position	= 0;
								}
							}

							progressBarControlPercent.Position	= 0;
							ThreadUpdate();
							timer.Start();

							progressBarControlPercent.Visible	= true;
						}
					}
				}
			}
		}

		/// <summary>
		/// Compares with the fixed 16-byte pattern 0x00 to 0x0f; an array of any other length
		/// returns false.
		/// </summary>
		bool IsH1(byte[] aBytes)
		{
			//									0	 1	  2    3    4    5    6    7    8    9   10   11   12    13   14   15
			byte[] aH1Head = new byte[]	{0x00,0x01,0x02,0x03,0x04,0x05,0x06,0x07,0x08,0x09,0x0a,0x0b,0x0c,0x0d,0x0e,0x0f};
			if(aBytes.Length == aH1Head.Length)
			{
				for(int i = 0; i < aH1Head.Length; i ++)
				{
					if(aH1Head[i] != aBytes[i]) return false;
				}
				return true;
			}
			else
			{
				return false;
			}
		}

		bool IsJ1(byte[] aBytes)
		{
			//									0	 1	  2    3    4    5    6    7    8    9   10    11   12   13   14    15
			byte[] aJ1Head = new byte[]	{0x10,0x11,0x12,0x13,0x14,0x15,0x16,0x17,0x18,0x19,0x1a,0x1b,0x1c,0x1d,0x1e,0x1f};
			if(aBytes.Length == aJ1Head.Length)
			{
				for(int i = 0; i < aJ1Head.Length; i ++)
				{
					if(aJ1Head[i] != aBytes[i]) return false;
				}
				return true;
			}
			else
			{
				return false;
			}
		}

		private void ThreadUpdate()
		{
			ThreadStart aThreadStart			= new ThreadStart(FirmwareUpdate);
			myThread							= new Thread(aThreadStart);
			myThread.Priority					= ThreadPriority.Normal; 
			myThread.Name						= "RaldaVia.SMC5D.Dialogs.UpdateControl, Update()";
			myThread.Start();
		}

		/// <summary>
		/// Runs on the worker thread. On USB the flash data is saved first and myWait set, then the
		/// controller is switched into update mode.
		/// </summary>
		private void FirmwareUpdate()
		{
			byte[] bytes						= new byte[1];
			myUpdateError						= null;
			try
			{
				if(myConnector.IsUSB)
				{
					mySN						= myConnector.Get().READ_FLASH();
					myWait						= true;
				}
				myConnector.Get().SET_UPDATE_MODE();

				// While bit 0x4000 of Update is clear nothing is read and bytes keeps its last
				// value, so the loop keeps polling. It ends when a read returns no bytes at end of
				// file or the connector is disabled.
				do
				{
					myConnector.RefreshGlobPos();

					if(ControlByte.IsOne((ushort)0x4000, myConnector.ODCZYTAJ_DANE.Update))
					{
						bytes						= myReader.ReadBytes(C_PackageSize);
						if(bytes != null && bytes.Length > 0)
						{
							//Length must be 64
							byte[] aPackage			= new byte[C_J1Head];
							// A full read fills bytes 0 to 31 of the 64-byte package; a last read
							// of 20 bytes fills 0 to 19 and the rest stays zero.
							Array.Copy(bytes, aPackage, bytes.Length);
							if(!myConnector.Get().WRITE_UPDATE_DATA_LINE(aPackage))
								throw new SMCException("Error: FLASH_UPDATE_DATA_LINE command not sent.", SMCStatus.Error);
							myFilePosition			+= bytes.Length;
						}
					}
				}
				while(myConnector.Enabled && bytes != null && bytes.Length > 0);
			}
			catch(Exception exception)
			{
				// Once the whole file is sent the tick may close the reader under the last read;
				// that is no failure.
				if(myFilePosition < myFileSize)
					myUpdateError					= exception;
			}
			finally
			{
				myReader.Close();
				// Forcing the position to the file size makes the next tick show 100 percent even
				// after an error, so the tick handles the end and reports myUpdateError.
				myFilePosition						= myFileSize;
				myFinishedUpdate					= true;
			}
		}

		/// <summary>
		/// Lets the user pick an .fme file, starting in InitialDirectory when one was set.
		/// </summary>
		private void simpleButtonFile_Click(object sender, System.EventArgs e)
		{
			OpenFileDialog aOpenFileDialog	= new OpenFileDialog();
			aOpenFileDialog.Filter			= "SMC5D-P32 (*.fme) | *.fme";
			aOpenFileDialog.FilterIndex		= 1;
            
			using (OpenFileDialog dlg = aOpenFileDialog)
			{
				if(myInitialDirectory.Length > 0)
					dlg.InitialDirectory	= myInitialDirectory;

				if(dlg.ShowDialog() == DialogResult.OK)
				{
					textEditFile.Text		= dlg.FileName;
				}
			}
		}

		private void timer_Tick(object sender, EventArgs e)
		{
			// The product is computed in long before the cast; for example 800 of 1600 bytes gives
			// 50.
			progressBarControlPercent.Position = (int)(myFilePosition * 100 / myFileSize);

			if(progressBarControlPercent.Position == 100 && timer.Enabled)
			{
				// First tick at 100 on USB: only the interval changes, so the end check runs 7
				// seconds later.
				if(myWait)
				{
					myWait					= false;
					timer.Interval			= 7000;
				}
				else
				{
					// The end waits until option bit 0x10 is clear; until then each tick repeats
					// this check.
					if(!ControlByte.IsOne((ushort)0x10, (ushort)myConnector.ODCZYTAJ_DANE.Options))
					{					
						timer.Stop();
						timer.Interval = 100;
						if(mySN != null)
							myConnector.Get().WRITE_FLASH(mySN);

						EnableDlg(true);
						if(myReader != null)
							myReader.Close();
						if(myUpdateError != null)
						{
							labelControlFertig.Visible	= false;
							pictureEditOK.Visible		= false;
							MessageBox.Show(this, myUpdateError.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
						}
					}
				}
			}
			else
			{
				// Below 100 percent each tick keeps the inputs disabled and marks the update as
				// running.
				EnableDlg(false);
			}
		}

		public bool IsSendData
		{
			// True from the start of an update until the final tick stops the timer.
			get { return timer.Enabled; }
		}

		/// <summary>
		/// On true the inputs are enabled and the done label and OK picture shown; on false they
		/// are disabled and hidden. IsRunUpdate reports the opposite of aOn.
		/// </summary>
		private void EnableDlg(bool aOn)
		{
			textEditFile.Enabled				= aOn;
			simpleButtonFile.Enabled			= aOn;
			labelControlFile.Enabled			= aOn;
			simpleButtonUpdate.Enabled			= aOn;
			labelControlFertig.Visible			= aOn;
			pictureEditOK.Visible				= aOn;
			myRunUpdate							= !aOn;
		}
	}
}
