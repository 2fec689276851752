/*
 * Runs the same tangential angle pass as the A-axis creator, but for the B axis. It handles only
 * steps whose Commands carry both flags 1 and 2, stores the angle in B, and lifts through A (flag
 * 4) or Z. It has no relay or G-code output. Create loads the list from the step file when one is
 * given, Loop walks it once carrying the previous step and angle, and SetFinish writes it to a '$'
 * file that replaces the original. While down, large changes either move the angle back over the
 * preceding pen-up moves or insert a lift, turn and lower sequence; moderate ones insert a
 * turn-in-place step.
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
    /// Rotationsachse B.
    /// </summary>
    internal class TangentialCreatorB
    {
        private SMCSettings mySettings;

        /// <summary>
        /// Null or empty means the list passed in is edited in place, with no file read or written.
        /// </summary>
        private string myStepFile;
        private List<Step> myStepList = new List<Step>();
        /// <summary>
        /// Previous B angle in radians, seeded by the caller; it is the reference for every delta
        /// and the fallback for zero-length moves.
        /// </summary>
        private float myLastAlpha;
        private StepReader myStepReader;
        private StepWriter myStepWriter;
        /// <summary>
        /// Suffix of the temporary file that SetFinish renames over the step file.
        /// </summary>
        private const char C_AddExt = '$';
        private TangentialIndex myTangentialIndex = new TangentialIndex();
        /// <summary>
        /// Stays at its default when the embossing pen is off, so no step counts as pen data.
        /// </summary>
        private Output myEmbossingPenRelay;

        public TangentialCreatorB(SMCSettings aSettings, string aStepFile, float aLastAlpha)
        {	
			mySettings = aSettings;
			myStepFile = aStepFile;
            myLastAlpha = aLastAlpha;

            this.InitEmbossingPenRelay();
        }

        /// <summary>
        /// The list is a reference, so inserted and changed steps land in the caller's list.
        /// </summary>
        public TangentialCreatorB(SMCSettings aSettings, List<Step> aStepList, float aLastAlpha)
        {
            mySettings = aSettings;
            myStepList = aStepList;
            myLastAlpha = aLastAlpha;

            this.InitEmbossingPenRelay();
        }

        /// <summary>
        /// Init fills the list from the file first; an empty list skips the pass and the
        /// write-back.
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
            // Step 0 is only the start point of the first direction and gets no angle.
            Step last = myStepList[0];
            Step lastPU = null;

            double delta;
            double edgeMax;

            // Thresholds are stored in degrees and converted to radians for comparison with the
            // deltas.
            float angleMax = (float)this.Radian((double)mySettings.AxisB.Tangential.RotateAngle);
            float angleMaxTo = (float)this.Radian((double)mySettings.AxisB.Tangential.RotateAngleTo);

            for (int i = 1; i < myStepList.Count; i++)
            {
                Step step = myStepList[i];
                // Only steps with both Commands flags 1 and 2 set are handled; the A-axis creator
                // takes flag 1 without flag 2.
                if (!IsEmbossingPenData(step) && ControlByte.IsOne((byte)1, step.Commands) && ControlByte.IsOne((byte)2, step.Commands)) 
                {                
                    // Updated before the test below, so the indices already cover step i.
                    myTangentialIndex.SetIndex(step, i);
                    
                    float alphaTang;
                    if (mySettings.AxisB.Tangential.DoubleEdged)
                    {
                        alphaTang = (float)GetAlphaTangDoubleEdged(last, step);
                    }
                    else
                    {
                        alphaTang = (float)GetAlphaTangSingleEdged(last, step);
                    }
                    step.B = alphaTang;

                    if (myLastAlpha != alphaTang) 
                    {
                        // Wrapped onto the shorter way round. Example, double-edged (edgeMax π):
                        // last 4.8, new 6.4 gives delta 1.6 > π/2, so delta becomes 1.6 - π ≈
                        // -1.54.
                        delta = alphaTang - myLastAlpha;

                        if (mySettings.AxisB.Tangential.DoubleEdged)
                        {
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
                        if ((float)Math.Abs(delta) > angleMax && ((float)(Math.PI - Math.Abs(delta)) > angleMax || !mySettings.AxisB.Tangential.DoubleEdged) || myTangentialIndex.LastPDIndex - 1 == myTangentialIndex.LastPUIndex)
                        {
                            // Only down steps act on a large change or on pen-down right after
                            // pen-up; up steps just keep their new B.
                            if (step.Down)
                            {
                                if (myTangentialIndex.LastPDIndex - 1 == myTangentialIndex.LastPUIndex)
                                {
                                    // The first down steps after a pen-up pass their angle back
                                    // onto the steps from that pen-up up to i-1, so B turns during
                                    // the up move.
                                    this.SetAlphaTang(myTangentialIndex.LastPUIndex, i, alphaTang);
                                }
                                else if (i > 0)
                                {
                                    // Three up steps go in at i through i+2. The returned 2 plus
                                    // the loop increment put i back on the original step, which
                                    // then has zero distance to itself and keeps its angle.
                                    i += this.InsertTangSeq(i, alphaTang, lastPU); // lastPU darf nicht null sein! 
                                }
                            }
                        }
                        // Sonst, so verfährt die Maschine interpoliniert auf den nächsten Winkel.
                        else
                        {
                            // A moderate change above angleMaxTo while down gets a turn-in-place
                            // step first; anything smaller is left to interpolation.
                            if (step.Down && (float)Math.Abs(delta) > angleMaxTo && (float)(Math.PI - Math.Abs(delta)) > angleMaxTo)
                            {
                                // Post-increment inserts at the old i and leaves i on the original
                                // step, which the loop increment then passes.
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
                myStepWriter = new StepWriter(myStepFile + C_AddExt);

                // The record count is the file length divided by the fixed Step.Length.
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
                // Streams are closed before the original file is deleted and the '$' file moved
                // into its place.
                myStepWriter.Close();
                myStepReader.Close();

                if (File.Exists(myStepFile + C_AddExt))
                {
                    File.Delete(myStepFile);
                    File.Move(myStepFile + C_AddExt, myStepFile);
                }

                // Dropping the list and forcing a collection lets large step lists be reclaimed.
                myStepList.Clear();
                myStepList = null;
                GC.Collect();
            }
        }

        /// <summary>
        /// Copies the previous step at its position with only B changed, at B's maximum speed, so
        /// the tool turns before the move.
        /// </summary>
        private void InsertStep(Step aLast, float aAlpha, int aIndex)
        {
            Step newStep = aLast.GetCopy();

            newStep.B = aAlpha;
            newStep.Speed = mySettings.AxisB.MaximumSpeed;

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

            // Each new step copies aIndex-1, which the inserts at aIndex and after don't shift;
            // this first one lifts at the old angle.
            newStep = myStepList[aIndex - 1].GetCopy();
            newStep.Down = false;
            newStep.B = myLastAlpha; // alter Winkel beim Tangentialwinkelwechsel beibehalten

            // With Commands flag 4 set, the lift is applied to A instead of Z.
            if (ControlByte.IsOne((byte)4, newStep.Commands))
            {
                newStep.A = mySettings.AxisA.Tangential.UpZ;
            }
            else
            {
                newStep.Z = mySettings.AxisZ.Tangential.UpZ;
            }
            SetOutBytes(newStep, aLastPU);
            if (mySettings.AxisB.Tangential.UseSpeed)
            {
                // With UseSpeed on, the lift uses SpeedOfZ and the turn and lower steps use
                // SpeedZ.
                newStep.Speed = (double)mySettings.AxisB.Tangential.SpeedOfZ;
            }
            else
            {
                newStep.Speed = mySettings.AxisZ.MaximumSpeed;
            }
            myStepList.Insert(aIndex, newStep);

            // Second step: still lifted, turned to the new angle.
            newStep = myStepList[aIndex - 1].GetCopy();
            newStep.Down = false;
            newStep.B = aAlphaTang;
            if (ControlByte.IsOne((byte)4, newStep.Commands))
            {
                newStep.A = mySettings.AxisA.Tangential.UpZ;
            }
            else
            {
                newStep.Z = mySettings.AxisZ.Tangential.UpZ;
            }
            SetOutBytes(newStep, aLastPU);
            if (mySettings.AxisB.Tangential.UseSpeed)
            {
                newStep.Speed = (double)mySettings.AxisB.Tangential.SpeedZ;
            }
            else
            {
                newStep.Speed = mySettings.AxisZ.MaximumSpeed;
            }
            // Winkel zwischenspeichern, für PU-Bewegung
            myStepList.Insert(aIndex + 1, newStep);

            // Third step: the coordinates of aIndex-1 at the new angle, lowering the tool before
            // the original step.
            newStep = myStepList[aIndex - 1].GetCopy();
            newStep.Down = false;
            newStep.B = aAlphaTang;
            if (mySettings.AxisB.Tangential.UseSpeed)
            {
                newStep.Speed = (double)mySettings.AxisB.Tangential.SpeedZ;
            }
            else
            {
                newStep.Speed = mySettings.AxisZ.MaximumSpeed;
            }
            SetOutBytes(newStep, aLastPU);
            myStepList.Insert(aIndex + 2, newStep);

            // The caller's loop increment covers the third inserted step.
            return 2;
        }

        /// <summary>
        /// Copies the whole Out value of the last pen-up step; with none, the copy keeps the
        /// outputs of aIndex-1.
        /// </summary>
        private void SetOutBytes(Step aNew, Step aLastPU)
        {
            if (aLastPU != null)
            {
                aNew.Out = aLastPU.Out;
            }
        }

        /// <summary>
        /// Half-open range: aEndIndex is excluded.
        /// </summary>
        private void SetAlphaTang(int aStartIndex, int aEndIndex, float aAlphaTang)
        {
            for (int i = aStartIndex; i < aEndIndex; i++)
            {
                myStepList[i].B = aAlphaTang;
            }
        }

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

            // A zero-length move has no direction and keeps the previous angle.
            if (x == 0)
            {
                return myLastAlpha;
            }

            // Cosine to the X axis, so acos gives 0 to π/2; the clamp keeps rounding above 1 out
            // of acos.
            x = Math.Abs(aLast.X - aNext.X) / Math.Sqrt(Math.Pow(aLast.X - aNext.X, 2) + Math.Pow(aLast.Y - aNext.Y, 2));

            if (x > 1)
            {
                x = 1;
            }
            
            double alpha = Math.Acos(x);
            
            // Results lie between 3π/2 and 5π/2, and a move and its reverse match: (0,0)→(1,1) and
            // (1,1)→(0,0) both give 2π + π/4.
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

            // The result is the travel direction: (0,0)→(-1,-1) gives π + π/4, and a move along +X
            // returns 2π instead of 0.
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
