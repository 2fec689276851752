/*
 * Writes Steps to a hidden binary file in the 80-byte layout the reader expects, deleting and
 * recreating the file on the first write. It can also log the title and the first few written
 * steps as text. Steps and IsWrited report how many records were written since opening and whether
 * any were.
 */
using System;
using System.Collections.Generic;
using System.IO;
using RaldaVia.SMC5D.Core;
namespace RaldaVia.SMC5D.Move {
    public class StepWriter {
        private BinaryWriter myBinaryWriter;
		private bool myOpen = false;
        private int myCount = 0;
        private int myCounter = 0;
        private int mySteps = 0;
        private bool myWrited = false;
        private string myFile = "";
        private string myLogFile = "";
        public StepWriter(String aFile){
            myFile = aFile;
        }
        public void Write(List<Step> aStepList){
            foreach(Step myStep in aStepList){
                Write(myStep);
            }
        }
        public void LogSteps(string aFile, int aCount) {
            myLogFile = aFile;
            myCount = aCount;
            // myCount is kept to recognize the first logged step, while myCounter counts down with
            // each write.
            myCounter = aCount;
        }
        public void Write(Step aStep){
			if(!myOpen){
			    mySteps = 0;
			    Open();
			}
            //Schreibt einen Step in die bereits geöffnete Datei
            myBinaryWriter.Write(aStep.Down);
            myBinaryWriter.Write(aStep.X);
            myBinaryWriter.Write(aStep.Y);
            myBinaryWriter.Write(aStep.Z);
            myBinaryWriter.Write(aStep.A);
            myBinaryWriter.Write(aStep.B);
            myBinaryWriter.Write(aStep.Speed);
            myBinaryWriter.Write(aStep.SpindleSpeed);
            myBinaryWriter.Write(aStep.Wait);
            myBinaryWriter.Write((uint)aStep.Out);
            myBinaryWriter.Write(aStep.Repeat);
            myBinaryWriter.Write(aStep.Index);
            myBinaryWriter.Write(aStep.LineIndex);
            myBinaryWriter.Write(aStep.ID);
            myBinaryWriter.Write(aStep.Commands);
            if(myCounter > 0) {
                // Example: LogSteps(file, 3) logs the title, then steps 1 to 3, then "..."; later
                // writes log nothing.
                if (myCounter == myCount) {
                    Log.WriteLine(myLogFile, aStep.GetTitle(), false, false);
                }
                Log.WriteLine(myLogFile, aStep.ToString(), false, false);
                myCounter--;
                if (myCounter == 0) {
                    Log.WriteLine(myLogFile, "...", false, false);
                }
            }
            mySteps++;
            myWrited = true;
        }
        public int Steps {
            get { return (mySteps); }
        }
        public bool IsWrited{
            get{return(myWrited);}
        }

        private void Open(){
            // The old file is deleted first, and the Hidden attribute is added after creation
            // while the file's other attributes are kept.
            File.Delete(myFile);
            FileStream myFS = new FileStream(myFile, FileMode.Create, FileAccess.Write);
            myBinaryWriter = new BinaryWriter(myFS);
            File.SetAttributes(myFile, File.GetAttributes(myFile) | FileAttributes.Hidden);
            myOpen = true;
        }
        public void Close(){
            //Datei wieder schließen
            if(myBinaryWriter != null){
		        myBinaryWriter.Close();
		        myBinaryWriter = null;
            }
        }
    }
}
