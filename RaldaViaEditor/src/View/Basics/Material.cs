/*
 * Draws the workpiece rectangle and keeps the editor's vectors following the material zero point.
 * Draw calls Init first, which clears the path list and sets the screen size used by every
 * mm-to-screen conversion. It then builds the material rectangle from the material zero plus the
 * settings offset and size, and draws light-gray offset lines from the machine zero straight onto
 * the graphics. Last, it paints the collected GraphPaths. Between calls it keeps the last zero
 * position, so that with MoveAfterZeroChange on, a change of zero shifts the editor's vectors by
 * the difference.
 */
using RaldaVia.Utility.Formulary;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace RaldaVia.Editor.View.Basics
{
    public class Material : Path, I_BitmapCreator
    {
        // letzter ZeroNullPosition
        private RaldaVia.Utility.CNC.Position myZeroPosition;
        
        public Material(CncEditor aCncEditor) : base (aCncEditor)
        {
        }
        
        public void Draw(Bitmap aBitmap)
        {
            Graphics aGraphics = Graphics.FromImage(aBitmap);
                       
            // Must run first: it empties myPaths, so the rectangle below is not added on top of
            // the previous frame's entries, and it sets the size the screen conversions rely on.
            Init();
                        
            CreateMaterialPath();                                    
            // The offset lines go straight onto the graphics before CreateBitmap, so the filled
            // material rectangle is painted over any part of them it covers.
            CreateMaterialOffset(aGraphics);
                        
            CreateBitmap(aGraphics);
        }

        private void CreateMaterialPath()
        {   
            myDownPath.Reset();

            RaldaVia.Utility.CNC.Position aZeroPosition = myCncEditor.Edit.Positions.GetZeroMaterial();

            // Shifts the zero by the offset, e.g. zero (10, 20) with offset (5, -3) puts the
            // material corner at (15, 17) mm; this shifted value is also what the zero-change
            // check below compares.
            aZeroPosition.X += myCncEditor.Settings.MaterialOffset.X;
            aZeroPosition.Y += myCncEditor.Settings.MaterialOffset.Y;
            
            if (myCncEditor.Settings.Material.View)
            {
                System.Drawing.Point aStart = myCncEditor.Calculation.GetPointFromMMToScreen(aZeroPosition.X, aZeroPosition.Y);
                System.Drawing.Point aEnd = myCncEditor.Calculation.GetPointFromMMToScreen(myCncEditor.Settings.Material.Size.X + aZeroPosition.X, myCncEditor.Settings.Material.Size.Y + aZeroPosition.Y);
                                
                // Uses the start X and the end Y as the top-left corner and Abs for both sizes,
                // e.g. screen start (100, 400) and end (300, 150) give the rectangle (100, 150,
                // 200, 250).
                myDownPath.AddRectangle(new Rectangle(aStart.X, aEnd.Y, System.Math.Abs(aEnd.X - aStart.X), System.Math.Abs(aEnd.Y - aStart.Y)));

                // A clone is stored because myDownPath is the shared working path that Reset
                // empties on the next draw.
                myPaths.Add(new GraphPath( (GraphicsPath)myDownPath.Clone(), myCncEditor.Settings.Material.Color, true));                
            }
            
            // Runs even when the material view is off, so zero tracking and vector moves still
            // happen.
            MoveDrawAfterChangeZero(aZeroPosition);                
        }

        private void CreateMaterialOffset(Graphics aGraphics)
        {
            if (myCncEditor.Settings.MaterialOffset.X != 0 || myCncEditor.Settings.MaterialOffset.Y != 0)
            {
                // Uses the machine zero, not the material zero, so each line runs from the machine
                // zero along one axis for the length of the offset, ending where the material
                // corner sits on that axis.
                RaldaVia.Utility.CNC.Position aZeroPosition = myCncEditor.Edit.Positions.GetZero();
                System.Drawing.Point aStartOffset = myCncEditor.Calculation.GetPointFromMMToScreen(aZeroPosition.X, aZeroPosition.Y);

                System.Drawing.Pen aPenLightGray = new System.Drawing.Pen(System.Drawing.Color.LightGray);

                if (myCncEditor.Settings.MaterialOffset.X != 0)
                {
                    System.Drawing.Point aX = myCncEditor.Calculation.GetPointFromMMToScreen(aZeroPosition.X + myCncEditor.Settings.MaterialOffset.X, aZeroPosition.Y);                    
                    aGraphics.DrawLine(aPenLightGray, aStartOffset.X, aStartOffset.Y, aX.X, aX.Y);
                }
                
                if (myCncEditor.Settings.MaterialOffset.Y != 0)
                {
                    System.Drawing.Point aY = myCncEditor.Calculation.GetPointFromMMToScreen(aZeroPosition.X, aZeroPosition.Y + myCncEditor.Settings.MaterialOffset.Y);
                    aGraphics.DrawLine(aPenLightGray, aStartOffset.X, aStartOffset.Y, aY.X, aY.Y);                    
                }
            }
        }
                        
        private void MoveDrawAfterChangeZero( RaldaVia.Utility.CNC.Position aZeroPosition)
        {
            // falls ein calculierter ZeroPosition gesetzt wird die vektoren auch verschieben
            if (myCncEditor.Settings.MoveAfterZeroChange && myZeroPosition != null) // erst verschieben nach der erstellung
            {
                // Any change in X, Y, A or B triggers a move; if all four are equal, nothing
                // moves.
                if (myZeroPosition.X != aZeroPosition.X || myZeroPosition.Y != aZeroPosition.Y || myZeroPosition.A != aZeroPosition.A || myZeroPosition.B != aZeroPosition.B)
                {                                        
                    // Moves by new minus old per axis, e.g. the old zero X 10 and the new zero X
                    // 15 shift the area by +5.
                    myCncEditor.Edit.Move.SetXYABRelToArea((float)(aZeroPosition.X - myZeroPosition.X), (float)(aZeroPosition.Y - myZeroPosition.Y), (float)(aZeroPosition.A - myZeroPosition.A), (float)(aZeroPosition.B - myZeroPosition.B));                    
                }
            }

            // Stores a clone, so an in-place change to the returned position, like the offset
            // added above, cannot alter the value compared on the next draw.
            myZeroPosition = (RaldaVia.Utility.CNC.Position)aZeroPosition.Clone();
        }
    }
}
