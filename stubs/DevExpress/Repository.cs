// Stand-in for the DevExpress WinForms library (outside code that can't be had here): the
// editors' settings (Properties, the RepositoryItem classes), their item lists, buttons and
// masks. An item that belongs to an editor hands what it shows on to that editor's control.
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Mask {
	/// <summary>
	/// Imitates the editor settings. Each RepositoryItem keeps plain values, and when OwnerEdit is
	/// a WinForms control of the matching kind, some setters write straight onto it. Item
	/// collections raise an internal Changed on each insert, replace, remove and clear, and the
	/// spin range raises RangeChanged. Leave, ColorChanged and CheckStateChanged are raised by an
	/// editor through the internal On methods.
	/// </summary>
	public enum MaskType {
		None,
		Numeric,
		DateTime,
		DateTimeAdvancingCaret,
		RegEx,
		Regular,
		Simple,
		Custom
	}

	public enum AutoCompleteType {
		Default,
		None,
		Strong,
		Optimistic
	}

	/// <summary>
	/// These mask settings are only stored, and nothing in this stub checks or formats input,
	/// whereas DevExpress editors enforce the mask while typing.
	/// </summary>
	public class MaskProperties {
		public AutoCompleteType AutoComplete { get; set; }

		public bool BeepOnError { get; set; }

		public string EditMask { get; set; } = "";

		public bool IgnoreMaskBlank { get; set; } = true;

		public MaskType MaskType { get; set; }

		public char PlaceHolder { get; set; } = '_';

		public bool SaveLiteral { get; set; } = true;

		public bool ShowPlaceHolders { get; set; } = true;

		public bool UseMaskAsDisplayFormat { get; set; }
	}
}

namespace DevExpress.XtraEditors.Controls {
	public enum BorderStyles {
		Default,
		NoBorder,
		Simple,
		Flat,
		HotFlat,
		UltraFlat,
		Style3D,
		Office2003,
		Style
	}

	public enum TextEditStyles {
		Standard,
		DisableTextEditor,
		HideTextEditor
	}

	public enum ButtonPredefines {
		Glyph,
		Ellipsis,
		Down,
		Up,
		Left,
		Right,
		Close,
		OK,
		Plus,
		Minus,
		Redo,
		Undo,
		Combo,
		SpinUp,
		SpinDown,
		SpinLeft,
		SpinRight,
		Delete,
		Search,
		Clear
	}

	public class EditorButton {
		public EditorButton() {
		}

		public EditorButton(ButtonPredefines aKind) {
			Kind = aKind;
		}

		public ButtonPredefines Kind { get; set; }

		public string Caption { get; set; } = "";

		public bool Visible { get; set; } = true;

		public bool Enabled { get; set; } = true;
	}

	public class EditorButtonCollection : Collection<EditorButton> {
		public void AddRange(EditorButton[] aButtons) {
			foreach (EditorButton button in aButtons) {
				Add(button);
			}
		}
	}

	/// <summary>
	/// One choice of a radio group: the value it stands for and the text it shows.
	/// </summary>
	public class RadioGroupItem {
		private string myDescription;

		public RadioGroupItem() {
		}

		public RadioGroupItem(object aValue, string aDescription) {
			Value = aValue;
			myDescription = aDescription;
		}

		internal event EventHandler Changed;

		public object Value { get; set; }

		public string Description {
			get { return myDescription; }
			set {
				myDescription = value;
				Changed?.Invoke(this, EventArgs.Empty);
			}
		}

		public bool Enabled { get; set; } = true;

		public override string ToString() {
			return myDescription;
		}
	}

	/// <summary>
	/// One choice of an image combo box: text, value and image index.
	/// </summary>
	public class ImageComboBoxItem {
		public ImageComboBoxItem() {
		}

		public ImageComboBoxItem(string aDescription, object aValue, int aImageIndex) {
			Description = aDescription;
			Value = aValue;
			ImageIndex = aImageIndex;
		}

		public string Description { get; set; }

		public object Value { get; set; }

		public int ImageIndex { get; set; }

		public override string ToString() {
			return Description;
		}
	}

	/// <summary>
	/// A list of items that reports each change, so an editor can show them.
	/// </summary>
	public class ItemCollection<T> : Collection<T> {
		internal event EventHandler Changed;

		public void AddRange(T[] aItems) {
			foreach (T item in aItems) {
				Add(item);
			}
		}

		protected override void InsertItem(int index, T item) {
			base.InsertItem(index, item);
			Changed?.Invoke(this, EventArgs.Empty);
		}

		protected override void SetItem(int index, T item) {
			base.SetItem(index, item);
			Changed?.Invoke(this, EventArgs.Empty);
		}

		protected override void RemoveItem(int index) {
			base.RemoveItem(index);
			Changed?.Invoke(this, EventArgs.Empty);
		}

		protected override void ClearItems() {
			base.ClearItems();
			Changed?.Invoke(this, EventArgs.Empty);
		}
	}

	public class ComboBoxItemCollection : ItemCollection<object> {
		public void AddRange(ICollection aItems) {
			foreach (object item in aItems) {
				Add(item);
			}
		}
	}

	public class RadioGroupItemCollection : ItemCollection<RadioGroupItem> {
	}

	public class ImageComboBoxItemCollection : ItemCollection<ImageComboBoxItem> {
		public void AddRange(object[] aItems) {
			foreach (ImageComboBoxItem item in aItems) {
				Add(item);
			}
		}
	}
}

namespace DevExpress.XtraEditors.Repository {
	public enum ScrollThumbStyle {
		Rectangle,
		ArrowDownRight
	}

	/// <summary>
	/// The settings of an editor (its Properties); standing alone, the settings of a tree list
	/// column's editor.
	/// </summary>
	public class RepositoryItem : Component, ISupportInitialize {
		private bool myReadOnly;

		/// <summary>
		/// The editor these settings belong to, or null.
		/// </summary>
		internal Control OwnerEdit { get; set; }

		public string AccessibleDescription { get; set; }

		public string AccessibleName { get; set; }

		public AccessibleRole AccessibleRole { get; set; }

		public bool AutoHeight { get; set; } = true;

		public string Name { get; set; }

		public string NullText { get; set; } = "";

		public string NullValuePrompt { get; set; }

		public bool NullValuePromptShowForEmptyValue { get; set; }

		public DefaultBoolean AllowNullInput { get; set; } = DefaultBoolean.Default;

		public bool Enabled { get; set; } = true;

		public BorderStyles BorderStyle { get; set; }

		public AppearanceObject Appearance { get; } = new AppearanceObject();

		public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();

		public AppearanceObject AppearanceFocused { get; } = new AppearanceObject();

		public AppearanceObject AppearanceReadOnly { get; } = new AppearanceObject();

		public FormatInfo DisplayFormat { get; } = new FormatInfo();

		public FormatInfo EditFormat { get; } = new FormatInfo();

		/// <summary>
		/// Raised when an editor of these settings loses the focus; the sender is the editor.
		/// </summary>
		public event EventHandler Leave;

		internal void OnLeave(object aEditor) {
			Leave?.Invoke(aEditor, EventArgs.Empty);
		}

		public bool ReadOnly {
			get { return myReadOnly; }
			set {
				myReadOnly = value;
				OnReadOnlyChanged();
			}
		}

		/// <summary>
		/// This stub disables an owner that is not a text box, so it greys out and takes no focus,
		/// while a read-only DevExpress editor stays enabled and only refuses edits.
		/// </summary>
		protected virtual void OnReadOnlyChanged() {
			if (OwnerEdit is TextBoxBase box) {
				box.ReadOnly = myReadOnly;
			}
			else if (OwnerEdit != null) {
				OwnerEdit.Enabled = !myReadOnly;
			}
		}

		public void BeginInit() {
		}

		public void EndInit() {
		}
	}

	public class RepositoryItemTextEdit : RepositoryItem {
		public MaskProperties Mask { get; } = new MaskProperties();

		/// <summary>
		/// The value lives only on an owner TextBox, so set without one it is lost and reads back
		/// as '\0', unlike DevExpress, which keeps it in the settings.
		/// </summary>
		public char PasswordChar {
			get { return (OwnerEdit as TextBox)?.PasswordChar ?? '\0'; }
			set {
				if (OwnerEdit is TextBox box) {
					box.PasswordChar = value;
				}
			}
		}

		public CharacterCasing CharacterCasing { get; set; }

		public int MaxLength { get; set; }

		public string EditMask {
			get { return Mask.EditMask; }
			set { Mask.EditMask = value; }
		}
	}

	public class RepositoryItemButtonEdit : RepositoryItemTextEdit {
		public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();

		private TextEditStyles myTextEditStyle;

		/// <summary>
		/// A combo box without a text editor takes only its items.
		/// </summary>
		public TextEditStyles TextEditStyle {
			get { return myTextEditStyle; }
			set {
				myTextEditStyle = value;
				if (OwnerEdit is ComboBox box) {
					box.DropDownStyle = value == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
				}
			}
		}
	}

	public class RepositoryItemMemoEdit : RepositoryItemTextEdit {
	}

	public class RepositoryItemCalcEdit : RepositoryItemButtonEdit {
		public int Precision { get; set; } = 6;
	}

	public class RepositoryItemColorEdit : RepositoryItemButtonEdit {
		/// <summary>
		/// Raised when an editor of these settings takes a colour; the sender is the editor.
		/// </summary>
		public event EventHandler ColorChanged;

		internal void OnColorChanged(object aEditor) {
			ColorChanged?.Invoke(aEditor, EventArgs.Empty);
		}
	}

	/// <summary>
	/// The number range of a spin editor; MinValue and MaxValue both 0 mean no limit.
	/// </summary>
	public class RepositoryItemSpinEdit : RepositoryItemButtonEdit {
		private decimal myMinValue;
		private decimal myMaxValue;

		internal event EventHandler RangeChanged;

		public decimal MinValue {
			get { return myMinValue; }
			set {
				myMinValue = value;
				RangeChanged?.Invoke(this, EventArgs.Empty);
			}
		}

		public decimal MaxValue {
			get { return myMaxValue; }
			set {
				myMaxValue = value;
				RangeChanged?.Invoke(this, EventArgs.Empty);
			}
		}

		private decimal myIncrement = 1;

		public decimal Increment {
			get { return myIncrement; }
			set {
				myIncrement = value;
				RangeChanged?.Invoke(this, EventArgs.Empty);
			}
		}

		public bool IsFloatValue { get; set; } = true;
	}

	public class RepositoryItemComboBox : RepositoryItemButtonEdit {
		public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();

		public bool ImmediatePopup { get; set; }

		public int DropDownRows { get; set; } = 7;

		public bool Sorted { get; set; }
	}

	public class RepositoryItemImageComboBox : RepositoryItemButtonEdit {
		public ImageComboBoxItemCollection Items { get; } = new ImageComboBoxItemCollection();

		public HorzAlignment GlyphAlignment { get; set; }

		public object SmallImages { get; set; }
	}

	public class RepositoryItemCheckEdit : RepositoryItem {
		private string myCaption;

		public string Caption {
			get { return myCaption; }
			set {
				myCaption = value;
				if (OwnerEdit != null) {
					OwnerEdit.Text = value;
				}
			}
		}

		public string DisplayValueChecked { get; set; }

		public string DisplayValueGrayed { get; set; }

		public string DisplayValueUnchecked { get; set; }

		public HorzAlignment GlyphAlignment { get; set; }

		/// <summary>
		/// Raised when an editor of these settings turns; the sender is the editor.
		/// </summary>
		public event EventHandler CheckStateChanged;

		internal void OnCheckStateChanged(object aEditor) {
			CheckStateChanged?.Invoke(aEditor, EventArgs.Empty);
		}

		protected override void OnReadOnlyChanged() {
			if (OwnerEdit is CheckBox box) {
				box.AutoCheck = !ReadOnly;
			}
		}
	}

	public class RepositoryItemRadioGroup : RepositoryItem {
		public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();

		public int Columns { get; set; }

		public RadioGroupItemsLayout ItemsLayout { get; set; }
	}

	public class RepositoryItemPictureEdit : RepositoryItem {
		public PictureSizeMode SizeMode { get; set; }

		public bool ShowMenu { get; set; } = true;
	}

	public class RepositoryItemTrackBar : RepositoryItem {
		private int myMinimum;
		private int myMaximum = 10;

		public int Minimum {
			get { return myMinimum; }
			set {
				myMinimum = value;
				if (OwnerEdit is TrackBar bar) {
					bar.Minimum = value;
				}
			}
		}

		public int Maximum {
			get { return myMaximum; }
			set {
				myMaximum = value;
				if (OwnerEdit is TrackBar bar) {
					bar.Maximum = value;
				}
			}
		}

		/// <summary>
		/// Without an owner TrackBar, this and the next three settings are dropped and read back as
		/// fixed defaults, unlike DevExpress, which keeps them.
		/// </summary>
		public int LargeChange {
			get { return Bar?.LargeChange ?? 5; }
			set { if (Bar != null) Bar.LargeChange = value; }
		}

		public int SmallChange {
			get { return Bar?.SmallChange ?? 1; }
			set { if (Bar != null) Bar.SmallChange = value; }
		}

		public TickStyle TickStyle {
			get { return Bar?.TickStyle ?? TickStyle.BottomRight; }
			set { if (Bar != null) Bar.TickStyle = value; }
		}

		public Orientation Orientation {
			get { return Bar?.Orientation ?? Orientation.Horizontal; }
			set { if (Bar != null) Bar.Orientation = value; }
		}

		private TrackBar Bar {
			get { return OwnerEdit as TrackBar; }
		}
	}

	public class RepositoryItemZoomTrackBar : RepositoryItemTrackBar {
		public int Middle { get; set; }

		public ScrollThumbStyle ScrollThumbStyle { get; set; }

		public bool ShowValueToolTip { get; set; }
	}

	public class RepositoryItemProgressBar : RepositoryItem {
		/// <summary>
		/// Likewise held only by an owner ProgressBar, so without one reads give 0 and 100 and
		/// writes are lost.
		/// </summary>
		public int Minimum {
			get { return (OwnerEdit as ProgressBar)?.Minimum ?? 0; }
			set { if (OwnerEdit is ProgressBar bar) bar.Minimum = value; }
		}

		public int Maximum {
			get { return (OwnerEdit as ProgressBar)?.Maximum ?? 100; }
			set { if (OwnerEdit is ProgressBar bar) bar.Maximum = value; }
		}
	}
}
