// An example plug-in (plug-ins are outside code): it moves the tool paths of the current drawing
// along X and asks the program to show them again.
using System;

using cncGraF.iPlugin;
using RaldaVia.Utility.CNC;

namespace ExamplePlugin {
	/// <summary>
	/// Moves every point of the tool paths 10 along X.
	/// </summary>
	public class MoveX : IPlugin {
		private const float C_Distance = 10;

		public String Name {
			get { return "Move X"; }
		}

		public String Description {
			get { return "Moves the tool paths " + C_Distance + " along X"; }
		}

		public PluginResult Execute(PluginArgs args) {
			foreach (byte[] polygon in args.PolygonList.List) {
				Polygon.AddX(polygon, C_Distance);
			}
			args.PolygonList.UpdateMinMax();
			PluginResult result = new PluginResult();
			result.IsPolygonListChanged = true;
			return result;
		}
	}
}
