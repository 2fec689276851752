using System;
namespace RaldaVia.SMC5D.Settings
{
	/// <summary>
	/// Noteinstellungen
	/// </summary>
	[Serializable()]
	public class EmergencySettings
	{
		/// <summary>
		/// The Emergency stop is off by default. Every other field here has no effect until this is
		/// switched on.
		/// </summary>
		private bool myOn = false;
		private string myIgnoreConditionString = null;
		private bool myIfMilling = false;
		private string[] myMillingTs = null;
		private bool myTool = false;
		private bool myOutputOn = false;
		private RaldaVia.SMC5D.Basics.Output myOutput = RaldaVia.SMC5D.Basics.Output.Con3Pin14;
		private bool myDelOn = false;
		private int myDel = 2;
		private RaldaVia.SMC5D.Basics.StartTime myStartTime = null;
		private int myInputDelay = 5;
		private RaldaVia.SMC5D.Basics.Input myInput = RaldaVia.SMC5D.Basics.Input.Con2Pin5;
		private bool myInvert = false;
		private bool myAutomatically = false;
		private string myText = "?";
		private bool myReduceJobSpeed = false;
		private byte mySpeed = 1;

		public bool On
		{
			get {return myOn;}
			set {myOn=value;}
		}

		/// <summary>
		/// Bedingungen vorhanden
		/// eine komma separierte Liste von Werten
		/// die angeben, welche Zustände für Taster ignoriert werden,
		/// oder null wenn nicht
		/// </summary>
		public string IgnoreConditionString
		{
			get {return myIgnoreConditionString;}
			set {myIgnoreConditionString=value;}
		}

		/// <summary>
		/// Fräsen zwingend erforderlich
		/// Not aus, wenn nicht gefräst wird
		/// </summary>
		public bool IfMilling
		{
			get {return myIfMilling;}
			set {myIfMilling=value;}
		}

		/// <summary>
		/// Liste der Tools die frästechnisch verwendet werden
		/// durch Komma getrennte Liste von Txx
		/// </summary>
		public string[] MillingTs
		{
			get {return myMillingTs;}
			set {myMillingTs=value;}
		}
		/// <summary>
		/// Returns true if aTxx equals one of the MillingTs entries once that entry is parsed as an
		/// integer. Returns false when the list is null. If any entry cannot be parsed, the
		/// exception is caught, the search stops there and the result is false.
		/// </summary>
		public bool IsMillingTs(int aTxx)
		{
			if (MillingTs == null)
			{
				return false;
			}
			try
			{
				for (int i = 0; i < MillingTs.Length; i++)
				{
					if (int.Parse(MillingTs[i]) == aTxx)
					{
						return true;
					}
				}
			}
			catch
			{
			}
			return false;
		}

		public bool Tool
		{
			get {return myTool;}
			set {myTool=value;}
		}

		public bool OutputOn
		{
			get {return myOutputOn;}
			set {myOutputOn=value;}
		}

		public RaldaVia.SMC5D.Basics.Output Output
		{
			get {return myOutput;}
			set {myOutput=value;}
		}

		public bool DelOn
		{
			get {return myDelOn;}
			set {myDelOn=value;}
		}

		public int Del
		{
			get {return myDel;}
			set {myDel=value;}
		}

		/// <summary>
		/// Creates the StartTime on first call and keeps it. Every later call reads from that same
		/// instance until ResetStartDateTime clears it.
		/// </summary>
		public DateTime GetStartDateTime()
		{
			if (myStartTime == null)
			{
				myStartTime = new RaldaVia.SMC5D.Basics.StartTime();
			}
			return myStartTime.GetStartDateTime();
		}

		/// <summary>
		/// falls noetig
		/// Jetzt muesste der zu beginnende
		/// Zeitraum erneut abgewartet werden
		/// </summary>
		public void ResetStartDateTime()
		{
			// After this, the next GetStartDateTime call creates a new StartTime.
			myStartTime = null;
		}

		public int InputDelay
		{
			get {return myInputDelay;}
			set {myInputDelay=value;}
		}

		public RaldaVia.SMC5D.Basics.Input Input
		{
			get {return myInput;}
			set {myInput=value;}
		}

		public bool Invert
		{
			get {return myInvert;}
			set {myInvert=value;}
		}

		public bool Automatically
		{
			get {return myAutomatically;}
			set {myAutomatically=value;}
		}

		public string Text
		{
			get {return myText;}
			set {myText=value;}
		}

		public bool ReduceJobSpeed
		{
			get {return myReduceJobSpeed;}
			set {myReduceJobSpeed=value;}
		}

		public byte JobSpeed
		{
			get {return mySpeed;}
			set {mySpeed=value;}
		}
	}
}
