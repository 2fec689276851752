/*
 * Gives editing tools one place to reach each other: a tool reads a helper from myCncEditor.Edit,
 * and the getter builds it with the shared CncEditor the first time and returns that same cached
 * instance on every later read. Because each helper exists only once, any state it keeps carries
 * over between callers, such as Deletor's undo flag or Copier's working lists. Only Positions,
 * Undo, Mirror and Rotate have setters. Setting one of them to null makes its next read build a
 * fresh default instance.
 */
using RaldaVia.Editor.Dialogs;
using RaldaVia.Editor.Positions;
using RaldaVia.Editor.Selector;

namespace RaldaVia.Editor.Edit
{

    /// <summary>
    /// Holds the editing helpers and creates each one on first access, so a tool that is never used
    /// costs nothing. Helpers that have a setter can be replaced from outside.
    /// </summary>
    public class CncEdit
    {
        /// <summary>
        /// All helpers get this editor, and they reach each other through it rather than through
        /// references of their own.
        /// </summary>
        private CncEditor myCncEditor;
        /*Stack*/
        private const short C_UndoNumbers = 30;
        /*DrillConverter*/
        private DrillConverter myDrillConverter;
        /*Bridge*/
        private SetInOut mySetInOut;
        /*WorkSequence*/
        private WorkPolyStartEndSequencing myWorkPolyStartEndSequencing;
        /*WorkSequence*/
        private WorkPolySequencing myWorkPolySequencing;
        /*WorkSequence */
        private ShowWorkSequencing myShowWorkSequencing;
        /*Bridge*/
        private Bridge myBridge;
        /*StartPoint*/
        private StartPointControl myStartPoint;
        /*WorkSequence*/
        private WorkSequencing myWorkSequencing;
        /*Radius*/
        private Radius myRadius;
        /*Property*/
        private Property myProperty;
        /*MarkPU*/
        private AreaControl myAreaControl;
        /*Location*/
        private PositionAdmin myPositions;
        /// <summary>
        /// The undo stack keeps at most C_UndoNumbers states, and is created with that size on
        /// first access.
        /// </summary>
        private Undo myUndo;
        /// <summary>
        /// Each of these fields stays null until its property is first read, so code in this class
        /// should use the properties rather than the fields.
        /// </summary>
        private Insert myInsert;
        /*Select*/
        private SelectorRectPreparer mySelectorRectPreparer;
        private SelectorPointPreparer mySelectorPointPreparer;
        private Deletor myDeletor;
        private Mirror myMirror;
        private Rotate myRotate;
        private Move myMove;
        private Copier myCopier;
        private Stretch myStretch;

        /// <summary>
        /// No helper is built here. A helper that reads from the editor in its constructor, as
        /// Copier and Deletor do with Calculation, sees the editor as it is at first access, not as
        /// it was at this point.
        /// </summary>
        public CncEdit(CncEditor aCncEditor)
        {
            myCncEditor = aCncEditor;
        }


        /*DrillConverter*/
        public DrillConverter DrillConverter
        {
            get
            {
                // The null check is the only guard, so after this first read the same converter is
                // returned for the life of this object.
                if (myDrillConverter == null)
                {
                    myDrillConverter = new DrillConverter(myCncEditor);
                }
                return myDrillConverter;
            }
        }

        /*Bridge*/
        public SetInOut SetInOut
        {
            get
            {
                if (mySetInOut == null)
                {
                    mySetInOut = new SetInOut(myCncEditor);
                }
                return mySetInOut;
            }
        }

        /*WorkSequence*/
        public WorkPolyStartEndSequencing WorkPolyStartEndSequencing
        {
            get
            {
                if (myWorkPolyStartEndSequencing == null)
                {
                    myWorkPolyStartEndSequencing = new WorkPolyStartEndSequencing(myCncEditor);
                }
                return myWorkPolyStartEndSequencing;
            }
        }

        /*WorkSequence*/
        public WorkPolySequencing WorkPolySequencing
        {
            get
            {
                if (myWorkPolySequencing == null)
                {
                    myWorkPolySequencing = new WorkPolySequencing(myCncEditor);
                }
                return myWorkPolySequencing;
            }
        }

        /*WorkSequence*/
        public ShowWorkSequencing ShowWorkSequencing
        {
            get
            {
                if (myShowWorkSequencing == null)
                {
                    myShowWorkSequencing = new ShowWorkSequencing(myCncEditor);
                }
                return myShowWorkSequencing;
            }
        }

        /*Bridge*/
        public Bridge Bridge
        {
            get
            {
                // Bridge builds its own SelectorPointPreparer in its constructor, so its point
                // selection is kept apart from the instance returned by the SelectorPointPreparer
                // property below.
                if (myBridge == null)
                {
                    myBridge = new Bridge(myCncEditor);
                }
                return myBridge;
            }
        }

        /*StartPoint*/
        public StartPointControl StartPoint
        {
            get
            {
                if (myStartPoint == null)
                {
                    myStartPoint = new StartPointControl(myCncEditor);
                }
                return myStartPoint;
            }
        }

        /*WorkSequence*/
        public WorkSequencing WorkSequencing
        {
            get
            {
                if (myWorkSequencing == null)
                {
                    myWorkSequencing = new WorkSequencing(myCncEditor);
                }
                return myWorkSequencing;
            }
        }

        /*Radius*/
        public Radius Radius
        {
            get
            {
                if (myRadius == null)
                {
                    myRadius = new Radius(myCncEditor);
                }
                return myRadius;
            }
        }

        /*Property*/
        public Property Property
        {
            get
            {
                if (myProperty == null)
                {
                    myProperty = new Property(myCncEditor);
                }
                return myProperty;
            }
        }

        /*MarkPU*/
        public AreaControl AreaControl
        {
            get
            {
                if (myAreaControl == null)
                {
                    myAreaControl = new AreaControl(myCncEditor);
                }
                return myAreaControl;
            }
        }

        /*Location*/
        public PositionAdmin Positions
        {
            // Unlike the other helpers, PositionAdmin is built from the editor's settings only.
            get
            {
                if (myPositions == null)
                {
                    myPositions = new PositionAdmin(myCncEditor.Settings);
                }
                return myPositions;
            }
			// Replacing the position admin changes the zero point that Copier uses when copying
			// from the zero point.
			set { myPositions = value; }
        }

        /*Stack*/
        public Undo Undo
        {
            get
            {
                // Copier, Bridge and Deletor all call Save on this one instance, so they share one
                // stack. After a replacement through the setter, every one of them uses the new
                // stack from its next access on.
                if (myUndo == null)
                {
                    myUndo = new Undo(myCncEditor, C_UndoNumbers);
                }
                return myUndo;
            }
			// Replacing the undo object drops all earlier undo states.
			set { myUndo = value; }
        }

        /*Edit*/
        public Insert Insert
        {
            get
            {
                if (myInsert == null)
                {
                    myInsert = new Insert(myCncEditor);
                }
                return myInsert;
            }
        }

        /*Select*/
        public SelectorRectPreparer SelectorRectPreparer
        {
            get
            {
                if (mySelectorRectPreparer == null)
                {
                    // This single instance is shared: Copier reads its Min and Max for the
                    // selection test, Deletor reads and restores its mode and enabled state, and
                    // Bridge subscribes to its OnSelectedModus event.
                    mySelectorRectPreparer = new SelectorRectPreparer(myCncEditor);
                }
                return mySelectorRectPreparer;
            }
        }

        /*Select alle mit Mauspunkt*/
        public SelectorPointPreparer SelectorPointPreparer
        {
            get
            {
                if (mySelectorPointPreparer == null)
                {
                    mySelectorPointPreparer = new SelectorPointPreparer(myCncEditor);
                }
                return mySelectorPointPreparer;
            }
        }

        /*Edit*/
        public Deletor Del
        {
            get
            {
                if (myDeletor == null)
                {
                    // Because only one Deletor is created, the undo flag that Bridge sets through
                    // DelSelected(false, ..., false) stays in force for later DelAllSelected calls
                    // from any tool.
                    myDeletor = new Deletor(myCncEditor);
                }
                return myDeletor;
            }
        }

        /*Edit*/
        public Mirror Mirror
        {
            get
            {
                if (myMirror == null)
                {
                    myMirror = new Mirror(myCncEditor);
                }
                return myMirror;
            }
			// A replacement is returned by every later read, and assigning null makes the next
			// read build a new Mirror with the shared editor.
			set { myMirror = value; }
        }

        /*Edit*/
        public Rotate Rotate
        {
            get
            {
                if (myRotate == null)
                {
                    myRotate = new Rotate(myCncEditor);
                }
                return myRotate;
            }
			set { myRotate = value; }
        }

        /*Edit*/
        public Move Move
        {
            get
            {
                if (myMove == null)
                {
                    // Move, Copier and Stretch have no setter, so once built they are never
                    // replaced while this object lives.
                    myMove = new Move(myCncEditor);
                }
                return myMove;
            }
        }

        /*Edit*/
        public Copier Copier
        {
            get
            {
                if (myCopier == null)
                {
                    // Each copy call overwrites Copier's selection flag, properties and target
                    // list before using them, so leftovers from an earlier call do not leak into
                    // the next.
                    myCopier = new Copier(myCncEditor);
                }
                return myCopier;
            }
        }

        /*Edit*/
        public Stretch Stretch
        {
            get
            {
                if (myStretch == null)
                {
                    myStretch = new Stretch(myCncEditor);
                }
                return myStretch;
            }
        }
    }
}
