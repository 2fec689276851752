/*
 * Holds the editor's persisted options and the axis scale factors. EditorSettings groups the
 * option objects, each created with defaults, so a fresh instance has no null groups; its
 * XmlElement attribute shows it is laid out for XmlSerializer. ActiveToolNumber is the only
 * property with logic: it remembers the previous tool and raises an event on change. Factor stores
 * per-axis values, a common value and a Type code, and GetSelectedFactor and GetSelectedFactorXY
 * return the values that Type picks.
 */
using System;
using System.Collections;
using System.Xml.Serialization;

using RaldaVia.SMC5D.Settings;
using RaldaVia.Editor.View.Extras;
using RaldaVia.Utility.CNC;
using RaldaVia.Utility.Formulary;

namespace RaldaVia.Editor.Settings
{
	[Serializable()]
	public class EditorSettings
	{
        private bool myVacuumView = true;
		private VacuumSettings myVacuumSettings= new VacuumSettings();
		private PauseSettings myPause= new PauseSettings();
        private RestrictedAreaSettings myRestrictedAreaSettings = new RestrictedAreaSettings();
		private DrillConverterSettings myDrillConverterSettings= new DrillConverterSettings();
		private BridgeSettings myBridgeSettings= new BridgeSettings();
        private VectorSegmentSettings myVectorSegmentSettings = new VectorSegmentSettings();
        private AutoToolSettings myAutoToolSettings = new AutoToolSettings();
		/// <summary>
		/// Active tool number, 1 by default.
		/// </summary>
		private int mySelected= 1;
        /// <summary>
        /// Stays -1 until the active tool first changes away from a value other than -1.
        /// </summary>
        private int myLastUsedToolNumer = -1;
		private AreaSettings myAreaSettings= new AreaSettings();
		private SymbolSettings mySymbolSettings= new SymbolSettings();
		private PropertySettings myPropertySettings= new PropertySettings();
		private RotateSettings myRotate= new RotateSettings();
        /// <summary>
        /// Starts at the origin, meaning no offset.
        /// </summary>
        private PointD3D myMaterialOffset = new PointD3D(0, 0, 0);
        private bool myMoveAfterZeroChange = true;
        private ScanSettings myScanSettings = new ScanSettings();
        private RasterSettings myRasterSettings = new RasterSettings();
        /// <summary>
        /// Untyped list; the XML mapping on PositionList expects Position items.
        /// </summary>
        private ArrayList myPositionList = new ArrayList();
        private MaterialSettings myMaterialSettings = new MaterialSettings();
        private ViewSettings myViewSettings = new ViewSettings();
        /// <summary>
        /// Passed as the unit to Calculation.GetNumberFromMMToFile when the selector works out its
        /// snap distance.
        /// </summary>
        private double myUnit= 0.0254f;
        /// <summary>
        /// Starts with every value 1 and Type C_FactorNone; the selector reads its X directly.
        /// </summary>
        private Factor myFactor = new Factor();
        /// <summary>
        /// Default axis lengths: X 240, Y 330, Z 70, A 0.
        /// </summary>
        private Point4D myAxisLength = new Point4D(240, 330, 70, 0);
				
		public bool VacuumView
		{
            get
            {
                return myVacuumView;
            }
            set
            {
                myVacuumView = value;
            }
		}

		public VacuumSettings Vacuum
		{
            get
            {
                return myVacuumSettings;
            }
            set
            {
                myVacuumSettings = value;
            }
		}

		public PauseSettings Pause
		{
            get
            {
                return myPause;
            }
            set
            {
                myPause = value;
            }
		}

        public RestrictedAreaSettings RestrictedArea
		{
            get
            {
                return myRestrictedAreaSettings;
            }
            set
            {
                myRestrictedAreaSettings = value;
            }
		}

		public DrillConverterSettings DrillConverterSettings
		{
            get
            {
                return myDrillConverterSettings;
            }
            set
            {
                myDrillConverterSettings = value;
            }
		}

		public BridgeSettings BridgeSettings
		{
            get
            {
                return myBridgeSettings;
            }
            set
            {
                myBridgeSettings = value;
            }
		}

        public VectorSegmentSettings VectorSegment
        {
            get
            {
                return myVectorSegmentSettings;
            }
            set
            {
                myVectorSegmentSettings = value;
            }
        }

        public AutoToolSettings AutoTool
		{
            get
            {
                return myAutoToolSettings;
            }
            set
            {
                myAutoToolSettings = value;
            }
		}

		/// <summary>
		/// Nummer des Werkzeuges von 1 bis 100 oder was was im SMC5D an Werkzeugen vorhanden ist.
		/// </summary>
		public int ActiveToolNumber
		{
			get
			{
				return mySelected;
			}
            // Trace: with tool 3 active, setting 5 stores 3 as the last used tool and raises the
            // event with 5; setting 5 again changes nothing and raises nothing. A current value of
            // -1 is never copied into LastUsedToolNumer.
            set
            {
                if ((mySelected != value) && (mySelected != -1))
                {
                    myLastUsedToolNumer = mySelected;
                }

                // The old value is kept so the event fires only on a real change.
                int tTemp = mySelected;
                mySelected = value;
                if (mySelected != tTemp)
                {
                    SendActiveToolNumberChangedEvent(value);
                }
            }
		}

        /// <summary>
        /// Handlers receive the new tool number, not the previous one.
        /// </summary>
        public delegate void ActiveToolNumberEventHandler(object source, int aTxx);
        public event ActiveToolNumberEventHandler OnActiveToolNumberChangedEventHandler;		

        /// <summary>
        /// Skips the call when nobody has subscribed, since invoking a null delegate would throw.
        /// </summary>
        private void SendActiveToolNumberChangedEvent(int aActiveToolNumber)
        {
			if (OnActiveToolNumberChangedEventHandler!= null)    
            {
                OnActiveToolNumberChangedEventHandler(this, aActiveToolNumber);
            }
        }

        /// <summary>
        /// Read-only; it changes only as a side effect of the ActiveToolNumber setter.
        /// </summary>
        public int LastUsedToolNumer
        {
            get
            {
                return myLastUsedToolNumer;
            }
        }

		public AreaSettings Area
		{
            get
            {
                return myAreaSettings;
            }
            set
            {
                myAreaSettings= value;
            }
		}

        public SymbolSettings Symbols
		{
            get
            {
                return mySymbolSettings;
            }
            set
            {
                mySymbolSettings = value;
            }
		}

		public PropertySettings Property
		{
            get
            {
                return myPropertySettings;
            }
            set
            {
                myPropertySettings = value;
            }
		}

		public RotateSettings Rotate
		{
            get
            {
                return myRotate;
            }
            set
            {
                myRotate= value;
            }
		}

		public PointD3D MaterialOffset
		{
            get
            {
                return this.myMaterialOffset;
            }
            set
            {
                this.myMaterialOffset = value;
            }
		}

        public bool MoveAfterZeroChange
        {
            get
            {
                return this.myMoveAfterZeroChange;
            }
            set
            {
                this.myMoveAfterZeroChange = value;
            }
        }

        public ScanSettings ScanSettings
        {
            get
            {
                return myScanSettings;
            }
            set
            {
                myScanSettings= value;
            }
        }

		/// <summary>
		/// Nach der Berechnung der Vektoren finden Schritte und Bohrungen in einem festen Raster statt.
		/// Hierzu wird eine neue Liste von den berechneten Vektoren generiert.
		/// </summary>

        public RasterSettings Raster
        {
            get
            {
                return myRasterSettings;
            }
            set
            {
                myRasterSettings= value;
            }
        }

        /// <summary>
        /// With XmlElement on a list, each entry is written as a Position element directly inside
        /// the settings element, with no wrapper, and is read back as a Position.
        /// </summary>
        [XmlElement("Position", Type = typeof(Position))]
        public ArrayList PositionList
        {
            get
            {
                return this.myPositionList;
            }
            set
            {
                myPositionList = value;
            }
        }

        public MaterialSettings Material
        {
            get
            {
                return myMaterialSettings;
            }
            set
            {
                myMaterialSettings = value;
            }
        }

        public ViewSettings View
		{
            get
            {
                return myViewSettings;
            }
            set
            {
                myViewSettings = value;
            }
		}

        public double Unit
        {
            get { return myUnit; }
            set { myUnit = value; }
        }

        public Factor Factor
        {
            get { return myFactor; }
            set { myFactor = value; }
        }

        public Point4D AxisLength
        {
            get { return myAxisLength; }
            set { myAxisLength = value; }
        }
        
    }

    /// <summary>
    /// Type decides which stored values count. C_FactorNone means no scaling, C_FactorSingleXYZA
    /// uses X, Y, Z and A as given, and C_FactorXYZA applies XYZ to all four axes.
    /// </summary>
    [Serializable()]
    public class Factor
    {
        public const int C_FactorNone = 0;
        public const int C_FactorSingleXYZA = 1;
        public const int C_FactorXYZA = 2;

        /// <summary>
        /// Starts as C_FactorNone with every value 1, which is also what the parameterless
        /// constructor leaves for the serializer.
        /// </summary>
        private int myType = C_FactorNone;
        private double myX = 1;
        private double myY = 1;
        private double myZ = 1;
        private double myA = 1;
        private double myXYZ = 1;

        // bool wurde auf true gesetzt, damit wäre mist wenn gleichzeitig zwei gezeichnet würden mit verschieden faktor.
        private bool myResetFactor = true;

        public Factor()
        {
        }

        /// <summary>
        /// A null point keeps the defaults. Traces: (2,2,2,5) gives C_FactorXYZA with XYZ 2;
        /// (1,1,1,3) gives C_FactorNone; (1,2,1,1) gives C_FactorSingleXYZA. A never affects Type.
        /// </summary>
        public Factor(PointD4D aXYZAPoint)
        {
            if (aXYZAPoint != null)
            {
                myX = aXYZAPoint.X;
                myY = aXYZAPoint.Y;
                myZ = aXYZAPoint.Z;
                myA = aXYZAPoint.A;

                // The three checks run in order and later ones win. Equal X, Y, Z that are not 1
                // give C_FactorXYZA, and myXYZ takes that common value.
                if ((myX == myY) && (myX == myZ) && (myX != 1.0))
                {
                    myType = C_FactorXYZA;
                    myXYZ = myX;
                }

                if((myX == 1.0) && (myY == 1.0)  && (myZ == 1.0))
                {
                    myType = C_FactorNone;
                }

                if ((myX != myY) || (myX != myZ))
                {
                    myType = C_FactorSingleXYZA;
                }
            }
        }

        /// <summary>
        /// Liefert den XYZA Faktor
        /// </summary>
        /// <returns>XYZAPoint</returns>
        public PointD4D GetSelectedFactor()
        {
            // Starts as identity, so C_FactorNone and any unknown Type code return (1,1,1,1)
            // whatever X to A hold. In C_FactorXYZA mode A also gets XYZ: Type 2 with XYZ 2 and A
            // 5 returns (2,2,2,2).
            PointD4D tFactor = new PointD4D(1.0, 1.0, 1.0, 1.0);

            switch (myType)
            {
                case C_FactorSingleXYZA:
                    tFactor = new PointD4D(myX, myY, myZ, myA);
                    break;
                case C_FactorXYZA:
                    tFactor = new PointD4D(myXYZ, myXYZ, myXYZ, myXYZ);
                    break;
            }

            return tFactor;
        }

        /// <summary>
        /// Liefert den XY Faktor
        /// </summary>
        /// <returns>XYPoint</returns>
        public PointD GetSelectedFactorXY()
        {
            // Makes the same choice as GetSelectedFactor, restricted to X and Y.
            PointD tFactor = new PointD(1.0, 1.0);

            switch (myType)
            {
                case C_FactorSingleXYZA:
                    tFactor = new PointD(myX, myY);
                    break;
                case C_FactorXYZA:
                    tFactor = new PointD(myXYZ, myXYZ);
                    break;
            }

            return tFactor;
        }

        public double X
        {
            get { return myX; }
            set { myX = value; }
        }

        public double Y
        {
            get { return myY; }
            set { myY = value; }
        }

        public double Z
        {
            get { return myZ; }
            set { myZ = value; }
        }

        public double A
        {
            get { return myA; }
            set { myA = value; }
        }

        /// <summary>
        /// Independent of X, Y and Z, so changing X alone does not alter what C_FactorXYZA returns.
        /// </summary>
        public double XYZ
        {
            get { return myXYZ; }
            set { myXYZ = value; }
        }

        /// <summary>
        /// Accepts any int; only 1 and 2 change what the getters return.
        /// </summary>
        public int Type
        {
            get { return myType; }
            set { myType = value; }
        }

        /// <summary>
        /// Only stored in this class; it starts true.
        /// </summary>
        public bool ResetFactor
        {
            get
            {
                return this.myResetFactor;
            }
            set
            {
                this.myResetFactor = value;
            }
        }
        
    }
}
