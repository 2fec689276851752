// Stand-in for Selmerex Litecad (the CAD engine of the CAD program, outside code that can't be had
// here): plain. It hands out handles for its windows and drawings, keeps the properties put into
// it and keeps a drawing as the DXF file loaded into it: its layers (the LAYER table and the layers
// its entities name) and its blocks (the model space of the ENTITIES section, then the BLOCKS
// section's blocks) with their entities; a save writes that DXF again. It draws nothing and takes
// every command; Save and Save as save the drawing.
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

/// <summary>
/// The engine's mouse move callback (the one TypeDefs.cs lacks).
/// </summary>
public delegate void F_MOUSEMOVE(int hLcWnd, int Button, int Flags, int Xwin, int Ywin, double X, double Y);

namespace Selmerex.Litecad {
	/// <summary>
	/// The engine's calls, on handles: 0 stands for the engine itself.
	/// </summary>
	public static class Lcad {
		private const int C_PropVersion = 2;
		private const int C_PropDrwFileName = 402;
		private const int C_PropDrwSelLayer = 511;
		private const int C_PropDrwView = 538;
		private const int C_PropLayerName = 1022;
		private const int C_PropLayerDescription = 1023;
		private const int C_PropLayerColor = 1025;
		private const int C_PropLayerLocked = 1033;
		private const int C_PropLayerVisible = 1035;
		private const int C_ObjLayer = 1;
		private const int C_ObjBlock = 5;
		private const int C_CmdSave = 4;
		private const int C_CmdSaveAs = 5;
		private const string C_EmptyDxf = "0\nSECTION\n2\nHEADER\n9\n$ACADVER\n1\nAC1009\n0\nENDSEC\n0\nSECTION\n2\nENTITIES\n0\nENDSEC\n0\nEOF\n";

		/// <summary>
		/// Records of the ENTITIES and BLOCKS sections that are parts of an entity or end a block.
		/// </summary>
		private static readonly List<string> C_NoEntities = new List<string> { "VERTEX", "SEQEND", "ATTRIB", "ENDBLK" };

		/// <summary>
		/// A drawing: its DXF text and its layers and blocks.
		/// </summary>
		private class Drawing {
			public string Dxf = C_EmptyDxf;
			public List<int> Layers = new List<int>();
			public List<int> Blocks = new List<int>();
		}

		private static int myLastHandle;
		private static Dictionary<KeyValuePair<int, int>, object> myProps = new Dictionary<KeyValuePair<int, int>, object>();
		private static Dictionary<int, Drawing> myDrawings = new Dictionary<int, Drawing>();
		private static Dictionary<int, int> myWindowDrawings = new Dictionary<int, int>();
		private static Dictionary<int, List<int>> myBlockEntities = new Dictionary<int, List<int>>();
		private static string myRecentFile;
		private static F_MOUSEMOVE myMouseMove;
		private static F_FIOPROGRESS myFioProgress;

		public static bool Initialize() {
			PropPutStr(0, C_PropVersion, typeof(Lcad).Assembly.GetName().Version.ToString());
			return true;
		}

		public static void Uninitialize(bool aSaveConfig) {
			myDrawings.Clear();
			myWindowDrawings.Clear();
			myBlockEntities.Clear();
		}

		/// <summary>
		/// Loads the engine's texts of another language; they have nothing to show here.
		/// </summary>
		public static bool StrFileLoad(string aFile) {
			return File.Exists(aFile);
		}

		public static void OnEventMouseMove(F_MOUSEMOVE aHandler) {
			myMouseMove = aHandler;
		}

		public static void OnEventFioProgress(F_FIOPROGRESS aHandler) {
			myFioProgress = aHandler;
		}

		#region Properties

		public static bool PropPutStr(int aHandle, int aId, string aValue) {
			myProps[new KeyValuePair<int, int>(aHandle, aId)] = aValue;
			return true;
		}

		public static string PropGetStr(int aHandle, int aId) {
			object value;
			return myProps.TryGetValue(new KeyValuePair<int, int>(aHandle, aId), out value) ? Convert.ToString(value) : "";
		}

		public static bool PropPutBool(int aHandle, int aId, bool aValue) {
			myProps[new KeyValuePair<int, int>(aHandle, aId)] = aValue;
			return true;
		}

		public static bool PropGetBool(int aHandle, int aId) {
			object value;
			return myProps.TryGetValue(new KeyValuePair<int, int>(aHandle, aId), out value) && value is bool && (bool)value;
		}

		public static bool PropPutHandle(int aHandle, int aId, int aValue) {
			myProps[new KeyValuePair<int, int>(aHandle, aId)] = aValue;
			return true;
		}

		public static int PropGetHandle(int aHandle, int aId) {
			object value;
			return myProps.TryGetValue(new KeyValuePair<int, int>(aHandle, aId), out value) && value is int ? (int)value : 0;
		}

		#endregion

		#region Windows

		public static int CreateWindow(IntPtr aParent, int aStyle, int aX, int aY, int aWidth, int aHeight) {
			return ++myLastHandle;
		}

		public static int CreateCmdwin(IntPtr aParent, int aX, int aY, int aWidth, int aHeight) {
			return ++myLastHandle;
		}

		public static int CreatePropwin(IntPtr aParent, int aX, int aY, int aWidth, int aHeight) {
			return ++myLastHandle;
		}

		public static void WndSetCmdwin(int ahLcWnd, int ahCmdwin) {
		}

		public static void WndSetPropwin(int ahLcWnd, int ahPropwin) {
		}

		public static void WndSetFocus(int ahLcWnd) {
		}

		public static void WndResize(int ahLcWnd, int aX, int aY, int aWidth, int aHeight) {
		}

		public static void CmdwinResize(int ahCmdwin, int aX, int aY, int aWidth, int aHeight) {
		}

		public static void PropwinResize(int ahPropwin, int aX, int aY, int aWidth, int aHeight) {
		}

		public static void PropwinUpdate(int ahPropwin, bool aAll) {
		}

		/// <summary>
		/// Save writes the window's drawing to its file (asks for one when it has none), Save as
		/// asks; every other command is taken as done.
		/// </summary>
		public static bool WndExeCommand(int ahLcWnd, int aCommand, int aParam) {
			if (aCommand != C_CmdSave && aCommand != C_CmdSaveAs) {
				return true;
			}
			int hDrw;
			if (!myWindowDrawings.TryGetValue(ahLcWnd, out hDrw)) {
				return false;
			}
			string file = PropGetStr(hDrw, C_PropDrwFileName);
			if (aCommand == C_CmdSaveAs || file.Length == 0) {
				using (SaveFileDialog dialog = new SaveFileDialog()) {
					dialog.Filter = "DXF (*.dxf)|*.dxf";
					if (dialog.ShowDialog() != DialogResult.OK) {
						return false;
					}
					file = dialog.FileName;
				}
			}
			return DrwSave(hDrw, file, false, IntPtr.Zero);
		}

		#endregion

		#region Drawings

		public static int CreateDrawing() {
			int hDrw = ++myLastHandle;
			myDrawings[hDrw] = new Drawing();
			return hDrw;
		}

		/// <summary>
		/// Empties the drawing (layer "0" and the model space are left) and shows it in the window.
		/// </summary>
		public static bool DrwNew(int ahDrw, string aName, int ahLcWnd) {
			Drawing drawing = new Drawing();
			myDrawings[ahDrw] = drawing;
			myWindowDrawings[ahLcWnd] = ahDrw;
			PropPutStr(ahDrw, C_PropDrwFileName, aName);
			PropPutHandle(ahDrw, C_PropDrwView, ++myLastHandle);
			PropPutHandle(ahDrw, C_PropDrwSelLayer, Layer(drawing, "0"));
			drawing.Blocks.Add(NewBlock());
			return true;
		}

		/// <summary>
		/// Loads a DXF file; "&lt;Dialog&gt;" asks for it, "&lt;Recent&gt;" takes the file loaded last.
		/// </summary>
		public static bool DrwLoad(int ahDrw, string aFile, IntPtr aParent, int ahLcWnd) {
			if (aFile == "<Dialog>") {
				using (OpenFileDialog dialog = new OpenFileDialog()) {
					dialog.Filter = "DXF (*.dxf)|*.dxf";
					if (dialog.ShowDialog() != DialogResult.OK) {
						return false;
					}
					aFile = dialog.FileName;
				}
			} else if (aFile == "<Recent>") {
				aFile = myRecentFile;
			}
			if (aFile == null || !File.Exists(aFile)) {
				return false;
			}
			Progress(ahDrw, 0, 0, aFile);
			string dxf = File.ReadAllText(aFile);
			DrwNew(ahDrw, aFile, ahLcWnd);
			Read(myDrawings[ahDrw], dxf);
			myRecentFile = aFile;
			Progress(ahDrw, 0, 1, aFile);
			return true;
		}

		/// <summary>
		/// Writes the drawing's DXF to aFile, which becomes the drawing's file.
		/// </summary>
		public static bool DrwSave(int ahDrw, string aFile, bool aSelected, IntPtr aParent) {
			Progress(ahDrw, 1, 0, aFile);
			try {
				File.WriteAllText(aFile, myDrawings[ahDrw].Dxf);
			}
			catch (Exception exception) when (exception is IOException || exception is UnauthorizedAccessException) {
				return false;
			}
			PropPutStr(ahDrw, C_PropDrwFileName, aFile);
			Progress(ahDrw, 1, 1, aFile);
			return true;
		}

		public static void ViewSetLimits(int ahView, double aXMin, double aYMin, double aXMax, double aYMax) {
		}

		/// <summary>
		/// The first layer (type 1) or block (type 5) of the drawing, 0 if none.
		/// </summary>
		public static int DrwGetFirstObject(int ahDrw, int aType) {
			List<int> objects = Objects(ahDrw, aType);
			return objects.Count > 0 ? objects[0] : 0;
		}

		public static int DrwGetNextObject(int ahDrw, int ahObject) {
			Drawing drawing = myDrawings[ahDrw];
			List<int> objects = drawing.Layers.Contains(ahObject) ? drawing.Layers : drawing.Blocks;
			int index = objects.IndexOf(ahObject);
			return index >= 0 && index + 1 < objects.Count ? objects[index + 1] : 0;
		}

		public static int BlockGetFirstEnt(int ahBlock) {
			List<int> entities = myBlockEntities[ahBlock];
			return entities.Count > 0 ? entities[0] : 0;
		}

		public static int BlockGetNextEnt(int ahBlock, int ahEntity) {
			List<int> entities = myBlockEntities[ahBlock];
			int index = entities.IndexOf(ahEntity);
			return index >= 0 && index + 1 < entities.Count ? entities[index + 1] : 0;
		}

		/// <summary>
		/// A new layer, or 0 where the name is taken.
		/// </summary>
		public static int DrwAddLayer(int ahDrw, string aName, string aColor, int aLineType, int aLineWeight) {
			Drawing drawing = myDrawings[ahDrw];
			return drawing.Layers.Exists(l => string.Equals(PropGetStr(l, C_PropLayerName), aName, StringComparison.OrdinalIgnoreCase)) ? 0 : Layer(drawing, aName);
		}

		/// <summary>
		/// Deletes a layer but layer "0" and the current one.
		/// </summary>
		public static bool DrwDeleteObject(int ahDrw, int ahObject) {
			if (ahObject == PropGetHandle(ahDrw, C_PropDrwSelLayer) || PropGetStr(ahObject, C_PropLayerName) == "0") {
				return false;
			}
			return myDrawings[ahDrw].Layers.Remove(ahObject);
		}

		#endregion

		private static List<int> Objects(int ahDrw, int aType) {
			Drawing drawing = myDrawings[ahDrw];
			return aType == C_ObjLayer ? drawing.Layers : aType == C_ObjBlock ? drawing.Blocks : new List<int>();
		}

		private static void Progress(int ahDrw, int aMode, int aValue, string aFile) {
			if (myFioProgress != null) {
				myFioProgress(ahDrw, aMode, aValue, aFile);
			}
		}

		private static int NewBlock() {
			int hBlock = ++myLastHandle;
			myBlockEntities[hBlock] = new List<int>();
			return hBlock;
		}

		/// <summary>
		/// The drawing's layer of that name, added (colour 7, visible) where it has none.
		/// </summary>
		private static int Layer(Drawing aDrawing, string aName) {
			int hLayer = aDrawing.Layers.Find(l => PropGetStr(l, C_PropLayerName) == aName);
			if (hLayer == 0) {
				hLayer = ++myLastHandle;
				aDrawing.Layers.Add(hLayer);
				PropPutStr(hLayer, C_PropLayerName, aName);
				PropPutStr(hLayer, C_PropLayerDescription, "");
				PropPutStr(hLayer, C_PropLayerColor, "7");
				PropPutBool(hLayer, C_PropLayerVisible, true);
				PropPutBool(hLayer, C_PropLayerLocked, false);
			}
			return hLayer;
		}

		/// <summary>
		/// Takes the layers and the entities of a DXF text (group code and value, one a line).
		/// </summary>
		private static void Read(Drawing aDrawing, string aDxf) {
			aDrawing.Dxf = aDxf;
			string[] lines = aDxf.Split('\n');
			string section = null;
			string record = null;
			int hLayer = 0;
			int hBlock = 0;
			for (int i = 0; i + 1 < lines.Length; i += 2) {
				string code = lines[i].Trim();
				string value = lines[i + 1].Trim();
				if (code == "0") {
					record = value;
					hLayer = 0;
					if (value == "ENDSEC") {
						section = null;
					} else if (section == "ENTITIES" && !C_NoEntities.Contains(value)) {
						myBlockEntities[aDrawing.Blocks[0]].Add(++myLastHandle);
					} else if (section == "BLOCKS" && value == "BLOCK") {
						hBlock = NewBlock();
						aDrawing.Blocks.Add(hBlock);
					} else if (section == "BLOCKS" && value == "ENDBLK") {
						hBlock = 0;
					} else if (section == "BLOCKS" && hBlock != 0 && !C_NoEntities.Contains(value)) {
						myBlockEntities[hBlock].Add(++myLastHandle);
					}
				} else if (record == "SECTION" && code == "2") {
					section = value;
				} else if (record == "LAYER" && section == "TABLES" && code == "2") {
					hLayer = Layer(aDrawing, value);
				} else if (hLayer != 0 && code == "62") {
					int color = int.Parse(value);
					PropPutStr(hLayer, C_PropLayerColor, Math.Abs(color).ToString());
					PropPutBool(hLayer, C_PropLayerVisible, color >= 0);
				} else if (hLayer != 0 && code == "70") {
					PropPutBool(hLayer, C_PropLayerLocked, (int.Parse(value) & 4) != 0);
				} else if (code == "8" && (section == "ENTITIES" || section == "BLOCKS")) {
					Layer(aDrawing, value);
				}
			}
		}
	}
}
