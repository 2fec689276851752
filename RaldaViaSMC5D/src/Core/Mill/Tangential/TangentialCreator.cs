/*
 * Computes an A-axis tangential angle for each qualifying step of a motion list, so the tool faces
 * along its XY travel direction. Create loads the list from a step file, or uses the list passed
 * in. Loop walks the list once, carrying the previous step and the previous angle as running
 * state. SetFinish writes the result to a '$' temp file that then replaces the original, and can
 * also write a G-code listing. While the pen is down, a large angle change either moves the new
 * angle back onto the preceding pen-up moves or inserts a lift, turn and lower sequence; a
 * moderate change inserts a turn-in-place step.
 */
using System.Collections.Generic;
using RaldaVia.SMC5D.Move;
using RaldaVia.SMC5D.Settings;
using System.IO;
using RaldaVia.SMC5D.Basics;
using System;

namespace RaldaVia.SMC5D.Core.Mill.Tangential
{
    /// <summary>
    /// Rotationsachse A.
    /// </summary>
    internal class TangentialCreator
    {
        private SMCSettings mySettings;

        /// <summary>
        /// Null or empty means the list given to the other constructor is edited in place, and no
        /// file is read or written.
        /// </summary>
        private string myStepFile;
        private List<Step> myStepList = new List<Step>();
        /// <summary>
        /// Angle in radians of the last processed step, seeded by the caller; it is the reference
        /// for every delta and the value returned for zero-length moves.
        /// </summary>
        private float myLastAlpha;
        private StepReader myStepReader;
        private StepWriter myStepWriter;
        /// <summary>
        /// Suffix of the temporary output file written beside the step file and renamed over it in
        /// SetFinish.
        /// </summary>
        private const char C_AddExt = '$';
        /// <summary>
        /// Tracks the list positions of the latest pen-up and pen-down steps; Loop feeds it each
        /// handled step before testing LastPDIndex - 1 == LastPUIndex.
        /// </summary>
        private TangentialIndex myTangentialIndex = new TangentialIndex();
        /// <summary>
        /// Stays at its default when the embossing pen is off, which makes IsEmbossingPenData
        /// return false for every step.
        /// </summary>
        private Output myEmbossingPenRelay;

        public TangentialCreator(SMCSettings aSettings, string aStepFile, float aLastAlpha)
        {	
			mySettings = aSettings;
			myStepFile = aStepFile;
            myLastAlpha = aLastAlpha;

            this.InitEmbossingPenRelay();
        }

        /// <summary>
        /// The list is held by reference, so Loop inserts and changes steps in the caller's own
        /// list; SetFinish writes nothing because no file is set.
        /// </summary>
        public TangentialCreator(SMCSettings aSettings, List<Step> aStepList, float aLastAlpha)
        {
            mySettings = aSettings;
            myStepList = aStepList;
            myLastAlpha = aLastAlpha;

            this.InitEmbossingPenRelay();
        }

        /// <summary>
        /// Init must run first because it fills myStepList from the file; an empty list skips both
        /// the angle pass and the write-back.
        /// </summary>
        public void Create()
        {
            this.Init();
            if (myStepList.Count > 0)
            {
                Loop();
                this.SetFinish();
            }
        }

        private void InitEmbossingPenRelay()
        {
            if (mySettings.EmbossingPen.ON)
            {
                // D6 = Prägestift --> als Ausgang
                myEmbossingPenRelay = mySettings.EmbossingPen.RelayEmbossingOut;
            }
        }

        /// <summary>
        /// Ist es eine Koordinate der Stiftrepräsentation? 
        /// Dann wird die Koordinate nicht verändert.
        /// </summary>
        /// <param name="aStep"></param>
        /// <returns></returns>
        private bool IsEmbossingPenData(Step aStep) {
            // Steps whose Out carries the embossing pen output keep their coordinates and angle
            // untouched.
            if (myEmbossingPenRelay != 0 && ControlByte.IsOne(myEmbossingPenRelay, aStep.Out)) {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Berechnung Winkelhubachse.
        /// </summary>
        private void Loop()
        {
            // Records whether the relay was last switched on, so Wait is added only on the first
            // down step of a run and on the first up step after it.
            bool firstSet = false;
            // Step 0 only serves as the start point of the first direction and never receives an
            // angle itself.
            Step last = myStepList[0];
            Step lastPU = null;

            double delta;
            double edgeMax;

            // The settings hold both thresholds in degrees; they are converted to radians so they
            // can be compared with the deltas.
            float angleMax = (float)this.Radian((double)mySettings.AxisA.Tangential.RotateAngle);
            float angleMaxTo = (float)this.Radian((double)mySettings.AxisA.Tangential.RotateAngleTo);

            for (int i = 1; i < myStepList.Count; i++)
            {
                Step step = myStepList[i];
                // Only steps with Commands flag 1 set and flag 2 clear are handled here; the
                // B-axis creator takes the steps with both set.
                if (!IsEmbossingPenData(step) && ControlByte.IsOne((byte)1, step.Commands) && !ControlByte.IsOne((byte)2, step.Commands)) 
                {
                    // Updated before the threshold test, so LastPDIndex and LastPUIndex already
                    // include step i.
                    myTangentialIndex.SetIndex(step, i);

                    // With the relay enabled, down steps switch its output on and up steps switch
                    // it off.
                    if (mySettings.TangentialGlobal.TangentialRelay.On)
                    {
                        if (step.Down)
                        {
                            step.SetOut(mySettings.TangentialGlobal.TangentialRelay.Output, true);
                            if (!firstSet)
                            {
                                // Signal wird einmalig gesetzt!
                                step.Wait = mySettings.TangentialGlobal.TangentialRelay.Wait;
                                firstSet = step.Down;
                            }
                        }
                        else
                        {
                            step.SetOut(mySettings.TangentialGlobal.TangentialRelay.Output, false);
                            if (firstSet)
                            {
                                step.Wait = mySettings.TangentialGlobal.TangentialRelay.Wait;
                                firstSet = step.Down;
                            }
                        }
                    }

                    float alphaTang;
                    if (mySettings.AxisA.Tangential.DoubleEdged)
                    {
                        alphaTang = (float)GetAlphaTangDoubleEdged(last, step);
                    }
                    else
                    {
                        alphaTang = (float)GetAlphaTangSingleEdged(last, step);
                    }
                    step.A = alphaTang;

                    if (myLastAlpha != alphaTang) 
                    {
                        // Wrapped onto the shorter way round. Example, single-edged: last 0.1, new
                        // 6.2 gives delta 6.1 > π, so delta becomes 6.1 - 2π ≈ -0.18.
                        delta = alphaTang - myLastAlpha;

                        if (mySettings.AxisA.Tangential.DoubleEdged)
                        {
                            // A double-edged tool repeats every half turn, so π is its full
                            // period.
                            edgeMax = Math.PI;
                        }
                        else 
                        {
                            edgeMax = 2 * Math.PI;
                        }

                        if (delta < 0 && Math.Abs(delta) > edgeMax / 2)
                        {
                            delta = edgeMax - Math.Abs(delta);
                        }
                        else if (delta > edgeMax / 2)
                        {
                            delta = Math.Abs(delta) - edgeMax;
                        }

                        // Große Winkelunterschiede, so wird der alte Wert bis zum PU-Befehl fortgesetzt.
                        if ((float)Math.Abs(delta) > angleMax && ((float)(Math.PI - Math.Abs(delta)) > angleMax || !mySettings.AxisA.Tangential.DoubleEdged) || myTangentialIndex.LastPDIndex-1 == myTangentialIndex.LastPUIndex)
                        {
                            // Reached on a wrapped change above angleMax (for double-edged, also
                            // more than angleMax away from π), or when pen-down work starts right
                            // after a pen-up; up steps only keep their new angle.
                            if (step.Down)
                            {
                                if (myTangentialIndex.LastPDIndex-1 == myTangentialIndex.LastPUIndex)
                                {
                                    // The new angle is written back onto the steps from the pen-up
                                    // up to i-1, so the turn happens during the up move.
                                    this.SetAlphaTang(myTangentialIndex.LastPUIndex, i, alphaTang);
                                }
                                else if (i > 0)
                                {
                                    // Three up steps go in at i, i+1 and i+2. The returned 2 plus
                                    // the loop increment put i on the original step again, which
                                    // then has zero distance to itself and keeps its angle.
                                    i += this.InsertTangSeq(i, alphaTang, lastPU); // lastPU darf nicht null sein! 
                                }
                            }
                        }
                        // Sonst, so verfährt die Maschine interpoliniert auf den nächsten Winkel.
                        else
                        {
                            // A moderate change above angleMaxTo while down gets a turn-in-place
                            // step first; smaller changes and up moves are left to interpolation.
                            if (step.Down && (float)Math.Abs(delta) > angleMaxTo && (float)(Math.PI - Math.Abs(delta)) > angleMaxTo)
                            {
                                // Post-increment inserts at the old i and leaves i on the original
                                // step, so the loop increment passes over it.
                                this.InsertStep(last, alphaTang, i++);
                            }
                        }
                    }
                    // Only handled steps advance last and myLastAlpha, so skipped steps take no
                    // part in the direction.
                    myLastAlpha = alphaTang;
                    last = step;
                    if (!step.Down)
                    {
                        // Its outputs are reused for the steps InsertTangSeq adds.
                        lastPU = step;
                    }
                }
            }		
        }

        private void Init()
        {
            if (myStepFile != null && myStepFile.Length > 0)
            {
                myStepReader = new StepReader(myStepFile);
                // Output goes to a separate '$' file so the source stays open for reading until
                // SetFinish swaps them.
                myStepWriter = new StepWriter(myStepFile + C_AddExt);

                // The record count is the file length divided by the fixed record size
                // Step.Length.
                myStepList = myStepReader.Read((int)(myStepReader.Info.Length / Step.Length));
            }		
        }

        private void SetFinish()
        {
            if (myStepFile != null && myStepFile.Length > 0)
            {
                if (myStepList.Count > 0)
                {
                    myStepWriter.Write(myStepList);
                }

                // The optional G-code listing converts A to degrees, rounds to three decimals, and
                // replaces commas with points so comma-decimal cultures still write valid numbers.
                if (mySettings.TangentialGlobal.GCode)
                {
                    int round = 3;

                    if (myStepFile != null && myStepFile.Length > 0)
                    {
                        // Written to the step file path with "Gcode" appended.
                        Log log = new Log(myStepFile + "Gcode", Log.LogLevel.NoneLevelAndTime, false);

                        // T1 tool change to tool 1
                        // M03 Spindle On (CW)
                        log.Write("T1 M03");

                        foreach (Step step in myStepList)
                        {
                            // Example: A = 3π/4 gives 135.
                            double angle = step.A * 180.0 / Math.PI;

                            // Pen-down steps become G01 linear feeds, and pen-up steps become G00
                            // rapids.
                            if (step.Down)
                            {
                                // Linear: G01 X__ Y__ Z__
                                log.Write(("G01 X" + Math.Round(step.X, round) + " " + "Y" + Math.Round(step.Y, round) + " " + "Z" + Math.Round(step.Z, round) + " " + "A" + Math.Round(angle, round)).Replace(',', '.'));
                            }
                            else
                            {
                                log.Write(("G00 X" + Math.Round(step.X, round) + " " + "Y" + Math.Round(step.Y, round) + " " + "Z" + Math.Round(step.Z, round) + " " + "A" + Math.Round(angle, round)).Replace(',', '.'));
                            }
                        }

                        //M30 Ende program
                        log.Write("M30");

                        log.Close();
                    }
                }

                // Both streams are closed before the original file is deleted and the temp file
                // moved into its place.
                myStepWriter.Close();
                myStepReader.Close();

                if (File.Exists(myStepFile + C_AddExt))
                {
                    File.Delete(myStepFile);
                    File.Move(myStepFile + C_AddExt, myStepFile);
                }

                // Dropping the list and forcing a collection lets the memory of large step lists
                // be reclaimed.
                myStepList.Clear();
                myStepList = null;
                GC.Collect();
            }
        }

        /// <summary>
        /// Copies the previous step at its own position with only the angle changed, at the A axis
        /// maximum speed, so the tool turns before moving on.
        /// </summary>
        private void InsertStep(Step aLast, float aAlpha, int aIndex)
        {
            Step newStep = aLast.GetCopy();

            newStep.A = aAlpha;
            newStep.Speed = mySettings.AxisA.MaximumSpeed;

            myStepList.Insert(aIndex, newStep);
        }

        /// <summary>
        /// Werkzeug wird abgehoben, und dann der Alpha eingestellt. Dann wird der Tangentialwert auf Tangentialposition gesetzt.
        /// </summary>
        /// <param name="aIndex">Stelle in der Schrittliste</param>
        /// <param name="aAlphaTang">Winkel</param>
        /// <param name="aLastPU">Letzter PU-Befehl</param>
        private int InsertTangSeq(int aIndex, float aAlphaTang, Step aLastPU)
        {
            Step newStep;

            // Each new step copies aIndex-1; inserts at aIndex and later don't shift it, so every
            // copy starts from the same position. This first step lifts at the old angle.
            newStep = myStepList[aIndex - 1].GetCopy();
            newStep.Down = false;
            newStep.A = myLastAlpha; // alter Winkel beim Tangentialwinkelwechsel beibehalten
            
            // With Commands flag 4 set, the lift is applied to B instead of Z.
            if (ControlByte.IsOne((byte)4, newStep.Commands))
            {
                newStep.B = mySettings.AxisB.Tangential.UpZ;
            }
            else
            {
                newStep.Z = mySettings.AxisZ.Tangential.UpZ;
            }
            SetOutBytes(newStep, aLastPU);
            if (mySettings.AxisA.Tangential.UseSpeed)
            {
                // With UseSpeed on, the lift uses SpeedOfZ and the turn and lower steps use
                // SpeedZ.
                newStep.Speed = (double)mySettings.AxisA.Tangential.SpeedOfZ;
            }
            else
            {
                newStep.Speed = mySettings.AxisZ.MaximumSpeed;
            }
            // The relay is switched off on the lift, with its Wait.
            if (mySettings.TangentialGlobal.TangentialRelay.On)
            {
                newStep.SetOut(mySettings.TangentialGlobal.TangentialRelay.Output, false);
                newStep.Wait = mySettings.TangentialGlobal.TangentialRelay.Wait;
            }
            myStepList.Insert(aIndex, newStep);

            // Second step: still lifted, turned to the new angle.
            newStep = myStepList[aIndex - 1].GetCopy();
            newStep.Down = false;
            newStep.A = aAlphaTang;
            if (ControlByte.IsOne((byte)4, newStep.Commands))
            {
                newStep.B = mySettings.AxisB.Tangential.UpZ;
            }
            else
            {
                newStep.Z = mySettings.AxisZ.Tangential.UpZ;
            }
            SetOutBytes(newStep, aLastPU);
            if (mySettings.AxisA.Tangential.UseSpeed)
            {
                newStep.Speed = (double)mySettings.AxisA.Tangential.SpeedZ;
            }
            else
            {
                newStep.Speed = mySettings.AxisZ.MaximumSpeed;
            }
            if (mySettings.TangentialGlobal.TangentialRelay.On)
            {
                newStep.SetOut(mySettings.TangentialGlobal.TangentialRelay.Output, false);
            }
            // Winkel zwischenspeichern, für PU-Bewegung
            myStepList.Insert(aIndex + 1, newStep);

            // Third step: back at the coordinates of aIndex-1 with the new angle, which lowers the
            // tool before the original step runs.
            newStep = myStepList[aIndex - 1].GetCopy();
            newStep.Down = false;
            newStep.A = aAlphaTang;
            if (mySettings.AxisA.Tangential.UseSpeed)
            {
                newStep.Speed = (double)mySettings.AxisA.Tangential.SpeedZ;
            }
            else
            {
                newStep.Speed = mySettings.AxisZ.MaximumSpeed;
            }
            SetOutBytes(newStep, aLastPU);
            myStepList.Insert(aIndex + 2, newStep);
            // Set after insertion; the list holds this same object, so the Wait still applies.
            if (mySettings.TangentialGlobal.TangentialRelay.On)
            {
                newStep.Wait = mySettings.TangentialGlobal.TangentialRelay.Wait;
            }
            // Returns 2, not 3; the caller's loop increment covers the third inserted step.
            return 2;
        }

        /// <summary>
        /// Without a preceding pen-up step, nothing changes and the copy keeps the outputs of step
        /// aIndex-1.
        /// </summary>
        private void SetOutBytes(Step aNew, Step aLastPU)
        {
            if (aLastPU != null)
            {					
                aNew.SetOut(aLastPU.Out, true);
            }
        }

        /// <summary>
        /// Half-open range: aEndIndex itself is excluded.
        /// </summary>
        private void SetAlphaTang(int aStartIndex, int aEndIndex, float aAlphaTang)
        {
            for (int i = aStartIndex; i < aEndIndex; i++)
            {
                myStepList[i].A = aAlphaTang;
            }
        }

        /// <summary>
        /// Degrees to radians, e.g. 90 gives π/2.
        /// </summary>
        private double Radian(double aAngle)
        {
            return (double)aAngle * (Math.PI / 180.0);
        }

        /// <summary>
        /// Winkelberechnung mit unterschiedlichen Aufsatzpositionen.
        /// </summary>
        /// <param name="aLast"></param>
        /// <param name="aNext"></param>
        /// <returns></returns>
        private double GetAlphaTangDoubleEdged(Step aLast, Step aNext)
        {
            double x = Math.Sqrt(Math.Pow(aLast.X - aNext.X, 2) + Math.Pow(aLast.Y - aNext.Y, 2));

            // A zero-length move has no direction, so it keeps the previous angle.
            if (x == 0)
            {
                return myLastAlpha;
            }

            // x is the cosine between the move and the X axis, so acos gives a base angle from 0
            // to π/2; the clamp keeps rounding above 1 out of acos.
            x = Math.Abs(aLast.X - aNext.X) / Math.Sqrt(Math.Pow(aLast.X - aNext.X, 2) + Math.Pow(aLast.Y - aNext.Y, 2));

            if (x > 1)
            {
                x = 1;
            }
            
            double alpha = Math.Acos(x);
            
            // All branches give a value between 3π/2 and 5π/2, and a move and its reverse match:
            // (0,0)→(1,1) and (1,1)→(0,0) both give 2π + π/4.
            if (aLast.X <= aNext.X && aLast.Y < aNext.Y)
            {
                alpha = 2 * Math.PI + alpha;
                return alpha;
            }
            if (aLast.X > aNext.X && aLast.Y <= aNext.Y)
            {
                alpha = 2 * Math.PI - alpha;
                return alpha;
            }
            if (aLast.X >= aNext.X && aLast.Y > aNext.Y)
            {
                alpha = 2 * Math.PI + alpha;
                return alpha;
            }
            if (aLast.X < aNext.X && aLast.Y >= aNext.Y)
            {
                alpha = 2 * Math.PI - alpha;
            }

            return alpha;			
        }

        /// <summary>
        /// Winkelberechnung mit gleichen Aufsatzpositionen.
        /// </summary>
        /// <param name="aLast"></param>
        /// <param name="aNext"></param>
        /// <returns></returns>
        private double GetAlphaTangSingleEdged(Step aLast, Step aNext)
        {
            double x = Math.Sqrt(Math.Pow(aLast.X - aNext.X, 2) + Math.Pow(aLast.Y - aNext.Y, 2));

            // A zero-length move keeps the previous angle.
            if (x == 0)
            {
                return myLastAlpha;
            }

            x = Math.Abs(aLast.X - aNext.X) / Math.Sqrt(Math.Pow(aLast.X - aNext.X, 2) + Math.Pow(aLast.Y - aNext.Y, 2));

            if (x > 1)
            {
                x = 1;
            }

            double alpha = Math.Acos(x);

            // Maps the base angle into its quadrant to give the full travel direction, e.g.
            // (0,0)→(-1,1) gives π - π/4 = 3π/4. A move straight along +X reaches the last branch
            // and returns 2π rather than 0.
            if (aLast.X > aNext.X && aLast.Y <= aNext.Y)
            {
                alpha = Math.PI - alpha;
                return alpha;
            }
            if (aLast.X >= aNext.X && aLast.Y > aNext.Y)
            {
                alpha = Math.PI + alpha;
                return alpha;
            }
            if (aLast.X < aNext.X && aLast.Y >= aNext.Y)
            {
                alpha = 2 * Math.PI - alpha;
            }
            return alpha;
        }
        
    }
}
