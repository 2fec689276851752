/*
 * Trims a list of encoded path points in place so it begins and ends where an early down segment
 * crosses a later one. Entries are decoded into Polygon objects as it goes, and the shared myCut
 * is used for the crossing test and the crossing point.
 */
namespace RaldaVia.PolygonRoute.Correction
{
    using System.Collections.Generic;
    using RaldaVia.Utility.CNC;
    using RaldaVia.Utility.Formulary;

    public class BeginEnd
    {
        List<byte[]> myOutputList = null;
        Cut myCut = new Cut();

        public BeginEnd(List<byte[]> aList)
        {
            myOutputList = aList;
        }

        /// <summary>
        /// Only segments that start within the first ten entries are tried as the leading segment.
        /// </summary>
        const int C_CountCheckedLines = 10;

        public bool Cut()
        {
            int j, k;
            Polygon firstDown;
            Polygon endDown;

            j = 0;
            while (myOutputList.Count > j + 2 && j < C_CountCheckedLines)
            {
                firstDown = null;
                Polygon p1 = null;
                // The loop stops at the entry right after the first down point, so firstDown and
                // p1 form the leading segment and j indexes p1.
                for (; j < myOutputList.Count; j++)
                {
                    p1 = new Polygon(myOutputList[j]);
                    if (p1.IsDown() && firstDown == null)
                        firstDown = p1.Clone();
                    else
                        if (firstDown != null)
                            break;
                }

                endDown = null;
                Polygon pi1 = null;
                // Scans backwards; endDown is the later down point already visited, so pi1 to
                // endDown is the trailing segment tested.
                for (k = myOutputList.Count; k > j + 1; k--)
                {
                    pi1 = new Polygon(myOutputList[k - 1]);
                    if (pi1.IsDown())
                    {
                        if ((endDown != null)
                            && (myCut.Search(firstDown.GetPointF(), p1.GetPointF(), pi1.GetPointF(), endDown.GetPointF())))
                        {
                            if ((p1.X != pi1.X) || (p1.Y != pi1.Y))
                            {
                                // With 20 entries, j = 3 and k = 15, entries 3..14 stay; the cut
                                // point is then placed at both ends, with a raised copy of it
                                // before it at the front.
                                myOutputList.RemoveRange(k, myOutputList.Count - k);
                                myOutputList.RemoveRange(0, j);

                                firstDown.X = myCut.CutPoint.X;
                                firstDown.Y = myCut.CutPoint.Y;

                                myOutputList.Add(firstDown.ToByteArray());
                                myOutputList.Insert(0, firstDown.ToByteArray());
                                firstDown.SetUp();
                                myOutputList.Insert(0, firstDown.ToByteArray());

                                return true;
                            }

                        }
                        endDown = pi1.Clone();
                    }
                }
            }

            return false;
        }
    }
}
