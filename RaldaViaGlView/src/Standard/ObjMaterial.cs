using System;

namespace RaldaVia.GlView.Standard
{
	/// <summary>
	/// A material of an OBJ file's material library; the group takes its diffuse colour (0..1).
	/// </summary>
	[Serializable]
	public class ObjMaterial
	{
		public float[] diffuse = new float[3];
	}
}
