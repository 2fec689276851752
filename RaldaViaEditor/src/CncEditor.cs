using System;
using System.Drawing;
using System.Windows.Forms;
using RaldaVia.Editor.Edit;
using RaldaVia.Editor.Selector;
using RaldaVia.Editor.Settings;
using RaldaVia.Editor.View;
using RaldaVia.Utility.CNC;
using RaldaVia.Utility.Formulary;

namespace RaldaVia.Editor
{
	/// <summary>
	/// The editor's surface: a picture box that shows the tool paths with a scroll bar beside and
	/// below it, and the editor's data (vectors, drills and the radius-corrected vectors), its
	/// settings, calculation, editing tools and view. The host forwards mouse, resize, scroll and
	/// close to Edit and View.
	/// </summary>
	public class CncEditor : UserControl
	{
		private EditorSettings mySettings;
		private Calculation myCalculation;
		private CncEdit myEdit;
		private CncView myView;
		private PictureBox myPictureBox;
		private HScrollBar myHScrollBar;
		private VScrollBar myVScrollBar;
		private ImageList myImageSelectorList;
		private ImageList myImageSymbolList;
		private Point myMouse;
		private PolygonList myVectors = new PolygonList();
		private PolygonList myDrills = new PolygonList(Dimension.Level2D);
		private PolygonList myRadius = new PolygonList();

		/// <summary>
		/// Tells the host that the radius-corrected vectors no longer fit and were dropped.
		/// </summary>
		public event Insert.EditorEventHandler OnEditorEventHandler;

		/// <summary>
		/// Built in the order the parts need each other: settings, calculation, the editing tools,
		/// the mouse capture and then the view, which reaches all of them.
		/// </summary>
		public CncEditor(EditorSettings aSettings)
		{
			mySettings = aSettings;
			myCalculation = new Calculation();

			// The scroll bars lie over the picture box's right and bottom edge, which the drawing
			// leaves out (Vector.GetSize).
			myPictureBox = new PictureBox();
			myPictureBox.Dock = DockStyle.Fill;
			myPictureBox.SizeMode = PictureBoxSizeMode.Normal;
			myHScrollBar = new HScrollBar();
			myVScrollBar = new VScrollBar();
			Controls.Add(myHScrollBar);
			Controls.Add(myVScrollBar);
			Controls.Add(myPictureBox);
			BackColor = Color.DimGray;

			// 0 handle, 1 centre, 2 the other handle; 0 zero point, 1 park, 2 measure.
			myImageSelectorList = CreateImageList(new Color[] { Color.White, Color.Red, Color.Yellow }, 10);
			myImageSymbolList = CreateImageList(new Color[] { Color.Lime, Color.Blue, Color.Orange }, 16);

			myEdit = new CncEdit(this);
			MouseCapture mouseCapture = new MouseCapture(this);
			myView = new CncView(this, mouseCapture, new PointD3D(0, 0, 0));
		}

		protected override void OnLayout(LayoutEventArgs e)
		{
			base.OnLayout(e);
			int height = myHScrollBar.Height;
			int width = myVScrollBar.Width;
			myHScrollBar.SetBounds(0, ClientSize.Height - height, ClientSize.Width - width, height);
			myVScrollBar.SetBounds(ClientSize.Width - width, 0, width, ClientSize.Height - height);
		}

		/// <summary>
		/// Small round marks in the given colours, one image each.
		/// </summary>
		private static ImageList CreateImageList(Color[] aColors, int aSize)
		{
			ImageList list = new ImageList();
			list.ImageSize = new Size(aSize, aSize);
			foreach (Color color in aColors)
			{
				Bitmap bitmap = new Bitmap(aSize, aSize);
				using (Graphics graphics = Graphics.FromImage(bitmap))
				using (Brush brush = new SolidBrush(color))
				{
					graphics.FillEllipse(brush, 1, 1, aSize - 2, aSize - 2);
					graphics.DrawEllipse(Pens.Black, 1, 1, aSize - 3, aSize - 3);
				}
				list.Images.Add(bitmap);
			}
			return list;
		}

		public EditorSettings Settings
		{
			get { return mySettings; }
		}

		public Calculation Calculation
		{
			get { return myCalculation; }
		}

		public CncEdit Edit
		{
			get { return myEdit; }
		}

		public CncView View
		{
			get { return myView; }
		}

		public PictureBox PictureBox
		{
			get { return myPictureBox; }
		}

		public HScrollBar HScrollBar
		{
			get { return myHScrollBar; }
		}

		public VScrollBar VScrollBar
		{
			get { return myVScrollBar; }
		}

		public ImageList ImageSelectorList
		{
			get { return myImageSelectorList; }
		}

		public ImageList ImageSymbolList
		{
			get { return myImageSymbolList; }
		}

		/// <summary>
		/// The last mouse position on the picture box; the dialogs open there.
		/// </summary>
		public Point Mouse
		{
			get { return myMouse; }
			set { myMouse = value; }
		}

		public PolygonList GetVectors()
		{
			return myVectors;
		}

		public PolygonList GetDrills()
		{
			return myDrills;
		}

		public PolygonList GetRadius()
		{
			return myRadius;
		}

		/// <summary>
		/// Takes new data to show and edit (aRadius: its radius-corrected vectors, if any): undo
		/// starts anew and the view zooms to all of it.
		/// </summary>
		public void SetData(PolygonList aVectors, PolygonList aDrills, PolygonList aRadius)
		{
			myEdit.Undo = null;
			SetLists(aVectors, aDrills, aRadius);
			myView.Draw(Drawing.ZoomAll);
		}

		/// <summary>
		/// Puts the three lists in place (undo, radius correction); none of them stays null.
		/// </summary>
		internal void SetLists(PolygonList aVectors, PolygonList aDrills, PolygonList aRadius)
		{
			myVectors = aVectors ?? new PolygonList();
			myDrills = aDrills ?? new PolygonList(Dimension.Level2D);
			myRadius = aRadius ?? new PolygonList();
		}

		/// <summary>
		/// The vectors changed, so the radius list made from them is dropped and the host told.
		/// </summary>
		public void RadiusListDeletedEvent()
		{
			RadiusListClear();
			if (OnEditorEventHandler != null)
			{
				OnEditorEventHandler(this, new EditorEventArgs(EditorStatus.RadiusListDeleted));
			}
		}

		public void RadiusListClear()
		{
			myRadius.List.Clear();
			myRadius.UpdateMinMax();
			myRadius.UpdateActiveToolNumbers();
		}
	}
}
