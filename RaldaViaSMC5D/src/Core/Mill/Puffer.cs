/*
 * Turns a tool path of Step records into timed motion packets held in a Pic32Buffer for the PIC32
 * controller. The steps come either from an in-memory list or from a step file. Each step passes
 * through four stages that share one delta list in myStep1Data: conversion to whole motor steps
 * and per-axis deltas with backlash, junction speeds from the angle between moves, acceleration
 * and brake limits, and finally cumulative time plus conversion to PIC structs. Each stage keeps
 * its own index into the shared list, so a stage only takes entries the stage before it has
 * finished. In file mode Charge works in chunks, holds back a reserve of entries from the last
 * stage and trims the front of the list, while list mode runs every stage once over the whole job;
 * SetList must come before Charge.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

using RaldaVia.SMC5D.Settings;
using RaldaVia.SMC5D.Basics;
using RaldaVia.SMC5D.Move;
using RaldaVia.SMC5D.Core.Mill.Vacuum;
using RaldaVia.SMC5D.Core.Mill.Tangential;

namespace RaldaVia.SMC5D.Core.Mill
{
    /// <summary>
    /// Init and InitSetTime run only from the constructor, so stage indices, the start-speed flag
    /// and the time totals last for the object's lifetime rather than for one SetList call.
    /// </summary>
    class Puffer 
    {
        /// <summary>
        /// Stage 2 state; DeltaListIndex points at the entry whose junction with the entry before
        /// it is computed next.
        /// </summary>
        private PufferStep2Data myStep2Data = new PufferStep2Data();
        /// <summary>
        /// Stage 4 state; DeltaPicListIndex is the next delta-list entry to convert, and
        /// StartSpeedSet records that the first moving PIC struct already got its start speed.
        /// </summary>
        private PufferStep4Data myStep4Data = new PufferStep4Data();
        private SMCSettings mySettings;
        private List<Step> mySteps;
        private Connector myConnector;
        private StepReader myReader;
        private StartStopSpeed myStartStopSpeed;
        /// <summary>
        /// Stage 3 state; InsertAccelerationBrakeIndex is the next entry checked against
        /// acceleration and brake limits, and StartSpeed is the reference speed for that check.
        /// </summary>
        private PufferStep3Data myPufferStepsData;
        /// <summary>
        /// Stage 1 state; holds the shared delta list, the last converted coordinate in Step1 and
        /// the running step number used in file mode.
        /// </summary>
        private PufferStep1Data myStep1Data;
        private AngleBetweenVectors myAngleBetweenVectors;
        private DeltaSpeed myDeltaSpeed;
        private DeltaMaxSpeed myDeltaMaxSpeed;
        private DeltaAccelerationBrakeSimple myDeltaAccelerationBrakeSimple;
        /// <summary>
        /// Gives the largest single-axis delta of an entry, used by the acceleration, brake and
        /// time calculations.
        /// </summary>
        private LargestDelta myLargestDelta = new LargestDelta();
        /// <summary>
        /// Reused for every entry; after Convert its DeltaStructList holds the PIC structs for that
        /// entry.
        /// </summary>
        private DeltaPicStruct myDeltaPicStruct = new DeltaPicStruct();
        private Pic32Buffer myPic32Buffer;
        /// <summary>
        /// True while a step file still has unread steps; ChargeFromFile stops chunking once it
        /// turns false.
        /// </summary>
        private bool myNext;
        private Deflector myDeflector;
        private Backlash myBacklash;
        private VacuumCreator myVacuumCreator;
	    private String myTestStepsFile;
        private String myTestStep1File;
        private String myTestStep2File;
        private String myTestStep3File;
        private String myTestStep4File;
        /// <summary>
        /// Target number of PIC structs that ChargeFromFile buffers, 14 times the buffer size
        /// reported for the connector.
        /// </summary>
        private int myCacheSize;
        /// <summary>
        /// Number of delta entries held back from stage 4 while more file data follows, and also
        /// kept before the stage 3 index when the list front is trimmed.
        /// </summary>
        private int myBackReserve;
        private Log myStep1LogFile;
        private Log myStep2LogFile;
        private Log myStep3LogFile;
        private Log myStep4LogFile;
        private bool myUseDeflectorA; // Parameter für Nutzung der Abdrängung
        // wird benötigt um in der Schruppsteuerung den NC-Code am Cursor zu synchronisieren.
        private int myLineIndex; 
        /// <summary>
        /// Next delta-list entry to write to the stage 3 test log; shifted down with the stage
        /// indices when the list front is trimmed.
        /// </summary>
        private int myTestIndexForData3;
        private Log myStepsLogFile;
        private Step myNextCreatedStep;
        /// <summary>
        /// Cleared when a merge result of 2 advances the stage 3 index, which lets
        /// CreateAccelerationBrake run past the back reserve in that pass.
        /// </summary>
        private bool myAllowed;
        private Time myTime;
        private AccelerationBrakeWay myAccelerationBrakeWay;
        /// <summary>
        /// Speed of the last moving entry passed to CalcTime; it decides between acceleration,
        /// constant and brake time for the next entry.
        /// </summary>
        private uint myLastStartSpeed;
        /// <summary>
        /// Running time estimate; each converted entry's Time holds the total reached after it.
        /// </summary>
        private double myTotalWorkTime;
        /// <summary>
        /// Shared by Charge, ClearData and the locked buffer accessors so that filling and taking
        /// data do not interleave.
        /// </summary>
        private readonly Object myThisLock = new Object();
        /// <summary>
        /// Highest MaxSpeed seen on converted entries with Down set.
        /// </summary>
        private uint myMaxSpeed;
        /// <summary>
        /// Highest MaxSpeed seen on converted entries without Down; MaxSpeed reports it only while
        /// no Down entry has raised myMaxSpeed.
        /// </summary>
        private uint myIdleMaxSpeed;
        
        /// <summary>
        /// Builds the INIT struct from the settings and writes it to the connector first, then
        /// creates the calculators from the same settings, sets the cache sizes and resets every
        /// stage index and the time totals.
        /// </summary>
        public Puffer(Connector aConnector, StartBacklash aStartBacklash)
        {
            myConnector = aConnector;
            mySettings = aConnector.SMCSettings;

            mySettings.SetToInitStruct();
            myConnector.Get().WRITE_INIT(mySettings.INIT);

            myPic32Buffer = new Pic32Buffer(myConnector);
        
            myDeltaMaxSpeed = new DeltaMaxSpeed(mySettings);
            myStartStopSpeed = new StartStopSpeed(mySettings);
            myAngleBetweenVectors = new AngleBetweenVectors(mySettings);
            myDeltaAccelerationBrakeSimple = new DeltaAccelerationBrakeSimple(mySettings);
            myVacuumCreator = new VacuumCreator(mySettings);
            myPufferStepsData = new PufferStep3Data();
            myStep1Data = new PufferStep1Data(mySettings);
            
            // Backlash is created with the connector's global position and the given start
            // backlash, the state from which the per-axis corrections in CreateDStruct begin.
            myBacklash = new Backlash(mySettings, aConnector.GlobPosition, aStartBacklash);
			
            SetCacheSize(myConnector);
            Init();
            InitSetTime();
        }

        /// <summary>
        /// Prepares an in-memory job: runs tangential creation for the A and B axes when enabled,
        /// applies the deflector mapping, records the last line index and names the list-mode test
        /// logs. Charge then processes the whole list in a single pass.
        /// </summary>
        public void SetList(List<Step> aList, int aTxx)
        {
            if (mySettings.AxisA.Tangential.On) {
                // The tangential pass runs when the tool number matches the configured one, or for
                // any tool once OnlyOneToolOn is false.
                if (aTxx == mySettings.TangentialGlobal.TangentialTxx.Txx
                    || mySettings.TangentialGlobal.TangentialTxx.OnlyOneToolOn == false) {

                    TangentialCreator lTangentialCreator = new TangentialCreator(mySettings, aList, (float) myConnector.GlobPosition.GetMMA(mySettings));
                    lTangentialCreator.Create();
                }
            }
            if (mySettings.AxisB.Tangential.On) {
                if (aTxx == mySettings.TangentialGlobal.TangentialTxxB.Txx
                    || mySettings.TangentialGlobal.TangentialTxxB.OnlyOneToolOn == false) {
                    
                    TangentialCreatorB lTangentialCreatorB = new TangentialCreatorB(mySettings, aList, (float) myConnector.GlobPosition.GetMMB(mySettings));
                    lTangentialCreatorB.Create();
                }
            } 
            
            // Deflector returns either a mapped list or the given list; mySteps holds whichever it
            // returns.
            mySteps = Deflector(aList);

            // An empty list leaves myLineIndex at its value from any earlier job.
            if (mySteps.Count > 0) {
                myLineIndex =mySteps[mySteps.Count - 1].LineIndex;
            }

            if (myConnector.CreateJobTestFiles) {
                myTestStepsFile = "stepsm.txt";
                myTestStep1File = "step1m.txt";
                myTestStep2File = "step2m.txt";
                myTestStep3File = "step3m.txt";
                myTestStep4File = "step4m.txt";
            }
        }

        /// <summary>
        /// Without background creation the whole file is read here and handed to the list overload,
        /// which also runs the tangential and deflector passes on it. With background creation only
        /// the last step is read now, and Charge later reads the file in chunks.
        /// </summary>
        public void SetList(String aFile, int aTxx)
        {
            if (mySettings.AxisA.Tangential.On) {
                if (aTxx == mySettings.TangentialGlobal.TangentialTxx.Txx
                    || mySettings.TangentialGlobal.TangentialTxx.OnlyOneToolOn == false) {

                    TangentialCreator lTangentialCreator = new TangentialCreator(mySettings, aFile, (float) myConnector.GlobPosition.GetMMA(mySettings));
                    lTangentialCreator.Create();
                }
            }
            if (mySettings.AxisB.Tangential.On) {
                if (aTxx == mySettings.TangentialGlobal.TangentialTxxB.Txx
                    || mySettings.TangentialGlobal.TangentialTxxB.OnlyOneToolOn == false) {

                    TangentialCreatorB lTangentialCreatorB = new TangentialCreatorB(mySettings, aFile, (float) myConnector.GlobPosition.GetMMB(mySettings));
                    lTangentialCreatorB.Create();
                }
            }
            myReader = new StepReader(aFile);
            if (myConnector.SMCSettings.CreateJobInBackGround == false) {
                SetList(myReader.ReadToEnd(), aTxx);
                // Dropping the reader makes Charge take the list path, since Charge tests the
                // reader first.
                myReader = null;
            }
            else{
                if (myConnector.CreateJobTestFiles) {
                    myTestStepsFile = "stepsf.txt";
                    myTestStep1File = "step1f.txt";
                    myTestStep2File = "step2f.txt";
                    myTestStep3File = "step3f.txt";
                    myTestStep4File = "step4f.txt";
                }
                // ReadLast supplies the line index for LastLineIndex before any chunk is read.
                myLineIndex = myReader.ReadLast().LineIndex;
                // With the list cleared and myNext set, Charge picks ChargeFromFile and its chunk
                // loop can start.
                mySteps = null;
                myNext = true;
            }
        }

        public Boolean UseDeflectorA
        {
            get { return myUseDeflectorA; }
            set { myUseDeflectorA = value; }
        }

        /// <summary>
        /// Maps a whole list through the A-axis deflector when UseDeflectorA is set and the list is
        /// not empty; otherwise, or when A rotation is off, the list comes back unchanged.
        /// </summary>
        private List<Step> Deflector(List<Step> aStepList)
        {
            if (myUseDeflectorA && aStepList.Count > 0) {
                // The deflector is created once, from the first step seen; with A rotation on, the
                // stored start coordinate in myStep1Data is remapped too, so the first delta is
                // measured from a mapped position.
                if (myDeflector == null) {
                    myDeflector = new Deflector(aStepList[0], mySettings);
                    if (mySettings.AxisA.Rotate.On) {
                        Step lNewStep;
                        // XRotateAxis picks whether X or Y positions are mapped onto A.
                        if (mySettings.AxisA.Rotate.XRotateAxis) {
                            lNewStep = myDeflector.GetXtoA(myStep1Data.GetStep1MM());
                        }
                        else {
                            lNewStep = myDeflector.GetYtoA(myStep1Data.GetStep1MM());
                        }
                        myStep1Data.SetNewStep1(myConnector,lNewStep);
                    }
                }
                if (mySettings.AxisA.Rotate.On) {
                    if (mySettings.AxisA.Rotate.XRotateAxis) {
                        return myDeflector.GetXtoA(aStepList);
                    }
                    else {
                        return myDeflector.GetYtoA(aStepList);
                    }
                }
            }
            return aStepList;
        }

        /// <summary>
        /// Single-step form used while reading a file; a null step, which marks the end of the
        /// file, passes through unchanged.
        /// </summary>
        private Step Deflector(Step aStep)
        {
            if (myUseDeflectorA && aStep != null) {
                if (myDeflector == null) {
                    myDeflector = new Deflector(aStep, mySettings);
                    if (mySettings.AxisA.Rotate.On) {
                        Step lNewStep;
                        if (mySettings.AxisA.Rotate.XRotateAxis) {
                            lNewStep = myDeflector.GetXtoA(myStep1Data.GetStep1MM());
                        }
                        else {
                            lNewStep = myDeflector.GetYtoA(myStep1Data.GetStep1MM());
                        }
                        myStep1Data.SetNewStep1(myConnector, lNewStep);
                    }
                }
                if (mySettings.AxisA.Rotate.On) {
                    if (mySettings.AxisA.Rotate.XRotateAxis) {
                        return myDeflector.GetXtoA(aStep);
                    }
                    else {
                        return myDeflector.GetYtoA(aStep);
                    }
                }
            }
            return aStep;
        }

        public int LastLineIndex 
        {
            get{return myLineIndex;}
        }
        
        /// <summary>
        /// Locked so the current work data is not read while Charge is refilling the buffer.
        /// </summary>
        public P32OutputData GetCurrentWorkData()
        {
            lock(myThisLock){
                return myPic32Buffer.GetCurrentWorkData();
            }
        }

        /// <summary>
        /// Drops the step list and closes the reader, so Charge returns false until the next
        /// SetList; it also zeroes the sizes reported on the connector and closes the test logs.
        /// The delta list, the stage indices and the PIC buffer contents are not reset here.
        /// </summary>
        public void ClearData()
        {
            lock(myThisLock){
                if (mySteps != null) {
                    mySteps.Clear();
                }
                mySteps = null;
                
                if (myReader != null) {
                    myReader.Close();
                }
                myReader = null;
                
                myConnector.PufferSize = 0;
                myConnector.DataSize = 0;

                CloseTestFiles();
                
                // Forces a collection after the possibly large step list has been released.
                GC.Collect();
            }
        }

        /// <summary>
        /// Picks the source: an open file reader first, then an in-memory list; returns false when
        /// neither is set, as after a list has been charged once or after ClearData.
        /// </summary>
        public bool Charge()
        {
            lock(myThisLock){
                if (myReader != null && myReader.IsOpened) {
                    return ChargeFromFile();
                }
                else if (mySteps != null) {
                    return ChargeFromList();
                }
                return false;
            }
        }

        /// <summary>
        /// Gets the next Data which is to sent to PIC.
        /// </summary>
        /// <returns>Sample: 0x11000000 00000000 00000000 00000000 34000000 00000000 00000000 00000000 00000000 00</returns>
        public byte[] GetPufferData()
        {
            lock(myThisLock){
                if (myPic32Buffer.Count > 0) {
                    byte[] lData = myPic32Buffer.Get();
                    // A null packet while the file is not fully read means the buffer ran dry
                    // before the data end. Clearing myNext makes the message appear once and also
                    // stops further chunking.
                    if (myNext && lData == null) {
                        myNext = false;
                        myConnector.Get().WriteLineToPicTester("Error: Puffer have not enough data, no end of file!");
                  }
                    return lData;
                }
                return null;
            }
        }

        /// <summary>
        /// 
        /// Gets the next Data which is to sent to PIC.
        /// 
        /// </summary>
        /// <returns>Sample: List of P32OutputData</returns>
        public List<P32OutputData> GetSimPufferData()
        {
            lock(myThisLock){
                if (myPic32Buffer.Count > 0) {
                    // Returns null when the buffer is empty, otherwise whatever GetSim hands back.
                    return myPic32Buffer.GetSim();
                }
                return null;
            }
        }

        /// <summary>
        /// 
        /// Reset the next Data which is used for simulation.... clears the data.
        /// 
        /// </summary>
        public void ResetSimPufferData()
        {
                // Empties the PIC buffer without touching the delta list or any stage index.
                myPic32Buffer.Clear();
        }

        public int NumberOfStructsInPuffer
        {
            get { return myPic32Buffer.Number_Of_Structs; }
        }

        public String DeltaSum
        {
            get { return myPic32Buffer.DeltaSum;}   
        }

        /// <summary>
        /// Gets the current work data for simulation.
        /// </summary>
        /// <param name="aLWert">For Zomm Function</param>
        /// <returns>The current PIC Struct, or an empty one</returns>
        public P32OutputData GetCurrentWorkSimData(int aLWert)
        {
            lock (myThisLock) {
                // When aLWert is zero or below, a new struct with an empty Step is returned, so
                // Step is never null for the caller.
                if (aLWert > 0) {
                    return myPic32Buffer.GetCurrentWorkData();
                }
                else {
                    return new P32OutputData() { Step = new Step() };
                }
            }
        }

        /// <summary>
        /// In list mode every stage runs once over the whole list with the last-data flag set, so
        /// the final entry gets the stop speed and the buffer is marked ended.
        /// </summary>
        private bool ChargeFromList()
        {
            CreateTestDataDir();
            CreateDeltaList();
            CreateSpeedList(true);
            CreateAccelerationBrake(true);
            WriteTestDataStep3();
            CreateDeltaPicList(true, myStep1Data.DeltaList.Count);       
            // Clearing the list makes a second Charge return false instead of adding the job
            // again.
            mySteps = null;
            CloseTestFiles();
            myConnector.PufferSize = myPic32Buffer.TotalCount;
            if (myPic32Buffer.Count > 0) {
                return true;
            } 
            return false;
        }

        /// <summary>
        /// Example: a buffer size of 100 gives a cache target of 1400 PIC structs and a back
        /// reserve of 150 delta entries.
        /// </summary>
        private void SetCacheSize(Connector aConnector)
        {
            myCacheSize = Pic32Buffer.GetSizeBuffer(aConnector) * 14;
            myBackReserve = Pic32Buffer.GetSizeBuffer(aConnector) + 50;
        }

        /// <summary>
        /// Refills the PIC buffer from the file until it holds myCacheSize structs or the file
        /// ends, reading at most myCacheSize steps per pass; returns false when nothing is
        /// buffered.
        /// </summary>
        private bool ChargeFromFile()
        {       
            // Recomputed on each call, so a changed buffer size on the connector applies to the
            // next chunk.
            SetCacheSize(myConnector);
            
            while (myPic32Buffer.Count < myCacheSize && myNext == true) {
                
                myNext = CreateDeltaList(myCacheSize);  
                // The speed and acceleration stages get the last-data flag only when this read
                // reached the end of the file, so the stop speed lands on the true final entry.
                CreateSpeedList(!myNext);
                CreateAccelerationBrake(!myNext);
                myStep2Data.DeltaListIndex = myStep1Data.DeltaList.Count;
                WriteTestDataStep3();
                if (myNext == false) {
                    CreateDeltaPicList(true, myStep1Data.DeltaList.Count);
                }
                else {
                    // While more steps follow, stage 4 stops myBackReserve entries short of the
                    // stage 3 index, because Brake walks backwards and may still lower those
                    // entries when the next chunk arrives.
                    CreateDeltaPicList(false,myPufferStepsData.InsertAccelerationBrakeIndex - myBackReserve);
                }
            }
            // Trimming runs after the loop, and it shifts all stage indices to match the shortened
            // list.
            ClearDeltaList();
            if (myNext == false) {
                CloseTestFiles();
            }
            myConnector.PufferSize = myPic32Buffer.TotalCount;
            // DataSize reports how many delta entries are still held after trimming.
            myConnector.DataSize = myStep1Data.DeltaList.Count;
            if (myPic32Buffer.Count == 0) {
                return false;
            }
            return true;
        }
        
        private void CloseTestFiles()
        {
            if (myConnector.CreateJobTestFiles) {
                if (myStepsLogFile != null) {
                    myStepsLogFile.Close();
                }
                if (myStep1LogFile != null) {
                    myStep1LogFile.Close();
                }
                if (myStep2LogFile != null) {
                    myStep2LogFile.Close();
                }
                if (myStep3LogFile != null) {
                    myStep3LogFile.Close();
                }
                if (myStep4LogFile != null) {
                    myStep4LogFile.Close();
                }
            }
        }

        /// <summary>
        /// Logs the entries that stage 3 has finished and stage 4 will take: up to the stage 3
        /// index, or myBackReserve short of it while more file data follows, starting from
        /// myTestIndexForData3.
        /// </summary>
        private void WriteTestDataStep3()
        {
            if (myConnector.CreateJobTestFiles) {
                if (myStep3LogFile == null) {
                    myStep3LogFile = new Log(myConnector.TestDataDir + myTestStep3File, false);
                    // On first use any old log is removed and a header line is written.
                    myStep3LogFile.RemoveLogFile();
                    myStep3LogFile.Write(new DStruct().GetTitle());
                }
                int lList3Stop = myPufferStepsData.InsertAccelerationBrakeIndex;
                if (myNext == true) {
                    lList3Stop = myPufferStepsData.InsertAccelerationBrakeIndex - myBackReserve;
                }
                for (; myTestIndexForData3 < lList3Stop; myTestIndexForData3++) {
                    myStep3LogFile.Write(myStep1Data.DeltaList[myTestIndexForData3].ToString());
                }
            }
	    }

        private void CreateTestDataDir()
        {
            if (myConnector.CreateJobTestFiles) {
                if (Directory.Exists(myConnector.TestDataDir) == false) {
                    Directory.CreateDirectory(myConnector.TestDataDir);
                }
            }
        }

        /// <summary>
        /// Resets every stage state, sets the stage 3 reference speed to the plain start/stop
        /// speed, and zeroes the step number, the Down maximum speed and the reported buffer size.
        /// </summary>
        private void Init()
        {
            myStep1Data.Init(myConnector);
            myStep2Data.Init();
            myPufferStepsData.Init(myConnector);
            myStep4Data.Init();

            myPufferStepsData.StartSpeed = myStartStopSpeed.Get();
            myStep1Data.DeltaListFileIndex = 0;
            myMaxSpeed = 0;
            myConnector.PufferSize = 0;            
        }
        
        /// <summary>
        /// Once the stage 3 index passes myCacheSize plus myBackReserve, removes consumed entries
        /// from the front so that exactly that many remain before the index, and shifts every stage
        /// index by the removed count. Example: index 2000 with cache 1400 and reserve 150 removes
        /// 450 entries and leaves the index at 1550.
        /// </summary>
        private void ClearDeltaList()
        {  
            if (myPufferStepsData.InsertAccelerationBrakeIndex > myCacheSize + myBackReserve) {
                int lIndexStart = myPufferStepsData.InsertAccelerationBrakeIndex - myCacheSize - myBackReserve;
                myStep1Data.DeltaList.RemoveRange(0, lIndexStart);
                myPufferStepsData.InsertAccelerationBrakeIndex -= lIndexStart;
                myStep2Data.DeltaListIndex -= lIndexStart; 
                // DeltaListFileIndex is not shifted, because it is the step number written into
                // Nr, not a list position.
                myStep4Data.DeltaPicListIndex -= lIndexStart;
                if (myConnector.CreateJobTestFiles) {
                    myTestIndexForData3 -= lIndexStart;
                }
            }
        }

        /// <summary>
        /// In list mode each step's list position is its number, so the first step always counts as
        /// a change in CreateDStruct.
        /// </summary>
        private void CreateDeltaList()
        {
            for (int i = 0; i < mySteps.Count; i++) {
                myNextCreatedStep = mySteps[i];
                WriteTestDataSteps(myNextCreatedStep);
                CreateDStruct(myNextCreatedStep, i);
            }
         }

        /// <summary>
        /// Reads up to aSteps steps through the deflector. It closes the reader and returns false
        /// at the first null step, and returns true if all aSteps were read.
        /// </summary>
        private bool CreateDeltaList(int aSteps)
        {
            for (int i = 0; i < aSteps; i++) {
                
                myNextCreatedStep = Deflector(myReader.Read());
                if (myNextCreatedStep == null) {
                    myReader.Close();
                    return false;
                }

                // The vacuum creator sees each step read from the file; the list path does not
                // call it.
                myVacuumCreator.Set(myNextCreatedStep);                
                WriteTestDataSteps(myNextCreatedStep);
                   
                // Steps are numbered across chunks by DeltaListFileIndex, so index 0 occurs only
                // for the first step of the file.
                CreateDStruct(myNextCreatedStep, myStep1Data.DeltaListFileIndex);
                myStep1Data.DeltaListFileIndex++;
            }
            return true;
        }

        public Step NextCreatedStep
        {
            get { return myNextCreatedStep;}
        }

        /// <summary>
        /// Converts one step to motor-step coordinates in Step2 and appends entries when the
        /// position changed, for the first step, or when the step carries a wait.
        /// </summary>
        private void CreateDStruct(Step aStep, int aIndex)
        {
            myStep1Data.Step2 = CreateCoordinate(aStep);
            
            if (!myStep1Data.Step1.IsEqual(myStep1Data.Step2) || aIndex == 0 || myStep1Data.Step2.Wait != 0) {

                if (myStep1Data.Step2.Wait != 0) {
                    // A wait becomes its own entry, placed before the move's delta entry, and
                    // carries the outputs, spindle value, Down flag and line index; any wait below
                    // -1 is clamped to -1.
                    DStruct lDstruct = new DStruct() { Wait = myStep1Data.Step2.Wait, Output = myStep1Data.Step2.Out, PWM = (byte)myStep1Data.Step2.SpindleSpeed, Down = myStep1Data.Step2.Down, Nr = aIndex, LineIndex = myStep1Data.Step2.LineIndex };
                    if (lDstruct.Wait < -1) {
                        lDstruct.Wait = -1;
                    }
                    lDstruct.Step = aStep.GetCopy();
                    myStep1Data.DeltaList.Add(lDstruct.GetCopy());
                    WriteTestDataStep1(lDstruct);
                }

                // CreateDelta reports whether a delta entry is produced from Step1 to Step2; if
                // so, its speed comes from the step's Speed and each axis delta passes through
                // backlash compensation.
                if (myStep1Data.Delta.CreateDelta(myStep1Data.Step1, myStep1Data.Step2)) {
                    DStruct lDelta = myStep1Data.Speed.SetSpeed(myStep1Data.Delta.DStruct, (float)aStep.Speed);
                    
                    lDelta.DeltaX = myBacklash.GetDeltaX(lDelta.DeltaX);
                    lDelta.DeltaY = myBacklash.GetDeltaY(lDelta.DeltaY);
                    lDelta.DeltaZ = myBacklash.GetDeltaZ(lDelta.DeltaZ);
                    lDelta.DeltaA = myBacklash.GetDeltaA(lDelta.DeltaA);
                    lDelta.DeltaB = myBacklash.GetDeltaB(lDelta.DeltaB);

                    lDelta.Output = myStep1Data.Step2.Out;
                    lDelta.PWM = (byte)myStep1Data.Step2.SpindleSpeed;
                    lDelta.Down = myStep1Data.Step2.Down;
                    lDelta.LineIndex = myStep1Data.Step2.LineIndex;

                    lDelta.Nr = aIndex;
                    lDelta.Step = aStep.GetCopy();

                    myStep1Data.DeltaList.Add(lDelta.GetCopy());
                    WriteTestDataStep1(lDelta);
                }
            }
            // Step2 becomes the reference even when no entry was added, so the next delta is
            // measured from this step's converted position.
            myStep1Data.Step1 = myStep1Data.Step2;
        }

        /// <summary>
        /// Scales each enabled axis by its steps-per-unit factor and rounds to a whole step using
        /// Math.Round's default midpoint-to-even rule; disabled axes are forced to 0. Example: X =
        /// 10.004 at 400 steps per unit gives 4001.6, stored as 4002.
        /// </summary>
        private Step CreateCoordinate(Step aStep)
        {
            Step lNextStep = aStep.GetCopy();

            if (mySettings.AxisX.On) {
                lNextStep.X *= (float)mySettings.GetXStepsMM();
                lNextStep.X = (float)Math.Round(lNextStep.X, 0);
            }
            else {
                lNextStep.X = 0;
            } 

            if (mySettings.AxisY.On) {
                lNextStep.Y *= (float)mySettings.GetYStepsMM();
                lNextStep.Y = (float)Math.Round(lNextStep.Y, 0);
            }
            else {
               lNextStep.Y = 0; 
            }

            if (mySettings.AxisZ.On) {
                lNextStep.Z *= (float)mySettings.GetZStepsMM();
                lNextStep.Z = (float)Math.Round(lNextStep.Z, 0);
            }
            else {
                lNextStep.Z = 0;
            }

            if (mySettings.AxisA.On) {
                lNextStep.A *= (float)mySettings.GetAStepsMM();
                lNextStep.A = (float)Math.Round(lNextStep.A, 0);
            }
            else {
               lNextStep.A = 0; 
            }

            if (mySettings.AxisB.On) {
                lNextStep.B *= (float)mySettings.GetBStepsMM();
                lNextStep.B = (float)Math.Round(lNextStep.B, 0);
            }
            else {
                lNextStep.B = 0; 
            }
            return lNextStep;
        }

        private void WriteTestDataSteps(Step aStep)
        {
            if (myConnector.CreateJobTestFiles && aStep != null) {
                if (myStepsLogFile == null) {
                    myStepsLogFile = new Log(myConnector.TestDataDir + myTestStepsFile,false);
                    myStepsLogFile.RemoveLogFile();
                    // On first use any old log is removed and the Step header is written.
                    myStepsLogFile.Write(new Step().GetTitle());
                }
                myStepsLogFile.Write(aStep.ToString());
            }
        }

        private void WriteTestDataStep1(DStruct aDstruct)
        {
            if (myConnector.CreateJobTestFiles) {
                if (myStep1LogFile == null) {
                    myStep1LogFile = new Log(myConnector.TestDataDir + myTestStep1File, false);   
                    myStep1LogFile.RemoveLogFile();
                    myStep1LogFile.Write(new DStruct().GetTitle());
                }
                myStep1LogFile.Write(aDstruct.ToString());
            }
        }

        /// <summary>
        /// For each new entry, sets the junction speed held in the StartSpeed of the entry before
        /// it, from the transition into this entry, so an entry is finished only once its successor
        /// exists. With the last-data flag the final entries get the stop speed; then optional
        /// smoothing runs and the range touched in this pass is logged.
        /// </summary>
        private void CreateSpeedList(bool aLast)
        {
            uint lStartSpeed;
            // Start of this pass's range, used later for smoothing and logging.
            int lSmoothIndex = myStep2Data.DeltaListIndex;
            while (myStep2Data.DeltaListIndex < myStep1Data.DeltaList.Count) {

                // Works on a copy of the previous entry, which is written back only when that
                // entry is not a wait, so wait entries keep their speeds.
                DStruct lNextDStruct = myStep1Data.DeltaList[myStep2Data.DeltaListIndex - 1].GetCopy();
                // Start/stop speed for this pair, used as the default and as the lower cap below.
                lStartSpeed = myStartStopSpeed.Get(lNextDStruct, myStep1Data.DeltaList[myStep2Data.DeltaListIndex].GetCopy());
                // Bei MaxSpeed == 0 kommt es im Pic32 zu Fehlern. 
                // muss nicht sein, da wir jedoch nichts an den aktuellen
                // Funktionen ändern wollen, setzen wir hier eine künstlich kästliche Bremsung ein.
                // Pic32: begin = speed = StartSpeed = MaxSpeed = 0 -> LineFStart = 0 
                //		     --> expected S_DELTA_END
                //		     --> fatal_error
                if (lNextDStruct.Wait == 0) {
                    // A previous entry without delta values, except at index 0, takes the junction
                    // speed of the entry before it.
                    if (myStep1Data.DeltaList[myStep2Data.DeltaListIndex - 1].IsDeltaValue() == false
                        && myStep2Data.DeltaListIndex - 1 > 0) {
                        lNextDStruct.StartSpeed = myStep1Data.DeltaList[myStep2Data.DeltaListIndex - 2].StartSpeed;
                    }
                    else {
                        // The angle is measured to the next entry that has delta values, skipping
                        // entries that do not move; GetNexttDelta falls back to the current entry.
                        DStruct lDStructNextDelta = GetNexttDelta(myStep2Data.DeltaListIndex);
                        myAngleBetweenVectors.CalculateAlphaAndRadius(myStep1Data.DeltaList[myStep2Data.DeltaListIndex - 1], lDStructNextDelta);
                        // Da ein Wait normalerweise vor einer Abdrängung ausgeführt wird
                        // muss er hier nicht von Bedeutung sein.
                        if (myAngleBetweenVectors.Alpha != 0 || myAngleBetweenVectors.Radius != 0) {
                            // dies müssen wir machen, da nicht alle Deltas in myDeltaList sind
                            int lIndex = myStep1Data.DeltaList.IndexOf(lDStructNextDelta, myStep2Data.DeltaListIndex - 1);
                            // Alpha and radius are stored on that entry in the list; the search
                            // for it starts one before the current index.
                            if (lIndex != -1) {
                                lDStructNextDelta.Alpha = myAngleBetweenVectors.Alpha;
                                lDStructNextDelta.Radius = myAngleBetweenVectors.Radius;
                                myStep1Data.DeltaList[lIndex] = lDStructNextDelta;
                            }
                        }

                        // A following wait uses the pair start/stop speed; a previous entry with
                        // zero delta inherits the speed from two entries back, or the pair speed
                        // at the very start.
                        bool lWait = false;
                        if (myStep1Data.DeltaList[myStep2Data.DeltaListIndex].Wait != 0) {
                            lWait = true; 
                             lNextDStruct.StartSpeed = lStartSpeed;
                        }
                        if (lNextDStruct.IsDeltaZero()) {
                            lWait = true;
                            if (myStep2Data.DeltaListIndex > 1) {
                                lNextDStruct.StartSpeed = myStep1Data.DeltaList[myStep2Data.DeltaListIndex - 2].StartSpeed;
                            }
                            else {
                                lNextDStruct.StartSpeed = lStartSpeed;
                            }   
                        }
                        // The DeltaSpeed helper is created at the first ordinary junction, which
                        // keeps the pair start/stop speed; later junctions get their speed from
                        // the angle unless the next entry is a wait.
                        if (myDeltaSpeed == null) {
                            if (lWait == false) {
                               myDeltaSpeed = new DeltaSpeed(mySettings);
                               lNextDStruct.StartSpeed = lStartSpeed;
                            }
                        }
                        else if(myStep1Data.DeltaList[myStep2Data.DeltaListIndex].Wait == 0){
                            lNextDStruct.StartSpeed = myDeltaSpeed.GetSpeed(myAngleBetweenVectors, lNextDStruct, myStep1Data.DeltaList[myStep2Data.DeltaListIndex].GetCopy());
                        }
                        // If MaxSpeed is below the pair start/stop speed, the junction speed is
                        // set to MaxSpeed.
                        if (lNextDStruct.MaxSpeed < lStartSpeed) {
                            lNextDStruct.StartSpeed = lNextDStruct.MaxSpeed;
                        }
                    }
                    myStep1Data.DeltaList[myStep2Data.DeltaListIndex - 1] = lNextDStruct;
                }
                myStep2Data.DeltaListIndex++;
            }

            // With the last-data flag the final entry gets the plain stop speed, capped at its
            // MaxSpeed.
            if (myStep1Data.DeltaList.Count > 0 & aLast) {
                DStruct lNextDStruct = myStep1Data.DeltaList[myStep1Data.DeltaList.Count - 1].GetCopy();
                lStartSpeed = myStartStopSpeed.Get();
                if (lNextDStruct.MaxSpeed < lStartSpeed) {
                    lNextDStruct.StartSpeed = lNextDStruct.MaxSpeed;
                }
                else {
                    lNextDStruct.StartSpeed = lStartSpeed;
                }
                myStep1Data.DeltaList[myStep1Data.DeltaList.Count - 1] = lNextDStruct;
                // dann müssen wir davor auch setzen, wenn nicht gültig
                if (lNextDStruct.IsDeltaValue() == false && myStep1Data.DeltaList.Count > 1) {
                    for (int i = myStep1Data.DeltaList.Count - 2; i >= 0; i--) {
                        lNextDStruct = myStep1Data.DeltaList[i].GetCopy();
                        if (lNextDStruct.MaxSpeed < lStartSpeed) {
                            lNextDStruct.StartSpeed = lNextDStruct.MaxSpeed;
                        }
                        else {
                            lNextDStruct.StartSpeed = lStartSpeed;
                        }
                        myStep1Data.DeltaList[i] = lNextDStruct;
                        if (lNextDStruct.IsDeltaValue()) {
                            break;
                        }
                    }
                }
            }

            // Smooth Speed
            if (mySettings.SmoothSpeed.On) {
                SmoothList(lSmoothIndex);
            }

            for (int i = lSmoothIndex; i < myStep2Data.DeltaListIndex; i++) {
                WriteTestDataStep2(myStep1Data.DeltaList[i]);
	        }
        }

        /// <summary>
        /// Finds runs of consecutive short entries, where an entry and its successor both have a
        /// largest delta under the threshold, and sets StartSpeed and MaxSpeed of the run to the
        /// lowest StartSpeed in it. The threshold is the smoothing distance in X-resolution units
        /// divided by ASpeedFactor, which counts as at least 1, then rounded.
        /// </summary>
        private void SmoothList(int aStartIndex)
        {
            uint lStartSpeed = 0;
            int lEqualSpeed = -1;
            LargestDelta lLargestDelta = new LargestDelta();
            int lIndex = aStartIndex;
            // The cast truncates, so a distance of 0.105 at resolution 0.01 gives 10.
            uint lDistance = (uint)((double)mySettings.SmoothSpeed.Distance / mySettings.GetXAxisResolution());
            float lASpeed = (float)mySettings.ASpeedFactor;
            if (lASpeed < 1) {
                lASpeed = 1;
            }
            while (lIndex < myStep2Data.DeltaListIndex) {

                // Example: a threshold of 5 and largest deltas 3, 2, 4, 20 start a run at entry 0,
                // extend it at entry 1 and end it at entry 2, so entries 0 and 1 get the lower of
                // their two speeds while entry 2 keeps its own.
                if (lIndex + 1 < myStep2Data.DeltaListIndex 
                    && Math.Abs(lLargestDelta.GetLargestDelta(myStep1Data.DeltaList[lIndex])) <  Math.Round((float)lDistance/lASpeed,0)
                    && Math.Abs(lLargestDelta.GetLargestDelta(myStep1Data.DeltaList[lIndex+1]))  <  Math.Round((float)lDistance/lASpeed,0)) {
			        if (lEqualSpeed == -1) {
				        lEqualSpeed = lIndex;
                        lStartSpeed = myStep1Data.DeltaList[lIndex].StartSpeed;
			        }
			        else if (myStep1Data.DeltaList[lIndex].StartSpeed < lStartSpeed) {
                        lStartSpeed = myStep1Data.DeltaList[lIndex].StartSpeed;
			        }
		        }
		        else {
			        if (lEqualSpeed != -1) {
				        // A run needs at least two entries; a single qualifying entry is left
				        // alone.
				        if (lEqualSpeed + 1 < lIndex) {
                            for (int i = lEqualSpeed; i < lIndex; i++) {
                                DStruct lMyDeltaStruct = myStep1Data.DeltaList[i].GetCopy();
                                lMyDeltaStruct.StartSpeed = lStartSpeed;
                                lMyDeltaStruct.MaxSpeed = lStartSpeed;
                                myStep1Data.DeltaList[i] = lMyDeltaStruct;
					        }
				        }
			        }
			        lEqualSpeed = -1;
		        }
		        lIndex++;
	        }
	
	        // A run still open at the end of the range is closed the same way.
	        if (lEqualSpeed != -1) {
		        if (lEqualSpeed + 1 < lIndex) {
                    for (int i = lEqualSpeed; i < lIndex; i++) {
                        DStruct lMyDeltaStruct = myStep1Data.DeltaList[i].GetCopy();
                        lMyDeltaStruct.StartSpeed = lStartSpeed;
                        lMyDeltaStruct.MaxSpeed = lStartSpeed;
                        myStep1Data.DeltaList[i] = lMyDeltaStruct;
			        }
		        }
	        }
        }

        /// <summary>
        /// Returns the first entry from aStartIndex on that has delta values, or the entry at
        /// aStartIndex itself if none does.
        /// </summary>
        private DStruct GetNexttDelta(int aStartIndex)
        {
            for (int i = aStartIndex; i < myStep1Data.DeltaList.Count; i++) {
                if (myStep1Data.DeltaList[i].IsDeltaValue()) {
                    return myStep1Data.DeltaList[i];
                }
            }
            return myStep1Data.DeltaList[aStartIndex]; 
        }

        private void WriteTestDataStep2(DStruct aDStruct)
        {
            if (myConnector.CreateJobTestFiles) {
                if (myStep2LogFile == null) {
                    // Unlike the other test logs, this one is not removed before its header is
                    // written.
                    myStep2LogFile = new Log(myConnector.TestDataDir + myTestStep2File, false);                 
                    myStep2LogFile.Write(new DStruct().GetTitle());
                }
                myStep2LogFile.Write(aDStruct.ToString());
            }
        }

        /// <summary>
        /// Walks moving entries from the stage 3 index. Acceleration runs when an entry must be
        /// faster than the reference speed before it, is the first entry, or follows a wait;
        /// otherwise Brake runs. Without the last-data flag the walk stops myBackReserve entries
        /// before the end, unless the last merge cleared myAllowed.
        /// </summary>
        private void CreateAccelerationBrake(Boolean aLastData)
        {
            myAllowed = true;
            while (myPufferStepsData.InsertAccelerationBrakeIndex < myStep1Data.DeltaList.Count) {

                if (myStep1Data.DeltaList[myPufferStepsData.InsertAccelerationBrakeIndex].Wait == 0) {

                    DStruct lDStruct = myStep1Data.DeltaList[myPufferStepsData.InsertAccelerationBrakeIndex];

                    if (lDStruct.IsDeltaValue() ||  myPufferStepsData.InsertAccelerationBrakeIndex == 0) { 
                        
                        // The reference speed is the previous entry's junction speed; after a wait
                        // it is the start/stop speed for this entry and the next one, or for an
                        // empty struct at the end of the list.
                        if (myPufferStepsData.InsertAccelerationBrakeIndex > 0) {
                            myPufferStepsData.StartSpeed = myStep1Data.DeltaList[myPufferStepsData.InsertAccelerationBrakeIndex - 1].StartSpeed;
                            if (myStep1Data.DeltaList[myPufferStepsData.InsertAccelerationBrakeIndex-1].Wait != 0) {
                                if (myPufferStepsData.InsertAccelerationBrakeIndex + 1 < myStep1Data.DeltaList.Count) {
                                    myPufferStepsData.StartSpeed = myStartStopSpeed.Get(myStep1Data.DeltaList[myPufferStepsData.InsertAccelerationBrakeIndex], myStep1Data.DeltaList[myPufferStepsData.InsertAccelerationBrakeIndex + 1]);
                                }
                                else {
                                    myPufferStepsData.StartSpeed = myStartStopSpeed.Get(myStep1Data.DeltaList[myPufferStepsData.InsertAccelerationBrakeIndex], new DStruct());
                                }
                            }
                        }
                        
                        if (myPufferStepsData.StartSpeed < lDStruct.StartSpeed
                            || myPufferStepsData.InsertAccelerationBrakeIndex == 0
                            || (myPufferStepsData.InsertAccelerationBrakeIndex > 0 && myStep1Data.DeltaList[myPufferStepsData.InsertAccelerationBrakeIndex - 1].Wait != 0)) {
                            myPufferStepsData.InsertAccelerationBrakeIndex = Acceleration(myStep1Data.DeltaList, myPufferStepsData.InsertAccelerationBrakeIndex, myPufferStepsData.StartSpeed);
                        }
                        else {
                            // Brake may step back to earlier entries and return a lower index, but
                            // the stage index only moves forward.
                            int lIndex = Brake(myStep1Data.DeltaList, myPufferStepsData.InsertAccelerationBrakeIndex);
                            if (lIndex > myPufferStepsData.InsertAccelerationBrakeIndex) {
                                myPufferStepsData.InsertAccelerationBrakeIndex = lIndex;
                            } 
                        }
                    }
                }
                // The pre-increment moves to the next entry before both end tests are made.
                if (myStep1Data.DeltaList.Count <= ++myPufferStepsData.InsertAccelerationBrakeIndex || (aLastData == false && myPufferStepsData.InsertAccelerationBrakeIndex + myBackReserve > myStep1Data.DeltaList.Count && myAllowed)) {
                    break;
                }
            }
        }

        /// <summary>
        /// Limits an accelerating entry to the speed DeltaMaxSpeed gives for its largest axis delta
        /// from aStartSpeed, and clamps both speeds when both exceed it. Otherwise a merge is
        /// tried: result 2 also skips the next entry and clears myAllowed, any other non-zero
        /// result sets it, and 0 lowers MaxSpeed to the limit and tries again.
        /// </summary>
        private int Acceleration(List<DStruct> aDStructList, int aIndex, uint aStartSpeed)
        {
            uint lDeltaMaxSpeed = myDeltaMaxSpeed.Get(myLargestDelta.GetLargestDelta(aDStructList[aIndex]), aStartSpeed);
            DStruct lMulDStruct = aDStructList[aIndex];
            if (lMulDStruct.MaxSpeed > lDeltaMaxSpeed && lMulDStruct.StartSpeed > lDeltaMaxSpeed) {
                lMulDStruct.MaxSpeed = lDeltaMaxSpeed;
                lMulDStruct.StartSpeed = lDeltaMaxSpeed;
                aDStructList[aIndex] = lMulDStruct;
            }
            else {
                int lMerge = myDeltaAccelerationBrakeSimple.Merge(aDStructList, aIndex, aStartSpeed, true);
                if (lMerge != 0) {
                    if (lMerge == 2) {
                        aIndex++;
                        myAllowed = false;
                    }
                    else {
                        myAllowed = true;
                    }
                }
                else {
                    lMulDStruct = aDStructList[aIndex];

                    if (lMulDStruct.MaxSpeed > lDeltaMaxSpeed) {
                        lMulDStruct.MaxSpeed = lDeltaMaxSpeed;
                        aDStructList[aIndex] = lMulDStruct;
                        aIndex = Acceleration(aDStructList, aIndex, aStartSpeed);
                    }
                }
            }
            return aIndex;
        }

        /// <summary>
        /// Takes a limit from the entry's own delta and StartSpeed, capped at its MaxSpeed. If the
        /// previous junction speed fits under it, MaxSpeed is set to the limit and a merge is
        /// tried. If not, the previous junction speed is lowered to the limit and the check repeats
        /// one entry back, so one slow entry can slow a chain of earlier ones. Nothing happens at
        /// index 0 or after a wait.
        /// </summary>
        private int Brake(List<DStruct> aDStructList, int aIndex)
        {
            if (aIndex > 0) {

                uint lDeltaMaxSpeed = myDeltaMaxSpeed.Get(myLargestDelta.GetLargestDelta(aDStructList[aIndex]), aDStructList[aIndex].StartSpeed);

                if (lDeltaMaxSpeed > aDStructList[aIndex].MaxSpeed) {
                    lDeltaMaxSpeed = aDStructList[aIndex].MaxSpeed;
                }

                if (aDStructList[aIndex - 1].Wait == 0) {
                    if (lDeltaMaxSpeed >= aDStructList[aIndex - 1].StartSpeed) {
                        
                        DStruct lMulDStruct = aDStructList[aIndex];
                        lMulDStruct.MaxSpeed = lDeltaMaxSpeed;
                        aDStructList[aIndex] = lMulDStruct;

                        int lMerge = myDeltaAccelerationBrakeSimple.Merge(aDStructList, aIndex, aDStructList[aIndex - 1].StartSpeed, false);

                        if (lMerge != 0) {
                            if (lMerge == 2) {
                                aIndex++;
                                myAllowed = false;
                            }
                            else {
                                myAllowed = true;
                            }
                            // A non-zero merge result returns at once, one past the entry when the
                            // result is 2.
                            return aIndex;
                        }
                    }
                    else {
                        DStruct lMulDStruct = aDStructList[aIndex - 1];
                        lMulDStruct.StartSpeed = lDeltaMaxSpeed;
                        aDStructList[aIndex - 1] = lMulDStruct;
                        aIndex = Brake(aDStructList, aIndex - 1);
                    }
                }
            }
            return aIndex;
        }

        private void InitSetTime()
        {
            myTime = new Time(mySettings);
            myAccelerationBrakeWay = new AccelerationBrakeWay();
            myTotalWorkTime = 0;
        }

        /// <summary>
        /// Adds the estimated time of a moving entry to the running total and stores the total in
        /// its Time; wait entries only receive the current total. Rising speed adds acceleration
        /// time plus constant-speed time over the rest of the largest delta, equal speed adds
        /// constant time over the whole delta, and falling speed adds brake time only.
        /// </summary>
        private DStruct CalcTime(DStruct aDStruct)
        {
            if (aDStruct.Wait == 0) {

                if (aDStruct.StartSpeed > myLastStartSpeed) {
                    long lLargestDelta = myLargestDelta.GetLargestDelta(aDStruct);
                    long lAccelerationBrakeWay = myAccelerationBrakeWay.GetAccelerationBrakeWay(mySettings.INIT, myLastStartSpeed, aDStruct.StartSpeed, Math.Abs(lLargestDelta));
                    if (lAccelerationBrakeWay < Math.Abs(lLargestDelta)) {
                        myTotalWorkTime += myTime.GetConstantSpeedTime(Math.Abs(lLargestDelta) - lAccelerationBrakeWay, aDStruct.StartSpeed);
                    }
                    // The speed counted for acceleration is the one DeltaMaxSpeed gives over the
                    // acceleration way from the last speed.
                    uint lDeltaSpeed = myDeltaMaxSpeed.Get(lAccelerationBrakeWay, myLastStartSpeed);
                    myTotalWorkTime += myTime.GetAccelerationTime(myLastStartSpeed, lDeltaSpeed);
                }
                else if (aDStruct.StartSpeed == myLastStartSpeed) {
                    myTotalWorkTime += myTime.GetConstantSpeedTime(myLargestDelta.GetLargestDelta(aDStruct), aDStruct.StartSpeed);
                }
                else {
                    myTotalWorkTime += myTime.GetBrakeTime(myLastStartSpeed, aDStruct.StartSpeed);
                }
                myLastStartSpeed = aDStruct.StartSpeed;
            }
            aDStruct.Time = (float)myTotalWorkTime;

            return aDStruct;
        }

        public double TotalWorkTime
        {
            get { return myTotalWorkTime;}
        }

        public uint MaxSpeed
        {
            get { 
                // Falls back to the idle maximum only while no Down entry has set a speed.
                if (myMaxSpeed == 0 && myIdleMaxSpeed > 0) {
                    return myIdleMaxSpeed;
                }
                return myMaxSpeed;
            }
        }

        /// <summary>
        /// For each entry up to aCount: stores its cumulative time, adjusts outputs and waits,
        /// tracks the maximum speeds, converts the entry to PIC structs and appends them to the
        /// buffer. With aLast the data end is marked afterwards.
        /// </summary>
        private void CreateDeltaPicList(bool aLast, int aCount)
        {
            LargestDelta lLargestDelta = new LargestDelta();
            while (myStep4Data.DeltaPicListIndex < aCount) {
                // CalcTime runs in list order, so each entry's Time includes every entry converted
                // before it.
                myStep1Data.DeltaList[myStep4Data.DeltaPicListIndex] = CalcTime(myStep1Data.DeltaList[myStep4Data.DeltaPicListIndex]);
                DStruct lDstruct = myStep1Data.DeltaList[myStep4Data.DeltaPicListIndex];

                // With motor current on, 4 is added to Output when IsOne reports that flag as off.
                if (mySettings.MotorCurrent.On) {
                    if (ControlByte.IsOne(4, (uint)lDstruct.Output) == false) {
                        lDstruct.Output += 4;
                    }
                }
                
                // An entry without movement whose output differs from the previous entry takes the
                // previous speeds; unless the laser is on, a wait of 0 or more that is shorter
                // than WaitAfterSwitch is raised to it. Example: WaitAfterSwitch 200 and Wait 0
                // give Wait 200, while Wait -1 stays.
                if (myStep4Data.DeltaPicListIndex > 0 
                    && lLargestDelta.GetLargestDelta(lDstruct) == 0 
                    && lDstruct.Output != myStep1Data.DeltaList[myStep4Data.DeltaPicListIndex - 1].Output) {

                        lDstruct.StartSpeed = myStep1Data.DeltaList[myStep4Data.DeltaPicListIndex - 1].StartSpeed;
                        lDstruct.MaxSpeed = myStep1Data.DeltaList[myStep4Data.DeltaPicListIndex - 1].MaxSpeed;  
                    if (lDstruct.Wait < myConnector.SMCSettings.WaitAfterSwitch 
                       && lDstruct.Wait >= 0 
                       && !mySettings.LaserOn) {
                             lDstruct.Wait = myConnector.SMCSettings.WaitAfterSwitch;
                    }
                }

                if (lDstruct.Down) {
                    if (lDstruct.MaxSpeed > myMaxSpeed) {
                        myMaxSpeed = lDstruct.MaxSpeed;
                    }
                }
                else {
                    if (lDstruct.MaxSpeed > myIdleMaxSpeed) {
                        myIdleMaxSpeed = lDstruct.MaxSpeed;
                    }
                }
                // DeltaStructList is read afterwards as the PIC structs for this entry at PicFreq.
                myDeltaPicStruct.Convert(lDstruct, myConnector.SMCSettings.PicFreq);

                // Happens once per Puffer because only Init clears StartSpeedSet: the first
                // non-wait PIC struct gets a start speed of at least the controller period value
                // for the begin speed, and the source Step attached.
                if (myStep4Data.StartSpeedSet == false && myDeltaPicStruct.DeltaStructList.Count > 0) {
                    for (int i = 0; i < myDeltaPicStruct.DeltaStructList.Count; i++) { 
                        if (myDeltaPicStruct.DeltaStructList[i].DOPISZ_DANE.Czekaj == 0) {
                            P32OutputData lP32OutputData = myDeltaPicStruct.DeltaStructList[i];
                            DOPISZ_DANE lDOPISZ_DANE = lP32OutputData.DOPISZ_DANE;
                            uint lPicPeriodSpeed = Pic32Speed.GetPicPeriodSpeed(myStartStopSpeed.GetBegin(lDOPISZ_DANE),  mySettings.PicFreq);
                            if (lDOPISZ_DANE.Speed > lPicPeriodSpeed) {
                                lDOPISZ_DANE.StartSpeed = lDOPISZ_DANE.Speed;
                            }
                            else {
                                lDOPISZ_DANE.StartSpeed = lPicPeriodSpeed;
                            }
                            lP32OutputData.DOPISZ_DANE = lDOPISZ_DANE;
                            lP32OutputData.Step = lDstruct.Step;
                            myDeltaPicStruct.DeltaStructList[i] = lP32OutputData;
                            myStep4Data.StartSpeedSet = true;
                            break;
                    }
                }
                }
                myPic32Buffer.AddRange(myDeltaPicStruct.DeltaStructList);
                WriteTestDataStep4(myDeltaPicStruct.DeltaStructList, lDstruct.LineIndex);
                // The pre-increment advances the stage 4 index and stops once aCount is reached.
                if (aCount <= ++myStep4Data.DeltaPicListIndex) {
                    break;
                }
            }
            // Marked only on the last chunk, so the controller sees the end of data only after the
            // final entry.
            if (aLast) {
                myPic32Buffer.SetDataEnd();
            }
        }

        /// <summary>
        /// Writes each PIC struct followed by the line index of the entry it came from.
        /// </summary>
        private void WriteTestDataStep4(List<P32OutputData> aList ,int aLineIndex)
        {
            if (myConnector.CreateJobTestFiles) {
                if (myStep4LogFile == null) {
                    myStep4LogFile = new Log(myConnector.TestDataDir + myTestStep4File, false);
                    myStep4LogFile.Write(new DOPISZ_DANE().GetTitle());
                }
                foreach (P32OutputData lP32OutputData in aList) {
                    myStep4LogFile.Write(lP32OutputData.DOPISZ_DANE + " " + aLineIndex);
                }
            }
        }
    }
}
