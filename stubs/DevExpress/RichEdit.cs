// Stand-in for the DevExpress WinForms library (outside code that can't be had here): the rich
// text editor, a WinForms RichTextBox that loads RTF or plain text documents.
using System.IO;
using System.Windows.Forms;

namespace DevExpress.XtraRichEdit {
	public enum RichEditRulerVisibility {
		Auto,
		Visible,
		Hidden
	}

	public class RulerOptions {
		public RichEditRulerVisibility Visibility { get; set; }
	}

	public class BookmarkOptions {
		public bool AllowNameResolution { get; set; }
	}

	public class RichEditControlOptions {
		public BookmarkOptions Bookmarks { get; } = new BookmarkOptions();

		public RulerOptions HorizontalRuler { get; } = new RulerOptions();

		public RulerOptions VerticalRuler { get; } = new RulerOptions();
	}

	public class RichEditControl : RichTextBox {
		public RichEditControlOptions Options { get; } = new RichEditControlOptions();

		public bool EnableToolTips { get; set; }

		public object MenuManager { get; set; }

		/// <summary>
		/// Loads an .rtf file as rich text, any other as plain text.
		/// </summary>
		public void LoadDocument(string aFile) {
			LoadFile(aFile, Path.GetExtension(aFile).ToLowerInvariant() == ".rtf" ? RichTextBoxStreamType.RichText : RichTextBoxStreamType.PlainText);
		}
	}
}
