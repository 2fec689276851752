/*
 * Holds a named group of drawing entities; callers append each entity through addEntity into an
 * untyped list that keeps insertion order.
 */
using System;
using System.Collections;
using RaldaVia.GlView.Standard;

namespace RaldaVia.DXF {
	public class DxfBlock {
		public String blockName;
		public ArrayList entities = new ArrayList();
		public DxfBlock() {
		}

		public void addEntity(Entity ent) {
			entities.Add(ent);
		}
	}
}
