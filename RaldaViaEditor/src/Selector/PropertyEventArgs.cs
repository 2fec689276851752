/*
 * Carries a Txx and a selector mode, both fixed at construction, plus a location that can be set
 * later.
 */
using RaldaVia.Utility.Formulary;
using RaldaVia.Utility.CNC;

namespace RaldaVia.Editor.Selector
{
    public class PropertyEventArgs
    {
        /// <summary>
        /// Starts as a new PointD rather than null, so Location can be read before anyone sets it.
        /// </summary>
        private PointD myLocation= new PointD();
        private Txx myTxx;
        private SelectorMode mySelectedMode;


        public PropertyEventArgs(Txx aTxx, SelectorMode aSelectedMode)
        {
            this.myTxx= aTxx;
            mySelectedMode= aSelectedMode;
        }

        public Txx Txx
        {
            get
            {
                return this.myTxx;
            }
        }

        public PointD Location
        {
            get { return myLocation; }
            set { myLocation = value; }
        }

        public SelectorMode SelectedMode
        {
            get { return mySelectedMode; }
        }
    }
}
