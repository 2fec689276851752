/*
 * Keeps the route and correction options, with their defaults in the field initializers, and
 * scales coordinates by Unit times Factor in both directions. Each dialog type has an
 * UpdateToDialog and UpdateToSettings pair that copy a fixed subset of options out and back. A new
 * option must be added to both methods of every dialog that shows it, or it is shown but never
 * saved, or saved but never shown. Unit and Factor are exchanged with no dialog and change only
 * through their properties.
 */
namespace RaldaVia.PolygonRoute.Dialogs
{
    using System;
    using RaldaVia.Utility.CNC;
    using RaldaVia.Utility.Formulary;

    /// <summary>
    /// Serializable means binary serialization stores the private fields by name, so renaming or
    /// retyping them changes what stored settings read back.
    /// </summary>
    [Serializable()]
    public class RouteSettings
    {
        #region Attribute

        private bool mySynchronizeWithDirection = true;
        /// <summary>
        /// Byte, so coverage can only be 0..255; it travels only through the pocket and radius
        /// dialogs.
        /// </summary>
        private byte myCoverage = 50;
        private bool myTurnRadiusCalculacion = true;
        private bool myMakeRound;
        private bool myRouteOn = true;
        /// <summary>
        /// Collision monitoring is exchanged with every dialog except the pocket and route dialogs.
        /// </summary>
        private bool myCollisionMonitoring = true;

        private bool myRouteConnectOn = true;
        /// <summary>
        /// Used with RouteConnectOn; both travel together through the radius and route dialogs.
        /// </summary>
        private double myRouteConnectValue = 0.01;

        private bool mySmoothOn = true;
        /// <summary>
        /// Stored as a whole number; GetSmoothFactor turns it into the value used for smoothing.
        /// </summary>
        private byte mySmoothFactor = 15;

        /// <summary>
        /// The three intersect options are always copied together, and only by the two radius
        /// dialogs.
        /// </summary>
        private bool myIntersect;
        private int myIntersectType;
        private int myIntersectValue = 3;

        /// <summary>
        /// Unit times Factor is the scale applied by GetFile and removed by GetMM; both start at 1,
        /// so the default conversion leaves values unchanged.
        /// </summary>
        private double myUnit = 1.0;
        private PointD myFactor = new PointD(1.0, 1.0);

        #endregion Attribute

        #region Eigenschaften

        public byte Coverage
        {
            get { return myCoverage; }
            set { myCoverage = value; }
        }

        /// <summary>
        /// Entfernungslinien werden ausgerichtet
        /// </summary>
        public bool SynchronizeWithDirection
        {
            get { return mySynchronizeWithDirection; }
            set { mySynchronizeWithDirection = value; }
        }

        /// <summary>
        /// Die Entfernunglinien werden kollimierend gefräst, Der Winkel der Fräserbahn wird ermittelt.
        /// </summary>
        public bool TurnRadiusCalculacion
        {
            get { return myTurnRadiusCalculacion; }
            set { myTurnRadiusCalculacion = value; }
        }

        public bool MakeRound
        {
            get { return myMakeRound; }
            set { myMakeRound = value; }
        }

        public bool RouteOn
        {
            get { return myRouteOn; }
            set { myRouteOn = value; }
        }

        public bool CollisionMonitoring
        {
            get { return myCollisionMonitoring; }
            set { myCollisionMonitoring = value; }
        }

        public bool RouteConnectOn
        {
            get { return myRouteConnectOn; }
            set { myRouteConnectOn = value; }
        }

        public double RouteConnectValue
        {
            get { return myRouteConnectValue; }
            set { myRouteConnectValue = value; }
        }

        public bool SmoothOn
        {
            get
            {
                return mySmoothOn;
            }
            set
            {
                mySmoothOn = value;
            }
        }

        public byte SmoothFactor
        {
            get
            {
                return mySmoothFactor;
            }
            set
            {
                mySmoothFactor = value;
            }
        }

        public double GetSmoothFactor()
        {
            // Divides by 1000 in double, so the default 15 gives 0.015; the cast avoids integer
            // division, which would give 0.
            return ((double)mySmoothFactor) / 1000;
        }


        public bool Intersect
        {
            get
            {
                return myIntersect;
            }
            set
            {
                myIntersect = value;
            }
        }

        public int IntersectType
        {
            get
            {
                return myIntersectType;
            }
            set
            {
                myIntersectType = value;
            }
        }

        public int IntersectValue
        {
            get
            {
                return myIntersectValue;
            }
            set
            {
                myIntersectValue = value;
            }
        }

        public double Unit
        {
            get
            {
                return myUnit;
            }
            set
            {
                myUnit = value;
            }
        }

        public PointD Factor
        {
            get
            {
                return myFactor;
            }
            set
            {
                myFactor = value;
            }
        }

        #endregion Eigenschaften

        /// <summary>
        /// Multiplies Unit and Factor.X in double and casts the product to float before dividing;
        /// Unit 1 and Factor.X 100 turn 250 into 2.5. A zero product gives infinity or NaN, because
        /// float division does not throw.
        /// </summary>
        public float GetMMX(float aNumber)
        {
            aNumber /= (float)(myUnit * myFactor.X);
            return aNumber;
        }

        public float GetMMY(float aNumber)
        {
            aNumber /= (float)(myUnit * myFactor.Y);
            return aNumber;
        }

        /// <summary>
        /// Changes the given polygon in place and returns the same object, so the caller's instance
        /// is converted too; GetFile reverses it by multiplying by the same scale.
        /// </summary>
        public Polygon GetMM(Polygon aPolygon)
        {
            aPolygon.X /= (float)(myUnit * myFactor.X);
            aPolygon.Y /= (float)(myUnit * myFactor.Y);
            return aPolygon;
        }

        public Polygon GetFile(Polygon aPolygon)
        {
            aPolygon.X *= (float)(myUnit * myFactor.X);
            aPolygon.Y *= (float)(myUnit * myFactor.Y);
            return aPolygon;
        }

        /// <summary>
        /// Copies smoothing, the three intersect options, turn-radius calculation and collision
        /// monitoring; coverage and the connect options are left out of this dialog.
        /// </summary>
        public void UpdateToDialog(DlgRadiusSelected aDlgRadius)
        {
            aDlgRadius.SmoothFactor = mySmoothFactor;
            aDlgRadius.SmoothOn = mySmoothOn;

            aDlgRadius.Intersect = myIntersect;
            aDlgRadius.IntersectType = myIntersectType;
            aDlgRadius.IntersectValue = myIntersectValue;

            aDlgRadius.TurnRadiusCalculacion = myTurnRadiusCalculacion;

            aDlgRadius.CollisionMonitoring = myCollisionMonitoring;
        }

        public void UpdateToSettings(DlgRadiusSelected aDlgRadius)
        {
            mySmoothFactor = aDlgRadius.SmoothFactor;
            mySmoothOn = aDlgRadius.SmoothOn;

            myIntersect = aDlgRadius.Intersect;
            myIntersectType = aDlgRadius.IntersectType;
            myIntersectValue = aDlgRadius.IntersectValue;

            myTurnRadiusCalculacion = aDlgRadius.TurnRadiusCalculacion;

            myCollisionMonitoring = aDlgRadius.CollisionMonitoring;
        }

        /// <summary>
        /// Only coverage is exchanged with this dialog.
        /// </summary>
        public void UpdateToDialog(DlgPocketSelected aDlgRadius)
        {
            aDlgRadius.Coverage = myCoverage;
        }

        public void UpdateToSettings(DlgPocketSelected aDlgRadius)
        {
            myCoverage = aDlgRadius.Coverage;
        }

        /// <summary>
        /// Covers every option except turn-radius calculation, MakeRound, Unit and Factor.
        /// </summary>
        public void UpdateToDialog(DlgRadius aDlgRadius)
        {
            aDlgRadius.SmoothOn = mySmoothOn;
            aDlgRadius.SmoothFactor = mySmoothFactor;
            aDlgRadius.Coverage = myCoverage;

            aDlgRadius.Intersect = myIntersect;
            aDlgRadius.IntersectType = myIntersectType;
            aDlgRadius.IntersectValue = myIntersectValue;

            aDlgRadius.RouteConnect = myRouteConnectOn;
            aDlgRadius.RouteConnectValue = myRouteConnectValue;

            aDlgRadius.RouteOn = myRouteOn;

            aDlgRadius.CollisionMonitoring = myCollisionMonitoring;
        }

        public void UpdateToSettings(DlgRadius aDlgRadius)
        {
            mySmoothOn = aDlgRadius.SmoothOn;
            mySmoothFactor = aDlgRadius.SmoothFactor;
            myCoverage = aDlgRadius.Coverage;

            myIntersect = aDlgRadius.Intersect;
            myIntersectType = aDlgRadius.IntersectType;
            myIntersectValue = aDlgRadius.IntersectValue;

            myRouteConnectOn = aDlgRadius.RouteConnect;
            myRouteConnectValue = aDlgRadius.RouteConnectValue;

            myRouteOn = aDlgRadius.RouteOn;
            myCollisionMonitoring = aDlgRadius.CollisionMonitoring;
            // SynchronizeWithDirection is read from this dialog; UpdateToDialog does not write it,
            // as the dialog's constructor takes it.
            mySynchronizeWithDirection = aDlgRadius.SynchronizeWithDirection;
        }


        /// <summary>
        /// Exchanges only smoothing and collision monitoring.
        /// </summary>
        public void UpdateToDialog(DlgRadiusGCode aDlgRadius)
        {
            aDlgRadius.SmoothFactor = mySmoothFactor;
            aDlgRadius.SmoothOn = mySmoothOn;
            aDlgRadius.CollisionMonitoring = myCollisionMonitoring;
        }

        public void UpdateToSettings(DlgRadiusGCode aDlgRadius)
        {
            mySmoothFactor = aDlgRadius.SmoothFactor;
            mySmoothOn = aDlgRadius.SmoothOn;
            myCollisionMonitoring = aDlgRadius.CollisionMonitoring;
        }

        /// <summary>
        /// Exchanges smoothing, MakeRound, the connect options and RouteOn; MakeRound is exchanged
        /// with no other dialog.
        /// </summary>
        public void UpdateToDialog(DlgRoute aDlgRoute)
        {
            aDlgRoute.SmoothOn = mySmoothOn;
            aDlgRoute.SmoothFactor = mySmoothFactor;
            aDlgRoute.MakeRound = myMakeRound;
            aDlgRoute.RouteConnect = myRouteConnectOn;
            aDlgRoute.RouteConnectValue = myRouteConnectValue;
            aDlgRoute.RouteOn = myRouteOn;
        }


        public void UpdateToSettings(DlgRoute aDlgRoute)
        {
            mySmoothOn = aDlgRoute.SmoothOn;
            mySmoothFactor = aDlgRoute.SmoothFactor;
            myMakeRound = aDlgRoute.MakeRound;
            myRouteConnectOn = aDlgRoute.RouteConnect;
            myRouteConnectValue = aDlgRoute.RouteConnectValue;
            myRouteOn = aDlgRoute.RouteOn;
        }

    }
}
