/*
 * Holds hood settings: an on flag, a speed value, whether speed is reduced while the hood is open,
 * the message text, and an input pin with invert flag and delay. Properties store values
 * unchecked.
 */
using System;
namespace RaldaVia.SMC5D.Settings
{
	/// <summary>
	/// Haubeneinstellungen
	/// </summary>
	[Serializable()]
	public class HoodSettings
	{
		private bool myOn = false;
		private double mySpeedOff = 1;
		private bool myReduceSpeedIfHoodOpen = false;
		/// <summary>
		/// Default message text stays in use unless it is overwritten after construction or by
		/// loaded settings.
		/// </summary>
		private string myHoodMessage = "My error message!";
		/// <summary>
		/// Defaults to Con2Pin5, the same default input as EmergencySettings, so both read one pin
		/// until one is changed.
		/// </summary>
		private RaldaVia.SMC5D.Basics.Input myInput = RaldaVia.SMC5D.Basics.Input.Con2Pin5;
		private bool myInvert = false;
		private int myInputDelay = 5;

		public bool On
		{
			get {return myOn;}
			set {myOn=value;}
		}

		public double SpeedOff
		{
			get {return mySpeedOff;}
			set {mySpeedOff=value;}
		}

		public string HoodMessage 
		{
			get {return myHoodMessage;}
			set {myHoodMessage=value;}
		}
		
		public bool ReduceSpeedIfHoodOpen
		{
			get {return myReduceSpeedIfHoodOpen;}
			set {myReduceSpeedIfHoodOpen=value;}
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

		public int InputDelay
		{
			get {return myInputDelay;}
			set {myInputDelay=value;}
		}
	}
}
