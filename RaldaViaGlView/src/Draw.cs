/*
 * Fills a viewer control with fixed demonstration scenes, one static method per scene: a jet,
 * NURBS curves, a NURBS patch, a filleted part, a wedge, a trimmed plate and a flat two-view
 * drawing. Each method receives the control, sometimes sets display properties first, then builds
 * entities from literal coordinates and passes them to AddEntity, adding text markers to the
 * control's labels collection. The methods share no state with each other, and none of them
 * removes entities already on the control. Shapes are placed so that their numbers agree across
 * entities: edges, hole centres and tube ends line up.
 */
using System.Drawing;
using System.Timers;
using System.Windows.Forms;
using RaldaVia.GlView.Geometry;
using RaldaVia.GlView.Nurbs;
using RaldaVia.GlView.Labels;
using RaldaVia.GlView.Standard;
using RaldaVia.Utility.Formulary;


namespace RaldaVia.GlView
{
    /// <summary>
    /// Holds only static scene builders, so it is never instantiated and keeps no fields.
    /// </summary>
    class Draw
    {
        /// <summary>
        /// Builds the jet from flat faces: a four-sided fuselage around the ridge point (0,-30,15),
        /// a textured belly, a wing, a horizontal tail, a fin and black detail marks.
        /// </summary>
        public static void Jet(OpenGLControl oglControl)
        {
            // The first two cyan faces meet at (0,-60,0), the lowest y of the model, and close the
            // pointed end of the fuselage.
            oglControl.AddEntity(new TriangularFace(15.0f, -30.0f, 0.0f,
                                                    00.0f, -30.0f, 15.0f,
                                                    00.0f, -60.0f,  0.0f,
                                                    System.Drawing.Color.Cyan));
            oglControl.AddEntity(new TriangularFace(00.0f, -60.0f, 0.0f,
                                                    00.0f, -30.0f, 15.0f,
                                                    -15.0f, -30.0f, 0.0f,
                                                    System.Drawing.Color.Cyan));
            oglControl.AddEntity(new TriangularFace(-15.0f, -30.0f, 0.0f,
                                                    00.0f, -30.0f, 15.0f,
                                                    00.0f, 56.0f,   0.0f,
                                                    System.Drawing.Color.FromArgb(148, 148, 148)));
            // The texture name and the integer before it go to the textured face unchanged; the
            // colour is the same grey as the neighbouring plain face.
            TriangularFaceWithTexture side = new TriangularFaceWithTexture(00.0f, 56.0f, 0.0f,
                                                                           00.0f, -30.0f, 15.0f,
                                                                           15.0f, -30.0f, 0,
                                                                           System.Drawing.Color.FromArgb(148, 148, 148), 2, "Textures.side.tif");
            oglControl.AddEntity(side);
            // These coordinates keep the face's proportions: both long edges are about 87.3 units
            // and the short edge is 21.2, and in texture space (0,0)-(1,0) is 1 while
            // (1,0)-(0.9705,0.2412) is about 0.243, the same 21.2/87.3 ratio, so the image is not
            // stretched.
            side.SetTextureCoords(new float[] { 0, 0 },
                                  new float[] { 1, 0 },
                                  new float[] { 0.9705f, 0.2412f });
            // The belly quad lies flat at z = 0 and shares its four corners with the fuselage
            // faces above it.
            QuadFaceWithTexture belly = new QuadFaceWithTexture(00.0f, 56.0f, 0.0f,
                                                                15.0f, -30.0f, 0.0f,
                                                                00.0f, -60.0f, 0.0f,
                                                                -15.0f, -30.0f, 0.0f,
                                                                 System.Drawing.Color.FromArgb(148, 148, 148), 3, "Textures.belly.tif");
            oglControl.AddEntity(belly);
            // Derived from the belly corners with the 116-unit length mapped to 1: v = (56 -
            // y)/116 gives 86/116 = 0.7414 at y = -30, and u = 0.5 + x/116 gives 0.6293 at x = 15
            // and 0.3707 at x = -15.
            belly.SetTextureCoords(new float[] { 0.5f, 0.0f },
                                   new float[] { 0.6293f, 0.7414f },
                                   new float[] { 0.5f, 1.0f },
                                   new float[] { 0.3707f, 0.7414f });
            // The wing is a flat triangle at z = 2 with a 120-unit span, covered on top by three
            // faces rising to (0,8,7).
            oglControl.AddEntity(new TriangularFace(00.0f, -27.0f, 2.0f,
                                                    -60.0f, 8.0f, 2.0f,
                                                    60.0f, 8.0f, 2.0f,
                                                    System.Drawing.Color.CornflowerBlue));
            oglControl.AddEntity(new TriangularFace(60.0f, 8.0f, 2.0f,
                                                    00.0f, 8.0f, 7.0f,
                                                    00.0f, -27.0f, 2.0f,
                                                    System.Drawing.Color.CornflowerBlue));
            oglControl.AddEntity(new TriangularFace(60.0f, 8.0f, 2.0f,
                                                    -60.0f, 8.0f, 2.0f,
                                                     0.0f, 8.0f, 7.0f,
                                                    System.Drawing.Color.CornflowerBlue));
            oglControl.AddEntity(new TriangularFace(00.0f, -27.0f, 2.0f,
                                                    00.0f,   8.0f, 7.0f,
                                                    -60.0f,  8.0f, 2.0f,
                                                    System.Drawing.Color.CornflowerBlue));
            // The horizontal tail sits at z = -0.5 between y = 40 and 57 and is topped by the apex
            // (0,57,4).
            oglControl.AddEntity(new TriangularFace(-30.0f, 57.0f, -0.5f,
                                                     30.0f, 57.0f, -0.5f,
                                                      0.0f, 40.0f, -0.5f,
                                                    System.Drawing.Color.Crimson));
            oglControl.AddEntity(new TriangularFace(00.0f, 40.0f, -0.5f,
                                                     30.0f, 57.0f, -0.5f,
                                                      0.0f, 57.0f, 4.0f,
                                                    System.Drawing.Color.Crimson));
            oglControl.AddEntity(new TriangularFace(0.0f, 57.0f, 4.0f,
                                                    -30.0f, 57.0f, -0.5f,
                                                     00.0f, 40.0f, -0.5f,
                                                    System.Drawing.Color.Crimson));
            oglControl.AddEntity(new TriangularFace(30.0f, 57.0f, -0.5f,
                                                    -30.0f, 57.0f, -0.5f,
                                                     00.0f, 57.0f, 4.0f,
                 System.Drawing.Color.Crimson));
            // The fin rises from a narrow 6-unit base at z = 0.5 to its tip at (0,65,25), which
            // the "Tail" label below points at.
            oglControl.AddEntity(new TriangularFace(00.0f, 40.0f, 0.5f,
                                                      3.0f, 57.0f, 0.5f,
                                                      0.0f, 65.0f, 25.0f,
                                                    System.Drawing.Color.Chartreuse));
            oglControl.AddEntity(new TriangularFace(0.0f, 65.0f, 25.0f,
                                                    -3.0f, 57.0f, 0.5f,
                                                     00.0f, 40.0f, 0.5f,
                                                    System.Drawing.Color.Chartreuse));
            oglControl.AddEntity(new TriangularFace(3.0f, 57.0f, 0.5f,
                                                    -3.0f, 57.0f, 0.5f,
                                                     00.0f, 65.0f, 25.0f,
                                                    System.Drawing.Color.Chartreuse));
            // Drawn beneath the body at z = -5 and spanning x = -22 to 22, ending near the crosses
            // at x = ±20.
            oglControl.AddEntity(new RichLine(-22.0f, 0.0f, -5.0f, 
                                               22.0f, 0.0f, -5.0f,
                                               1.0f, (ushort)0xF5FF, System.Drawing.Color.White));
            // Five markers along the wing tip edge x = -60, with spacing growing 4, 5, 6, 7 units
            // towards the rear.
            oglControl.AddEntity(new Standard.Point(-60.0f, 12.0f, 2.0f, System.Drawing.Color.Black));
            oglControl.AddEntity(new Standard.Point(-60.0f, 16.0f, 2.0f, System.Drawing.Color.Black));
            oglControl.AddEntity(new Standard.Point(-60.0f, 21.0f, 2.0f, System.Drawing.Color.Black));
            oglControl.AddEntity(new Standard.Point(-60.0f, 27.0f, 2.0f, System.Drawing.Color.Black));
            oglControl.AddEntity(new Standard.Point(-60.0f, 34.0f, 2.0f, System.Drawing.Color.Black));
            // One Transformation instance is passed to all three circles below.
            Transformation trans = new Transformation(0.0, -90.0, 0.0, 0.0, 0.0, 0.0);
            oglControl.AddEntity(new Standard.Circle(-5.0f, 0.0f, 20.0f, 3.0f, trans, System.Drawing.Color.Black));
            oglControl.AddEntity(new Standard.Circle(-5.0f, 0.0f, -20.0f, 3.0f, trans, System.Drawing.Color.Black));
            oglControl.AddEntity(new Standard.Circle(-6.0f, -42.0f, 0.0f, 2.0f, trans, System.Drawing.Color.Black));
            // Each pair of short lines forms a small cross, centred at (-20,0,-5), (20,0,-5) and
            // (0,-42,-6).
            oglControl.AddEntity(new Line(-20.0f, 0.0f, -6.0f, -20.0f, 0.0f, -4.0f, System.Drawing.Color.Black));
            oglControl.AddEntity(new Line(-20.0f, -1.0f, -5.0f, -20.0f, 1.0f, -5.0f, System.Drawing.Color.Black));
            oglControl.AddEntity(new Line(20.0f, 0.0f, -6.0f, 20.0f, 0.0f, -4.0f, System.Drawing.Color.Black));
            oglControl.AddEntity(new Line(20.0f, -1.0f, -5.0f, 20.0f, 1.0f, -5.0f, System.Drawing.Color.Black));
            oglControl.AddEntity(new Line(0.0f, -41.0f, -6.0f, 0.0f, -43.0f, -6.0f, System.Drawing.Color.Black));
            oglControl.AddEntity(new Line(0.0f, -42.0f, -7.0f, 0.0f, -42.0f, -5.0f, System.Drawing.Color.Black));
            // Both labels are anchored at existing vertices: the wing corner (60,8,2) and the fin
            // tip.
            oglControl.labels.Add(new LeaderAndText(60.0f, 8.0f, 2.0f, "Left wing", 30));
            oglControl.labels.Add(new LeaderAndText(0.0f, 65.0f, 25.0f, "Tail", 30));

        }
        /// <summary>
        /// Adds one NURBS curve built from eight planar control points, plus a NURBS circle.
        /// </summary>
        public static void NurbsCurves(OpenGLControl oglControl)
        {
            // The knot count must equal control points plus degree plus one: 8 + 7 + 1 = 16; with
            // eight repeated zeros and eight repeated ones the curve is a single segment that
            // starts at the first control point and ends at the last.
            float[] knotv = { 0.0f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f, 1, 1, 1, 1, 1, 1, 1, 1 };
            // Each row is x, y, z and a weight; all weights are 1, so the curve is non-rational
            // and lies in the z = 0 plane.
            float[,] pt = { { -50.0f, -70.0f,  0.0f,  1.0f },
                            { -100.0f,  -50.0f,  0.0f,  1.0f },
                            { -130.0f,     0.0f, 0.0f,  1},
                            { -120.0f,  30.0f, 0.0f, 1.0f },
                            { -80, 40, 0, 1f },
                            { -50.0f, 60.0f, 0, 1f },     
                            { -60.0f,  90.0f, 0, 1f },
                            { -100.0f, 110.0f, 0, 1} };
            Curve curve = new Curve(knotv, 7, pt, System.Drawing.Color.Red);
            oglControl.AddEntity(curve);
            Nurbs.Circle circle = new Nurbs.Circle(20.0f, System.Drawing.Color.YellowGreen);
            oglControl.AddEntity(circle);
        }
        /// <summary>
        /// Builds a bicubic NURBS patch over a 4 by 4 control grid with a raised interior, then
        /// creates two trimming curves.
        /// </summary>
        public static void NurbsSurface(OpenGLControl oglControl)
        {
            // Shared by both directions: 4 control points plus order 4 gives 8 knots, clamped at 0
            // and 1.
            float[] knot = new float[] { 0, 0, 0, 0, 1, 1, 1, 1 };
            float[,,] cpts = new float[4, 4, 4];
            
            for (int j = 0; j < 4; j++)
            {
                for (int i = 0; i < 4; i++)
                {
                    // i * 100 / 3 is integer arithmetic, so the x values are 0, 33, 66 and 100,
                    // while the y line uses 3.0 and gives exactly 0, 20, 40 and 60.
                    cpts[i, j, 0] = i * 100 / 3;
                    cpts[i, j, 1] = (float)(j * 60 / 3.0);
                    cpts[i, j, 2] = 0;
                    cpts[i, j, 3] = 1;
                    // Lifts the two middle points of the second row to z = 50 and, below, those of
                    // the first row to z = 10, forming a bump while the edge rows stay flat.
                    if (((i == 1) && (j == 1)) || ((i == 2) && (j == 1)))
                    {
                        cpts[i, j, 2] = 50;
                    }
                    if (((i == 1) && (j == 0)) || ((i == 2) && (j == 0)))
                    {
                        cpts[i, j, 2] = 10;
                    }
                }
            }
            Surface surface = new Surface(knot, knot, 4, 4, cpts, System.Drawing.Color.MediumVioletRed);
            // 60 equals the y extent of the control grid computed above.
            surface.verSpan = 60;
            surface.horSubdivision = 20;
            surface.verSubdivision = 10;
            oglControl.AddEntity(surface);

            //I-shaped trimming curve 
            TrimCurve MaleTrimCurve = new TrimCurve(5, TrimCurve.genderType.Male);
            // The first argument of TrimCurve equals the number of segments added to it everywhere
            // in this code (5 here, 1 for the round curve). These lines chain end to start:
            // (10,10) to (90,10) to (90,50) to (40,50).
            MaleTrimCurve.Add(new TrimLine(10, 10, 90, 10, 80));
            MaleTrimCurve.Add(new TrimLine(90, 10, 90, 50, 40));
            MaleTrimCurve.Add(new TrimLine(90, 50, 40, 50, 50));
            // Read as centre (10,50), radius 30, start 360 degrees and sweep -90, the arc runs
            // from (40,50) to (10,20), exactly where the lines before and after it end and begin.
            MaleTrimCurve.Add(new TrimArc(10, 50, 30, 360, -90));
            MaleTrimCurve.Add(new TrimLine(10, 20, 10, 10, 10));
            //round, convex solid trimming curve
            TrimCurve FemaleTrimCurve = new TrimCurve(1, TrimCurve.genderType.Female);
            FemaleTrimCurve.Add(new TrimArc(75, 35, 7.5f, 0, 360));
        }
        /// <summary>
        /// Builds a filleted bracket from trimmed planes, tube and donut patches whose radii and
        /// positions are chosen to meet each other, and sets view options first.
        /// </summary>
        public static void SurfaceModel(OpenGLControl oglControl)
        {
            oglControl.BackFaceCulling = false;
            oglControl.ChordalErr = 1;
            oglControl.FieldOfView = 120f;
            oglControl.EdgeWeight = 2;

            //base plate of the model
            PlaneSurface basePlate = new PlaneSurface(10, 0, 0, 70, 0, 17, System.Drawing.Color.Gray);
            basePlate.Resize(0, 0, 1, 1);
            // The hole's local centre (10,10), measured from the plate's corner (10,0,0), lands on
            // x = 20, z = 10, the axis of the three cylinders added later, and its radius 3 equals
            // theirs.
            TrimCurve basePlateTrim = new TrimCurve(1, TrimCurve.genderType.Female);
            basePlateTrim.Add(new TrimArc(10, 10, 3, 0, 360));
            basePlate.AddTrimmingCurve(basePlateTrim);
            oglControl.AddEntity(basePlate);

            //middle plate of the model
            PlaneSurface middlePlate = new PlaneSurface(0, 0, 20, 70, 50, 20, System.Drawing.Color.Gray);
            // The outline runs (10,3) to (70,3) to (70,50) to (3,50) to (3,10), and the arc from
            // 180 to 270 degrees about (10,10) with radius 7 closes it from (3,10) back to (10,3).
            TrimCurve middlePlateTrim = new TrimCurve(5, TrimCurve.genderType.Male);
            middlePlateTrim.Add(new TrimLine(10, 3, 70, 3, 4));
            middlePlateTrim.Add(new TrimLine(70, 3, 70, 50));
            middlePlateTrim.Add(new TrimLine(70, 50, 3, 50));
            middlePlateTrim.Add(new TrimLine(3, 50, 3, 10, 3));
            middlePlateTrim.Add(new TrimArc(10, 10, 7, 180, 90));
            middlePlate.AddTrimmingCurve(middlePlateTrim);
            // The radius-12 hole at (30,24) is the opening that the big donut and big tube below
            // are centred on.
            TrimCurve middlePlateTrim1 = new TrimCurve(1, TrimCurve.genderType.Female);
            middlePlateTrim1.Add(new TrimArc(30, 24, 12, 0, 360));
            middlePlate.AddTrimmingCurve(middlePlateTrim1);
            oglControl.AddEntity(middlePlate);

            //joint cross section of the model
            //small donut
            DonutSurface jointCs3 = new DonutSurface(3, 7, System.Drawing.Color.GreenYellow);
            // Radii 3 and 7 add up to 10, the small tube's radius, and placed at z = 17 the
            // radius-3 section reaches the middle plate at z = 20, giving the R3 fillet.
            jointCs3.Resize(0.5f, 0.0f, 0.75f, 0.25f);
            jointCs3.ApplyTransform(new Transformation(0, 0, 0, 10, 10, 17));
            oglControl.AddEntity(jointCs3);

            //small tube
            TubeSurface jointCs2 = new TubeSurface(10, 10, 17, System.Drawing.Color.GreenYellow);
            jointCs2.Resize(0.5f, 0, 0.75f, 1f);
            jointCs2.ApplyTransform(new Transformation(0, 0, 0, 10, 10, 0));
            oglControl.AddEntity(jointCs2);

            //big donut            
            DonutSurface jointCs1 = new DonutSurface(2, 12, System.Drawing.Color.GreenYellow); 
            // Centred at z = 22, 2 units above the middle plate, with its radius 12 matching the
            // plate's hole.
            jointCs1.Resize(0.0f, 0.5139f, 1, 0.75f);
            jointCs1.ApplyTransform(new Transformation(0, 0, 0, 30, 24, 22));
            oglControl.AddEntity(jointCs1);

            //big tube
            TubeSurface jointCsBase = new TubeSurface(10.0076f, 9.1175f, 10.1743f, System.Drawing.Color.Gray);
            // Starting at z = 21.8257 with height 10.1743 the tube ends at z = 32, the height of
            // the ring plate, whose outer trim radius 9.1175 equals the tube's top radius.
            jointCsBase.ApplyTransform(new Transformation(0, 0, 0, 30, 24, 21.8257008f));
            jointCsBase.Resize(0, 0, 1, 1);
            oglControl.AddEntity(jointCsBase);

            //vertical boar
            TubeSurface verticalBoarModel = new TubeSurface(3, 3, 60f, System.Drawing.Color.GreenYellow);
            // The 90-degree turn lays this radius-3 tube along x from 10 to 70 at y = 3, beside
            // the plate edge trimmed at y = 3.
            verticalBoarModel.Resize(0.5f, 0, 0.75f, 1);
            verticalBoarModel.ApplyTransform(new Transformation(0, 90, 0, 10, 3, 17));
            oglControl.AddEntity(verticalBoarModel);

            //horizontal boar base
            PlaneSurface horizontalBoarBase = new PlaneSurface(20, 14, 32, 40, 34, 32, System.Drawing.Color.Azure);
            // Local (10,10) from the corner (20,14) is world (30,24); the two circles leave a ring
            // between radius 7 and 9.1175 at z = 32.
            TrimCurve horizontalBoarBaseMale = new TrimCurve(1, TrimCurve.genderType.Male);
            horizontalBoarBaseMale.Add(new TrimArc(10, 10, 9.1175f, 0, 360));
            horizontalBoarBase.AddTrimmingCurve(horizontalBoarBaseMale);
            TrimCurve horizontalBoarBaseMale1 = new TrimCurve(1, TrimCurve.genderType.Female);
            horizontalBoarBaseMale1.Add(new TrimArc(10, 10, 7, 0, 360));
            horizontalBoarBase.AddTrimmingCurve(horizontalBoarBaseMale1);
            oglControl.AddEntity(horizontalBoarBase);

            //horozontal boar tube
            TubeSurface horizontalBoarTube = new TubeSurface(7, 7, 7, System.Drawing.Color.Azure);
            // From z = 25 with height 7 the inner tube reaches z = 32, joining the ring's inner
            // edge and the radius-7 top disc at z = 25.
            horizontalBoarTube.ApplyTransform(new Transformation(0, 0, 0, 30, 24, 25));
            oglControl.AddEntity(horizontalBoarTube);
            PlaneSurface horizontalBoarTop = new PlaneSurface(20, 14, 25, 40, 34, 25, System.Drawing.Color.Azure);
            TrimCurve horizontalBoarTopTrimCurve = new TrimCurve(1, TrimCurve.genderType.Male);
            horizontalBoarTopTrimCurve.Add(new TrimArc(10, 10, 7, 0, 360));
            horizontalBoarTop.AddTrimmingCurve(horizontalBoarTopTrimCurve);
            oglControl.AddEntity(horizontalBoarTop);

            //cylinder
            TubeSurface cylinder = new TubeSurface(3, 2.5f, .5f, System.Drawing.Color.Azure);
            // The three pieces stack along one axis: the first is 0.5 long from offset 0, the next
            // starts at 0.5 and is 10 long, the cone starts at 0.5 + 10 = 10.5.
            cylinder.ApplyTransform(new Transformation(-90, 0, 0, 20, 0, 10));
            oglControl.AddEntity(cylinder);

            TubeSurface cylinder1 = new TubeSurface(2.5f, 2.5f, 10, System.Drawing.Color.Azure);
            cylinder1.ApplyTransform(new Transformation(-90, 0, 0, 20, 0.5, 10));
            oglControl.AddEntity(cylinder1);

            TubeSurface cylinder2 = new TubeSurface(2.5f, 0.01f, 2, System.Drawing.Color.Azure);
            cylinder2.ApplyTransform(new Transformation(-90, 0, 0, 20, 10.5, 10));
            oglControl.AddEntity(cylinder2);

            //side panel of the models  
            PlaneSurface basePanel = new PlaneSurface(0, 10, 0, 0, 50, 17, System.Drawing.Color.Gray);
            // The panel spans y 10 to 50 at x = 0, the same span as the fillet tube below and the
            // trimmed plate edge at x = 3.
            oglControl.AddEntity(basePanel);

            TubeSurface tube4Panel = new TubeSurface(3, 3, 40, System.Drawing.Color.GreenYellow);
            tube4Panel.Resize(0.5f, 0, 0.75f, 1);
            // Runs 40 units from y = 10 at x = 3, z = 17, matching the trim line from (3,50) to
            // (3,10).
            tube4Panel.ApplyTransform(new Transformation(-90, 0, 0, 3, 10, 17));
            oglControl.AddEntity(tube4Panel);

            //add a line for demonstration
            oglControl.AddEntity(new RichLine(20.0f, 20.0f, 10.0f,
                                              20.0f, -5.0f, 10.0f,
                                              1, (ushort)0xF5FF, System.Drawing.Color.White));
            // Drawn along the shared axis x = 30, y = 24 of the big tube and the ring.
            oglControl.AddEntity(new RichLine(30.0f, 24.0f, 18.0f,
                                              30.0f, 24.0f, 37.0f,
                                              1, (ushort)0xF5FF, System.Drawing.Color.White));
            
            // Placed near the panel-side fillet tube running at x = 3, z = 17.
            oglControl.labels.Add(new LeaderAndText(1, 40, 19, "R3 fillet", 50));

        }
        /// <summary>
        /// Builds a 30 by 20 by 20 wedge from five flat faces, one of them textured, with the
        /// legend and progress display turned off.
        /// </summary>
        public static void Wedge(OpenGLControl oglControl)
        {
            oglControl.ShowLegend = false;
            oglControl.ShowProgress = false;
            oglControl.AddEntity(new QuadFace(   0.0f, 20.0f, 0.0f,
                       30.0f, 20.0f, 0.0f,
                       30.0f, 0.0f, 0.0f,
                       0.0f, 00.0f, 0.0f,
                       System.Drawing.Color.SteelBlue));
            oglControl.AddEntity(new QuadFace(30.0f, 00.0f, 0.0f,
                       30.0f, 20.0f, 0.0f,
                       30.0f, 20.0f, 20.0f,
                       30.0f, 00.0f, 20.0f,
                       System.Drawing.Color.SteelBlue));
            oglControl.AddEntity(new TriangularFace(30.0f, 20.0f, 0.0f,
                      00.0f, 20.0f, 0.0f,
                      30.0f, 20.0f, 20.0f,
                       System.Drawing.Color.SteelBlue));
            // The sloped face rises from the x = 0 edge on the floor to the top edge at x = 30, z
            // = 20.
            oglControl.AddEntity(new QuadFace(  0.0f,  0.0f, 0.0f,
                      30.0f, 00.0f, 20.0f,
                      30.0f, 20.0f, 20.0f,
                      0.0f,  20.0f, 0.0f,
                      System.Drawing.Color.SteelBlue));
            TriangularFaceWithTexture label = new TriangularFaceWithTexture(00.0f,  0.0f, 0.0f,
                                                                            30.0f, 00.0f, 0.0f,
                                                                            30.0f, 00.0f, 20.0f,
                                                                            System.Drawing.Color.SteelBlue, 2, "Textures.thisSideUp.tif");
            // The face is 30 wide in x and 20 high in z, so with 30 mapped to 1 the top corner
            // gets 20/30 = 0.6666.
            label.SetTextureCoords(new float[] { 0, 0 },
                                   new float[] { 1, 0 },
                                   new float[] { 1, 0.6666f});

            oglControl.AddEntity(label);
           
        }
        /// <summary>
        /// Adds one grey plate with a single circular hole, with legend and progress hidden.
        /// </summary>
        public static void TrimmedPlanarFace(OpenGLControl oglControl)
        {
            oglControl.ShowLegend = false;
            oglControl.ShowProgress = false;
            oglControl.ChordalErr = 1;

            PlaneSurface planarFace = new PlaneSurface(0, 0, 0, 70, 0, 20, System.Drawing.Color.Gray);
            planarFace.Resize(0, 0, 1, 1);
            TrimCurve planarFaceTrimCurve = new TrimCurve(1, TrimCurve.genderType.Female);
            // Same hole as the bracket's base plate, but swept -360 degrees instead of 360.
            planarFaceTrimCurve.Add(new TrimArc(10, 10, 3, 0, -360));
            planarFace.AddTrimmingCurve(planarFaceTrimCurve);           
            oglControl.AddEntity(planarFace);
            
        }
        /// <summary>
        /// Lays out a flat two-view drawing in parallel projection from the top, with origin shown
        /// and bounding box hidden.
        /// </summary>
        public static void Drawing(OpenGLControlStandard oglControl)
        {
            oglControl.ProjectionMode = OpenGLControl.projectionType.Parallel;
            oglControl.TopView();
            oglControl.ShowLegend = false;
            oglControl.ShowProgress = false;
            oglControl.ShowOrigin = true;
            oglControl.ShowBoundingBox = false;
            // Both gradient colours are Ivory, so the background is one even colour.
            oglControl.BackgroundMode = OpenGLControl.backgroundType.Gradient;
            oglControl.BackgroundTopColor = System.Drawing.Color.Ivory;
            oglControl.BackgroundBottomColor = System.Drawing.Color.Ivory;
            // Taken as x,y pairs, these five lines trace a closed outline (0,0), (100,0),
            // (100,40), (70,70), (0,70) with a cut corner.
            oglControl.AddEntity(new RichLine(0.0f, 0.0f, 100.0f, 0, 2.0f, System.Drawing.Color.Black));
            oglControl.AddEntity(new RichLine(100.0f, 0.0f, 100.0f, 40.0f, 2.0f, System.Drawing.Color.Black));
            oglControl.AddEntity(new RichLine(100.0f, 40.0f, 70, 70, 2.0f, System.Drawing.Color.Black));
            oglControl.AddEntity(new RichLine(70, 70, 0, 70, 2.0f, System.Drawing.Color.Black));
            oglControl.AddEntity(new RichLine(0, 70, 0, 0, 2.0f, System.Drawing.Color.Black));
            // This longer form lists both z values and a pattern value; the SteelBlue lines at x =
            // 20 here, and at y = 20 and y = 50 below, share one pattern value.
            oglControl.AddEntity(new RichLine(20, 0, 0, 20, 70, 0, 2.0f, (ushort)0x0FFF, System.Drawing.Color.SteelBlue));
            // A radius-15 circle at (60,35); the two grey lines through its centre extend 20 units
            // each way, 5 past the circle.
            oglControl.AddEntity(new RichArc(60, 35, 15, 0, 360, 2.0f, (ushort)0xFFFF, System.Drawing.Color.Black));
            oglControl.AddEntity(new RichLine(60, 15, 0, 60, 55, 0, 1.0f, (ushort)0xF5FF, System.Drawing.Color.Gray));
            oglControl.AddEntity(new RichLine(40, 35, 0, 80, 35, 0, 1.0f, (ushort)0xF5FF, System.Drawing.Color.Gray));
            // A second view to the left, a 50 by 70 rectangle split at x = -70 and y = 40.
            oglControl.AddEntity(new RichLine(-40, 0, -40, 70, 2.0f, System.Drawing.Color.Black));
            oglControl.AddEntity(new RichLine(-40, 70, -90, 70, 2.0f, System.Drawing.Color.Black));
            oglControl.AddEntity(new RichLine(-90, 70, -90, 0, 2.0f, System.Drawing.Color.Black));
            oglControl.AddEntity(new RichLine(-90, 0, -40, 0, 2.0f, System.Drawing.Color.Black));
            oglControl.AddEntity(new RichLine(-70, 0, -70, 70, 2.0f, System.Drawing.Color.Black));
            oglControl.AddEntity(new RichLine(-70, 40, -90, 40, 2.0f, System.Drawing.Color.Black));
            // At y = 35 ± 15, these SteelBlue lines match the circle's edges projected into the
            // side view, with its centre line at y = 35.
            oglControl.AddEntity(new RichLine(-70, 20, 0, -90, 20, 0, 2.0f, (ushort)0x0FFF, System.Drawing.Color.SteelBlue));
            oglControl.AddEntity(new RichLine(-70, 50, 0, -90, 50, 0, 2.0f, (ushort)0x0FFF, System.Drawing.Color.SteelBlue));
            oglControl.AddEntity(new RichLine(-65, 35, 0, -95, 35, 0, 1.0f, (ushort)0xF5FF, System.Drawing.Color.Gray));

            // A small triangle tipped at the cut corner (70,70) forms the arrowhead of the leader
            // that runs up to the label at (70,90).
            oglControl.AddEntity(new TriangularFace(70, 70, 0, 71, 75, 0, 69, 75, 0, System.Drawing.Color.Black));
            oglControl.AddEntity(new Line(70, 70, 0, 70, 90, 0, System.Drawing.Color.Black));
            oglControl.labels.Add(new LeaderAndText(70, 90, 0, "Clear sharp edge", 0));
        }



    }
}
