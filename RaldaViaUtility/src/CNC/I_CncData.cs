/*
 * Contract for CNC data sources that return vectors and drills as polygon lists.
 */
namespace RaldaVia.Utility.CNC
{
	public interface I_CncData
	{
        PolygonList GetVectors();
        PolygonList GetDrills();
	}
}
