/*
 * Builds the tool path of a circular pocket as a list of Polygon points around a given center.
 * Create steps Z down from 0 to the G87 depth in increments of D. On each level CreateEbene
 * spirals outward from the center in rings of width K up to R minus the tool radius, then runs one
 * full circle at that radius. Between levels and after the last one, CreateStartEbene adds an arc
 * from the last point back to the center; CreateEnd then lifts to H and SetSpeed assigns feeds.
 * The fields myPolygon, myAbsRadVar and myNextX/myNextY carry the state between these steps.
 */
using System;
using System.Collections;
using RaldaVia.Utility.CNC;
using RaldaVia.Utility.Formulary;

namespace RaldaVia.Din66025
{
    public class G87Arc
    {
        DinProperties myDinProperties;
        Arc myArc;
        ArrayList myPolygonList;
        Polygon myPolygon;
        double myAbsRadVar;
        double myNextX, myNextY;

        public G87Arc(DinProperties aDinProperties)
        {
            myDinProperties = aDinProperties;
            myArc = new Arc(myDinProperties.ArcSolution,
                 myDinProperties.GetVectorLength(), myDinProperties.DecimalPlaces);
        }

        /// <summary>
        /// Last computed path point; after Create it is the end of the final full circle.
        /// </summary>
        public double BeginX
        {
            get { return myNextX; }
        }

        public double BeginY
        {
            get { return myNextY; }
        }

        private void Init(Polygon aPolygon)
        {
            myPolygon = aPolygon.Clone();
            myAbsRadVar = 0;
        }

        public void Create(Polygon aPolygon, G87 aG87)
        {
            bool vFirst = true;
            myPolygonList = new ArrayList();

            float vZValue = 0;
            // Example: Z -5 and D 2 give levels -2, -4 and then -5, because -6 would pass the
            // bottom; the loop stops when the float level equals Z.
            while (vZValue != (float)aG87.Z)
            {
                // Bögen zwischen den Ebenen
                if (!vFirst)
                    CreateStartEbene(vZValue);

                if (vZValue - aG87.D > aG87.Z)
                    vZValue -= (float)aG87.D;
                else vZValue = (float)aG87.Z;

                CreateEbene(aPolygon, aG87, vZValue);
                vFirst = false;
            }

            CreateStartEbene(vZValue);

            CreateEnd(vZValue, (float)aG87.H);

            SetSpeed(aG87);
        }

        // Setzen der Vorschübe
        private void SetSpeed(G87 aG87)
        {
            // Nothing changes when E and F are both 0. Otherwise a point whose Z differs from the
            // previous point gets E, the others get F, and the first point keeps its speed.
            if (aG87.E != 0 || aG87.F != 0)
            {
                Polygon vLast = null;
                foreach (Polygon vPolygon in myPolygonList)
                {
                    if (vLast != null)
                    {
                        if (vLast.Z != vPolygon.Z)
                            vPolygon.Speed = (float)aG87.E;
                        else vPolygon.Speed = (float)aG87.F;
                    }
                    vLast = vPolygon;
                }
            }
        }

        private void CreateEnd(float aZ, float aH)
        {
            Polygon vPoly = myPolygon.Clone();
            vPoly.Z = aH;
            myPolygonList.Add(vPoly);
        }

        private void CreateStartEbene(float aZ)
        {
            // The arc's center lies midway between the last path point and the pocket center, and
            // the arc ends at the pocket center.
            double Mittelpunktx = myNextX + (myPolygon.X - myNextX) / 2;
            double Mittelpunkty = myNextY + (myPolygon.Y - myNextY) / 2;

            myArc.SetParams(
               Mittelpunktx, Mittelpunkty,
               myPolygon.X, myPolygon.Y,
               aZ, Arc.C_G02,
               new Polygon((float)myNextX, (float)myNextY, aZ, myPolygon.T), false,
               0, 0);

            myArc.Create();
            foreach (byte[] vByteArray in myArc.PolygonList)
            {
                Polygon vPoly = new Polygon(vByteArray);
                // Arc points take over the command bits of the pocket polygon.
                vPoly.Commands = myPolygon.Commands;
                myPolygonList.Add(vPoly);
            }
        }

        private void CreateEbene(Polygon aPolygon, G87 aG87, float aZ)
        {
            Init(aPolygon);
            int vSolution = GetSolution();
            double vIterRadiusVar = 0;
            // The final radius is R minus half the tool diameter. Example: R 10 and diameter 4
            // give 8; with K 3 the rings end at 3, 6 and 8, and a K of 0 or less goes straight to
            // 8.
            double vLastRadiusVar = aG87.R - myDinProperties.ToolDiameter / 2;

            do
            {
                if (aG87.K > 0 && (vIterRadiusVar + aG87.K) < vLastRadiusVar)
                    vIterRadiusVar += aG87.K;
                else vIterRadiusVar = vLastRadiusVar;

                CreateCircle(vIterRadiusVar, vSolution, aZ);
            }
            while (vIterRadiusVar < vLastRadiusVar);

            CreateEndArc(vLastRadiusVar, vSolution, aZ);
        }

        private void CreateCircle(double aRadius, int aSolution, float aZ)
        {
            double vAngleVar=0;
            double vAngleIncVar=0;

            // The point count grows with the ring width: solution points per 0.1 of radius change.
            // Each point turns by a full revolution divided by the count while the radius grows by
            // an equal share, giving one spiral turn. Example: 0 to 3 with solution 2 gives 60
            // points, 6 degrees and 0.05 apart.
            long vCountVar = (long)(Math.Abs(aRadius - myAbsRadVar) * 10 * aSolution);

            vAngleIncVar = (2 * Math.PI) / vCountVar;
            float vRadiusIncVar = (float)(Math.Abs(aRadius - myAbsRadVar) / vCountVar);

            while (vCountVar-- > 0)
            {
                vAngleVar -= vAngleIncVar;
                myNextX = myAbsRadVar * Math.Cos(vAngleVar) + myPolygon.X;
                myNextY = myAbsRadVar * Math.Sin(vAngleVar) + myPolygon.Y;
                
                myAbsRadVar += vRadiusIncVar;
                SavePolygon(aZ);
            }
            // Sets the exact target radius so that float steps do not carry over into the next
            // ring.
            myAbsRadVar = aRadius;
        }

        private void CreateEndArc(double aRadius, int aSolution, float aZ)
        {
            double vAngleVar;
            double vAngleIncVar;

            // The loop runs count + 1 times, so the circle at the final radius ends one angle step
            // past a full turn.
            long vCountVar = (long)(Math.Abs(aRadius) * 10 * aSolution);


            vAngleVar = 0;
            vAngleIncVar = (2 * Math.PI) / vCountVar;

            while (vCountVar-- >= 0)
            {
                vAngleVar -= vAngleIncVar;
                myNextX = aRadius * Math.Cos(vAngleVar) + myPolygon.X;
                myNextY = aRadius * Math.Sin(vAngleVar) + myPolygon.Y;
                
                SavePolygon(aZ);
            }
        }

        /// <summary>
        /// Maps ArcSolution 0 to 3 onto 2, 5, 8 and 16; any other value falls back to 2.
        /// </summary>
        private int GetSolution()
        {
            switch ((int)myDinProperties.ArcSolution)
            {
                case 0:
                    return 2;
                case 1:
                    return 5;
                case 2:
                    return 8;
                case 3:
                    return 16;
                default:
                    return 2;
            }
        }

        /// <summary>
        /// Returns the result of the last Create; it is null before the first call.
        /// </summary>
        public ArrayList GetArrayList()
        {
            return myPolygonList;
        }

        private void SavePolygon(float aZ)
        {
            Polygon vPolygon = myPolygon.Clone();

            // Only the first point in the list keeps the up/down state of the cloned polygon;
            // every later point is set down.
            if (myPolygonList.Count > 0)
                vPolygon.SetDown();

            vPolygon.X = (float)myNextX;
            vPolygon.Y = (float)myNextY;
            vPolygon.Z = aZ;
            
            myPolygonList.Add(vPolygon);
        }
    }
}
