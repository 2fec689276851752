using System.Collections.Generic;
using RaldaVia.Utility.CNC;
using System.Drawing;
using RaldaVia.Editor.Edit;
using RaldaVia.Editor.Settings;
using RaldaVia.Editor.View.Basics;
using RaldaVia.Utility.Formulary;

namespace RaldaVia.Editor.Selector.Drawing
{
    /// <summary>
    /// Klasse für das verschieben der Selector-Objekte.
    /// </summary>
    public class SelectorMove
    {        
        private CncEditor myCncEditor;
        /// <summary>
        /// Konstruktor.
        /// </summary>
        /// <param name="aCncEditor">CncEditor.</param>
        public SelectorMove(CncEditor aCncEditor)
        {
            this.myCncEditor = aCncEditor;
        }
        /// <summary>
        /// Zeichnet die Vektoren.
        /// </summary>
        /// <param name="aGraphics">Grafik-Parameter.</param>
        /// <param name="aPolygonList">PolygonList.</param>
        /// <param name="aMove">Verschiebung.</param>
        public void DrawSelected(Graphics aGraphics, PolygonList aPolygonList, Point aMove)
        {
            Vector aVector = new Vector(this.myCncEditor);
            aVector.SameColor = true;
            // Moved vectors are drawn in the inactive vector colour during the drag.
            aVector.Argb = this.myCncEditor.Settings.View.InAcitveVectorColor;
            aVector.Draw(aGraphics, aPolygonList.List, aMove);
        }
        /// <summary>
        /// Zeichnet die Bohrungen.
        /// </summary>
        /// <param name="aGraphics">Grafik-Parameter.</param>
        /// <param name="aPolygonList">PolygonList.</param>
        /// <param name="aMove">Verschiebung.</param>
        public void DrillSelected(Graphics aGraphics, PolygonList aPolygonList, Point aMove)
        {
            Drill aDrill = new Drill(this.myCncEditor);
            aDrill.SameColor = true;
            aDrill.Draw(aGraphics, aPolygonList, aMove);
        }
    }
}
