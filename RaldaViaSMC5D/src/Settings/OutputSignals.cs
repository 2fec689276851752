/*
 * Keeps the list of extra output signals and finds one by its type.
 */
using System;
using System.Collections.Generic;

using System.Xml.Serialization;

using RaldaVia.SMC5D.Basics;

namespace RaldaVia.SMC5D.Settings
{
	/// <summary>
	/// Zusaetzliche Ausgangssignale
	/// </summary>
	[Serializable()]
	public class OutputSignals
	{
		private List<OutputSignal> myList = new List<OutputSignal>();

		public const int C_Count = 2;

		/// <summary>
		/// Serialized as repeated Output elements, one per signal, with no wrapping list element.
		/// </summary>
		[XmlElement("Output",Type=typeof(OutputSignal))]
		public List<OutputSignal> Outputs
		{
			get { return myList; }
			set { myList = value; }
		}

		/// <summary>
		/// Linear scan that returns the first signal of the given type, or null when none matches,
		/// so callers must check for null.
		/// </summary>
		public OutputSignal Get(OutputSignal.OutputType aType)
		{
			foreach (OutputSignal lOutput in myList)
			{
				if (lOutput.Type == aType)
				{
					return lOutput;
				}
			}
			return null;
		}
	}
}
