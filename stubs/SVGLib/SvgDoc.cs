// Replacement for SVGLib (the SVG document object model 004 walks): reads an SVG file into a tree
// of SvgElement (first child, next sibling) with each element's attributes; a stroke comes as a
// Color, every other attribute as its text.
using System;
using System.Collections;
using System.Drawing;
using System.Globalization;
using System.Xml;

namespace SVGLib
{
	/// <summary>
	/// An SVG document: LoadFromFile reads it, GetSvgRoot gives its svg element.
	/// </summary>
	public class SvgDoc
	{
		private SvgElement myRoot;

		/// <summary>Reads the file; false when it is no readable SVG document.</summary>
		public bool LoadFromFile(string aFile)
		{
			try
			{
				XmlDocument document = new XmlDocument();
				document.XmlResolver = null;
				XmlReaderSettings settings = new XmlReaderSettings();
				settings.DtdProcessing = DtdProcessing.Ignore;
				using (XmlReader reader = XmlReader.Create(aFile, settings))
					document.Load(reader);
				myRoot = SvgElement.Read(document.DocumentElement);
				return myRoot.getElementName() == "svg";
			}
			catch (Exception)
			{
				myRoot = null;
				return false;
			}
		}

		public SvgElement GetSvgRoot()
		{
			return myRoot;
		}
	}

	/// <summary>
	/// One element of the document with its attributes, its first child and its next sibling.
	/// </summary>
	public class SvgElement
	{
		private string myName;
		private ArrayList myNames = new ArrayList();
		private ArrayList myValues = new ArrayList();
		private SvgElement myChild;
		private SvgElement myNext;

		/// <summary>The element and its subtree from an XML element.</summary>
		internal static SvgElement Read(XmlElement aElement)
		{
			SvgElement element = new SvgElement();
			element.myName = aElement.LocalName;
			foreach (XmlAttribute attribute in aElement.Attributes)
			{
				element.myNames.Add(attribute.LocalName);
				element.myValues.Add(attribute.LocalName == "stroke" ? (object)ParseColor(attribute.Value) : attribute.Value);
			}
			SvgElement last = null;
			foreach (XmlNode node in aElement.ChildNodes)
			{
				XmlElement child = node as XmlElement;
				if (child == null)
					continue;
				SvgElement read = Read(child);
				if (last == null)
					element.myChild = read;
				else
					last.myNext = read;
				last = read;
			}
			return element;
		}

		/// <summary>A colour as #rgb, #rrggbb, rgb(r,g,b) or a name; Color.Empty for none or anything else.</summary>
		private static Color ParseColor(string aValue)
		{
			string value = aValue.Trim();
			try
			{
				if (value.StartsWith("rgb(", StringComparison.OrdinalIgnoreCase))
				{
					string[] parts = value.Substring(4).TrimEnd(')').Split(',');
					return Color.FromArgb(int.Parse(parts[0].Trim(), CultureInfo.InvariantCulture), int.Parse(parts[1].Trim(), CultureInfo.InvariantCulture), int.Parse(parts[2].Trim(), CultureInfo.InvariantCulture));
				}
				return value == "none" ? Color.Empty : ColorTranslator.FromHtml(value);
			}
			catch (Exception)
			{
				return Color.Empty;
			}
		}

		public string getElementName()
		{
			return myName;
		}

		public SvgElement getChild()
		{
			return myChild;
		}

		public SvgElement getNext()
		{
			return myNext;
		}

		/// <summary>Adds each attribute's type ("color" or "string"), name and value to the three lists.</summary>
		public void FillAttributeList(ArrayList aType, ArrayList aName, ArrayList aValue)
		{
			for (int i = 0; i < myNames.Count; i++)
			{
				aType.Add(myValues[i] is Color ? "color" : "string");
				aName.Add(myNames[i]);
				aValue.Add(myValues[i]);
			}
		}
	}
}
