using System.Windows.Forms;
using DevExpress.XtraEditors;
using RaldaVia.SMC5D.Settings.Laser;

namespace RaldaVia.SMC5D.Dialogs
{
	/// <summary>
	/// Edits one material of the laser list: its name (the list's names offered), number, period,
	/// start and maximal power, thickness and comment.
	/// </summary>
	public class AddMaterialControl : XtraUserControl
	{
		private ComboBoxEdit myMaterial = new ComboBoxEdit();
		private TextEdit myNumber = new TextEdit();
		private TextEdit myComment = new TextEdit();
		private SpinEdit myPeriod = new SpinEdit();
		private SpinEdit myStartPower = new SpinEdit();
		private SpinEdit myMaxPower = new SpinEdit();
		private SpinEdit myThickness = new SpinEdit();

		public AddMaterialControl()
		{
			string[] names = { "Material", "Number", "Period", "Start power %", "Max power %", "Thickness mm", "Comment" };
			Control[] editors = { myMaterial, myNumber, myPeriod, myStartPower, myMaxPower, myThickness, myComment };
			for (int i = 0; i < editors.Length; i++)
			{
				Controls.Add(new LabelControl { Text = names[i], Left = 5, Top = 8 + 28 * i, Width = 110 });
				editors[i].SetBounds(120, 5 + 28 * i, 200, 20);
				Controls.Add(editors[i]);
			}
			myPeriod.Properties.MaxValue = 100000;
			myStartPower.Properties.MaxValue = myMaxPower.Properties.MaxValue = 100;
			myThickness.Properties.MaxValue = 1000;
		}

		/// <summary>
		/// The material's name.
		/// </summary>
		public string Material
		{
			get { return myMaterial.Text; }
			set { myMaterial.Text = value; }
		}

		/// <summary>
		/// True when a material name is entered.
		/// </summary>
		public bool IsMaterialText
		{
			get { return myMaterial.Text.Trim().Length > 0; }
		}

		/// <summary>
		/// Offers the names of the list's materials.
		/// </summary>
		public void Init(LaserListSettings aList)
		{
			myMaterial.Properties.Items.Clear();
			foreach (LaserMaterial m in aList.List)
			{
				myMaterial.Properties.Items.Add(m.Material);
			}
		}

		/// <summary>
		/// Shows a material's values.
		/// </summary>
		public void Set(LaserMaterial aMaterial)
		{
			Material = aMaterial.Material;
			myNumber.Text = aMaterial.MaterialNumber;
			myPeriod.Value = aMaterial.Period;
			myStartPower.Value = aMaterial.StartPower;
			myMaxPower.Value = aMaterial.MaxPower;
			myThickness.Value = aMaterial.MaterialThickness;
			myComment.Text = aMaterial.Comment;
		}

		/// <summary>
		/// Writes the values shown into a material.
		/// </summary>
		public void Get(LaserMaterial aMaterial)
		{
			aMaterial.Material = Material;
			aMaterial.MaterialNumber = myNumber.Text;
			aMaterial.Period = (int)myPeriod.Value;
			aMaterial.StartPower = myStartPower.Value;
			aMaterial.MaxPower = myMaxPower.Value;
			aMaterial.MaterialThickness = myThickness.Value;
			aMaterial.Comment = myComment.Text;
		}
	}
}
