namespace RaldaVia.Din66025
{
	/// <summary>
	/// Summary description for G86.
	/// </summary>
	public class G86
	{
		public G86()
		{
		}
	}
}
