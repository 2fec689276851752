using System;
using System.Collections.Generic;
using RaldaVia.Editor.Settings;
using RaldaVia.Utility.CNC;
using RaldaVia.Utility.Formulary;
using System.Drawing;

namespace RaldaVia.Editor.Edit
{
    /// <summary>
    /// Klasse für der Kontrolle wo die Maschine arbeitet und welche Bereich auf dem Zeichenfeld
    /// zur Verfügung steht.
    /// </summary>
    public class AreaControl
    {
        private CncEditor myCncEditor;
        /// <summary>
        /// Konstruktor.
        /// </summary>
        /// <param name="aCncEditor">CncEditor.</param>
        public AreaControl(CncEditor aCncEditor)
        {
            this.myCncEditor = aCncEditor;
        }
        /// <summary>
        /// Ermittelt ob die X-Y-Koordinaten innerhalb vom Material liegen.
        /// </summary>
        /// <returns>True - X-Y liegt innerhalb vom Material.</returns>
        public Boolean IsDrawInMaterial()
        {
            if (!IsPolygonListInMaterial(this.myCncEditor.GetVectors()))
            {
                return false;
            }
            if (!IsPolygonListInMaterial(this.myCncEditor.GetDrills()))
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Ermittelt ob die PolygonList innerhalb vom Material liegt.
        /// </summary>
        /// <param name="aPolygonList">PolygonList.</param>
        /// <returns>True - wenn innerhalb vom Material.</returns>
        private Boolean IsPolygonListInMaterial(PolygonList aPolygonList)
        {
            // An empty list, or one where none of the listed active tools is switched on, counts
            // as inside the material.
            if (aPolygonList.List.Count == 0)
            {
                return true;
            }
            Boolean aActive = false;
            for (int i = 0; i < aPolygonList.ActiveTools.Count; i++)
            {
                if (aPolygonList.Tools.GetTool(aPolygonList.ActiveTools[i].T).Activ)
                {
                    aActive = true;
                    break;
                }
            }
            if (!aActive)
            {
                return true;
            }
            // Bounds cover only polygons of active tools and are converted from file units to mm
            // before comparing with the material.
            PolygonSize aSize    = aPolygonList.GetMinMaxOffActivePolygonList();
            Position aMin        = this.myCncEditor.Edit.Positions.GetZeroMaterial();
            PointD aMax          = new PointD(aMin.X + this.myCncEditor.Settings.Material.Size.X,
                                              aMin.Y + this.myCncEditor.Settings.Material.Size.Y);
            PointD aPolySizeMin  = this.myCncEditor.Calculation.GetPointFFromFileToMM(this.myCncEditor.Settings.Unit,
                                                                                      this.myCncEditor.Settings.Factor.GetSelectedFactorXY(),
                                                                                      aSize.Min.X,
                                                                                      aSize.Min.Y);            
            PointD aPolySizeMax  = this.myCncEditor.Calculation.GetPointFFromFileToMM(this.myCncEditor.Settings.Unit,
                                                                                      this.myCncEditor.Settings.Factor.GetSelectedFactorXY(),
                                                                                      aSize.Max.X,
                                                                                      aSize.Max.Y);
            // A tolerance of 0.1 mm on each side absorbs rounding from unit conversion. Example:
            // material starting at X=10 accepts a drawing minimum of 9.95 but not 9.85.
            if (aPolySizeMin.X -aMin.X < -0.1f|| aPolySizeMin.Y - aMin.Y < -0.1f||
                aMax.X-aPolySizeMax.X < -0.1f || aMax.Y - aPolySizeMax.Y < -0.1f)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Ermittelt ob die Material in der Maschinen-Bereich liegt.
        /// </summary>
        /// <returns>True - wenn innerhalb vom Maschinenbereicht liegt.</returns>
        public Boolean IsMaterialInArea()
        {
            // The material corner comes from the zero point, shifted by half the size when the
            // material is centred; it must lie between 0 and the axis lengths.
            Position aMaterial = this.myCncEditor.Edit.Positions.GetZeroMaterial();
            PointF aMax        = new PointF((float)(aMaterial.X + this.myCncEditor.Settings.Material.Size.X),
                                            (float)(aMaterial.Y + this.myCncEditor.Settings.Material.Size.Y));
            if (0 > aMaterial.X ||
                0 > aMaterial.Y ||
                myCncEditor.Settings.AxisLength.X < aMax.X ||
                myCncEditor.Settings.AxisLength.Y < aMax.Y)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Ermittelt ob die X-Y-MM-Position innerhalb vom Zeichenfeld liegt.
        /// </summary>
        /// <param name="aMMPointF">Punkt mit Angabe der X-Y-Position in mm.</param>
        /// <returns>True - wenn aMMPointF innerhalb vom Zeichenfeld liegt.</returns>
        public Boolean IsPointMMInArea(PointD aMMPointF)
        {
            // Bounds are inclusive; the point is compared in mm against 0 and the machine axis
            // lengths.
            if (aMMPointF.X >= 0.0f && aMMPointF.X <= this.myCncEditor.Settings.AxisLength.X &&
                aMMPointF.Y >= 0.0f && aMMPointF.Y <= this.myCncEditor.Settings.AxisLength.Y)
            {
                return true;
            }
            return false;
        }
    }
}
