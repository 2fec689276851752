/*
 * Holds the list of restricted areas for XML serialization.
 */
using System;
using System.Xml.Serialization;
using System.Collections;

namespace RaldaVia.SMC5D.Settings
{
	/// <summary>
	/// Arbeitsbereichseinstellungen
	/// </summary>
	[Serializable()]
	public class RestrictedAreaSettings
	{
		private ArrayList myArea = new ArrayList();

		public RestrictedAreaSettings()
		{	
		}

		/// <summary>
		/// Getter only: the XML serializer fills the existing list by adding items, and Type tells
		/// it each RestrictedArea element maps to a RestrictedArea object in the untyped ArrayList.
		/// </summary>
		[XmlElement("RestrictedArea",Type=typeof(RestrictedArea))]
		public ArrayList Area
		{
			get { return myArea; }
		}
	}
}
