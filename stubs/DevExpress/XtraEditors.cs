// Stand-in for the DevExpress WinForms library (outside code that can't be had here): the
// editors and containers of DevExpress.XtraEditors, each on the nearest WinForms control, with
// EditValue, Value, Checked, SelectedIndex and their Changed events working on that control.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Controls {
	public enum PictureSizeMode {
		Clip,
		Stretch,
		Zoom,
		Squeeze
	}
}

namespace DevExpress.XtraEditors {
	public enum ImageLocation {
		Default,
		MiddleCenter,
		MiddleLeft,
		MiddleRight,
		TopCenter,
		TopLeft,
		TopRight,
		BottomCenter,
		BottomLeft,
		BottomRight
	}

	public enum RadioGroupItemsLayout {
		Default,
		Column,
		Flow
	}

	public enum LabelAutoSizeMode {
		Default,
		None,
		Horizontal,
		Vertical
	}

	/// <summary>
	/// A text editor on a TextBox; EditValue is its text.
	/// </summary>
	public class TextEdit : TextBox, ISupportInitialize {
		protected readonly RepositoryItemTextEdit myProperties;

		public TextEdit() : this(new RepositoryItemTextEdit()) {
		}

		protected TextEdit(RepositoryItemTextEdit aProperties) {
			myProperties = aProperties;
			myProperties.OwnerEdit = this;
		}

		public event EventHandler EditValueChanged;

		public RepositoryItemTextEdit Properties {
			get { return myProperties; }
		}

		public virtual object EditValue {
			get { return Text; }
			set { Text = Convert.ToString(value); }
		}

		public bool IsEditorActive {
			get { return Focused; }
		}

		public object MenuManager { get; set; }

		public AppearanceObject Appearance {
			get { return myProperties.Appearance; }
		}

		protected override void OnTextChanged(EventArgs e) {
			base.OnTextChanged(e);
			EditValueChanged?.Invoke(this, EventArgs.Empty);
		}

		protected override void OnLeave(EventArgs e) {
			base.OnLeave(e);
			myProperties.OnLeave(this);
		}

		/// <summary>
		/// Empty in this stub, so nothing is held back between the two calls; the library's editors
		/// use BeginInit and EndInit to defer updates while the designer sets their properties.
		/// </summary>
		public void BeginInit() {
		}

		public void EndInit() {
		}
	}

	public class ButtonEdit : TextEdit {
		public ButtonEdit() : this(new RepositoryItemButtonEdit()) {
		}

		protected ButtonEdit(RepositoryItemButtonEdit aProperties) : base(aProperties) {
		}

		public new RepositoryItemButtonEdit Properties {
			get { return (RepositoryItemButtonEdit)myProperties; }
		}
	}

	public class MemoEdit : TextEdit {
		public MemoEdit() : base(new RepositoryItemMemoEdit()) {
			Multiline = true;
			ScrollBars = ScrollBars.Vertical;
		}

		public new RepositoryItemMemoEdit Properties {
			get { return (RepositoryItemMemoEdit)myProperties; }
		}
	}

	/// <summary>
	/// A number typed as text; Value and EditValue are the decimal it reads.
	/// </summary>
	public class CalcEdit : ButtonEdit {
		public CalcEdit() : base(new RepositoryItemCalcEdit()) {
			Text = "0";
		}

		public new RepositoryItemCalcEdit Properties {
			get { return (RepositoryItemCalcEdit)myProperties; }
		}

		public decimal Value {
			get {
				decimal value;
				return decimal.TryParse(Text, NumberStyles.Number, CultureInfo.CurrentCulture, out value) ? value : 0;
			}
			set { Text = value.ToString(CultureInfo.CurrentCulture); }
		}

		public override object EditValue {
			get { return Value; }
			set { Value = Convert.ToDecimal(value ?? 0m); }
		}
	}

	/// <summary>
	/// A colour picker: shows the colour, a double click opens the colour dialog.
	/// </summary>
	public class ColorEdit : ButtonEdit {
		private Color myColor = Color.Empty;

		public ColorEdit() : base(new RepositoryItemColorEdit()) {
			ReadOnly = true;
		}

		public new RepositoryItemColorEdit Properties {
			get { return (RepositoryItemColorEdit)myProperties; }
		}

		public Color Color {
			get { return myColor; }
			set {
				myColor = value;
				BackColor = value.IsEmpty ? SystemColors.Window : Color.FromArgb(255, value);
				Text = value.IsEmpty ? "" : value.Name;
				Properties.OnColorChanged(this);
			}
		}

		public override object EditValue {
			get { return myColor; }
			set { Color = value is Color ? (Color)value : Color.Empty; }
		}

		/// <summary>
		/// The library's ColorEdit picks its colour from a drop-down popup opened by its button;
		/// this stub has no such button and opens the standard colour dialog on a double click
		/// instead.
		/// </summary>
		protected override void OnDoubleClick(EventArgs e) {
			base.OnDoubleClick(e);
			using (ColorDialog dialog = new ColorDialog { Color = myColor }) {
				if (dialog.ShowDialog(this) == DialogResult.OK) {
					Color = dialog.Color;
				}
			}
		}
	}

	/// <summary>
	/// A number editor on a NumericUpDown; MinValue and MaxValue limit it unless both are equal,
	/// the mask sets the decimals shown.
	/// </summary>
	public class SpinEdit : NumericUpDown {
		private readonly RepositoryItemSpinEdit myProperties = new RepositoryItemSpinEdit();

		public SpinEdit() {
			Maximum = decimal.MaxValue;
			Minimum = decimal.MinValue;
			myProperties.OwnerEdit = this;
			myProperties.RangeChanged += (s, e) => ApplyRange();
		}

		public event EventHandler EditValueChanged;

		public RepositoryItemSpinEdit Properties {
			get { return myProperties; }
		}

		private decimal? myOutside;

		/// <summary>
		/// A value set outside MinValue..MaxValue is kept as it is (the box shows the nearest end).
		/// </summary>
		public object EditValue {
			get { return myOutside ?? Value; }
			set {
				decimal v = Convert.ToDecimal(value ?? 0m);
				Value = v;
				myOutside = v == Value ? (decimal?)null : v;
			}
		}

		/// <summary>
		/// A value outside MinValue..MaxValue is taken as the nearest end.
		/// </summary>
		public new decimal Value {
			get { return base.Value; }
			set { myOutside = null; base.Value = Math.Max(Minimum, Math.Min(Maximum, value)); }
		}

		public bool IsEditorActive {
			get { return ContainsFocus; }
		}

		public object MenuManager { get; set; }

		private void ApplyRange() {
			Increment = myProperties.Increment;
			if (myProperties.MinValue == myProperties.MaxValue) {
				Maximum = decimal.MaxValue;
				Minimum = decimal.MinValue;
			}
			else {
				Minimum = decimal.MinValue;
				Maximum = myProperties.MaxValue;
				Minimum = myProperties.MinValue;
			}
		}

		protected override void OnValueChanged(EventArgs e) {
			base.OnValueChanged(e);
			EditValueChanged?.Invoke(this, EventArgs.Empty);
		}

		protected override void UpdateEditText() {
			if (UserEdit) {
				ParseEditText();
			}
			ChangingText = true;
			Text = Value.ToString(Format(myProperties.Mask.EditMask), CultureInfo.CurrentCulture);
		}

		/// <summary>
		/// The .NET format of an edit mask such as "n2", "f3" or "#0.00".
		/// </summary>
		private static string Format(string aMask) {
			// An "n" mask is read like "f", so "n2" shows 1234.5 as 1234.50 with no group
			// separator, where the library, following the .NET "n" format, shows 1,234.50 in
			// en-US; a mask with no point, such as "d", gives "0.########".
			Match match = Regex.Match(aMask ?? "", "^[nNfF](\\d*)$");
			if (match.Success) {
				return "F" + (match.Groups[1].Value.Length > 0 ? match.Groups[1].Value : "2");
			}
			int point = (aMask ?? "").IndexOf('.');
			return point < 0 ? "0.########" : "F" + Regex.Matches(aMask.Substring(point), "[0#]").Count;
		}
	}

	/// <summary>
	/// A check box; Properties.Caption is its text, EditValue its Checked.
	/// </summary>
	public class CheckEdit : CheckBox, ISupportInitialize {
		private readonly RepositoryItemCheckEdit myProperties = new RepositoryItemCheckEdit();

		public CheckEdit() {
			myProperties.OwnerEdit = this;
		}

		public event EventHandler EditValueChanged;

		public RepositoryItemCheckEdit Properties {
			get { return myProperties; }
		}

		public object EditValue {
			get { return Checked; }
			set { Checked = Convert.ToBoolean(value ?? false); }
		}

		public object MenuManager { get; set; }

		protected override void OnCheckedChanged(EventArgs e) {
			base.OnCheckedChanged(e);
			myProperties.OnCheckStateChanged(this);
			EditValueChanged?.Invoke(this, EventArgs.Empty);
		}

		public void BeginInit() {
		}

		public void EndInit() {
		}
	}

	/// <summary>
	/// A combo box whose items are Properties.Items; EditValue is the chosen item (or the text).
	/// </summary>
	public class ComboBoxEdit : ComboBox, ISupportInitialize {
		private readonly RepositoryItemComboBox myProperties = new RepositoryItemComboBox();

		public ComboBoxEdit() {
			myProperties.OwnerEdit = this;
			myProperties.Items.Changed += (s, e) => {
				object selected = SelectedItem;
				Items.Clear();
				foreach (object item in myProperties.Items) {
					Items.Add(item);
				}
				if (selected != null && Items.Contains(selected)) {
					SelectedItem = selected;
				}
			};
		}

		public event EventHandler EditValueChanged;

		public RepositoryItemComboBox Properties {
			get { return myProperties; }
		}

		private object myOtherValue;

		public object EditValue {
			get { return SelectedIndex >= 0 ? SelectedItem : (DropDownStyle == ComboBoxStyle.DropDown ? Text : myOtherValue); }
			set {
				int index = value == null ? -1 : Items.IndexOf(value);
				SelectedIndex = index;
				// A value that is no item is kept (and shown as no selection).
				myOtherValue = index < 0 ? value : null;
				if (index < 0 && DropDownStyle == ComboBoxStyle.DropDown) {
					Text = Convert.ToString(value);
				}
			}
		}

		public bool IsEditorActive {
			get { return Focused; }
		}

		public object MenuManager { get; set; }

		protected override void OnSelectedIndexChanged(EventArgs e) {
			base.OnSelectedIndexChanged(e);
			EditValueChanged?.Invoke(this, EventArgs.Empty);
		}

		protected override void OnTextChanged(EventArgs e) {
			base.OnTextChanged(e);
			if (SelectedIndex < 0 && DropDownStyle == ComboBoxStyle.DropDown) {
				EditValueChanged?.Invoke(this, EventArgs.Empty);
			}
		}

		public void BeginInit() {
		}

		public void EndInit() {
		}
	}

	/// <summary>
	/// A combo box of ImageComboBoxItems; EditValue is the chosen item's Value.
	/// </summary>
	public class ImageComboBoxEdit : ComboBox, ISupportInitialize {
		private readonly RepositoryItemImageComboBox myProperties = new RepositoryItemImageComboBox();

		public ImageComboBoxEdit() {
			DropDownStyle = ComboBoxStyle.DropDownList;
			myProperties.OwnerEdit = this;
			myProperties.Items.Changed += (s, e) => {
				int index = SelectedIndex;
				Items.Clear();
				foreach (ImageComboBoxItem item in myProperties.Items) {
					Items.Add(item);
				}
				SelectedIndex = index < Items.Count ? index : -1;
			};
		}

		public event EventHandler EditValueChanged;

		public RepositoryItemImageComboBox Properties {
			get { return myProperties; }
		}

		public object EditValue {
			get { return (SelectedItem as ImageComboBoxItem)?.Value; }
			set {
				SelectedIndex = -1;
				for (int i = 0; i < myProperties.Items.Count; i++) {
					if (Equals(myProperties.Items[i].Value, value)) {
						SelectedIndex = i;
					}
				}
			}
		}

		protected override void OnSelectedIndexChanged(EventArgs e) {
			base.OnSelectedIndexChanged(e);
			EditValueChanged?.Invoke(this, EventArgs.Empty);
		}

		public void BeginInit() {
		}

		public void EndInit() {
		}
	}

	/// <summary>
	/// Radio buttons for Properties.Items, one under another; EditValue is the chosen item's Value.
	/// </summary>
	public class RadioGroup : Panel, ISupportInitialize {
		private readonly RepositoryItemRadioGroup myProperties = new RepositoryItemRadioGroup();
		private int mySelectedIndex = -1;
		private bool myBuilding;

		public RadioGroup() {
			myProperties.OwnerEdit = this;
			myProperties.Items.Changed += (s, e) => Build();
		}

		public event EventHandler SelectedIndexChanged;

		public event EventHandler EditValueChanged;

		public RepositoryItemRadioGroup Properties {
			get { return myProperties; }
		}

		public int SelectedIndex {
			get { return mySelectedIndex; }
			set {
				if (value >= myProperties.Items.Count) {
					value = -1;
				}
				if (value == mySelectedIndex) {
					return;
				}
				mySelectedIndex = value;
				myBuilding = true;
				for (int i = 0; i < Controls.Count; i++) {
					((RadioButton)Controls[i]).Checked = i == value;
				}
				myBuilding = false;
				SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
				EditValueChanged?.Invoke(this, EventArgs.Empty);
			}
		}

		public object EditValue {
			get { return mySelectedIndex >= 0 ? myProperties.Items[mySelectedIndex].Value : null; }
			set {
				int index = -1;
				for (int i = 0; i < myProperties.Items.Count && index < 0; i++) {
					if (Equals(myProperties.Items[i].Value, value)) {
						index = i;
					}
				}
				SelectedIndex = index;
			}
		}

		public object MenuManager { get; set; }

		private void Build() {
			myBuilding = true;
			Controls.Clear();
			for (int i = 0; i < myProperties.Items.Count; i++) {
				RadioGroupItem item = myProperties.Items[i];
				item.Changed -= ItemChanged;
				item.Changed += ItemChanged;
				RadioButton button = new RadioButton { Text = item.Description, Tag = i, Checked = i == mySelectedIndex, Enabled = item.Enabled };
				button.CheckedChanged += (s, e) => {
					if (!myBuilding && ((RadioButton)s).Checked) {
						SelectedIndex = (int)((RadioButton)s).Tag;
					}
				};
				Controls.Add(button);
			}
			if (mySelectedIndex >= myProperties.Items.Count) {
				mySelectedIndex = -1;
			}
			myBuilding = false;
			PerformLayout();
		}

		private void ItemChanged(object sender, EventArgs e) {
			Build();
		}

		protected override void OnLayout(LayoutEventArgs levent) {
			base.OnLayout(levent);
			int count = Controls.Count;
			int columns = Math.Max(1, myProperties.Columns);
			int rows = (count + columns - 1) / columns;
			for (int i = 0; i < count; i++) {
				int width = ClientSize.Width / columns;
				int height = Math.Max(18, ClientSize.Height / Math.Max(1, rows));
				Controls[i].SetBounds(4 + i % columns * width, i / columns * height, width - 4, height);
			}
		}

		public void BeginInit() {
		}

		public void EndInit() {
		}
	}

	public class ListBoxControl : ListBox, ISupportInitialize {
		public void BeginInit() {
		}

		public void EndInit() {
		}
	}

	/// <summary>
	/// A picture box; EditValue is its image (an Image or the bytes of one).
	/// </summary>
	public class PictureEdit : PictureBox, ISupportInitialize {
		private readonly RepositoryItemPictureEdit myProperties = new RepositoryItemPictureEdit();

		public PictureEdit() {
			myProperties.OwnerEdit = this;
			SizeMode = PictureBoxSizeMode.Zoom;
		}

		public RepositoryItemPictureEdit Properties {
			get { return myProperties; }
		}

		public object EditValue {
			get { return Image; }
			set {
				byte[] bytes = value as byte[];
				Image = bytes != null ? Image.FromStream(new MemoryStream(bytes)) : value as Image;
			}
		}

		public object MenuManager { get; set; }

		void ISupportInitialize.BeginInit() {
		}

		void ISupportInitialize.EndInit() {
		}
	}

	public class TrackBarControl : TrackBar {
		protected readonly RepositoryItemTrackBar myProperties;

		public TrackBarControl() : this(new RepositoryItemTrackBar()) {
		}

		protected TrackBarControl(RepositoryItemTrackBar aProperties) {
			myProperties = aProperties;
			myProperties.OwnerEdit = this;
			// Mono's TrackBar raises ValueChanged without OnValueChanged.
			ValueChanged += (s, e) => EditValueChanged?.Invoke(this, EventArgs.Empty);
		}

		public event EventHandler EditValueChanged;

		public RepositoryItemTrackBar Properties {
			get { return myProperties; }
		}

		public object EditValue {
			get { return Value; }
			set { Value = Convert.ToInt32(value ?? 0); }
		}

		/// <summary>
		/// A value outside the range is taken as the nearest end.
		/// </summary>
		public new int Value {
			get { return base.Value; }
			set { base.Value = Math.Max(Minimum, Math.Min(Maximum, value)); }
		}

	}

	public class ZoomTrackBarControl : TrackBarControl {
		public ZoomTrackBarControl() : base(new RepositoryItemZoomTrackBar()) {
		}

		public new RepositoryItemZoomTrackBar Properties {
			get { return (RepositoryItemZoomTrackBar)myProperties; }
		}
	}

	public class ProgressBarControl : ProgressBar {
		private readonly RepositoryItemProgressBar myProperties = new RepositoryItemProgressBar();

		public ProgressBarControl() {
			myProperties.OwnerEdit = this;
		}

		public RepositoryItemProgressBar Properties {
			get { return myProperties; }
		}

		public int Position {
			get { return Value; }
			set { Value = Math.Max(Minimum, Math.Min(Maximum, value)); }
		}
	}

	public class LabelControl : Label {
		public LabelControl() {
			Appearance = new AppearanceObject(this);
			AutoSize = true;
		}

		public AppearanceObject Appearance { get; }

		public LabelAutoSizeMode AutoSizeMode {
			// Vertical, where the library keeps the width and grows the height to fit wrapped
			// text, turns auto size off here and so reads back as None; Default reads back as
			// Horizontal.
			get { return AutoSize ? LabelAutoSizeMode.Horizontal : LabelAutoSizeMode.None; }
			set { AutoSize = value != LabelAutoSizeMode.None && value != LabelAutoSizeMode.Vertical; }
		}
	}

	public class SimpleButton : Button {
		public SimpleButton() {
			Appearance = new AppearanceObject(this);
		}

		public AppearanceObject Appearance { get; }

		public ImageLocation ImageLocation {
			// Only TopRight and MiddleLeft are placed as set; every other value centres the image,
			// and MiddleLeft reads back as MiddleCenter, where the library returns the location
			// that was set.
			get { return ImageAlign == ContentAlignment.TopRight ? ImageLocation.TopRight : ImageLocation.MiddleCenter; }
			set { ImageAlign = value == ImageLocation.TopRight ? ContentAlignment.TopRight : value == ImageLocation.MiddleLeft ? ContentAlignment.MiddleLeft : ContentAlignment.MiddleCenter; }
		}

		public BorderStyles ButtonStyle { get; set; }

		/// <summary>
		/// Stored only: the button still takes focus when this is false, unlike in the library.
		/// </summary>
		public bool AllowFocus { get; set; } = true;
	}

	/// <summary>
	/// A group box; Text is its caption.
	/// </summary>
	public class GroupControl : GroupBox, ISupportInitialize {
		public GroupControl() {
			Appearance = new AppearanceObject(this);
		}

		public AppearanceObject Appearance { get; }

		public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();

		public BorderStyles BorderStyle { get; set; }

		public Image CaptionImage { get; set; }

		/// <summary>
		/// Stored only: the group box draws its caption even when this is false, and CaptionImage
		/// is never drawn, unlike in the library.
		/// </summary>
		public bool ShowCaption { get; set; } = true;

		public void BeginInit() {
		}

		public void EndInit() {
		}
	}

	public class PanelControl : Panel, ISupportInitialize {
		public PanelControl() {
			Appearance = new AppearanceObject(this);
			base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			BackgroundImageLayout = ImageLayout.Zoom;
		}

		public AppearanceObject Appearance { get; }

		public new BorderStyles BorderStyle {
			// Every value but NoBorder draws one flat single line and reads back as Default, so
			// any other style that is set is not kept as it is in the library.
			get { return base.BorderStyle == System.Windows.Forms.BorderStyle.None ? BorderStyles.NoBorder : BorderStyles.Default; }
			set { base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
		}

		public ContentAlignment ContentImageAlignment {
			get { return BackgroundImageLayout == ImageLayout.Zoom ? ContentAlignment.MiddleCenter : ContentAlignment.TopCenter; }
			// Only MiddleCenter shows the image zoomed to the panel; every other alignment draws
			// it unscaled from the top left and reads back as TopCenter, where the library keeps
			// the alignment that was set.
			set { BackgroundImageLayout = value == ContentAlignment.MiddleCenter ? ImageLayout.Zoom : ImageLayout.None; }
		}

		public Image ContentImage {
			get { return BackgroundImage; }
			set {
				BackgroundImage = value;
			}
		}

		public void BeginInit() {
		}

		public void EndInit() {
		}
	}

	/// <summary>
	/// A thin line between controls.
	/// </summary>
	public class SeparatorControl : Control, ISupportInitialize {
		protected override void OnPaint(PaintEventArgs e) {
			base.OnPaint(e);
			e.Graphics.DrawLine(SystemPens.ControlDark, 0, Height / 2, Width, Height / 2);
		}

		public void BeginInit() {
		}

		public void EndInit() {
		}
	}

	public class XtraScrollableControl : Panel {
		public XtraScrollableControl() {
			AutoScroll = true;
		}
	}
}

namespace DevExpress.XtraEditors.DXErrorProvider {
	/// <summary>
	/// The error provider, a WinForms ErrorProvider.
	/// </summary>
	public class DXErrorProvider : ErrorProvider {
	}
}
