/*
 * Edit dialog that loads the DinProperties positions into the embedded tree list when constructed,
 * and writes the edited rows back into that list when the dialog closes.
 */
using System.Windows.Forms;
using RaldaVia.Utility.CNC;

namespace RaldaVia.Din66025
{
	public partial class DlgPositionsEdit : DevExpress.XtraEditors.XtraForm
	{
		private RaldaVia.Utility.CNC.DinProperties myDinProperties;

		public DlgPositionsEdit(DinProperties aDinProperties)
		{
			InitializeComponent();
			myDinProperties = aDinProperties;
			CreateList();
		}

		private void CreateList()
		{
			myDinProperties.Positions.CreateList();
			// BeginUnboundLoad and EndUnboundLoad bracket the appends so the tree list builds its
			// nodes as one batch.
			controlPositions.Positions.BeginUnboundLoad();
			foreach (RaldaVia.Utility.CNC.DinPosition p in myDinProperties.Positions.Positions)
			{
				DevExpress.XtraTreeList.Nodes.TreeListNode root = controlPositions.Positions.AppendNode(null, null);
				root.SetValue("Number", p.Number);
				root.SetValue("Text", p.Text);
				root.SetValue("X", p.X);
				root.SetValue("Y", p.Y);
				root.SetValue("Z", p.Z);
				root.SetValue("A", p.A);
				root.SetValue("B", p.B);
			}
			controlPositions.Positions.EndUnboundLoad();
		}

		protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
		{
			for (int i = 0; i < controlPositions.Positions.Nodes.Count; i++)
			{
				DinPosition p = new DinPosition();
				DevExpress.XtraTreeList.Nodes.TreeListNode root = controlPositions.Positions.Nodes[i];
				// The casts need the cells to hold an int, a string and decimals; any other type
				// makes the unboxing cast throw.
				p.Number = (int)root.GetValue("Number");
				p.Text = (string)root.GetValue("Text");
				p.X = (decimal)root.GetValue("X");
				p.Y = (decimal)root.GetValue("Y");
				p.Z = (decimal)root.GetValue("Z");
				p.A = (decimal)root.GetValue("A");
				p.B = (decimal)root.GetValue("B");
				//
				if (myDinProperties.Positions.Positions.Count >= p.Number)
				{
					myDinProperties.Positions.Positions[p.Number-1] = p;
				}
			}
		}

    }
}
