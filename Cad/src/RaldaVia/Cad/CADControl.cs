/*
 * Embeds a CAD library's drawing window, command-line window and property window in three panels
 * of a user control. Most toolbar and menu items forward a numeric command to the library window.
 * A few items show dialogs, show or hide the dock panels, or load and save drawings and then
 * refresh the parent form's title. Init must run after the control is placed on a form and after
 * the XMin to YMax limits are set, because it creates every library handle and attaches to
 * ParentForm. Resize handlers keep the library windows in step with the panels. Toggle states go
 * back into the caller's config object, the toolbar layout goes to a file in the working directory
 * when the form closes, and CloseCad must be called to uninitialize the library.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.IO;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Selmerex.Litecad;

namespace RaldaVia.Cad
{
   public partial class CADControl : XtraUserControl
   {
      /// <summary>
      /// Only builds the designer controls. No library handle exists until Init runs, so every
      /// handler below depends on Init having been called first.
      /// </summary>
      public CADControl()
      {
         InitializeComponent();
      }

      /// <summary>
      /// Library handle of the main drawing window. It is created in Init inside panelControlView,
      /// and almost every command handler sends its command to it.
      /// </summary>
      private int myhLcWnd;
      /// <summary>
      /// Handle of the single drawing. New, Open, Recent and the save methods all reuse this handle
      /// instead of creating another drawing.
      /// </summary>
      private int myhDrw;
      /// <summary>
      /// Handles of the command-line and property windows. Both are linked to the main window in
      /// Init and resized together in UpdateLcadSize.
      /// </summary>
      private int myhLcCmd;
      private int myhLcProp;

      /// <summary>
      /// Set by Init and cleared by CloseCad, so the library is initialized and uninitialized at
      /// most once per pair of calls.
      /// </summary>
      private bool myInitialized;
      /// <summary>
      /// Base caption for the parent form. The bracketed file name from GetFileName is appended to
      /// it.
      /// </summary>
      private string myText;
      /// <summary>
      /// Name of the toolbar layout file inside myDirectory. It is restored in Init and written
      /// when the parent form closes.
      /// </summary>
      private const string C_LayoutFile = "cadtoolbars131208";

      /// <summary>
      /// The callbacks are held in fields so the delegates handed to the library stay reachable for
      /// as long as the control lives, not just for the duration of Init.
      /// </summary>
      private F_MOUSEMOVE EventMouseMove;
      private F_FIOPROGRESS EventFioProgress;

      /// <summary>
      /// Settings passed in by the caller. Init reads the five toggle flags from it, and each
      /// toggle handler writes the button's Down state back into it.
      /// </summary>
      private CADControlConfig myCADControlConfig;

      /// <summary>
      /// Drawing limits applied to the view by SetLimits. They stay 0 unless the caller sets XMin
      /// to YMax before Init or before the next New or save.
      /// </summary>
      private double myXMin;
      private double myYMin;
      private double myXMax;
      private double myYMax;

      public delegate void FileSavedAsCopy(object source);

      public delegate void MillPressedEventHandler(object source);

      /// <summary>
      /// Base folder passed to Init. The library's data and config paths and the layout file path
      /// are all built under it.
      /// </summary>
      private string myDirectory = "";
      /// <summary>
      /// Total margin in pixels around the command and property windows, split evenly. With 20,
      /// each window sits 10 pixels in from the panel edge and is 20 pixels narrower and shorter
      /// than the panel.
      /// </summary>
      private int C_Border = 20;

      /// <summary>
      /// The order matters: library paths are set before Initialize, callbacks are registered
      /// before windows exist, and the drawing is created only after its window. Limits are applied
      /// between two resizes, and saved settings are applied last so their commands reach a live
      /// window. ParentForm must not be null here.
      /// </summary>
      public void Init(CADControlConfig aSettings, string aDirectory, string aText, Icon aIcon)
      {
         myCADControlConfig = aSettings;
         myDirectory = aDirectory;
         myText = aText;
         // " [?]" matches what GetFileName returns while the drawing has no file name.
         ParentForm.Text = myText + " [?]";
         // Closing the form, including through the Exit item, saves the toolbar layout.
         ParentForm.Closed += new EventHandler(ParentFormOnClosed);

         Lcad.PropPutStr(0, 1, "XXXX-XXXX-XXXX-XXXX");
         // Both folders are built under aDirectory. For example, a base folder "App" gives
         // "App\cad\data\" and "App\cad\data\config\".
         Lcad.PropPutStr(0, 12, aDirectory + "\\cad\\data\\");
         Lcad.PropPutStr(0, 17, aDirectory + "\\cad\\data\\config\\");

         // The library is initialized only once for each time CloseCad clears the flag.
         if (!myInitialized)
         {
            myInitialized = Lcad.Initialize();
            myInitialized = true;
         }
         // The comparison is exact, so only the "de-DE" culture loads the German file; "de-AT" or
         // "de" keep the default strings.
         if (Thread.CurrentThread.CurrentCulture.Name == "de-DE")
         {
            Lcad.StrFileLoad(aDirectory + "\\cad\\data\\languages\\German.lng");
         }

         EventMouseMove = OnEventMouseMove;
         EventFioProgress = OnEventFioProgress;
         Lcad.OnEventMouseMove(EventMouseMove);
         Lcad.OnEventFioProgress(EventFioProgress);

         // The main window fills panelControlView from its top-left corner; the other two windows
         // are inset by half of C_Border.
         myhLcWnd = Lcad.CreateWindow(panelControlView.Handle, 0, 0, 0, panelControlView.Width, panelControlView.Height);

         myhLcCmd = Lcad.CreateCmdwin(panelControlCommand.Handle, C_Border / 2, C_Border / 2, panelControlCommand.Width - C_Border,
                             panelControlCommand.Height - C_Border);
         // Linking the command and property windows to the main window makes them belong to the
         // drawing window that receives the commands.
         Lcad.WndSetCmdwin(myhLcWnd, myhLcCmd);

         myhLcProp = Lcad.CreatePropwin(panelControlProperties.Handle, C_Border / 2, C_Border / 2,
                               panelControlProperties.Width - C_Border, panelControlProperties.Height - C_Border);
         Lcad.WndSetPropwin(myhLcWnd, myhLcProp);

         // DrwNew attaches the empty drawing to the main window, so the window has a drawing
         // before sizes, focus and limits are applied.
         myhDrw = Lcad.CreateDrawing();
         Lcad.DrwNew(myhDrw, "", myhLcWnd);
         UpdateLcadSize();

         Lcad.WndSetFocus(myhLcWnd);
         SetLimits();
         // Sized again after SetLimits so the window matches the panels once the view limits are
         // in place.
         UpdateLcadSize();

         // Set the LcAD main window icon:
         Lcad.PropPutHandle(0, 113, aIcon.Handle.ToInt32());

         // Any exception while checking or restoring the saved layout is swallowed, so a missing
         // or unreadable file leaves the designer layout and Init carries on.
         try
         {
            if (System.IO.File.Exists(myDirectory + "\\" + C_LayoutFile))
            {
               barManager.RestoreLayoutFromXml(myDirectory + "\\" + C_LayoutFile);
            }
         }
         catch
         {
         }

         // Runs after the layout restore, so the check states it sets on the buttons win over any
         // restored state.
         InitCadSettings();
      }

      /// <summary>
      /// Builds the title suffix from the drawing's string property that File also reads. An empty
      /// name gives " [?]" and a name "plan" gives " [plan]".
      /// </summary>
      private string GetFileName()
      {
         string aFileName = Lcad.PropGetStr(myhDrw, 402);
         if (aFileName.Length == 0)
         {
            aFileName = "?";
         }
         aFileName = " [" + aFileName + "]";
         return aFileName;
      }

      /// <summary>
      /// Each flag sends the same command its button sends when clicked. The grid command is sent
      /// when GridView is false, while Ortho, Osnap, Polar and SnapGrid send theirs when true. Each
      /// button's Down is then set to match the flag, so the toolbar shows the stored state.
      /// </summary>
      private void InitCadSettings()
      {
         if (!myCADControlConfig.GridView)
         {
            Lcad.WndExeCommand(myhLcWnd, 1011, 0);
         }
         barButtonItemGrid.Down = myCADControlConfig.GridView;

         if (myCADControlConfig.Ortho)
         {
            Lcad.WndExeCommand(myhLcWnd, 1016, 0);
         }
         barButtonItemOrtho.Down = myCADControlConfig.Ortho;

         if (myCADControlConfig.Osnap)
         {
            Lcad.WndExeCommand(myhLcWnd, 1014, 0);
         }
         barCheckItemOSNAP.Down = myCADControlConfig.Osnap;

         if (myCADControlConfig.Polar)
         {
            Lcad.WndExeCommand(myhLcWnd, 1015, 0);
         }
         barCheckItemPolar.Down = myCADControlConfig.Polar;

         if (myCADControlConfig.SnapGrid)
         {
            Lcad.WndExeCommand(myhLcWnd, 1012, 0);
         }
         barButtonItemSnap.Down = myCADControlConfig.SnapGrid;
         // The two View check items mirror the dock panels' current visibility, which the restored
         // layout may have changed.
         barCheckItemProperties.Checked = dockPanelProperties.Visible;
         barCheckItemCommandLine.Checked = dockPanelCommand.Visible;
      }

      /// <summary>
      /// Saves unconditionally, overwriting the file named by C_LayoutFile.
      /// </summary>
      private void ParentFormOnClosed(object sender, EventArgs eventArgs)
      {
         barManager.SaveLayoutToXml(myDirectory + "\\" + C_LayoutFile);
      }


      /// <summary>
      /// Reads a view handle from a drawing property and applies the stored min and max values to
      /// it, then sets one boolean view property to false. It is reapplied after New, Save, Save As
      /// and from the file progress callback, so a loaded or new drawing picks up the current
      /// limits.
      /// </summary>
      private void SetLimits()
      {
         int aView = Lcad.PropGetHandle(myhDrw, 538);
         Lcad.ViewSetLimits(aView, myXMin, myYMin, myXMax, myYMax);
         Lcad.PropPutBool(aView, 1275, false);
      }


      /// <summary>
      /// Public so a host can resync after layout changes that raise none of the events wired here.
      /// The main window takes the full view panel, and the other two take their panels minus
      /// C_Border. For example, a 300 by 150 command panel gives a window at 10,10 sized 280 by
      /// 130.
      /// </summary>
      public void UpdateLcadSize()
      {
         Lcad.WndResize(myhLcWnd, 0, 0, panelControlView.Width, panelControlView.Height);
         Lcad.CmdwinResize(myhLcCmd, C_Border / 2, C_Border / 2, panelControlCommand.Width - C_Border, panelControlCommand.Height - C_Border);
         Lcad.PropwinResize(myhLcProp, C_Border / 2, C_Border / 2, panelControlProperties.Width - C_Border, panelControlProperties.Height - C_Border);
      }

      /// <summary>
      /// Calling it twice is harmless because the flag is cleared after the first call. It is not
      /// tied to form closing here, so the host must call it.
      /// </summary>
      public void CloseCad()
      {
         if (myInitialized)
         {
            Lcad.Uninitialize(true);
            myInitialized = false;
         }
      }

      /// <summary>
      /// Wired to this control's Resize event despite its name.
      /// </summary>
      private void Form1_Resize(object sender, EventArgs e)
      {
         UpdateLcadSize();
      }

      /// <summary>
      /// Shows drawing coordinates rounded to three decimals with Math.Round's default to-even
      /// rule, so 12.34567 shows as 12.346. The number text follows the current culture, so "de-DE"
      /// shows a decimal comma.
      /// </summary>
      private void OnEventMouseMove(int hLcWnd, int button, int flags, int xwin, int ywin, double aXDraw, double aYDraw)
      {
         barStaticItemCoordinates.Caption = "X " + Math.Round(aXDraw, 3) + " Y " + Math.Round(aYDraw, 3);
      }

      /// <summary>
      /// Mode 1 with IntVal 1 raises OnFileSavedAsCopy, but only for the copy's save started by
      /// SaveAsCopy. Mode 0 with IntVal 1 reapplies the limits to the view of the drawing just
      /// handled.
      /// </summary>
      private void OnEventFioProgress(int hDrw, int Mode, int IntVal, string szFileName)
      {
         if (Mode == 1 && IntVal == 1)
         {
            if (myFileSaveAsCopy)
            {
               // The flag is cleared on each copy's save, with or without a handler, and before
               // the event is raised, so each SaveAsCopy call raises OnFileSavedAsCopy at most
               // once, after its copy, even if a handler saves again.
               myFileSaveAsCopy = false;
               if (OnFileSavedAsCopy != null)
               {
                  OnFileSavedAsCopy(this);
               }
            }
         }
         // Checked independently of the block above, so a callback with Mode 0 reapplies limits
         // whatever the copy flag holds.
         if (Mode == 0 && IntVal == 1)
         {
            SetLimits();
         }
      }

      /// <summary>
      /// Like most handlers below, it only forwards a command number and a second argument to the
      /// main window; what the number does is defined by the library.
      /// </summary>
      private void barButtonItemSingleLineText_ItemClick(object sender, ItemClickEventArgs e)
      {
         Lcad.WndExeCommand(myhLcWnd, 211, 0);
      }

      private void barButtonItemArcText_ItemClick(object sender, ItemClickEventArgs e)
      {
         Lcad.WndExeCommand(myhLcWnd, 213, 0);
      }


      private void barButtonItemPoint_ItemClick(object sender, ItemClickEventArgs e)
      {
         Lcad.WndExeCommand(myhLcWnd, 201, 0);
      }

      private void barButtonItemLine_ItemClick(object sender, ItemClickEventArgs e)
      {
         Lcad.WndExeCommand(myhLcWnd, 202, 0);
      }

      private void barButtonItemPolyline_ItemClick(object sender, ItemClickEventArgs e)
      {
         Lcad.WndExeCommand(myhLcWnd, 205, 0);
      }

      /// <summary>
      /// The same command is sent on every click, and the button's resulting Down state is stored
      /// so the next Init can restore it.
      /// </summary>
      private void barButtonItemGrid_ItemClick(object sender, ItemClickEventArgs e)
      {
         Lcad.WndExeCommand(myhLcWnd, 1011, 0);
         myCADControlConfig.GridView = barButtonItemGrid.Down;
      }

      private void barButtonItemOrtho_ItemClick(object sender, ItemClickEventArgs e)
      {
         Lcad.WndExeCommand(myhLcWnd, 1016, 0);
         myCADControlConfig.Ortho = barButtonItemOrtho.Down;
      }

      /// <summary>
      /// The menu's Ray item is wired here too, so menu and toolbar run the same command.
      /// </summary>
      private void barButtonItemRay_ItemClick(object sender, ItemClickEventArgs e)
      {
         Lcad.WndExeCommand(myhLcWnd, 204, 0);
      }

      private void barButtonItemConstructionLine_ItemClick(object sender, ItemClickEventArgs e)
      {
         Lcad.WndExeCommand(myhLcWnd, 203, 0);
      }

      
      /// <summary>
      /// The library window is resized before each zoom or pan command so the command works on the
      /// window's current size.
      /// </summary>
      private void barButtonItemZoomDrawing_ItemClick(object sender, ItemClickEventArgs e)
      {
         UpdateLcadSize();
         Lcad.WndExeCommand(myhLcWnd, 403, 0);
      }

      private void barButtonItemZoomAll_ItemClick(object sender, ItemClickEventArgs e)
      {
         UpdateLcadSize();
         Lcad.WndExeCommand(myhLcWnd, 404, 0);
      }

      private void barButtonItemPan_ItemClick(object sender, ItemClickEventArgs e)
      {
         UpdateLcadSize();
         Lcad.WndExeCommand(myhLcWnd, 419, 0); 
      }

      private void barButtonItemZoomWindow_ItemClick(object sender, ItemClickEventArgs e)
      {
         UpdateLcadSize();
         Lcad.WndExeCommand(myhLcWnd, 421, 0);
      }

      private void barButtonItemZoomRealTime_ItemClick(object sender, ItemClickEventArgs e)
      {
         UpdateLcadSize();
         Lcad.WndExeCommand(myhLcWnd, 420, 0);
      }

      /// <summary>
      /// The snap buttons send their command and store nothing, unlike the status-bar toggles, so
      /// their state is not kept across runs.
      /// </summary>
      private void barButtonItemSnapEndPoint_ItemClick(object sender, ItemClickEventArgs e)
      {
         Lcad.WndExeCommand(myhLcWnd, 1102, 0);
      }

      private void barButtonItemSnapMidpoint_ItemClick(object sender, ItemClickEventArgs e)
      {
         Lcad.WndExeCommand(myhLcWnd, 1103, 0);
      }

      private void barButtonItemSnapToCenter_ItemClick(object sender, ItemClickEventArgs e)
      {
         Lcad.WndExeCommand(myhLcWnd, 1104, 0);
      }

      private void barButtonItemSnapToTangent_ItemClick(object sender, ItemClickEventArgs e)
      {
         Lcad.WndExeCommand(myhLcWnd, 1109, 0);
      }

      private void barButtonItemSnapToPoint_ItemClick(object sender, ItemClickEventArgs e)
      {
         Lcad.WndExeCommand(myhLcWnd, 1101, 0);
      }

      /// <summary>
      /// Polar and OSNAP are check items, and this handler runs on CheckedChanged, so checking or
      /// unchecking from code also sends the command.
      /// </summary>
      private void barCheckItemPolar_CheckedChanged(object sender, ItemClickEventArgs e)
      {
         Lcad.WndExeCommand(myhLcWnd, 1015, 0);
         myCADControlConfig.Polar = barCheckItemPolar.Down;
      }

      private void barCheckItemOSNAP_CheckedChanged(object sender, ItemClickEventArgs e)
      {
         Lcad.WndExeCommand(myhLcWnd, 1014, 0);
         myCADControlConfig.Osnap = barCheckItemOSNAP.Down;
      }

      private void barButtonItemSnap_ItemClick(object sender, ItemClickEventArgs e)
      {
         Lcad.WndExeCommand(myhLcWnd, 1012, 0);
         myCADControlConfig.SnapGrid = barButtonItemSnap.Down;
      }

      /// <summary>
      /// Keeps the ten arc-mode check buttons mutually exclusive. Case n clears the Down state of
      /// the other nine and leaves the clicked one as is; for example, 3 clears everything except
      /// StartCenterAngle. Values outside 1 to 10, including the Continue mode 11, change nothing.
      /// </summary>
      private void ArcCheck(int aCheck)
      {
         switch (aCheck)
         {
            case 1:
               {
                  barButtonItemArcStartCenterEnd.Down = false;
                  barButtonItemArcStartCenterAngle.Down = false;
                  barButtonItemArcStartCenterLength.Down = false;
                  barButtonItemAngleStartEndAngle.Down = false;
                  barButtonItemArcStartEndDirection.Down = false;
                  barButtonItemArcStartEndRadius.Down = false;
                  barButtonItemArcCenterStartEnd.Down = false;
                  barButtonItemArcCenterStartAngle.Down = false;
                  barButtonItemArcCenterStartLength.Down = false;
               }
               break;
            case 2:
               {
                  barButtonItemArc3Points.Down = false;
                  barButtonItemArcStartCenterAngle.Down = false;
                  barButtonItemArcStartCenterLength.Down = false;
                  barButtonItemAngleStartEndAngle.Down = false;
                  barButtonItemArcStartEndDirection.Down = false;
                  barButtonItemArcStartEndRadius.Down = false;
                  barButtonItemArcCenterStartEnd.Down = false;
                  barButtonItemArcCenterStartAngle.Down = false;
                  barButtonItemArcCenterStartLength.Down = false;
               }
               break;
            case 3:
               {
                  barButtonItemArc3Points.Down = false;
                  barButtonItemArcStartCenterEnd.Down = false;
                  barButtonItemArcStartCenterLength.Down = false;
                  barButtonItemAngleStartEndAngle.Down = false;
                  barButtonItemArcStartEndDirection.Down = false;
                  barButtonItemArcStartEndRadius.Down = false;
                  barButtonItemArcCenterStartEnd.Down = false;
                  barButtonItemArcCenterStartAngle.Down = false;
                  barButtonItemArcCenterStartLength.Down = false;
               }
               break;
            case 4:
               {
                  barButtonItemArc3Points.Down = false;
                  barButtonItemArcStartCenterEnd.Down = false;
                  barButtonItemArcStartCenterAngle.Down = false;
                  barButtonItemAngleStartEndAngle.Down = false;
                  barButtonItemArcStartEndDirection.Down = false;
                  barButtonItemArcStartEndRadius.Down = false;
                  barButtonItemArcCenterStartEnd.Down = false;
                  barButtonItemArcCenterStartAngle.Down = false;
                  barButtonItemArcCenterStartLength.Down = false;
               }
               break;
            case 5:
               {
                  barButtonItemArc3Points.Down = false;
                  barButtonItemArcStartCenterEnd.Down = false;
                  barButtonItemArcStartCenterAngle.Down = false;
                  barButtonItemArcStartCenterLength.Down = false;
                  barButtonItemArcStartEndDirection.Down = false;
                  barButtonItemArcStartEndRadius.Down = false;
                  barButtonItemArcCenterStartEnd.Down = false;
                  barButtonItemArcCenterStartAngle.Down = false;
                  barButtonItemArcCenterStartLength.Down = false;
               }
               break;
            case 6:
               {
                  barButtonItemArc3Points.Down = false;
                  barButtonItemArcStartCenterEnd.Down = false;
                  barButtonItemArcStartCenterAngle.Down = false;
                  barButtonItemArcStartCenterLength.Down = false;
                  barButtonItemAngleStartEndAngle.Down = false;
                  barButtonItemArcStartEndRadius.Down = false;
                  barButtonItemArcCenterStartEnd.Down = false;
                  barButtonItemArcCenterStartAngle.Down = false;
                  barButtonItemArcCenterStartLength.Down = false;
               }
               break;
            case 7:
               {
                  barButtonItemArc3Points.Down = false;
                  barButtonItemArcStartCenterEnd.Down = false;
                  barButtonItemArcStartCenterAngle.Down = false;
                  barButtonItemArcStartCenterLength.Down = false;
                  barButtonItemAngleStartEndAngle.Down = false;
                  barButtonItemArcStartEndDirection.Down = false;
                  barButtonItemArcCenterStartEnd.Down = false;
                  barButtonItemArcCenterStartAngle.Down = false;
                  barButtonItemArcCenterStartLength.Down = false;
               }
               break;
            case 8:
               {
                  barButtonItemArc3Points.Down = false;
                  barButtonItemArcStartCenterEnd.Down = false;
                  barButtonItemArcStartCenterAngle.Down = false;
                  barButtonItemArcStartCenterLength.Down = false;
                  barButtonItemAngleStartEndAngle.Down = false;
                  barButtonItemArcStartEndDirection.Down = false;
                  barButtonItemArcStartEndRadius.Down = false;
                  barButtonItemArcCenterStartAngle.Down = false;
                  barButtonItemArcCenterStartLength.Down = false;
               }
               break;
            case 9:
               {
                  barButtonItemArc3Points.Down = false;
                  barButtonItemArcStartCenterEnd.Down = false;
                  barButtonItemArcStartCenterAngle.Down = false;
                  barButtonItemArcStartCenterLength.Down = false;
                  barButtonItemAngleStartEndAngle.Down = false;
                  barButtonItemArcStartEndDirection.Down = false;
                  barButtonItemArcStartEndRadius.Down = false;
                  barButtonItemArcCenterStartEnd.Down = false;
                  barButtonItemArcCenterStartLength.Down = false;
               }
               break;
            case 10:
               {
                  barButtonItemArc3Points.Down = false;
                  barButtonItemArcStartCenterEnd.Down = false;
                  barButtonItemArcStartCenterAngle.Down = false;
                  barButtonItemArcStartCenterLength.Down = false;
                  barButtonItemAngleStartEndAngle.Down = false;
                  barButtonItemArcStartEndDirection.Down = false;
                  barButtonItemArcStartEndRadius.Down = false;
                  barButtonItemArcCenterStartEnd.Down = false;
                  barButtonItemArcCenterStartAngle.Down = false;
               }
               break;
         }
      }
      
      /// <summary>
      /// The toolbar Arc button sends mode 0 and leaves the menu's check states untouched; the menu
      /// items send modes 1 to 11.
      /// </summary>
      private void barButtonItemArc_ItemClick(object sender, ItemClickEventArgs e)
      {
         Lcad.WndExeCommand(myhLcWnd, 209, 0);
      }

      /// <summary>
      /// The command goes first and the sibling checks are cleared afterwards. The designer starts
      /// this item down, so it shows as the initial mode.
      /// </summary>
      private void barButtonItemArc3Points_ItemClick(object sender, ItemClickEventArgs e)
      {
         Lcad.WndExeCommand(myhLcWnd, 209, 1);
         ArcCheck(1);
      }

      private void barButtonItemArcStartCenterEnd_ItemClick(object sender, ItemClickEventArgs e)
      {
         Lcad.WndExeCommand(myhLcWnd, 209, 2);
         ArcCheck(2);
      }

      private void barButtonItemArcStartCenterAngle_ItemClick(object sender, ItemClickEventArgs e)
      {
         Lcad.WndExeCommand(myhLcWnd, 209, 3);
         ArcCheck(3);
      }

      private void barButtonItemArcStartCenterLength_ItemClick(object sender, ItemClickEventArgs e)
      {
         Lcad.WndExeCommand(myhLcWnd, 209, 4);
         ArcCheck(4);
      }

      private void barButtonItemAngleStartEndAngle_ItemClick(object sender, ItemClickEventArgs e)
      {
         Lcad.WndExeCommand(myhLcWnd, 209, 5);
         ArcCheck(5);
      }

      private void barButtonItemArcStartEndDirection_ItemClick(object sender, ItemClickEventArgs e)
      {
         Lcad.WndExeCommand(myhLcWnd, 209, 6);
         ArcCheck(6);
      }

      private void barButtonItemArcStartEndRadius_ItemClick(object sender, ItemClickEventArgs e)
      {
         Lcad.WndExeCommand(myhLcWnd, 209, 7);
         ArcCheck(7);
      }

      private void barButtonItemArcCenterStartEnd_ItemClick(object sender, ItemClickEventArgs e)
      {
         Lcad.WndExeCommand(myhLcWnd, 209, 8);
         ArcCheck(8);
      }

      private void barButtonItemArcCenterStartAngle_ItemClick(object sender, ItemClickEventArgs e)
      {
         Lcad.WndExeCommand(myhLcWnd, 209, 9);
         ArcCheck(9);
      }

      private void barButtonItemArcCenterStartLength_ItemClick(object sender, ItemClickEventArgs e)
      {
         Lcad.WndExeCommand(myhLcWnd, 209, 10);
         ArcCheck(10);
      }

      /// <summary>
      /// Mode 11 has no check button, so there are no siblings to clear.
      /// </summary>
      private void barButtonItemArcContinue_ItemClick(object sender, ItemClickEventArgs e)
      {
         Lcad.WndExeCommand(myhLcWnd, 209, 11);
      }

      
      /// <summary>
      /// Works like ArcCheck for the four circle modes 1 to 4; any other value changes nothing. The
      /// designer starts CenterRadius down.
      /// </summary>
      private void CircleCheck(int aCheck)
      {
         switch (aCheck)
         {
            case 1:
               {
                  barButtonItemCircleCenterDiameter.Down = false;
                  barButtonItemCircle2Points.Down = false;
                  barButtonItemCircle3Points.Down = false;
               }
               break;
            case 2:
               {
                  barButtonItemCircleCenterRadius.Down = false;
                  barButtonItemCircle2Points.Down = false;
                  barButtonItemCircle3Points.Down = false;
               }
               break;
            case 3:
               {
                  barButtonItemCircleCenterRadius.Down = false;
                  barButtonItemCircleCenterDiameter.Down = false;
                  barButtonItemCircle3Points.Down = false;
               }
               break;
            case 4:
               {
                  barButtonItemCircleCenterRadius.Down = false;
                  barButtonItemCircleCenterDiameter.Down = false;
                  barButtonItemCircle2Points.Down = false;
               }
               break;
         }
      }
      
      private void barButtonItemCircle_ItemClick(object sender, ItemClickEventArgs e)
      {
         Lcad.WndExeCommand(myhLcWnd, 208, 0);
      }

      private void barButtonItemCircleCenterRadius_ItemClick(object sender, ItemClickEventArgs e)
      {
         Lcad.WndExeCommand(myhLcWnd, 208, 1);
         CircleCheck(1);
      }

      private void barButtonItemCircleCenterDiameter_ItemClick(object sender, ItemClickEventArgs e)
      {
         Lcad.WndExeCommand(myhLcWnd, 208, 2);
         CircleCheck(2);
      }

      private void barButtonItemCircle2Points_ItemClick(object sender, ItemClickEventArgs e)
      {
         Lcad.WndExeCommand(myhLcWnd, 208, 3);
         CircleCheck(3);
      }

      private void barButtonItemCircle3Points_ItemClick(object sender, ItemClickEventArgs e)
      {
         Lcad.WndExeCommand(myhLcWnd, 208, 4);
         CircleCheck(4);
      }

      /// <summary>
      /// Ellipse counterpart with two modes: 1 clears AxisEnd and 2 clears Center. Center starts
      /// down.
      /// </summary>
      private void EllipseCheck(int aCheck)
      {
         switch (aCheck)
         {
            case 1:
               {
                  barButtonItemEllipseAxisEnd.Down = false;
               }
               break;
            case 2:
               {
                  barButtonItemEllipseCenter.Down = false;
               }
               break;
         }
      }
      
      private void barButtonItemEllipse_ItemClick(object sender, ItemClickEventArgs e)
      {
         Lcad.WndExeCommand(myhLcWnd, 210, 0);
      }

      private void barButtonItemEllipseCenter_ItemClick(object sender, ItemClickEventArgs e)
      {
         Lcad.WndExeCommand(myhLcWnd, 210, 1);
         EllipseCheck(1);
      }

      private void barButtonItemEllipseAxisEnd_ItemClick(object sender, ItemClickEventArgs e)
      {
         Lcad.WndExeCommand(myhLcWnd, 210, 2);
         EllipseCheck(2);
      }

      /// <summary>
      /// Clears the other two rectangle-mode menu checks for modes 1 to 3. Only the menu items take
      /// part; the designer gives the toolbar rectangle variants no handler.
      /// </summary>
      private void RectangleCheck(int aCheck)
      {
         switch (aCheck)
         {
            case 1:
               {
                  barButtonItemMRectangle3Points.Down = false;
                  barButtonItemMRectangleCenterSizeAngle.Down = false;
               }
               break;
            case 2:
               {
                  barButtonItemMRectangle2Points.Down = false;
                  barButtonItemMRectangleCenterSizeAngle.Down = false;
               }
               break;
            case 3:
               {
                  barButtonItemMRectangle2Points.Down = false;
                  barButtonItemMRectangle3Points.Down = false;
               }
               break;
         }
      }
      

      private void BarButtonItemRectangleItemClick(object sender, ItemClickEventArgs e)
      {
         Lcad.WndExeCommand(myhLcWnd, 207, 0);
      }

      private void BarButtonItemMRectangle2PointsItemClick(object sender, ItemClickEventArgs e)
      {
         Lcad.WndExeCommand(myhLcWnd, 207, 1);
         RectangleCheck(1);
      }

      private void BarButtonItemMRectangle3PointsItemClick(object sender, ItemClickEventArgs e)
      {
         Lcad.WndExeCommand(myhLcWnd, 207, 2);
         RectangleCheck(2);
      }

      private void BarButtonItemMRectangleCenterSizeAngleItemClick(object sender, ItemClickEventArgs e)
      {
         Lcad.WndExeCommand(myhLcWnd, 207, 3);
         RectangleCheck(3);
      }

      /// <summary>
      /// The Dimensions toolbar buttons are wired to these same handlers, so menu and toolbar share
      /// each command.
      /// </summary>
      private void barButtonItemMDimensionRotated_ItemClick(object sender, ItemClickEventArgs e)
      {
         Lcad.WndExeCommand(myhLcWnd, 231, 0);
      }

      private void barButtonItemMDimensionAligned_ItemClick(object sender, ItemClickEventArgs e)
      {
         Lcad.WndExeCommand(myhLcWnd, 232, 0);
      }

      private void barButtonItemMDimensionOrdinate_ItemClick(object sender, ItemClickEventArgs e)
      {
         Lcad.WndExeCommand(myhLcWnd, 233, 0);
      }

      private void barButtonItemMDimensionRadius_ItemClick(object sender, ItemClickEventArgs e)
      {
         Lcad.WndExeCommand(myhLcWnd, 234, 0);
      }

      private void barButtonItemMDimensionDiameter_ItemClick(object sender, ItemClickEventArgs e)
      {
         Lcad.WndExeCommand(myhLcWnd, 235, 0);
      }

      private void barButtonItemMDimensionAngular_ItemClick(object sender, ItemClickEventArgs e)
      {
         Lcad.WndExeCommand(myhLcWnd, 236, 0);
      }

      /// <summary>
      /// Shared by the Measure toolbar button and the Dimensions menu's Measure item.
      /// </summary>
      private void barButtonItemMMeasure_ItemClick(object sender, ItemClickEventArgs e)
      {
         Lcad.WndExeCommand(myhLcWnd, 124, 0);
      }
      
      /// <summary>
      /// The dialog works on the drawing handle directly. Once it closes, the property window is
      /// refreshed and sizes are resynced so any layer changes show up. The first Draw toolbar
      /// button opens it too.
      /// </summary>
      private void BarButtonItemLayersItemClick(object sender, ItemClickEventArgs e)
      {
         DlgLayers DlgLayers1 = new DlgLayers(myhDrw);
         DlgLayers1.ShowDialog(this);
         Lcad.PropwinUpdate(myhLcProp, true);
         UpdateLcadSize();
      }

      private void barButtonItemGlobalParameters_ItemClick(object sender, ItemClickEventArgs e)
      {
         Lcad.WndExeCommand(myhLcWnd, 118, 0);
      }

      private void barButtonItemDimensionStyles_ItemClick(object sender, ItemClickEventArgs e)
      {
         Lcad.WndExeCommand(myhLcWnd, 512, 0);
      }

      public event MillPressedEventHandler OnMillPressedEventHandler;

      /// <summary>
      /// Only raises the event for the host to handle, and nothing happens when no handler is
      /// attached.
      /// </summary>
      private void BarButtonItemMillItemClick(object sender, ItemClickEventArgs e)
      {
         if (OnMillPressedEventHandler != null)
         {
            OnMillPressedEventHandler(this);
         }
      }

      public event FileSavedAsCopy OnFileSavedAsCopy;
      
      /// <summary>
      /// Both panels hold library windows sized from their dimensions, so any change to them
      /// resizes all three windows.
      /// </summary>
      private void PanelControlPropertiesSizeChanged(object sender, EventArgs e)
      {
         UpdateLcadSize();
      }

      private void PanelControlCommandSizeChanged(object sender, EventArgs e)
      {
         UpdateLcadSize();
      }

      /// <summary>
      /// The four limit properties only store values. They reach the view at the next SetLimits
      /// call, so setting them later has no effect until a New, save or progress callback.
      /// </summary>
      public double XMin
      {
         get { return myXMin; }
         set { myXMin = value; }
      }

      public double YMin
      {
         get { return myYMin; }
         set { myYMin = value; }
      }

      public double XMax
      {
         get { return myXMax; }
         set { myXMax = value; }
      }

      public double YMax
      {
         get { return myYMax; }
         set { myYMax = value; }
      }

      /// <summary>
      /// Returns the raw name without the brackets GetFileName adds, and may be empty for an
      /// unsaved drawing.
      /// </summary>
      public string File
      {
         get
         {
            return Lcad.PropGetStr(myhDrw, 402);
         }
      }
      
      /// <summary>
      /// Recomputed on every read by walking each object of the drawing listed under category 5 and
      /// counting its entities. For example, objects holding 3 and 0 entities give 3, and an empty
      /// drawing gives 0.
      /// </summary>
      public int Elements
      {
         get
         {
            int aNumElements = 0;
            int aLayer = Lcad.DrwGetFirstObject(myhDrw, 5);
            while (aLayer != 0)
            {
               int aEntity = Lcad.BlockGetFirstEnt(aLayer);
               // The first entity is counted here and each further non-zero one in the loop, so
               // the zero that ends the walk is never counted.
               if (aEntity != 0)
               {
                  aNumElements++;
                  while (aEntity != 0)
                  {
                     aEntity = Lcad.BlockGetNextEnt(aLayer, aEntity);
                     if (aEntity != 0)
                     {
                        aNumElements++;
                     }
                  }
               }
               aLayer = Lcad.DrwGetNextObject(myhDrw, aLayer);
            }
            return aNumElements;
         }
      }

      /// <summary>
      /// Reuses the same drawing handle, so the current drawing is replaced, then the title and
      /// limits are refreshed.
      /// </summary>
      private void barButtonItemNew_ItemClick(object sender, ItemClickEventArgs e)
      {
         Lcad.DrwNew(myhDrw, "", myhLcWnd);
         ParentForm.Text = myText + GetFileName();
         SetLimits();
      }

      /// <summary>
      /// Passes the literal "&lt;Dialog&gt;" instead of a path. The title is rebuilt whether or not
      /// a file was loaded.
      /// </summary>
      private void barButtonItemOpen_ItemClick(object sender, ItemClickEventArgs e)
      {
         Lcad.DrwLoad(myhDrw, @"<Dialog>", panelControlView.Handle, myhLcWnd);
         ParentForm.Text = myText + GetFileName();
      }

      /// <summary>
      /// Sends the same command number that SaveAsCopy uses, then refreshes the title and limits
      /// since the name may have changed.
      /// </summary>
      private void barButtonItemSave_ItemClick(object sender, ItemClickEventArgs e)
      {
         Lcad.WndExeCommand( myhLcWnd, 4, 0 );
         ParentForm.Text = myText + GetFileName();
         SetLimits();
      }
      
      private void barButtonItemMSaveAs_ItemClick(object sender, ItemClickEventArgs e)
      {
         Lcad.WndExeCommand(myhLcWnd, 5, 0);
         ParentForm.Text = myText + GetFileName();
         SetLimits();
      }

      /// <summary>
      /// Set only by SaveAsCopy and cleared in OnEventFioProgress; it marks the next matching
      /// progress callback as the copy's.
      /// </summary>
      private bool myFileSaveAsCopy;

      /// <summary>
      /// First saves the drawing under its own name; if that fails, it returns false without
      /// writing a copy. The result is the outcome of writing the copy.
      /// </summary>
      public bool SaveAsCopy(string aFile)
      {
         bool aResult = Lcad.WndExeCommand( myhLcWnd, 4, 0 );
         if (aResult)
         {
            // The current name is kept so the drawing still refers to its own file after the copy
            // is written to aFile.
            string aFileName = Lcad.PropGetStr(myhDrw, 402);
            // Set just before the copy's save so the progress callback can tell it apart from
            // ordinary saves.
            myFileSaveAsCopy = true;
            aResult = Lcad.DrwSave(myhDrw, aFile, false, panelControlView.Handle);
            Lcad.PropPutStr(myhDrw, 402, aFileName);
         }
         return aResult;
      }
   
      /// <summary>
      /// Unlike Open, the title changes only when DrwLoad reports success, so a cancelled choice
      /// leaves the old title.
      /// </summary>
      private void barButtonItemRecent_ItemClick(object sender, ItemClickEventArgs e)
      {
         bool aLoaded = Lcad.DrwLoad(myhDrw, @"<Recent>", panelControlView.Handle, myhLcWnd);

         if (aLoaded)
         {
            ParentForm.Text = myText + GetFileName();
         }
      }

      private void barButtonItemPrint_ItemClick(object sender, ItemClickEventArgs e)
      {
         Lcad.WndExeCommand(myhLcWnd, 7, 0);
      }

      /// <summary>
      /// The File toolbar's Undo and Redo and the Edit menu's items send the same pair of commands.
      /// </summary>
      private void barButtonItemRedo_ItemClick(object sender, ItemClickEventArgs e)
      {
         Lcad.WndExeCommand(myhLcWnd, 305, 0);
      }

      private void barButtonItemUndo_ItemClick(object sender, ItemClickEventArgs e)
      {
         Lcad.WndExeCommand(myhLcWnd, 304, 0);
      }

      private void barButtonItemMUndo_ItemClick(object sender, ItemClickEventArgs e)
      {
         Lcad.WndExeCommand(myhLcWnd, 304, 0);
      }

      private void barButtonItemMRedo_ItemClick(object sender, ItemClickEventArgs e)
      {
         Lcad.WndExeCommand(myhLcWnd, 305, 0);
      }

      /// <summary>
      /// Move, Rotate, Scale, Mirror, Explode, Join and Trim are each wired to a menu item and to a
      /// Draw toolbar button.
      /// </summary>
      private void barButtonItemMMove_ItemClick(object sender, ItemClickEventArgs e)
      {
         Lcad.WndExeCommand(myhLcWnd, 308, 0);
      }

      private void barButtonItemMRotate_ItemClick(object sender, ItemClickEventArgs e)
      {
         Lcad.WndExeCommand(myhLcWnd, 309, 0);
      }

      private void barButtonItemMScale_ItemClick(object sender, ItemClickEventArgs e)
      {
         Lcad.WndExeCommand(myhLcWnd, 310, 0);
      }

      private void barButtonItemMMirror_ItemClick(object sender, ItemClickEventArgs e)
      {
         Lcad.WndExeCommand(myhLcWnd, 311, 0);
      }
      
      private void barButtonItemOffset_ItemClick(object sender, ItemClickEventArgs e)
      {
         Lcad.WndExeCommand(myhLcWnd, 320, 0);
      }

      private void barButtonItemMJoin_ItemClick(object sender, ItemClickEventArgs e)
      {
         Lcad.WndExeCommand(myhLcWnd, 314, 0);
      }

      private void barButtonItemMExplode_ItemClick(object sender, ItemClickEventArgs e)
      {
         Lcad.WndExeCommand(myhLcWnd, 312, 0);
      }

      private void barButtonItemMTrim_ItemClick(object sender, ItemClickEventArgs e)
      {
         Lcad.WndExeCommand(myhLcWnd, 318, 0);
      }

      private void barButtonItemMCut_ItemClick(object sender, ItemClickEventArgs e)
      {
         Lcad.WndExeCommand(myhLcWnd, 301, 0);
      }

      private void barButtonItemMCopy_ItemClick(object sender, ItemClickEventArgs e)
      {
         Lcad.WndExeCommand(myhLcWnd, 302, 0);
      }

      private void barButtonItemMPaste_ItemClick(object sender, ItemClickEventArgs e)
      {
         Lcad.WndExeCommand(myhLcWnd, 303, 0);
      }

      private void barButtonItemDelete_ItemClick(object sender, ItemClickEventArgs e)
      {
         Lcad.WndExeCommand(myhLcWnd, 301, 0);
      }

      /// <summary>
      /// Hiding or showing the dock panel changes the room left for the drawing panel, so sizes are
      /// resynced.
      /// </summary>
      private void barCheckItemProperties_CheckedChanged(object sender, ItemClickEventArgs e)
      {
         dockPanelProperties.Visible = barCheckItemProperties.Checked;
         UpdateLcadSize();
      }

      private void barCheckItemCommandLine_CheckedChanged(object sender, ItemClickEventArgs e)
      {
         dockPanelCommand.Visible = barCheckItemCommandLine.Checked;
         UpdateLcadSize();
      }

      /// <summary>
      /// The version string is read from the library's global property and shown with the base
      /// title.
      /// </summary>
      private void barButtonItemAbout_ItemClick(object sender, ItemClickEventArgs e)
      {
         string Version = Lcad.PropGetStr(0, 2);

         DlgAbout f = new DlgAbout(myText, Version);
         f.ShowDialog();
      }

      /// <summary>
      /// Closing the parent form raises Closed, which saves the toolbar layout.
      /// </summary>
      private void barButtonItemExit_ItemClick(object sender, ItemClickEventArgs e)
      {
         ParentForm.Close();
      }
   }
}
