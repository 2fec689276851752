/*
 * Tints a base colour by Z depth. Factor derives a scale from the Z span of the editor's vectors,
 * and Set adds the scaled absolute Z to each channel. Factor must run first, because the scale
 * starts at zero and Set leaves the colour unchanged while the scale is not positive.
 */
using System;
using System.Drawing;

namespace RaldaVia.Editor.View.Basics {
    public class ArgbVector {
        private const int C_MaxColor = 240;
        private const int C_Factor = 16000;

        private int myFactor;
        private CncEditor myCncEditor;

        public const int C_Transparency = 255;

        public ArgbVector(CncEditor aCncEditor) {
            myCncEditor = aCncEditor;
        }

        private int myR;
        public int R {
            get {
                return myR;
            }
        }
        private int myG;
        public int G {
            get {
                return myG;
            }
        }
        private int myB;
        public int B {
            get {
                return myB;
            }
        }

        public void Set(float aZ, Color aColor) {
            // Shading needs transparency on, a positive factor and a Z that is not the polygon's
            // unused marker. Example: factor 16, Z -2.5 and channel 100 give 140; channel 220
            // gives 260, which is capped at 240.
            if (myCncEditor.Settings.View.TransparenceOn && myFactor > 0 && aZ != Utility.CNC.Polygon.C_NotUsedValue) {
                myR = (int)(Math.Abs(aZ * myFactor) + aColor.R);
                myG = (int)(Math.Abs(aZ * myFactor) + aColor.G);
                myB = (int)(Math.Abs(aZ * myFactor) + aColor.B);
                if (myR > C_MaxColor)
                    myR = C_MaxColor;
                else if (myR < 0)
                    myR = 0;
                if (myG > C_MaxColor)
                    myG = C_MaxColor;
                else if (myG < 0)
                    myG = 0;
                if (myB > C_MaxColor)
                    myB = C_MaxColor;
                else if (myB < 0)
                    myG = 0;
            } else {
                myR = aColor.R;
                myG = aColor.G;
                myB = aColor.B;
            }
        }

        public void Factor() {
            float tBreite = myCncEditor.GetVectors().Max.Z - myCncEditor.GetVectors().Min.Z;

            if (tBreite != 0) {
                // Example: a Z span of 10 gives 16000/1000 = 16. A span of 40 gives 0.25, which
                // truncates to 0 and is replaced by 4. A zero span sets 0, which turns shading off
                // in Set.
                myFactor = (int)(C_Factor / Math.Pow(tBreite, 3));
                if (myFactor == 0) myFactor = 4;
            } else
                myFactor = 0;
        }
    }
}
