/*
 * Turns one circular G02/G03 move into a list of points along the arc, each stored in the byte
 * form that Polygon.ToByteArray produces. A caller first runs one of the SetParams overloads, then
 * Create, then reads PolygonList. SetParams resets state from a start Polygon and loads the centre
 * and end, either from an NC block string or from explicit values. Create turns start and end into
 * angles about the centre and steps the angle by myN degrees, downward for G02 and upward for G03,
 * on the start radius. The third axis moves linearly, and a point is kept only when it is far
 * enough from the last kept one.
 */
using System;
using System.Collections.Generic;
using RaldaVia.Utility.CNC;
using RaldaVia.Utility.Parser;
using RaldaVia.Utility.Tools;

namespace RaldaVia.Utility.Formulary
{
    public class Arc
    {
        /// <summary>
        /// Create compares myGxx against these values and RotateGxx swaps between them; any other
        /// myGxx makes Create save no points.
        /// </summary>
        public const byte C_G02 = 2;
        public const byte C_G03 = 3;
        private const string C_X = "X";
        private const string C_Y = "Y";
        private const string C_Z = "Z";
        private const string C_I = "I";
        private const string C_J = "J";
        private const string C_K = "K";
        private int myIndex;
        private Polygon myPolygon;
        /// <summary>
        /// Angular step in degrees, taken from or added to myAgrad for each point; it stays 0.0
        /// when the constructor switch matches no case, and then CreateG2 and CreateG3 return
        /// without saving anything.
        /// </summary>
        private double myN;                         /* Int.-Abstand */
        private double myAlfanf;                    /* Startwinkel */
        private double myDxa;                       /* Startkoord. */
        private double myDya;
        private double myAlfend;                    /* Endwinkel */
        private double myDxe;                       /* Endkoord. */
        private double myDye;
        private double myAlfapp;                    /* Winkel d. Bogens */
        private double myRa;                        /* Startradius */
        private double myRe;                        /* Endradius */
        private double myAar;                       /* Zwischenrad. */
        private double myAgrad;                     /* Zwischenwin. */
        private double myAaradn;                    /* Zwischenrad. */
        private double myDeltaxyz;						 /* D.-akt.Achse */
        private int myGxx;
        private double myI;
        private double myJ;
        private double myX;
        private double myY;
        private double myZ;
        /// <summary>
        /// Working plane: 0 is XY; 1 puts K into myI and uses Z as the cosine axis and Y as the
        /// sine axis; 2 puts K into myJ and uses X and Z.
        /// </summary>
        private byte myIsK;
        private bool myFullArc;
        private int myDigits;
        /// <summary>
        /// Minimum XY distance between consecutive saved points, tested by IsL.
        /// </summary>
        private readonly decimal myVectorLength;
        private bool myNoCircle;

        /// <summary>
        /// Filled by Create; Init clears this same list, so a reference taken from PolygonList is
        /// emptied by the next SetParams.
        /// </summary>
        private List<byte[]> myPolygons = new List<byte[]>();
        private StringParser myParser = new StringParser();

        /// <summary>
        /// A positive aVectorLength selects a fine 0.01 degree step and lets IsL thin the points by
        /// distance; otherwise the distance is 0.03 and aSoluton picks the step, from 4 degrees for
        /// Low down to 0.4 or 0.5 for Max.
        /// </summary>
        public Arc(ArcDetail aSoluton, decimal aVectorLength, int aDigits)
        {
            myVectorLength = aVectorLength;
            myDigits = aDigits;

            if (aVectorLength > 0m)
            {
                myVectorLength = aVectorLength;
                myN = 0.01;
            }
            else
            {
                myVectorLength = 0.03m;
                switch (aSoluton)
                {
                    case ArcDetail.Low:
                        myN = 4.0;
                        break;
                    case ArcDetail.Medium:
                        myN = 3.0;
                        break;

                    case ArcDetail.High:
                        myN = 2.0;
                        break;
                    case ArcDetail.VeryHigh:
                        myN = 1.0;
                        break;
                    case ArcDetail.Max:
                        // Max uses the smaller step only on a 64-bit system where
                        // Memory.GetTotalRAM() returns more than 4.
                        if (Environment.Is64BitOperatingSystem && Memory.GetTotalRAM() > 4)
                        {
                            myN = 0.4;
                        }
                        else
                        {
                            myN = 0.5;
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Parses I, J, K and X, Y, Z from the block, adds the aRelative values to the centre on
        /// the plane's two axes, and sets myFullArc when the rounded end equals the rounded start.
        /// </summary>
        public void SetParams(string aString, int aGxx, Polygon aPolygon, bool aG91,float aRelativX,float aRelativY, float aRelativZ)
        {
            Init(aGxx, aPolygon);
            SetIJK(aString);
            SetXYZ(aString, aPolygon, aG91);

            if (myIsK == 0) //XY 
            {
                myI += aRelativX;
                myJ += aRelativY;
                // With myDigits 3, start (10, 0) and end (10.0004, 0) both round to (10, 0), so
                // the move is treated as a full circle.
                if (Math.Round(myPolygon.X, myDigits) == Math.Round(myX, myDigits) && Math.Round(myPolygon.Y, myDigits) == Math.Round(myY, myDigits))
                {
                    myFullArc = true;
                }
                else
                {
                    myFullArc = false;
                }
            }
            if (myIsK == 1) //YZ
            {
                myI += aRelativZ;
                myJ += aRelativY;
                // After this swap, a G02 in this plane steps its angle upward through CreateG3,
                // and a G03 steps it downward through CreateG2.
                RotateGxx();

                if (Math.Round(myPolygon.Y, myDigits) == Math.Round(myY, myDigits) && Math.Round(myPolygon.Z, myDigits) == Math.Round(myZ, myDigits))
                {
                    myFullArc = true;
                }
                else
                {
                    myFullArc = false;
                }
            }
            if (myIsK == 2) // XZ
            {
                myJ += aRelativZ;
                myI += aRelativX;
                RotateGxx();

                if (Math.Round(myPolygon.X, myDigits) == Math.Round(myX, myDigits) && Math.Round(myPolygon.Z, myDigits) == Math.Round(myZ, myDigits))
                {
                    myFullArc = true;
                }
                else
                {
                    myFullArc = false;
                }
            }
        }


        /// <summary>
        /// When true, ArcG3 and CreateG2 treat equal start and end angles as a zero-length arc
        /// rather than a full turn.
        /// </summary>
        public bool NoCircle
        {
           get { return myNoCircle; }
           set { myNoCircle = value; }
        }

        private void RotateGxx()
        {
            if (myGxx == C_G02)
            {
                myGxx = C_G03;
            }
            else
            {
                myGxx = C_G02;
            }
        }

        /// <summary>
        /// Loads an explicit centre and end; the plane stays XY and myFullArc stays false from
        /// Init. With aG91 the end is offset by the start position and the centre by aRelativX and
        /// aRelativY.
        /// </summary>
        public void SetParams(double aXCentre, double aYCentre, double aEndX, double aEndY, double aEndZ, int aGxx, Polygon aStartPolygon, bool aG91, float aRelativX, float aRelativY)
        {
            Init(aGxx, aStartPolygon);
            myX = aEndX;
            myY = aEndY;
            myZ = aEndZ;
            myI = aXCentre;
            myJ = aYCentre;

            if (aG91)
            {
                myX += myPolygon.X;
                myY += myPolygon.Y;
                myI += aRelativX;
                myJ += aRelativY;
            }
        }

        /// <summary>
        /// Resets the per-arc state before each load; myIndex, myN and myVectorLength are left
        /// unchanged.
        /// </summary>
        private void Init(int aGxx,Polygon aPolygon)
        {
            // myPolygon starts as the arc's start point and later serves as the moving cursor that
            // CreateG2 and CreateG3 overwrite and save.
            myPolygon = aPolygon.Clone();
            myPolygon.SetDown();
            myGxx = aGxx;
            myPolygons.Clear();
            myAar = 0.0;
            myI = 0.0;
            myJ = 0.0;
            myX = 0.0;
            myY = 0.0;
            myZ = 0;
            myIsK = 0;
            myFullArc = false;
            myDeltaxyz = 0.0;
        }

        /// <summary>
        /// Each letter found raises myIndex to the parser's Index if that is larger.
        /// </summary>
        private void SetIJK(string aString)
        {
            bool IInput = false;
            bool JInput = false;
            if (myParser.ParseToFloatNumber(aString, C_I, false))
            {
                myI = myParser.FloatNumber;
                IInput = true;
                if (myIndex < myParser.Index)
                {
                    myIndex = myParser.Index;
                }
            }

            if (myParser.ParseToFloatNumber(aString, C_J, false))
            {
                myJ = myParser.FloatNumber;
                JInput = true;
                if (myIndex < myParser.Index)
                {
                    myIndex = myParser.Index;
                }
            }

            if (myParser.ParseToFloatNumber(aString, C_K, false))
            {
                if (!IInput)
                {
                    myIsK = 1;
                    myI = myParser.FloatNumber;
                }
                if (!JInput)
                {
                    myIsK = 2;
                    myJ = myParser.FloatNumber;
                }
                if (myIndex < myParser.Index)
                {
                    myIndex = myParser.Index;
                }
            }
        }

        /// <summary>
        /// An axis absent from the block keeps the start value. With aG91, the start coordinate is
        /// added: start X 5 with X2 gives end X 7.
        /// </summary>
        private void SetXYZ(string aString, Polygon aPolygon, bool aG91)
        {
            if (myParser.ParseToFloatNumber(aString, C_X, false))
            {
                myX = myParser.FloatNumber;
                if (myParser.Index > myIndex)
                {
                    myIndex = myParser.Index;
                }
                if (aG91)
                {
                    myX+=myPolygon.X;
                }
            }
            else
            {
                myX = aPolygon.X;
            }

            if (myParser.ParseToFloatNumber(aString, C_Y, false))
            {
                myY = myParser.FloatNumber;
                if (myParser.Index > myIndex)
                {
                    myIndex = myParser.Index;
                }
                if (aG91)
                {
                    myY += myPolygon.Y;
                }
            }
            else
            {
                myY = aPolygon.Y;
            }

            if (myParser.ParseToFloatNumber(aString, C_Z, false))
            {
                myZ = myParser.FloatNumber;
                if (myParser.Index > myIndex)
                {
                    myIndex = myParser.Index;
                }
                if (aG91)
                {
                    myZ += myPolygon.Z;
                }
            }
            else
            {
                myZ = aPolygon.Z;
            }
        }

        public int Index
        {
            get { return myIndex; }
        }

        /// <summary>
        /// CreateFourth needs the normalised offsets from SetBeginEndRadius, and the G02/G03
        /// routines need both angles, so this order is required.
        /// </summary>
        public void Create()
        {
            SetBeginEndRadius();
            CreateFourth();

            switch (myGxx)
            {
                case C_G02:
                    ArcG2();
                    break;
                case C_G03:
                    ArcG3();
                    break;

            }
        }

        /// <summary>
        /// Computes the start and end radii and replaces myDxa and myDxe with the absolute cosine
        /// of each angle, from 0 to 1; CreateFourth resolves the quadrant.
        /// </summary>
        private void SetBeginEndRadius()
        {
            if (myIsK == 0)
            {
                myDxa = Math.Abs(myPolygon.X - myI);
                myDya = Math.Abs(myPolygon.Y - myJ);
            }
            if (myIsK == 1)
            {
                myDxa = Math.Abs(myPolygon.Z - myI);
                myDya = Math.Abs(myPolygon.Y - myJ);
            }
            if (myIsK == 2)
            {
                myDxa = Math.Abs(myPolygon.X - myI);
                myDya = Math.Abs(myPolygon.Z - myJ);
            }

            // Start (3, 4) with centre (0, 0) gives myRa 5 and myDxa 0.6, whose arccosine is about
            // 0.927 rad.
            myRa = Math.Sqrt((myDxa * myDxa) + (myDya * myDya));

            // A start lying on the centre would divide by zero; 1.0 gives it angle 0.
            if (myRa != 0.0)
            {
                myDxa = myDxa / myRa;
            }
            else
            {
                myDxa = 1.0;
            }

            // myDye stays unnormalised because only myDxe goes into Math.Acos.
            if (myIsK == 1)
            {
                myDxe = Math.Abs(myZ - myI);
            }
            else
            {
                myDxe = Math.Abs(myX - myI);
            }
            if (myIsK == 2)
            {
                myDye = Math.Abs(myZ - myJ);
            }
            else
            {
                myDye = Math.Abs(myY - myJ);
            }

            myRe = Math.Sqrt((myDxe * myDxe) + (myDye * myDye));

            if (myRe != 0.0)
            {
                myDxe = myDxe / myRe;
            }
            else
            {
                myDxe = 1.0;
            }
        }

        /// <summary>
        /// Turns each absolute cosine into an angle from 0 to 2π according to the point's quadrant
        /// around the centre; the tests run in sequence, so on a boundary the last matching line
        /// decides.
        /// </summary>
        private void CreateFourth()
        {
            switch (myIsK)
		        {
			        case 0:
				        if ( myPolygon.X >= myI && myPolygon.Y >= myJ ) myAlfanf = Math.Acos(myDxa);
				        // Start (-3, 4) around (0, 0) lands here: π - acos(0.6) ≈ 2.214 rad, about
				        // 126.9 degrees.
				        if ( myPolygon.X < myI && myPolygon.Y >= myJ ) myAlfanf = Math.PI - Math.Acos(myDxa);
				        if ( myPolygon.X < myI && myPolygon.Y <= myJ ) myAlfanf = Math.PI + Math.Acos(myDxa);
				        if ( myPolygon.X >= myI && myPolygon.Y < myJ ) myAlfanf = (Math.PI*2) - Math.Acos(myDxa);
				        if ( myX >= myI && myY >= myJ ) myAlfend = Math.Acos(myDxe);
				        if ( myX < myI && myY >= myJ ) myAlfend = Math.PI - Math.Acos(myDxe);
				        if ( myX < myI && myY <= myJ ) myAlfend = Math.PI + Math.Acos(myDxe);
				        if ( myX >= myI && myY < myJ ) myAlfend = (Math.PI*2) - Math.Acos(myDxe);
				        break;

			        case 1:
				        if ( myPolygon.Z >= myI && myPolygon.Y >= myJ ) myAlfanf = Math.Acos(myDxa);
				        if ( myPolygon.Z < myI && myPolygon.Y >= myJ ) myAlfanf = Math.PI - Math.Acos(myDxa);
				        if ( myPolygon.Z < myI && myPolygon.Y <= myJ ) myAlfanf = Math.PI + Math.Acos(myDxa);
				        if ( myPolygon.Z >= myI && myPolygon.Y < myJ ) myAlfanf = (Math.PI*2) - Math.Acos(myDxa);
				        if ( myZ >= myI && myY >= myJ ) myAlfend = Math.Acos(myDxe);
				        if ( myZ < myI && myY >= myJ ) myAlfend = Math.PI - Math.Acos(myDxe);
				        if ( myZ < myI && myY <= myJ ) myAlfend = Math.PI + Math.Acos(myDxe);
				        if ( myZ >= myI && myY < myJ ) myAlfend = (Math.PI*2) - Math.Acos(myDxe);
				        break;

			        case 2:
				        if ( myPolygon.X >= myI && myPolygon.Z >= myJ ) myAlfanf = Math.Acos(myDxa);
				        if ( myPolygon.X < myI && myPolygon.Z >= myJ ) myAlfanf = Math.PI - Math.Acos(myDxa);
				        if ( myPolygon.X < myI && myPolygon.Z <= myJ ) myAlfanf = Math.PI + Math.Acos(myDxa);
				        if ( myPolygon.X >= myI && myPolygon.Z < myJ ) myAlfanf = (Math.PI*2) - Math.Acos(myDxa);
				        if ( myX >= myI && myZ >= myJ ) myAlfend = Math.Acos(myDxe);
				        if ( myX < myI && myZ >= myJ ) myAlfend = Math.PI - Math.Acos(myDxe);
				        if ( myX < myI && myZ <= myJ ) myAlfend = Math.PI + Math.Acos(myDxe);
				        if ( myX >= myI && myZ < myJ ) myAlfend = (Math.PI*2) - Math.Acos(myDxe);
				        break;
		        }

            // For a full circle the end angle equals the start angle, so the stepping routines
            // cover a whole turn unless NoCircle is set.
            if (myFullArc)
            {
                myAlfend = myAlfanf;
            }
        }

        private void ArcG2()
        {
            // myAlfapp is only tested for zero in CreateG2, which sweeps from the start angle down
            // to the end angle.
            myAlfapp = Math.Abs((Math.PI*2) - myAlfend + myAlfanf);
            PrepareArc();
            CreateG2();
        }

        private void ArcG3()
        {
            // Counter-clockwise from a larger to a smaller angle wraps through 0: start 3π/2 and
            // end π/2 give 2π - 3π/2 + π/2 = π, a half turn.
            if ((Math.Round(myAlfanf,5) > Math.Round(myAlfend,5)) || (Math.Round(myAlfanf,5) == Math.Round(myAlfend,5) && NoCircle == false))
            {
                myAlfapp = (Math.PI*2) - myAlfanf + myAlfend;
            }
            else
            {
                myAlfapp = myAlfend - myAlfanf;
            }
            PrepareArc();
            CreateG3();
        }

        /// <summary>
        /// Every stepped point uses the start radius myRa; only the final point, placed on the end,
        /// reflects myRe.
        /// </summary>
        private void PrepareArc()
        {
            myAaradn = myAgrad = 0.0;
            myAar = myRa;
            // Converts myAlfanf to degrees; a start angle of 0 makes the inner division infinite
            // and the result 0.
            myAgrad = 360.0 / ((Math.PI*2) / myAlfanf);
        }

        private void CreateG2()
        {
            double LWert360;

            // Without a step size nothing is saved, not even the end point.
            if (myN == 0.0)
            {
                return;
            }

				/* mit Sonderf. */
            if ((Math.Round(myAlfanf,5) < Math.Round(myAlfend,5)) || (Math.Round(myAlfanf,5) == Math.Round(myAlfend,5) && myNoCircle == false))
            {
                // Adding 360 lets the downward sweep pass through 0: start 90 and end 180 become
                // 450 down to 180, a 270 degree clockwise arc.
                myAgrad = 360.0 + myAgrad;
                if (Math.Round(myAlfapp, 5) == 0.0)
                {
                    // When the sweep rounds to zero, the start is moved to 720 degrees before
                    // stepping down to the end angle.
                    myAgrad = 720.0;
                }
            }

            LWert360 = 360.0 / ((Math.PI*2) / myAlfend);

            switch (myIsK)
            {
                case 0:
                    // Third-axis increment per step is the travel divided by the number of steps:
                    // 450 degrees at myN 1 is 450 steps, so a Z travel of 4.5 moves 0.01 per
                    // point.
                    myDeltaxyz = (myZ - myPolygon.Z) / (Math.Abs(myAgrad - LWert360) / myN);
                    break;
                case 1:
                    myDeltaxyz = (myX - myPolygon.X) / (Math.Abs(myAgrad - LWert360) / myN);
                    break;
                case 2:
                    myDeltaxyz = (myY - myPolygon.Y) / (Math.Abs(myAgrad - LWert360) / myN);
                    break;
            }

            // The last stepped angle stays at or above the end: start 10, end 0 and myN 4 produce
            // 6 and 2, and the exact end is appended afterwards.
            while (myAgrad - myN >= LWert360)
            {
                myAgrad -= myN;
                myAaradn = MathEx.Radian(myAgrad);

                switch (myIsK)
                {
                    case 0:
                        myPolygon.X = (float) ((myAar*Math.Cos(myAaradn)) + myI);
                        myPolygon.Y = (float) ((myAar*Math.Sin(myAaradn)) + myJ);
                        myPolygon.Z += (float) myDeltaxyz;
                        break;
                    case 1:
                        myPolygon.X += (float) myDeltaxyz;
                        myPolygon.Y = (float) ((myAar*Math.Sin(myAaradn)) + myJ);
                        myPolygon.Z = (float) ((myAar*Math.Cos(myAaradn)) + myI);
                        break;
                    case 2:
                        myPolygon.X = (float) ((myAar*Math.Cos(myAaradn)) + myI);
                        myPolygon.Y += (float) myDeltaxyz;
                        myPolygon.Z = (float) ((myAar*Math.Sin(myAaradn)) + myJ);
                        break;
                }

                // A point is kept if it is the first, if the next step would pass the end, or if
                // IsL finds it far enough away. Testing Count first means IsL always has a
                // previous point.
                if ((myPolygons.Count == 0 || myAgrad-myN <= LWert360) || IsL() == true)
                {
                    SavePoint();
                }
            }
            // The final point takes the exact end coordinates, so the arc ends on its target
            // whatever the step.
            myPolygon.X = (float) myX;
            myPolygon.Y = (float) myY;
            myPolygon.Z = (float) myZ;
            SavePoint();
        }

        /// <summary>
        /// Steps the angle upward from the start by myN until the sweep myAlfapp is covered,
        /// keeping points by the same rule as CreateG2.
        /// </summary>
        private void CreateG3()
        {
            double LWert360;

            if (myN == 0.0)
            {
                return;
            }

            // The upper limit is start plus sweep and can exceed 360: start 270 with a 180 degree
            // sweep ends at 450.
            LWert360 = (360.0/((Math.PI*2)/myAlfapp)) + myAgrad;
           
            switch (myIsK)
            {
                case 0:
                    myDeltaxyz = (myZ - myPolygon.Z)/(Math.Abs(myAgrad - LWert360)/myN);

                    // In the XY plane a single Z step never exceeds the whole Z travel, which
                    // matters when the sweep is shorter than one step.
                    if (Math.Abs(myDeltaxyz) > Math.Abs(myZ - myPolygon.Z))
                    {
                        myDeltaxyz = myZ - myPolygon.Z;
                    }
                    break;
                case 1:
                    myDeltaxyz = (myX - myPolygon.X)/(Math.Abs(myAgrad - LWert360)/myN);
                    break;
                case 2:
                    myDeltaxyz = (myY - myPolygon.Y)/(Math.Abs(myAgrad - LWert360)/myN);
                    break;
            }
            // The strict test keeps the last angle below the limit: 270 to 450 with myN 4 yields
            // 274 through 446, then the end is appended.
            while (myAgrad + myN < LWert360)
            {
                myAgrad += myN;
                myAaradn = MathEx.Radian(myAgrad);
                switch (myIsK)
                {
                    case 0:
                        myPolygon.X = (float) (myAar*Math.Cos(myAaradn)+myI);
                        myPolygon.Z += (float) myDeltaxyz;
                        myPolygon.Y = (float) ((myAar*Math.Sin(myAaradn))+myJ);
                       break;
                    case 1:
                        myPolygon.X += (float) myDeltaxyz;
                        myPolygon.Y = (float) ((myAar*Math.Sin(myAaradn))+myJ);
                        myPolygon.Z = (float) (myAar*Math.Cos(myAaradn)+myI);
                        break;
                    case 2:
                        myPolygon.X = (float) (myAar*Math.Cos(myAaradn)+myI);
                        myPolygon.Y += (float) myDeltaxyz;
                        myPolygon.Z = (float) ((myAar*Math.Sin(myAaradn))+myJ);
                        break;
                }
                if ((myPolygons.Count == 0 || myAgrad + myN >= LWert360) || IsL() == true)
                {
                    SavePoint();
                }
            }
            myPolygon.X = (float) myX;
            myPolygon.Y = (float) myY;
            myPolygon.Z = (float) myZ;
            SavePoint();
 }

        /// <summary>
        /// Only X and Y enter the distance. Last (0, 0) and current (0.02, 0.01) are about 0.022
        /// apart, under 0.03, so that point is dropped.
        /// </summary>
        private bool IsL()
        {
            if (myVectorLength == 0)
            {
                return true;
            }

            if ((decimal)MathEx.VectorLength(Polygon.GetX(myPolygons[myPolygons.Count - 1]), Polygon.GetY(myPolygons[myPolygons.Count - 1]), myPolygon.X, myPolygon.Y)
                < myVectorLength)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// IsL reads each entry's X and Y back through Polygon.GetX and Polygon.GetY.
        /// </summary>
        private void SavePoint()
        {
            myPolygons.Add( myPolygon.ToByteArray());
        }

           public List<byte[]> PolygonList
            {
              get { return myPolygons; }
            }
    }

}
