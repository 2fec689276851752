/*
 * Holds the per-user config folder and the file names that get appended to it; each file name
 * starts with a backslash.
 */
using System;
using System.Windows.Forms;

namespace RaldaVia.Cad
{
	public class C_Cad
	{
		
		public readonly string ConfigDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\ZENSANIA GmbH\\NC-ZENSANIA(Y)5";

		public const String CadDrawing = "\\drawing.dxf";
		
		public const String SettingsFile = "\\configcad.xml";

		public const string DXF = "*.dxf";
		
		public const string Name = "NC-ZENSANIA(Y) CAD [?]";
	}
}
