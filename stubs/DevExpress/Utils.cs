// Stand-in for the DevExpress WinForms library (outside code that can't be had here): the
// DevExpress.Utils helpers (appearance, image collection, note panel) and the enums the forms
// name. An appearance hands its colours and font on to the control that owns it.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DevExpress.Utils {
	public enum DefaultBoolean {
		True,
		False,
		Default
	}

	public enum HorzAlignment {
		Default,
		Near,
		Center,
		Far
	}

	public enum VertAlignment {
		Default,
		Top,
		Center,
		Bottom
	}

	public enum WordWrap {
		Default,
		Wrap,
		NoWrap
	}

	public enum FormatType {
		None,
		Numeric,
		DateTime,
		Custom
	}

	/// <summary>
	/// How a value is shown: a format type and a .NET format string.
	/// </summary>
	public class FormatInfo {
		public FormatType FormatType { get; set; }

		public string FormatString { get; set; } = "";
	}

	public class AppearanceOptions {
		public bool UseBackColor { get; set; }

		public bool UseForeColor { get; set; }

		public bool UseFont { get; set; }

		public bool UseTextOptions { get; set; }

		public bool UseImage { get; set; }

		public bool UseBorderColor { get; set; }
	}

	public class TextOptions {
		public HorzAlignment HAlignment { get; set; }

		public VertAlignment VAlignment { get; set; }

		public WordWrap WordWrap { get; set; }
	}

	/// <summary>
	/// Colours, font and image of a control; BackColor, ForeColor and Font go on to the owner.
	/// </summary>
	public class AppearanceObject {
		private readonly Control myOwner;
		private Color myBackColor;
		private Color myForeColor;
		private Font myFont;

		public AppearanceObject() {
		}

		public AppearanceObject(Control aOwner) {
			myOwner = aOwner;
		}

		public Color BackColor {
			get { return myBackColor; }
			set {
				myBackColor = value;
				if (myOwner != null && !value.IsEmpty) {
					myOwner.BackColor = value.A < 255 && !(myOwner is Form) ? Color.FromArgb(255, value) : value;
				}
			}
		}

		public Color BackColor2 { get; set; }

		public Color BorderColor { get; set; }

		public Color ForeColor {
			get { return myForeColor; }
			set {
				myForeColor = value;
				if (myOwner != null && !value.IsEmpty) {
					myOwner.ForeColor = value;
				}
			}
		}

		public Font Font {
			get { return myFont ?? myOwner?.Font; }
			set {
				myFont = value;
				if (myOwner != null && value != null) {
					myOwner.Font = value;
				}
			}
		}

		public float FontSizeDelta { get; set; }

		public FontStyle FontStyleDelta { get; set; }

		public LinearGradientMode GradientMode { get; set; }

		public Image Image { get; set; }

		public AppearanceOptions Options { get; } = new AppearanceOptions();

		public TextOptions TextOptions { get; } = new TextOptions();
	}

	/// <summary>
	/// The images of an ImageCollection as the designer streams them; here it carries none.
	/// </summary>
	[Serializable]
	public class ImageCollectionStreamer {
	}

	/// <summary>
	/// The images of an ImageCollection; naming an image past the end adds blank ones up to it,
	/// as the designer names the images its stream (which holds none here) would bring.
	/// </summary>
	public class Images : List<Image> {
		private readonly ImageCollection myOwner;

		internal Images(ImageCollection aOwner) {
			myOwner = aOwner;
		}

		public void SetKeyName(int aIndex, string aName) {
			while (Count <= aIndex) {
				Add(new Bitmap(Math.Max(1, myOwner.ImageSize.Width), Math.Max(1, myOwner.ImageSize.Height)));
			}
		}
	}

	/// <summary>
	/// A list of images picked by index.
	/// </summary>
	public class ImageCollection : Component, ISupportInitialize {
		public ImageCollection() {
			Images = new Images(this);
		}

		public ImageCollection(IContainer aContainer) : this() {
			aContainer?.Add(this);
		}

		public Images Images { get; }

		public Size ImageSize { get; set; } = new Size(16, 16);

		public Color TransparentColor { get; set; }

		/// <summary>
		/// The designer's image stream; it holds no images here.
		/// </summary>
		public ImageCollectionStreamer ImageStream { get; set; }

		public void BeginInit() {
		}

		public void EndInit() {
		}
	}
}

namespace DevExpress.Utils.Controls {
	public enum ExpandButtonMode {
		Normal,
		Inverted
	}
}

namespace DevExpress.Utils.Frames {
	/// <summary>
	/// A framed note: a label showing its text.
	/// </summary>
	public class NotePanel : Label {
		public NotePanel() {
			Padding = new Padding(4);
		}

		public Image ArrowImage { get; set; }

		public new DevExpress.XtraEditors.Controls.BorderStyles BorderStyle {
			get { return base.BorderStyle == System.Windows.Forms.BorderStyle.None ? DevExpress.XtraEditors.Controls.BorderStyles.NoBorder : DevExpress.XtraEditors.Controls.BorderStyles.Simple; }
			set { base.BorderStyle = value == DevExpress.XtraEditors.Controls.BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
		}
	}

	/// <summary>
	/// The note panel in its later look.
	/// </summary>
	public class NotePanel8_1 : NotePanel {
	}
}

namespace DevExpress.XtraGrid {
	public enum ColumnFilterMode {
		Value,
		DisplayText
	}
}
