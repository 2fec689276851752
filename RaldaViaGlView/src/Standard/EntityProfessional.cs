using System;
using System.Drawing;

namespace RaldaVia.GlView.Standard
{
	/// <summary>
	/// An entity the Professional view can also draw as a shadow.
	/// </summary>
	[Serializable]
	public class EntityProfessional : EntityStandard
	{
		public EntityProfessional() { }

		public EntityProfessional(Color color) : base(color) { }

		/// <summary>Emits the entity's triangles for the shadow pass.</summary>
		public virtual void DrawForShadow() { }
	}
}
