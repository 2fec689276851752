/*
 * User control hosting the positions tree list, exposed through Positions for the dialog that
 * fills and reads it.
 */
using System.Windows.Forms;

namespace RaldaVia.Din66025
{
	public partial class ControlPositions : UserControl
	{
		public ControlPositions()
		{
			InitializeComponent();
		}

		public DevExpress.XtraTreeList.TreeList Positions
		{
			get
			{
				return treeListPositions;
			}
			set
			{
				treeListPositions = value;
			}
		}
	}
}
