/*
 * Pairs a 3D offset point with the G-code line it came from and a start index into that code.
 */
using RaldaVia.Utility.Formulary;

namespace RaldaVia.Utility.CNC
{
	/// <summary>
	/// Summary description for G53G59.
	/// </summary>
	/// 
	public class DinG53G59
	{
		private int myStartIndex;
		private PointD3D myG53G59 = new PointD3D ();
		private string myGCodeLine="";

		/// <summary>
		/// The coordinates are copied one by one into this object's own PointD3D, so aG53G59 itself
		/// is not kept; the G53G59 setter, by contrast, stores the given point as it is.
		/// </summary>
		public DinG53G59(PointD3D aG53G59,string aGCodeLine,
			int aStartIndex)
		{
			
			this.myG53G59.X = aG53G59.X;
			this.myG53G59.Y = aG53G59.Y;		
			this.myG53G59.Z = aG53G59.Z;		
			this.myGCodeLine=aGCodeLine;
			this.myStartIndex=aStartIndex;						
		}

		public PointD3D G53G59
		{
			get
			{
				return this.myG53G59;
			}
			set
			{
				this.myG53G59=value;
			}
		}


		public string GCodeLine
		{
			get
			{
				return this.myGCodeLine;
			}
			set
			{
				this.myGCodeLine=value;
			}
		}

		public int StartIndex
		{
			get
			{
				return this.myStartIndex;
			}
			set
			{
				this.myStartIndex=value;
			}
		}


		
	}
}
