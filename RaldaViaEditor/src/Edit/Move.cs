/*
 * Moves vector and drill lists so that a chosen point of their bounding box lands on a target
 * given in millimetres. Each public method returns without saving undo or raising an event when
 * the list or lists it works on are empty. Otherwise it may save undo, then calls SetList, which
 * stores the working list in myLineList and whether it is the vector list in myDraw. A placement
 * helper then converts the target to file units, works out one shift for the whole list and hands
 * it to MovePolygons, which adds the shift to every present coordinate and moves the stored
 * bounds. The helpers read myLineList and myDraw, so SetList must always run first.
 */
using System;
using System.Drawing;
using RaldaVia.Editor.Settings;
using RaldaVia.Utility.CNC;
using RaldaVia.Utility.Formulary;

namespace RaldaVia.Editor.Edit
{
    /// <summary>
    /// Moves vectors or drills so that their bounding box sits on a target given in millimetres.
    /// The radius list is moved with the vectors only. Every public method saves undo when asked,
    /// and then raises RadiusListDeletedEvent.
    /// </summary>
    public class Move
    {
        /// <summary>
        /// Holds the list the placement helpers work on. It stays null until SetList first runs,
        /// which is why those helpers check for null.
        /// </summary>
        private PolygonList myLineList;
        private Calculation myCalculation;
        private EditorSettings mySettings;
        private CncEditor myCncEditor;
        /// <summary>
        /// Set to true only when SetList picked the vector list. The placement helpers then apply
        /// the same shift to the radius list, so it stays aligned with the vectors.
        /// </summary>
        private Boolean myDraw;

        /// <summary>
        /// Settings and Calculation are read once here. Later calls use these stored references and
        /// do not read them from the editor again.
        /// </summary>
        public Move(CncEditor aCncEditor)
        {
            myCncEditor = aCncEditor;
            mySettings = myCncEditor.Settings;
            myCalculation = myCncEditor.Calculation;
        }

        public void SetVectorsToZeroPoint(Double aXMillimeter, Double aYMillimeter, Boolean aUndo)
        {
            // When there are no vectors, nothing happens: no undo entry is saved and no event is
            // raised. The other public methods follow the same pattern.
            if (myCncEditor.GetVectors().List.Count > 0)
            {
                Undo(aUndo);
                SetToZeroPoint(true, aXMillimeter, aYMillimeter);
                myCncEditor.RadiusListDeletedEvent();
            }
        }

        public void SetVectorsToMaterial(Double aXMillimeter, Double aYMillimeter, Boolean aUndo)
        {
            if (myCncEditor.GetVectors().List.Count > 0)
            {
                Undo(aUndo);
                SetToMaterial(true, aXMillimeter, aYMillimeter);
                myCncEditor.RadiusListDeletedEvent();
            }
        }

        public void SetVectorsToArea(Double aXMillimeter, Double aYMillimeter, Boolean aUndo)
        {
            if (myCncEditor.GetVectors().List.Count > 0)
            {
                Undo(aUndo);
                SetToArea(true, aXMillimeter, aYMillimeter);
                myCncEditor.RadiusListDeletedEvent();
            }
        }

        public void SetVectorsToCentreOfZeroPoint(Boolean aUndo)
        {
            if (myCncEditor.GetVectors().List.Count > 0)
            {
                Undo(aUndo);
                // SetList has to run before the one-argument SetToCentre, because that overload
                // reads myLineList and myDraw. The machine zero is used as the target here without
                // a null check.
                SetList(true);
                Position zero = myCncEditor.Edit.Positions.GetZero();
                SetToCentre(new PointD(zero.X, zero.Y));
                myCncEditor.RadiusListDeletedEvent();
            }
        }

        public void SetVectorsToCentre(Boolean aMaterial, Boolean aUndo)
        {
            if (myCncEditor.GetVectors().List.Count > 0)
            {
                Undo(aUndo);
                SetToCentre(true, aMaterial);
                myCncEditor.RadiusListDeletedEvent();
            }
        }

        public void SetDrillsToZeroPoint(Double aXMillimeter, Double aYMillimeter, Boolean aUndo)
        {
            if (myCncEditor.GetDrills().List.Count > 0)
            {
                Undo(aUndo);
                SetToZeroPoint(false, aXMillimeter, aYMillimeter);
                myCncEditor.RadiusListDeletedEvent();
            }
        }

        private void Undo(Boolean aUndo)
        {
            // The snapshot is taken before any coordinate changes, so undo brings back the
            // positions from before the move.
            if (aUndo)
            {
                myCncEditor.Edit.Undo.Save();
            }
        }

        public void SetDrillsToMaterial(Double aXMillimeter, Double aYMillimeter, Boolean aUndo)
        {
            if (myCncEditor.GetDrills().List.Count > 0)
            {
                Undo(aUndo);
                SetToMaterial(false, aXMillimeter, aYMillimeter);
                myCncEditor.RadiusListDeletedEvent();
            }
        }

        public void SetDrillsToArea(Double aXMillimeter, Double aYMillimeter, Boolean aUndo)
        {
            if (myCncEditor.GetDrills().List.Count > 0)
            {
                Undo(aUndo);
                SetToArea(false, aXMillimeter, aYMillimeter);
                myCncEditor.RadiusListDeletedEvent();
            }
        }

        public void SetDrillsToCentreOfZeroPoint(Boolean aUndo)
        {
            if (myCncEditor.GetDrills().List.Count > 0)
            {
                Undo(aUndo);
                SetList(false);
                Position zero = myCncEditor.Edit.Positions.GetZero();
                SetToCentre(new PointD(zero.X, zero.Y));
                myCncEditor.RadiusListDeletedEvent();
            }
        }

        public void SetDrillsToCentre(Boolean aMaterial, Boolean aUndo)
        {
            if (myCncEditor.GetDrills().List.Count > 0)
            {
                Undo(aUndo);
                SetToCentre(false, aMaterial);
                myCncEditor.RadiusListDeletedEvent();
            }
        }

        /// <summary>
        /// The shift is added to every coordinate without any unit conversion. Both lists are moved
        /// by the same amount.
        /// </summary>
        public void MoveAllRelative(Double aXFromFile, Double aYFromFile, Boolean aUndo)
        {
            // The move runs if either list has entries. An empty list is then skipped inside
            // MovePolygonsTo.
            if (myCncEditor.GetDrills().List.Count > 0 ||
                myCncEditor.GetVectors().List.Count > 0)
            {
                Undo(aUndo);
                // SetList is used only to pick myLineList here. MovePolygonsTo takes the list as
                // an argument, so the radius list is not shifted by this method.
                SetList(true);
                MovePolygonsTo(myLineList, new PointD(aXFromFile, aYFromFile));
                SetList(false);
                MovePolygonsTo(myLineList, new PointD(aXFromFile, aYFromFile));
                myCncEditor.RadiusListDeletedEvent();
            }
        }

        /// <summary>
        /// Drills are placed with the offset of their minimum from the vector minimum, converted to
        /// millimetres, so they keep their position relative to the vectors.
        /// </summary>
        public void SetAllToMaterial(Double aXMillimeter, Double aYMillimeter)
        {
            if (myCncEditor.GetDrills().List.Count > 0 ||
                myCncEditor.GetVectors().List.Count > 0)
            {
                // This method always saves undo and has no aUndo parameter.
                Undo(true);
                // The drill target is the vector target plus the gap between the two minimums in
                // millimetres. For example, if the gap converts to 15 mm, the drill minimum goes
                // to aXMillimeter + 15. Both arguments are evaluated before either list moves, so
                // they use the original minimums. If the vectors were moved first, their minimum
                // would already sit at the target and the gap would come out wrong.
                SetToMaterial(false,
                              aXMillimeter + myCalculation.GetNumberFromFileToMM(mySettings.Unit, mySettings.Factor.GetSelectedFactor().X, myCncEditor.GetDrills().Min.X - myCncEditor.GetVectors().Min.X),
                              aYMillimeter + myCalculation.GetNumberFromFileToMM(mySettings.Unit, mySettings.Factor.GetSelectedFactor().Y, myCncEditor.GetDrills().Min.Y - myCncEditor.GetVectors().Min.Y));
                SetToMaterial(true, aXMillimeter, aYMillimeter);
                myCncEditor.RadiusListDeletedEvent();
            }
        }

        public void SetAllToArea(Double aXMillimeter, Double aYMillimeter, Boolean aUndo)
        {
            if (myCncEditor.GetDrills().List.Count > 0 ||
                myCncEditor.GetVectors().List.Count > 0)
            {
                Undo(aUndo);
                // The drill offset is worked out the same way as in SetAllToMaterial and is also
                // evaluated before the vectors move. The difference is that SetToArea uses the
                // absolute target and adds no zero point or MaterialOffset.
                SetToArea(false, 
                          aXMillimeter + myCalculation.GetNumberFromFileToMM(mySettings.Unit, mySettings.Factor.GetSelectedFactor().X, myCncEditor.GetDrills().Min.X - myCncEditor.GetVectors().Min.X),
                          aYMillimeter + myCalculation.GetNumberFromFileToMM(mySettings.Unit, mySettings.Factor.GetSelectedFactor().Y, myCncEditor.GetDrills().Min.Y - myCncEditor.GetVectors().Min.Y));
                SetToArea(true, 
                          aXMillimeter, 
                          aYMillimeter);
                myCncEditor.RadiusListDeletedEvent();
            }
        }

        /// <summary>
        /// The current minimum of each list, in millimetres, is added to the target, so the move
        /// happens relative to where each list already sits.
        /// </summary>
        public void SetXYRelToArea(Double aXMillimeter, Double aYMillimeter)
        {
            PointD DifferenceInMM;

            if (myCncEditor.GetDrills().List.Count > 0 ||
                myCncEditor.GetVectors().List.Count > 0)
            {
                Undo(true);
                // Adding the current minimum to the target makes the net result a shift by the
                // given amount. For example, a vector minimum of 20 mm with aXMillimeter 5 moves
                // the minimum to 25 mm.
                DifferenceInMM = myCncEditor.Calculation.GetPointFFromFileToMM(myCncEditor.Settings.Unit, mySettings.Factor.GetSelectedFactorXY(), myCncEditor.GetVectors().Min.X, myCncEditor.GetVectors().Min.Y);
                SetToArea(true, aXMillimeter + DifferenceInMM.X, aYMillimeter + DifferenceInMM.Y);

                // The drill minimum is read from the drill list itself, so the vector move before
                // this line does not affect it.
                DifferenceInMM = myCncEditor.Calculation.GetPointFFromFileToMM(myCncEditor.Settings.Unit, mySettings.Factor.GetSelectedFactorXY(), myCncEditor.GetDrills().Min.X, myCncEditor.GetDrills().Min.Y);
                SetToArea(false, aXMillimeter + DifferenceInMM.X, aYMillimeter + DifferenceInMM.Y);
                myCncEditor.RadiusListDeletedEvent();
            }
        }

        public void SetXYABRelToArea(Double aXMillimeter, Double aYMillimeter, Double aAMillimeter, Double aBMillimeter)
        {
            PointD DifferenceInMM;
            PointD5D difference5D;

            if (myCncEditor.GetDrills().List.Count > 0 ||
                myCncEditor.GetVectors().List.Count > 0)
            {
                Undo(true);
                DifferenceInMM = myCncEditor.Calculation.GetPointFFromFileToMM(myCncEditor.Settings.Unit, mySettings.Factor.GetSelectedFactorXY(), myCncEditor.GetVectors().Min.X, myCncEditor.GetVectors().Min.Y);
                difference5D = new PointD5D();
                difference5D.X = DifferenceInMM.X;
                difference5D.Y = DifferenceInMM.Y;
                // The A offset uses the A factor, while B is converted with factor 1, which
                // matches SetXYABVectorsToPoint, where B is not scaled.
                difference5D.A = myCncEditor.Calculation.GetNumberFromFileToMM(myCncEditor.Settings.Unit, mySettings.Factor.A, myCncEditor.GetVectors().Min.A);
                difference5D.B = myCncEditor.Calculation.GetNumberFromFileToMM(myCncEditor.Settings.Unit, 1, myCncEditor.GetVectors().Min.B);
                SetToArea(true, 
                          aXMillimeter + difference5D.X, 
                          aYMillimeter + difference5D.Y, 
                          aAMillimeter + difference5D.A, 
                          aBMillimeter + difference5D.B);


                // Drills only get the X/Y placement from the two-value SetToArea overload, so
                // their A and B are left unchanged.
                DifferenceInMM = myCncEditor.Calculation.GetPointFFromFileToMM(myCncEditor.Settings.Unit, mySettings.Factor.GetSelectedFactorXY(), myCncEditor.GetDrills().Min.X, myCncEditor.GetDrills().Min.Y);
                SetToArea(false, aXMillimeter + DifferenceInMM.X, aYMillimeter + DifferenceInMM.Y);
                myCncEditor.RadiusListDeletedEvent();
            }
        }

        public void SetAllToCentre(Boolean aMaterial)
        {
            if (myCncEditor.GetDrills().List.Count > 0 ||
                myCncEditor.GetVectors().List.Count > 0)
            {
                // Each list is centred on the same target around the centre of its own box, so the
                // gap between the two lists can change.
                Undo(true);
                // Vectors go first, and the radius list is moved with them.
                SetToCentre(true, aMaterial);
                SetToCentre(false, aMaterial);
                myCncEditor.RadiusListDeletedEvent();
            }
        }

        /// <summary>
        /// Coordinates equal to -1E+30 mark an absent axis and are skipped. The bounds are not
        /// updated here.
        /// </summary>
        private void MovePolygonsTo(PolygonList aList, PointD aMMPoint)
        {
            // For example, a shift of 3 turns X = 7 into 10 on every entry that has an X value.
            if (aList.List.Count > 0)
            {
                for (int i = 0; i < aList.List.Count; i++)
                {
                    // C_NotUsedValue marks an axis that an entry does not use. Adding to it would
                    // turn the marker into a real coordinate.
                    if (Polygon.GetX(aList.List[i]) != Polygon.C_NotUsedValue)
                    {
                        Polygon.AddX(aList.List[i], (Single)aMMPoint.X);
                    }
                    if (Polygon.GetY(aList.List[i]) != Polygon.C_NotUsedValue)
                    {
                        Polygon.AddY(aList.List[i], (Single)aMMPoint.Y);
                    }
                }
                // UpdateMinMax recomputes the bounds from the shifted entries.
                aList.UpdateMinMax();
            }
        }

        /// <summary>
        /// If there is a material zero, the target is that zero plus the offset plus
        /// MaterialOffset. Otherwise the plain millimetre values are used.
        /// </summary>
        private void SetToMaterial(Boolean aDraw, Double aXMillimeter, Double aYMillimeter)
        {
            Position zero;

            SetList(aDraw);
            zero = myCncEditor.Edit.Positions.GetZeroMaterial();
            // Without a material zero, the millimetre values are used as absolute coordinates and
            // MaterialOffset is not added.
            if (zero != null)
            {
                // For example, material zero X 50, offset 10 and MaterialOffset X 2 give a target
                // X of 62 mm.
                SetVectorsToPoint(new PointD(zero.X + aXMillimeter + mySettings.MaterialOffset.X, zero.Y + aYMillimeter + mySettings.MaterialOffset.Y));
            }
            else
            {
                SetVectorsToPoint(new PointD(aXMillimeter, aYMillimeter));
            }
        }

        /// <summary>
        /// Uses the machine zero but still adds MaterialOffset, the same way as SetToMaterial.
        /// </summary>
        private void SetToZeroPoint(Boolean aDraw, Double aXMillimeter, Double aYMillimeter)
        {
            Position zero;

            SetList(aDraw);
            zero = myCncEditor.Edit.Positions.GetZero();
            if (zero != null)
            {
                SetVectorsToPoint(new PointD(zero.X + aXMillimeter + mySettings.MaterialOffset.X, zero.Y + aYMillimeter + mySettings.MaterialOffset.Y));
            }
            else
            {
                SetVectorsToPoint(new PointD(aXMillimeter, aYMillimeter));
            }
        }

        private void SetToArea(Boolean aDraw, Double aXMillimeter, Double aYMillimeter)
        {
            // The target is absolute: no zero point and no MaterialOffset are added.
            SetList(aDraw);
            SetVectorsToPoint(new PointD(aXMillimeter, aYMillimeter));
        }

        private void SetToArea(Boolean aDraw, Double aXMillimeter, Double aYMillimeter, Double aAMillimeter, Double aBMillimeter)
        {
            SetList(aDraw);
            // Z is passed as 0. SetXYABVectorsToPoint does not use Z when it works out the shift.
            SetXYABVectorsToPoint(new PointD5D(aXMillimeter, aYMillimeter, 0, aAMillimeter, aBMillimeter));
        }

        /// <summary>
        /// The material branch uses GetZeroMaterial without a null check, unlike SetToMaterial.
        /// </summary>
        private void SetToCentre(Boolean aDraw, Boolean aMaterial)
        {
            SetList(aDraw);
            if (aMaterial)
            {
                Position zeroMaterial = myCncEditor.Edit.Positions.GetZeroMaterial();
                // The target is the middle of the material: half its size plus the material zero.
                // For example, size X 200 with zero X 30 gives 130 mm.
                SetToCentre(new PointD(mySettings.Material.Size.X / 2.0 + zeroMaterial.X,
                                       mySettings.Material.Size.Y / 2.0 + zeroMaterial.Y));
            }
            else
            {
                // Without the material option, the target is half of each axis length.
                SetToCentre(new PointD(mySettings.AxisLength.X / 2, mySettings.AxisLength.Y / 2));
            }
        }

        /// <summary>
        /// Picks the list to work on: vectors when aDraw is true, drills otherwise. myDraw decides
        /// whether the radius list follows.
        /// </summary>
        private void SetList(Boolean aDraw)
        {
            if (aDraw)
            {
                // When the vector list is chosen, the later shift is copied to the radius list
                // through myDraw.
                myLineList = myCncEditor.GetVectors();
            }
            else
            {
                myLineList = myCncEditor.GetDrills();
            }
            myDraw = aDraw;
        }

        /// <summary>
        /// The shift is computed so that the box centre lands on the target. The target is
        /// converted to file units, the scaled centre is subtracted, and the result is divided by
        /// the factor. For example, with target 100, centre 20 and factor 2, the shift is
        /// (100-40)/2 = 30.
        /// </summary>
        private void SetToCentre(PointD aMMPoint)
        {
            if (myLineList != null)
            {
                // The box centre is in file units, taken from the stored Min/Max bounds.
                PointF listCentre = MathEx.GetCentre(myLineList.Max.X,
                                                     myLineList.Max.Y,
                                                     myLineList.Min.X,
                                                     myLineList.Min.Y);
                // The millimetre target is turned into file units using the unit setting, before
                // the factor is applied.
                PointD aFileCenter = myCalculation.GetPointFromMMToFile(mySettings.Unit,
                                                       aMMPoint.X,
                                                       aMMPoint.Y);

                //Center
                aFileCenter.X = (aFileCenter.X - listCentre.X * mySettings.Factor.GetSelectedFactor().X) / mySettings.Factor.GetSelectedFactor().X;
                aFileCenter.Y = (aFileCenter.Y - listCentre.Y * mySettings.Factor.GetSelectedFactor().Y) / mySettings.Factor.GetSelectedFactor().Y;
                // This overload also moves the stored bounds, so a later call inside the same
                // operation sees the new box.
                MovePolygons(myLineList, aFileCenter);
                if (myDraw)
                {
                    // The radius list gets the same shift in file units, so it stays on top of the
                    // moved vectors.
                    MovePolygons(myCncEditor.GetRadius(), aFileCenter);
                }
            }
        }

        /// <summary>
        /// The same as SetToCentre, but the minimum corner of the box is moved onto the target
        /// instead of the centre.
        /// </summary>
        private void SetVectorsToPoint(PointD aMMPoint)
        {
            if (myLineList != null)
            {
                PointD aFilePoint = myCalculation.GetPointFromMMToFile(mySettings.Unit,
                                                       aMMPoint.X,
                                                       aMMPoint.Y);
                //Center
                aFilePoint.X = (aFilePoint.X - myLineList.Min.X * mySettings.Factor.GetSelectedFactor().X) / mySettings.Factor.GetSelectedFactor().X;
                aFilePoint.Y = (aFilePoint.Y - myLineList.Min.Y * mySettings.Factor.GetSelectedFactor().Y) / mySettings.Factor.GetSelectedFactor().Y;
                MovePolygons(myLineList, aFilePoint);
                if (myDraw)
                {
                    MovePolygons(myCncEditor.GetRadius(), aFilePoint);
                }
            }
        }

        private void SetXYABVectorsToPoint(PointD5D aMMPoint)
        {
            if (myLineList != null)
            {
                // The Z value is converted together with the others but is not used for the shift.
                PointD5D aFilePoint = myCalculation.GetPointFromMMToFile(mySettings.Unit,
                                                                         aMMPoint.X,
                                                                         aMMPoint.Y,
                                                                         aMMPoint.Z,
                                                                         aMMPoint.A,
                                                                         aMMPoint.B);
                //Center
                aFilePoint.X = (aFilePoint.X - myLineList.Min.X * mySettings.Factor.GetSelectedFactor().X) / mySettings.Factor.GetSelectedFactor().X;
                aFilePoint.Y = (aFilePoint.Y - myLineList.Min.Y * mySettings.Factor.GetSelectedFactor().Y) / mySettings.Factor.GetSelectedFactor().Y;
                // A follows the same pattern as X and Y, using its own factor.
                aFilePoint.A = (aFilePoint.A - myLineList.Min.A * mySettings.Factor.GetSelectedFactor().A) / mySettings.Factor.GetSelectedFactor().A;
                // B is moved by a plain difference with no factor, unlike X, Y and A.
                aFilePoint.B = aFilePoint.B - myLineList.Min.B;
                // The PointD5D overload is chosen here, so A and B are shifted along with X and Y.
                MovePolygons(myLineList, aFilePoint);
                if (myDraw)
                {
                    MovePolygons(myCncEditor.GetRadius(), aFilePoint);
                }
            }
        }

        /// <summary>
        /// Shifts every present coordinate and moves the stored bounds by the same amount, so
        /// UpdateMinMax is not needed afterwards.
        /// </summary>
        private void MovePolygons(PolygonList aList, PointD aMMPoint)
        {
            // An empty list keeps its bounds as they are.
            if (aList.List.Count > 0)
            {
                for (int i = 0; i < aList.List.Count; i++)
                {
                    if (Polygon.GetX(aList.List[i]) != Polygon.C_NotUsedValue)
                    {
                        // The shift is computed as double and narrowed to Single, the type the
                        // entries store.
                        Polygon.AddX(aList.List[i], (Single)aMMPoint.X);
                    }
                    if (Polygon.GetY(aList.List[i]) != Polygon.C_NotUsedValue)
                    {
                        Polygon.AddY(aList.List[i], (Single)aMMPoint.Y);
                    }
                }
                // The bounds are moved by the same amounts as the entries instead of being
                // recomputed. This holds because every present coordinate got the same shift.
                aList.Max.X = aList.Max.X + (Single)aMMPoint.X;
                aList.Min.X = aList.Min.X + (Single)aMMPoint.X;
                aList.Max.Y = aList.Max.Y + (Single)aMMPoint.Y;
                aList.Min.Y = aList.Min.Y + (Single)aMMPoint.Y;
            }
        }

        private void MovePolygons(PolygonList aList, PointD5D aMMPoint)
        {
            if (aList.List.Count > 0)
            {
                for (int i = 0; i < aList.List.Count; i++)
                {
                    if (Polygon.GetX(aList.List[i]) != Polygon.C_NotUsedValue)
                    {
                        Polygon.AddX(aList.List[i], (Single)aMMPoint.X);
                    }
                    if (Polygon.GetY(aList.List[i]) != Polygon.C_NotUsedValue)
                    {
                        Polygon.AddY(aList.List[i], (Single)aMMPoint.Y);
                    }
                    // A and B are checked on their own, so an entry without an A value can still
                    // have its B value moved.
                    if (Polygon.GetA(aList.List[i]) != Polygon.C_NotUsedValue)
                    {
                        Polygon.AddA(aList.List[i], (Single)aMMPoint.A);
                    }
                    if (Polygon.GetB(aList.List[i]) != Polygon.C_NotUsedValue)
                    {
                        Polygon.AddB(aList.List[i], (Single)aMMPoint.B);
                    }
                }
                aList.Max.X = aList.Max.X + (Single)aMMPoint.X;
                aList.Min.X = aList.Min.X + (Single)aMMPoint.X;
                aList.Max.Y = aList.Max.Y + (Single)aMMPoint.Y;
                aList.Min.Y = aList.Min.Y + (Single)aMMPoint.Y;
                // The A and B bounds are moved by the same amounts as the entries, just like X and
                // Y.
                aList.Max.A = aList.Max.A + (Single)aMMPoint.A;
                aList.Min.A = aList.Min.A + (Single)aMMPoint.A;
                aList.Max.B = aList.Max.B + (Single)aMMPoint.B;
                aList.Min.B = aList.Min.B + (Single)aMMPoint.B;
            }
        }
    }
}
