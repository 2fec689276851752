using System.Collections;
using System.Collections.Generic;
using System;
using System.Xml.Serialization;
using RaldaVia.Utility.Formulary;
using RaldaVia.Utility.CNC.Postprozessor;

namespace RaldaVia.Utility.CNC
{
	/// <summary>
	/// Zusammenfassung für DinProperties.
	/// </summary>
	[Serializable()]
	public class DinProperties
	{
		public DinProperties()
		{
		}
		/// <summary>
		/// Expantempel ?Text
		/// </summary>
		public const string C_EXTENSION_TEXT = "#TEXT";
		/// <summary>
		/// Expantempel ?Position
		/// </summary>
		public const string C_EXTENSION_POSITION = "#POSITION";
		/// <summary>
		/// Expantempel ?Makro
		/// </summary>
		public const string C_EXTENSION_MACRO = "#MACRO";
/// <summary>
/// Stringanfang der erkannt wird
/// Materialhöhenkorrektur.
/// </summary>
		public const string C_EXTENSION_MATERIAL_HEIGHT_CORRECTION = "#MATHCOR";
		/// <summary>
		/// Zusätzlicher Code "#ZHMESS" für eine automatische Zhöhenvermessung ermittelt.
		/// </summary>
		public const string C_EXTENSION_Z_HEIGHT_MEASURE = "#ZHMESS";
		/// <summary>
		/// Wird bei Zusammenfügung eines Din-Files die Wartezeiten gelöscht?
		/// Es kann erforderlich sein, das die Wartezeiten mit übernommen werden müssen.
		/// </summary>
		private bool myWhenCopyingDelWaitTime = false;
		/// <summary>
		/// Wird bei Zusammenfügung eines Din-Files bei M03 M05 ausgeführt?
		/// </summary>
		private bool myWhenCopingDelSpindleOff = false;
		/// <summary>
		/// Wird beim Zusammenfügung eines Din-File beim den letzten G0 ein Z des Arbeitsfelde gefährt?
		/// </summary>
		private bool myWhenCopingAddZ = false;
		/// <summary>
		/// Höhe, die angefahren wird es setzt myWhenCopingAddZ vorraus.
		/// </summary>
		private decimal myWhenCopingAddZHeight = 0M;


		/// <summary>
		/// Wird eine Teach-In Datei angelegt?
		/// </summary>
		private bool myInsertTeachInOn = false;


		/// <summary>
		/// Die Variablen zum Polynom G84 sollen in Maschinenkoordinaten werden.
		/// Am Anfang wird das G84 nochmal mit Benutzerkoordianten zur Überprüfung angeführt.
		/// Hier werden die Variablen am Postprozessor in Maschinenzeichendarstellungen umgewandelt.
		/// 
		/// </summary>
		private bool myUseG84v6 = false;
/// <summary>
/// M4.
/// </summary>
		private bool myM04 = false;
		/// <summary>
		/// M4 im Zyklus G84 bewirkt, dass die Muss Bewegung zusätzliche Führungsinformationen besitzt.
		/// Die Muss Bewegung muss abwechselnd eine horizontale und vertikale Bewegung bekommen.
		/// </summary>
		private int myAddM04=0;

		/// <summary>
		/// M3 und M5 für Spindeln,
		/// wird beim ersten Vorkommen im Programm an den Anfang gestellt.
		/// </summary>
		private bool myAddM03M05 = false;

		/// <summary>
		/// Punkte als Kreuze anzeigen?
		/// </summary>
		private bool myViewPointsAsCrosses = false;
		/// <summary>
		/// Achsenwinkel in Graf?
		/// </summary>
		private bool myAxis4InGrad=false;
		/// <summary>
		/// Beide Bits berücksichtigen.
		/// </summary>
		private int myDinCheckBytes=2000;
		/// <summary>
		/// Extensionwird ausgeführt?
		/// </summary>
		private bool myExtensionsOn = true;
		/// <summary>
		/// Liste der Extensions zur DIN Bearbeitung.
		/// </summary>
		private List<DinExtension> myDinExtensions = new List<DinExtension>();
		/// <summary>
		/// Informationen über die vorgesehenen Definitionen für die Positionierung der M, L und G-Funktionen.
		/// </summary>
		private DinPositionsSettings myDinPositionsSettings=new DinPositionsSettings();
		/// <summary>
		/// Daten für externe Aufrufe (das Teachen von Programmen im Maschinensteuerteil bei L4-L71).
		/// </summary>
		private string[] myBeginTeachIn = new string[] { "T1 M03 F1000", "G00 Z90" };
		/// <summary>
		/// Das ist ein Eingabefeld und keine Metode.
		/// Die Daten werden beim 2. Lift eingebracht (Bearbeitung kann abgebrochen / angehalten).
		/// </summary>
		private string[] myInsertTeachIn = new string[] { "G01 Z-5", "G00 Z90" };
		/// <summary>
		/// Daten für externe Aufrufe (das Teachen von Programmen im Maschinensteuerteil bei L70).
		/// </summary>
		private string[] myEndTeachIn = new string[] { "M30" };
		/// <summary>
		/// Soll der Axis für Teachingin-Files auch als Axis-output gelten
		/// G0 Z70 bei L62.
		/// </summary>
		private bool myTeachInZAxisOut = true;

		/// <summary>
		/// Soll der Axis für Teachingin-Files auch als Axis-output gelten
		/// G0 A5 bei L62.
		/// </summary>
		private bool myTeachInAAxisOut = true;

		/// <summary>
		/// Hier wird die Hubhöhe für die Teachin Files gespeichert.
		/// Der Hub ist die Voreinstellung für den ersten Lift.
		/// Er wird zusätzlich beim zweiten Lift eingeführt, wenn eine Bearbeitung angehalten oder unterbrochen wurde.
		/// In Pxx-Files kann diese Voreinstellung also mit dem dritten Parameter von L4 umgangen werden.
		/// </summary>
		private decimal myLiftingDistance=1.5M;


		/// <summary>
		/// Der Name ändert die L50.
		/// </summary>
		private string myAlternativeLxxName = "";
		/// <summary>
		/// Textzeilen die an das DIN-File zwischen die L71 und L72 angehängt werden,
		/// wenn Pxx-Dateien Eingebunden werden.
		/// </summary>
		private string[] myInsert = new string[0];
		/// <summary>
		/// Directory where *.Pxx-Files might be.
		/// </summary>
		private string myPxxDirectory = "";
		/// <summary>
		/// List of all Tools for creating G52.
		/// </summary>
		private ToolList myTools = new ToolList();
		/// <summary>
		/// Tooldiameter for calculating radiuscorrection.
		/// </summary>
		private double myToolDiameter = 2.5;
		/// <summary>
		/// M03 wird bei M05 oder L70 abgeschaltet.
		/// </summary>
		private bool myPWMOffifM05 = true;

		/// <summary>
		/// Eingabekanal für Relais high genommem.
		/// Hardware : 9 (binär 1001)
		/// Simulation : 7 (binär 0111)
		/// </summary>
		private int myM04Input = 7;
		/// <summary>
		/// G41 oder G42 ohne Korrektur rechnet den schleppfehler rein.
		/// </summary>
		private bool myAutoZCorrectForG4142 = true;
		/// <summary>
		/// Liste der Tname mit Durchmessern Txx.
		/// Falls Txx mit D0xx schreiben.
		/// </summary>
		private ArrayList myTxxListWithD = new ArrayList();
		/// <summary>
		/// Liste von absoluten Punkten im Koordinatensystem für G53 ab L20 .. L29 .
		/// </summary>
		private List<DinG53G59> myG53G59 = new List<DinG53G59>();
		/// <summary>
		/// Nullpunktlage.
		/// Axis X,Y,Z bei Board = 0 Position.
		/// </summary>
		private PointD5D myZeroPosition=new PointD5D();
		/// <summary>
		/// Anzahlschritte zwischen zwei N-Zeilennummern.
		/// </summary>
		private int myGCodeNCounting = 10;
		/// <summary>
		/// Erste Zeilennummer.
		/// </summary>
		private int myGCodeNCountingStart = 10;
		/// <summary>
		/// Relay 3.
		/// </summary>
		private Relay myRelay3 = new Relay("71", "72");
		/// <summary>
		/// Relay 4.
		/// </summary>
		private Relay myRelay4 = new Relay("73", "74");
		/// <summary>
		/// Relay 5
		/// </summary>
		private Relay myRelay5 = new Relay("75", "76");
		/// <summary>
		/// Relay 6.
		/// </summary>
		private Relay myRelay6 = new Relay("77", "78");
		/// <summary>
		/// Relay 7.
		/// </summary>
		private Relay myRelay7 = new Relay("79", "80");
		/// <summary>
		/// Relay 8.
		/// </summary>
		private Relay myRelay8 = new Relay("81", "82");
		/// <summary>
		/// Relay 9.
		/// </summary>
		private Relay myRelay9 = new Relay("91", "92");
		/// <summary>
		/// Relay 10.
		/// </summary>
		private Relay myRelay10 = new Relay("93", "94");
		/// <summary>
		/// G04H.
		/// Im Programm gibt es den Befehl G04H, hier steht nur das H.
		/// </summary>
		private string myG04H="H";
		/// <summary>
		/// Erweiterter radius und winkelkompensation.
		/// </summary>
		private bool myExpandedAD = false;
		/// <summary>
		/// Erweiterte Radiuscorrection , Wertpaket 0, überbleibsel aus der Schaltarbeit.
		/// </summary>
		private Ad myAd0 = new Ad(130);
		/// <summary>
		/// Erweiterte Radiuscorrection , Wertpaket 1 für G41/D41.
		/// </summary>
		private Ad myAd1 = new Ad(131);
		
		/// <summary>
		/// Erweiterte Radiuscorrection , Wertpaket 2 für G41/D42.
		/// </summary>
		private Ad myAd2 = new Ad(132);
		/// <summary>
		/// Vectorlänge im Sinne einer linien detailung bei gekrümmte linien.
		/// </summary>
		private decimal myVectorLength = 0.2M;
		/// <summary>
		/// Look-ahead feature.
		/// </summary>
		private bool myUseVectorLength = false;
		/// <summary>
		/// Arc length in Sinne einer kreis detail.
		/// </summary>
		private decimal myArcDetail=0.0M;
		/// <summary>
		/// Zahl der Anzahl Nachkommastellen in der Dinaufbereitung.
		/// </summary>
		private int myDecimalPlaces = 3;
		/// <summary>
		/// Verhalten bei Pareto-Teilensonderfällen bei Kreisen.
		/// </summary>
		private ArcDetail myDinCircle;
		/// <summary>
		/// Buchstabe vorangestellt an der vierten Achse
		/// </summary>
		private char myCharacterFor4Axis='A';
		/// <summary>
		/// Buchstabe vorangestellt an der fünften Achse
		/// </summary>
		private char myCharacterFor5Axis='B';
		/// <summary>
		/// G02,G03 relativ?
		/// </summary>
		private bool myG0203Relativ = false;
		/// <summary>
		/// M Z-Höhe  wechsel.
		/// </summary>
		private bool myZPresageChange = false;
		/// <summary>
		/// M20/M21.
		/// </summary>
		private bool myM2021Plasma = false;
		/// <summary>
		/// M21 in Millisek.
		/// </summary>
		private uint myM21PlasmaWait = 0;
        /// <summary>
        /// Tool numbers registered through SetG111; the list holds each number at most once because
        /// SetG111 checks IsAsG111 before adding.
        /// </summary>
        private List<int> myMzAxes = new List<int>(3);
		/// <summary>
		/// Soll der Spindelanlauf beachtet werden?
		/// </summary>
		private short mySpindleAccelerationTime = 0;
		/// <summary>
		/// Soll der Spindelanlauf nur beachtet werden wenn der direkt vorhergehende Block ein "M3" ist?
		/// </summary>
		private bool mySpindleAccelerationTimeOnlyIfContinue = false;
		/// <summary>
		/// Soll der Spindelanlauf nur beachtet werden wenn im MillControl-Store(BeginAt) eine Toolnummer Txx gefunden wird?
		/// </summary>
		private int mySpindleAccelerationTimeFromTxx = -1;
		/// <summary>
		/// Ist mySpindleAccelerationTimeFromTxx auf andere Werte gesetzt als -1 wird er auf die Zeit vor Txx 
		/// gesetzt alternativ wird die Zeit vor jedem M3 gestzt.
		/// </summary>
		private short mySpindleAccelerationTimeFromTxxValue = 0;
		/// <summary>
		/// V0 bei zeilen editierung als Schalter verwenden.
		/// </summary>
		private bool myUseVectorTool = false;

		/// <summary>
		/// Faktor für die Vorschubgeschwindigkeit zur Kompensation und zur Kollisionsprüfung.
		/// </summary>
		private decimal mySpeedFactor = 1;
		/// <summary>
		/// Positionsdialog wird angezeigt.
		/// </summary>
		private bool myViewPropertiesDialog = true;
		/// <summary>
		/// G40 wird in die nächste Zeile geschrieben, wenn es am Ende einer Tangehtialen Bewegung führt.
		/// </summary>
		private bool myG40NextLine = true;
		/// <summary>
		/// Dreh- und Fräsmaschinen haben kein Werkzeug der Nummer 0 (Genau genommen das Reitel). 
		/// Jedoch gibt es diese T0 am anfang und am Ende, um die Zustellung(en) am Boden zu vermeiden.
		/// Darum wird Txx in 0-9 so gesetzt das der Kanal im kanal-K-Wert ein Tool-Nummer Txx entspricht.
		/// Er wird also eigentlich als K1, K2, K3, .. K7, K8, K9, K0 aufgerufen.
		/// Idieser Setzbefehl für Tool-Nummer Txx wird auf alles von 1-1999 erweitert und funktioniert generell.
		/// Hier kann er ausgeschaltet werden.
		/// </summary>
		private bool myResetIFTxx = true;
		/// <summary>
		/// Postprozessor zur Definition des G-Ausgabekode nach den Eingabesytem über.
		/// </summary>
		private PP myPP = new PP();

        /// <summary>
        /// Soll Txx für den nachfolgenden M3 eine Zeitverögerung auslösen?
        /// </summary>
        /// <param name="aTxx"></param>
        public void SetG111(int aTxx)
        {
            // Adds aTxx only when it is not already present, so calling this repeatedly with the
            // same number leaves a single entry.
            if (!IsAsG111(aTxx))
                myMzAxes.Add(aTxx);
        }

        /// <summary>
        /// Linear search over the registered tool numbers; returns false for an empty list.
        /// </summary>
        public bool IsAsG111(int aTxx)
        {
            foreach (int t in myMzAxes)
                if (t == aTxx)
                    return true;
            return false;
        }

        /// <summary>
        /// Empties the registered tool numbers so that IsAsG111 returns false for every value until
        /// SetG111 is called again.
        /// </summary>
        public void ResetG111()
        {
            myMzAxes.Clear();
        }

        /// <summary>
		/// Both Bits - Beide Bits prüfen.
		/// </summary>
		public int DinCheckBytes
		{
			get
			{
				return myDinCheckBytes;
			}
			set
			{
				myDinCheckBytes=value;
			}

		}
		/// <summary>
		/// Extensionwird ausgeführt?
		/// </summary>
		public bool ExtensionsOn
		{
			get
			{
				return myExtensionsOn;
			}
			set
			{
				myExtensionsOn=value;
			}

		}
		/// <summary>
		/// Erweiterungen für die DinLayer.
		/// </summary>
		[XmlIgnore]
		public List<DinExtension> Extensions
		{
			get
			{
				return myDinExtensions;
			}
			set
			{
				myDinExtensions=value;
			}

		}
		/// <summary>
		/// Informationen über die vorgesehenen Definitionen für die Positionierung der M, L und G-Funktionen.
		/// </summary>
		public DinPositionsSettings Positions
		{
			get
			{
				return myDinPositionsSettings;
			}
			set
			{
				myDinPositionsSettings=value;
			}

		}

		/// <summary>
		/// Wird bei Zusammenfügung eines Din-Files die Wartezeiten gelöscht?
		/// Es kann erforderlich sein, das die Wartezeiten mit übernommen werden müssen.
		/// </summary>
		public bool WhenCopyingDelWaitTime
		{
			get
			{
				return myWhenCopyingDelWaitTime;
			}
			set
			{
				myWhenCopyingDelWaitTime=value;
			}

		}
		/// <summary>
		/// Wird bei Zusammenfügung eines Din-Files bei M03 M05 ausgeführt?
		/// </summary>
		public bool WhenCopingDelSpindleOff
		{
			get
			{
				return myWhenCopingDelSpindleOff;
			}
			set
			{
				myWhenCopingDelSpindleOff=value;
			}

		}
		/// <summary>
		/// Wird beim Zusammenfügung eines Din-File beim den letzten G0 ein Z des Arbeitsfelde gefährt?
		/// </summary>
		public bool WhenCopingAddZ
		{
			get { return myWhenCopingAddZ; }
			set { myWhenCopingAddZ = value; }
		}
		/// <summary>
		/// Höhe, die angefahren wird es setzt myWhenCopingAddZ vorraus.
		/// </summary>
		public decimal WhenCopingAddZHeight
		{
			get
			{
				return myWhenCopingAddZHeight;
			}
			set
			{
				myWhenCopingAddZHeight=value;
			}

		}
		/// <summary>
		/// Datensätze die einmalig mit L70 ausgegeben werden.
		/// </summary>
		public string[] BeginTeachIn
		{
			get
			{
				return myBeginTeachIn;
			}
			set
			{
				myBeginTeachIn=value;
			}

		}
		/// <summary>
		/// Datensätze, die beim 2.Lift eingefügt werden,
		/// wenn statt des Programmendes abgebrochen oder angehalten wurde.
		/// </summary>
		public string[] InsertTeachIn
		{
			get
			{
				return myInsertTeachIn;
			}
			set
			{
				myInsertTeachIn=value;
			}

		}
		/// <summary>
		/// Wird eine Teach-In Datei angelegt?
		/// </summary>
		public bool InsertTeachInOn
		{
			get { return myInsertTeachInOn; }
			set { myInsertTeachInOn = value; }
		}

		/// <summary>
		/// Datensätze die einmalig mit L62 ausgegeben werden beim ende der Maschinenabarbeitung.
		/// </summary>
		public string[] EndeTeachIn
		{
			get
			{
				return myEndTeachIn;
			}
			set
			{
				myEndTeachIn=value;
			}

		}

		/// <summary>
		/// Soll der Axis für Teachingin-Files auch als Axis-output gelten
		/// G0 Z70 bei L62.
		/// </summary>
		public bool TeachInZAxisOut
		{
			get
			{
				return myTeachInZAxisOut;
			}
			set
			{
				myTeachInZAxisOut=value;
			}

		}

		/// <summary>
		/// Soll der Axis für Teachingin-Files auch als Axis-output gelten
		/// G0 A5 bei L60 und L70.
		/// </summary>
		public bool TeachInAAxisOut
		{
			get
			{
				return myTeachInAAxisOut;
			}
			set
			{
				myTeachInAAxisOut=value;
			}

		}
		/// <summary>
		/// Hier wird die Hubhöhe für die Teachin Files gespeichert.
		/// Der Hub ist die Voreinstellung für den ersten Lift.
		/// Er wird zusätzlich beim zweiten Lift eingeführt, wenn eine Bearbeitung angehalten oder unterbrochen wurde.
		/// In Pxx-Files kann diese Voreinstellung also mit dem dritten Parameter von L4 umgangen werden.
		/// </summary>
		public decimal LiftingDistance
		{
			get
			{
				return myLiftingDistance;
			}
			set
			{
				myLiftingDistance=value;
			}

		}
		/// <summary>
		/// Soll das L71-Makro mit der *.pxx Datei das G84 mit Maschinenkoordinaten bedienen?
		/// Ja, mit Werte, die in Maschinenzeichendarstellung sind, 
		/// bedient in Kreisfräseanwendungen ohne Softwarepunktekorrektur.
		/// </summary>
		public bool UseG84v6
		{
			get
			{
				return myUseG84v6;
			}
			set
			{
				myUseG84v6=value;
			}

		}

		/// <summary>
		/// Alternativer Name für die L50.
		/// </summary>
		public string AlternativeLxxName
		{
			get
			{
				return myAlternativeLxxName;
			}
			set
			{
				myAlternativeLxxName=value;
			}

		}
		/// <summary>
		/// Textzeilen die an das DIN-File zwischen die L71 und L72 angehängt werden,
		/// wenn Pxx-Dateien Eingebunden werden.
		/// </summary>
		[XmlIgnore]
		public string[] Insert
		{
			get
			{
				return myInsert;
			}
			set
			{
				myInsert=value;
			}

		}
/// <summary>
/// Directory where *.Pxx-Files might be.
/// </summary>
		public string PxxDirectory
		{
			get { return myPxxDirectory; }
			set { myPxxDirectory = value; }
		}
		/// <summary>
		/// List of all Tools for creating G52.
		/// </summary>
		[XmlIgnore]
		public ToolList Tools
		{
			get
			{
				return myTools;
			}
			set
			{
				myTools=value;
			}

		}
		/// <summary>
		/// Tooldiameter
		/// </summary>
		[XmlIgnore]
		    public double ToolDiameter
		{
			get
			{
				return myToolDiameter;
			}
			set
			{
				myToolDiameter=value;
			}
		}
		/// <summary>
		/// M03 wird bei M05 oder L70 abgeschaltet.
		/// </summary>
		public bool PWMOffifM05
		{
			get { return myPWMOffifM05; }
			set { myPWMOffifM05 = value; }
		}
/// <summary>
/// M4.
/// </summary>
		public bool M04
		{
			get { return myM04; }
			set { myM04 = value; }
		}
		/// <summary>
		/// Eingabekanal für Relais high genommem.
		/// Hardware : 9 (binär 1001)
		/// Simulation : 7 (binär 0111)
		/// </summary>
		public int M04Input
		{
			// Reading an int field cannot throw, so the catch branch returning 7 is never reached;
			// the stored value is returned as it is.
			get
			{
				try
				{
					return myM04Input;
				}
				catch
				{
					return 7;
				}
			}
			// Assigning an int cannot throw, so any value, including negative ones, is stored
			// unchanged.
			set
			{
				try
				{
					myM04Input = value;
				}
				catch
				{
					myM04Input = 7;
				}
			}
		}


		/// <summary>
		/// M4 im Zyklus G84 bewirkt, dass die Muss Bewegung zusätzliche Führungsinformationen besitzt.
		/// </summary>
		public int AddG04
		{
			// Backed by myAddM04 despite the G04 in its name; serialized under the name AddG04.
			get { return myAddM04; }
			set { myAddM04 = value; }
		}
		/// <summary>
		/// M3 und M5 für Spindeln,
		/// wird beim ersten Vorkommen im Programm an den Anfang gestellt.
		/// </summary>
		public bool AddM03M05
		{
			get { return myAddM03M05; }
			set { myAddM03M05 = value; }
		}


		/// <summary>
		/// <para>Generiert wird vom DINEditor</para>
		/// <para>G41 oder G42 ohne Korrektur rechnet den schleppfehler rein.</para>
		/// </summary>
		public bool AutoZCorrectForG4142
		{
			get { return myAutoZCorrectForG4142; }
			set { myAutoZCorrectForG4142 = value; }
		}


		/// <summary>
		/// Punkte als Kreuze anzeigen?
		/// </summary>
		public bool ViewPointsAsCrosses
		{
			get
			{
				return myViewPointsAsCrosses;
			}
			set
			{
				myViewPointsAsCrosses=value;
			}

		}
		/// <summary>
		/// Liste der Tname mit Durchmessern Txx.
		/// Falls Txx mit D0xx schreiben.
		/// </summary>
		[XmlIgnore]
		public ArrayList TxxListWithD
		{
			get
			{
				return myTxxListWithD;
			}
			set
			{
				myTxxListWithD=value;
			}

		}
		/// <summary>
		/// Liste von absoluten Punkten im Koordinatensystem für G53 ab L20 .. L29 .
		/// </summary>
		[XmlIgnore]
		public List<DinG53G59> G53G59
		{
			get
			{
				return myG53G59;
			}
			set
			{
				myG53G59=value;
			}

		}

		/// <summary>
		/// Nullpunktlage.
		/// Axis X,Y,Z bei Board = 0 Position.
		/// </summary>
		[XmlIgnore]
		public PointD5D ZeroPosition
		{
			get
			{
				return myZeroPosition;
			}
			set
			{
				myZeroPosition=value;
			}

		}
		/// <summary>
		/// Anzahlschritte zwischen zwei N-Zeilennummern.
		/// </summary>
		public int GCodeNCounting
		{
			get
			{
				return myGCodeNCounting;
			}
			set
			{
				myGCodeNCounting=value;
			}
		}
		/// <summary>
		/// Erste Zeilennummer.
		/// </summary>
		public int GCodeNCountingStart
		{
			// First N number; with GCodeNCountingStart 10 and GCodeNCounting 10 the lines are
			// numbered N10, N20, N30.
			get
			{
				return myGCodeNCountingStart;
			}
			set
			{
				myGCodeNCountingStart=value;
			}
		}
		/// <summary>
		/// Relay 3.
		/// </summary>
		public Relay Relay3
		{
			get
			{
				return myRelay3;
			}
			set
			{
				myRelay3=value;
			}
		}
		/// <summary>
		/// Relay 4.
		/// </summary>
		public Relay Relay4
		{
			get
			{
				return myRelay4;
			}
			set
			{
				myRelay4=value;
			}
		}
		/// <summary>
		/// Relay 5
		/// </summary>
		public Relay Relay5
		{
			get
			{
				return myRelay5;
			}
			set
			{
				myRelay5=value;
			}
		}
		/// <summary>
		/// Relay 6.
		/// </summary>
		public Relay Relay6
		{
			get
			{
				return myRelay6;
			}
			set
			{
				myRelay6=value;
			}
		}
		/// <summary>
		/// Relay 7.
		/// </summary>
		public Relay Relay7
		{
			get
			{
				return myRelay7;
			}
			set
			{
				myRelay7=value;
			}
		}
		/// <summary>
		/// Relay 8.
		/// </summary>
		public Relay Relay8
		{
			get
			{
				return myRelay8;
			}
			set
			{
				myRelay8=value;
			}
		}
		/// <summary>
		/// Relay 9.
		/// </summary>
		public Relay Relay9
		{
			get
			{
				return myRelay9;
			}
			set
			{
				myRelay9=value;
			}
		}
		/// <summary>
		/// Relay 10.
		/// </summary>
		public Relay Relay10
		{
			get
			{
				return myRelay10;
			}
			set
			{
				myRelay10=value;
			}
		}
		/// <summary>
		/// G04H.
		/// Im Programm gibt es den Befehl G04H, hier steht nur das H.
		/// </summary>
		public string G04H
		{
			get
			{
				return myG04H;
			}
			set
			{
				myG04H=value;
			}
		}
		/// <summary>
		/// Erweiterter radius und winkelkompensation.
		/// </summary>
		public bool ExpandedAD
		{
			get
			{
				return myExpandedAD;
			}
			set
			{
				myExpandedAD=value;
			}
		}

		/// <summary>
		/// Erweiterte Radiuscorrection , Wertpaket 0, überbleibsel aus der Schaltarbeit.
		/// </summary>
		public Ad AD0
		{
			get
			{
				return myAd0;
			}
			set
			{
				myAd0=value;
			}
		}
		/// <summary>
		/// Erweiterte Radiuscorrection , Wertpaket 1 für G41/D41.
		/// </summary>
		public Ad AD1
		{
			get
			{
				return myAd1;
			}
			set
			{
				myAd1=value;
			}
		}

		/// <summary>
		/// Erweiterte Radiuscorrection , Wertpaket 2 für G41/D42.
		/// </summary>
		public Ad AD2
		{
			get
			{
				return myAd2;
			}
			set
			{
				myAd2=value;
			}
		}
		/// <summary>
		/// Vectorlänge im Sinne einer linien detailung bei gekrümmte linien.
		/// </summary>
		public decimal VectorLength
		{
			get
			{
				return myVectorLength;
			}
			set
			{
				myVectorLength=value;
			}
		}
		/// <summary>
		/// Look-ahead feature.
		/// </summary>
		public bool UseVectorLength
		{
			get
			{
				return myUseVectorLength;
			}
			set
			{
				myUseVectorLength=value;
			}
		}
		/// <summary>
		/// Returns VectorLength only while UseVectorLength is set, otherwise 0, so callers get 0
		/// when the feature is off even though the stored length stays 0.2 by default.
		/// </summary>
		public decimal GetVectorLength()
		{
			return myUseVectorLength?myVectorLength:0;
		}
		/// <summary>
		/// Arc length in Sinne einer kreis detail.
		/// </summary>
		public decimal ArcDetail
		{
			get
			{
				return myArcDetail;
			}
			set
			{
				myArcDetail=value;
			}
		}
		/// <summary>
		/// Number of digits after the decimal point when values are written out; the default is 3.
		/// </summary>
		public int DecimalPlaces
		{
			get
			{
				return myDecimalPlaces;
			}
			set
			{
				myDecimalPlaces=value;
			}

		}
		/// <summary>
		/// Verhalten beim Parettegenzeichenfall.
		/// </summary>
		public ArcDetail ArcSolution
		{
			// Backed by myDinCircle, which has no initializer, so it holds the default value of
			// ArcDetail until set.
			get
			{
				return myDinCircle;
			}
			set
			{
				myDinCircle=value;
			}

		}

		/// <summary>
		/// Buchstabe vorangestellt an der vierten Achse
		/// </summary>
		public char CharacterFor4Axis
		{
			get
			{
				return myCharacterFor4Axis;
			}
			set
			{
				myCharacterFor4Axis=value;
			}

		}
		/// <summary>
		/// Achsenwinkel in Graf.
		/// </summary>
		public bool Axis4InGrad
		{
			get
			{
				return myAxis4InGrad;
			}
			set
			{
				myAxis4InGrad=value;
			}

		}
		/// <summary>
		/// Buchstabe vorangestellt an der fünften Achse
		/// </summary>
		public char CharacterFor5Axis
		{
			get
			{
				return myCharacterFor5Axis;
			}
			set
			{
				myCharacterFor5Axis=value;
			}

		}
		/// <summary>
		/// G02,G03 relativ?
		/// </summary>
		public bool G0203Relativ
		{
			get
			{
				return myG0203Relativ;
			}
			set
			{
				myG0203Relativ=value;
			}

		}
		/// <summary>
		/// M Z-Höhe  wechsel.
		/// </summary>
		public bool ZPresageChange
		{
			get
			{
				return myZPresageChange;
			}
			set
			{
				myZPresageChange=value;
			}

		}
		/// <summary>
		/// M20/M21.
		/// </summary>
		public bool M2021Plasma
		{
			get
			{
				return myM2021Plasma;
			}
			set
			{
				myM2021Plasma=value;
			}

		}
		/// <summary>
		/// M21 in Millisek.
		/// </summary>
		public uint M21PlasmaWait
		{
			get
			{
				return myM21PlasmaWait;
			}
			set
			{
				myM21PlasmaWait=value;
			}

		}

		/// <summary>
		/// Spindelanlaufzeit aktiv? Bei Stern 0 - bei Oberfräsen ~4000... 
		/// </summary>
		public short SpindleAccelerationTime
		{
			// Stored as short, so the start-up time is limited to 32767.
			get { return mySpindleAccelerationTime; }
			set { mySpindleAccelerationTime = value; }
		}
		/// <summary>
		/// Spindelzeit nur beachten wenn der Befehl unmittelbar folgt.
		/// </summary>
		public bool SpindleAccelerationTimeOnlyIfContinue
		{
			get { return mySpindleAccelerationTimeOnlyIfContinue; }
			set { mySpindleAccelerationTimeOnlyIfContinue = value; }
		}
		/// <summary>
		/// Spindelanlaufzeit nur beim entsprechenden Werkzeug Txx einführen.
		/// </summary>
		public int SpindleAccelerationTimeFromTxx
		{
			// The default -1 is the value the field comment treats as unset; any other value
			// switches the start-up time to the one in SpindleAccelerationTimeFromTxxValue.
			get { return mySpindleAccelerationTimeFromTxx; }
			set { mySpindleAccelerationTimeFromTxx = value; }
		}
		/// <summary>
		/// Spindelanlaufzeit nur beim entsprechenden Werkzeug Txx einführen.
		/// </summary>
		public short SpindleAccelerationTimeFromTxxValue
		{
			get { return mySpindleAccelerationTimeFromTxxValue; }
			set { mySpindleAccelerationTimeFromTxxValue = value; }
		}

		/// <summary>
		/// V0-Expansion aktiv?
		/// </summary>
		public bool UseVectorTool
		{
			get
			{
				return myUseVectorTool;
			}
			set
			{
				myUseVectorTool = value;
			}

		}

		/// <summary>
		/// Faktor für die Vorschubgeschwindigkeit zur Kompensation und zur Kollisionsprüfung.
		/// </summary>
		public decimal SpeedFactor
		{
			get
			{
				return mySpeedFactor;
			}
			set
			{
				mySpeedFactor=value;
			}

		}
		/// <summary>
		/// Positionsdialog wird angezeigt.
		/// </summary>
		public bool ViewPropertiesDialog
		{
			get
			{
				return myViewPropertiesDialog;
			}
			set
			{
				myViewPropertiesDialog=value;
			}

		}
		/// <summary>
		/// G40 wird in die nächste Zeile geschrieben, wenn es am Ende einer Tangehtialen Bewegung führt.
		/// </summary>
		public bool G40NextLine
		{
			get
			{
				return myG40NextLine;
			}
			set
			{
				myG40NextLine=value;
			}

		}
		/// <summary>
		/// Dreh- und Fräsmaschinen haben kein Werkzeug der Nummer 0 (Genau genommen das Reitel). 
		/// Jedoch gibt es diese T0 am anfang und am Ende, um die Zustellung(en) am Boden zu vermeiden.
		/// Darum wird Txx in 0-9 so gesetzt das der Kanal im kanal-K-Wert ein Tool-Nummer Txx entspricht.
		/// Er wird also eigentlich als K1, K2, K3, .. K7, K8, K9, K0 aufgerufen.
		/// Idieser Setzbefehl für Tool-Nummer Txx wird auf alles von 1-1999 erweitert und funktioniert generell.
		/// Hier kann er ausgeschaltet werden.
		/// </summary>
		public bool ResetIFTxx
		{
			get { return myResetIFTxx; }
			set { myResetIFTxx = value; }
		}
		/// <summary>
		/// Der optionale Postprozessor zur G-Positionsumsetzung
		/// Link in Form der Variablen über des Extensions.
		/// </summary>
		public PP PP
		{
			get
			{
				return myPP;
			}
			set
			{
				myPP=value;
			}
		}

	}
}
