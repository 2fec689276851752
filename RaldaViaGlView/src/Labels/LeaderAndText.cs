using System;

namespace RaldaVia.GlView.Labels
{
	/// <summary>
	/// A label: a leader from a model point, length pixels up and to the right, to its text.
	/// </summary>
	[Serializable]
	class LeaderAndText
	{
		public float x, y, z;
		public string text;
		public int length;

		public LeaderAndText(float x, float y, float z, string text, int length)
		{
			this.x = x;
			this.y = y;
			this.z = z;
			this.text = text;
			this.length = length;
		}
	}
}
