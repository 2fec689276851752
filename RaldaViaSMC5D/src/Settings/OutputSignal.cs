/*
 * Describes one extra output signal: its kind (reference or park), an on flag, an invert flag, the
 * output pin, and a name. OutputSignals looks signals up by their kind.
 */
using System;
namespace RaldaVia.SMC5D.Settings
{
	/// <summary>
	/// Zusaetzliches Ausgangssignal
	/// Park, Referenzieren
	/// </summary>
	[Serializable()]
	public class OutputSignal
	{
		//Indexes
		public enum OutputType
		{
			/// <summary>
			/// First member, so it is the value of any OutputSignal whose type was never set.
			/// </summary>
			Reference,
			Park
		}

		// Class variables
		private OutputType myOutputType;
		private bool myOn = false;
		private bool myInvert = false;
		private RaldaVia.SMC5D.Basics.Output myOutput = RaldaVia.SMC5D.Basics.Output.Con2Pin4;
		private string myName = "?";

		// Constructor
		public OutputSignal()
		{
		}

		/// <summary>
		/// Keeps the default output Con2Pin4 and type Reference; the parameterless constructor also
		/// keeps the name "?".
		/// </summary>
		public OutputSignal(string aName)
		{
			myName = aName;
		}

		public OutputSignal(string aName,RaldaVia.SMC5D.Basics.Output aOutput)
		{
			myName =aName;
			myOutput = aOutput;
		}

		/// <summary>
		/// Only this constructor sets the type; signals made with the others all report Reference,
		/// which matters for lookups in OutputSignals.Get.
		/// </summary>
		public OutputSignal(string aName,RaldaVia.SMC5D.Basics.Output aOutput,OutputType aOutputType)
		{
			myName =aName;
			myOutput = aOutput;
			myOutputType = aOutputType;
		}

		public OutputType Type
		{
			get {return myOutputType;}
			set {myOutputType=value;}
		}

		public bool ON
		{
			get {return myOn;}
			set {myOn=value;}
		}

		public bool Invert
		{
			get {return myInvert;}
			set {myInvert=value;}
		}

		public RaldaVia.SMC5D.Basics.Output Output
		{
			get {return myOutput;}
			set {myOutput=value;}
		}

		public string Name
		{
			get {return myName;}
			set {myName = value;}
		}
	}
}
