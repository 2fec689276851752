namespace RaldaVia.Cad
{
   partial class CADControl
   {
      private System.ComponentModel.IContainer components = null;

      protected override void Dispose(bool disposing)
      {
         if (disposing && (components != null))
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      private void InitializeComponent()
      {
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CADControl));
         this.barManager = new DevExpress.XtraBars.BarManager();
         this.barDraw = new DevExpress.XtraBars.Bar();
         this.barButtonItem7 = new DevExpress.XtraBars.BarButtonItem();
         this.barButtonItemPoint = new DevExpress.XtraBars.BarButtonItem();
         this.barButtonItemLine = new DevExpress.XtraBars.BarButtonItem();
         this.barButtonItemPolyline = new DevExpress.XtraBars.BarButtonItem();
         this.barButtonItemRectangle = new DevExpress.XtraBars.BarButtonItem();
         this.barButtonItemCircle = new DevExpress.XtraBars.BarButtonItem();
         this.barButtonItemArc = new DevExpress.XtraBars.BarButtonItem();
         this.barButtonItemEllipse = new DevExpress.XtraBars.BarButtonItem();
         this.barButtonItemRay = new DevExpress.XtraBars.BarButtonItem();
         this.barButtonItemConstructionLine = new DevExpress.XtraBars.BarButtonItem();
         this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
         this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
         this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
         this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
         this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
         this.barButtonItemExplode = new DevExpress.XtraBars.BarButtonItem();
         this.barButtonItemJoin = new DevExpress.XtraBars.BarButtonItem();
         this.barButtonItemMeasure = new DevExpress.XtraBars.BarButtonItem();
         this.barMenu = new DevExpress.XtraBars.Bar();
         this.barSubItemFile = new DevExpress.XtraBars.BarSubItem();
         this.barButtonItemMNew = new DevExpress.XtraBars.BarButtonItem();
         this.barButtonItemMOpen = new DevExpress.XtraBars.BarButtonItem();
         this.barButtonItemRecent = new DevExpress.XtraBars.BarButtonItem();
         this.barButtonItemMSave = new DevExpress.XtraBars.BarButtonItem();
         this.barButtonItemMSaveAs = new DevExpress.XtraBars.BarButtonItem();
         this.barButtonItemPrint = new DevExpress.XtraBars.BarButtonItem();
         this.barButtonItemExit = new DevExpress.XtraBars.BarButtonItem();
         this.barSubItemEdit = new DevExpress.XtraBars.BarSubItem();
         this.barButtonItemLayers = new DevExpress.XtraBars.BarButtonItem();
         this.barButtonItemGlobalParameters = new DevExpress.XtraBars.BarButtonItem();
         this.barButtonItemDimensionStyles = new DevExpress.XtraBars.BarButtonItem();
         this.barButtonItemMUndo = new DevExpress.XtraBars.BarButtonItem();
         this.barButtonItemMRedo = new DevExpress.XtraBars.BarButtonItem();
         this.barButtonItemMCut = new DevExpress.XtraBars.BarButtonItem();
         this.barButtonItemMCopy = new DevExpress.XtraBars.BarButtonItem();
         this.barButtonItemMPaste = new DevExpress.XtraBars.BarButtonItem();
         this.barButtonItemDelete = new DevExpress.XtraBars.BarButtonItem();
         this.barButtonItemMMove = new DevExpress.XtraBars.BarButtonItem();
         this.barButtonItemMRotate = new DevExpress.XtraBars.BarButtonItem();
         this.barButtonItemMScale = new DevExpress.XtraBars.BarButtonItem();
         this.barButtonItemMMirror = new DevExpress.XtraBars.BarButtonItem();
         this.barButtonItemOffset = new DevExpress.XtraBars.BarButtonItem();
         this.barButtonItemMExplode = new DevExpress.XtraBars.BarButtonItem();
         this.barButtonItemMJoin = new DevExpress.XtraBars.BarButtonItem();
         this.barButtonItemMTrim = new DevExpress.XtraBars.BarButtonItem();
         this.barSubItemView = new DevExpress.XtraBars.BarSubItem();
         this.barCheckItemProperties = new DevExpress.XtraBars.BarCheckItem();
         this.barCheckItemCommandLine = new DevExpress.XtraBars.BarCheckItem();
         this.barButtonItemMZoomDrawing = new DevExpress.XtraBars.BarButtonItem();
         this.barButtonItem27 = new DevExpress.XtraBars.BarButtonItem();
         this.barButtonItemMZoomRealTime = new DevExpress.XtraBars.BarButtonItem();
         this.barButtonItemMZoomAll = new DevExpress.XtraBars.BarButtonItem();
         this.barButtonItem9 = new DevExpress.XtraBars.BarButtonItem();
         this.barSubItemDraw = new DevExpress.XtraBars.BarSubItem();
         this.barButtonItemMenuLine = new DevExpress.XtraBars.BarButtonItem();
         this.barButtonItemMenuPolyline = new DevExpress.XtraBars.BarButtonItem();
         this.barSubItemRectangle = new DevExpress.XtraBars.BarSubItem();
         this.barButtonItemMRectangle2Points = new DevExpress.XtraBars.BarButtonItem();
         this.barButtonItemMRectangle3Points = new DevExpress.XtraBars.BarButtonItem();
         this.barButtonItemMRectangleCenterSizeAngle = new DevExpress.XtraBars.BarButtonItem();
         this.barButtonItemMenuPolygon = new DevExpress.XtraBars.BarButtonItem();
         this.barSubItem2 = new DevExpress.XtraBars.BarSubItem();
         this.barButtonItemSingleLineText = new DevExpress.XtraBars.BarButtonItem();
         this.barButtonItemArcText = new DevExpress.XtraBars.BarButtonItem();
         this.barSubItemMenuArc = new DevExpress.XtraBars.BarSubItem();
         this.barButtonItemArc3Points = new DevExpress.XtraBars.BarButtonItem();
         this.barButtonItemArcStartCenterEnd = new DevExpress.XtraBars.BarButtonItem();
         this.barButtonItemArcStartCenterAngle = new DevExpress.XtraBars.BarButtonItem();
         this.barButtonItemArcStartCenterLength = new DevExpress.XtraBars.BarButtonItem();
         this.barButtonItemAngleStartEndAngle = new DevExpress.XtraBars.BarButtonItem();
         this.barButtonItemArcStartEndDirection = new DevExpress.XtraBars.BarButtonItem();
         this.barButtonItemArcStartEndRadius = new DevExpress.XtraBars.BarButtonItem();
         this.barButtonItemArcCenterStartEnd = new DevExpress.XtraBars.BarButtonItem();
         this.barButtonItemArcCenterStartAngle = new DevExpress.XtraBars.BarButtonItem();
         this.barButtonItemArcCenterStartLength = new DevExpress.XtraBars.BarButtonItem();
         this.barButtonItemArcContinue = new DevExpress.XtraBars.BarButtonItem();
         this.barSubItemMenuCircle = new DevExpress.XtraBars.BarSubItem();
         this.barButtonItemCircleCenterRadius = new DevExpress.XtraBars.BarButtonItem();
         this.barButtonItemCircleCenterDiameter = new DevExpress.XtraBars.BarButtonItem();
         this.barButtonItemCircle2Points = new DevExpress.XtraBars.BarButtonItem();
         this.barButtonItemCircle3Points = new DevExpress.XtraBars.BarButtonItem();
         this.barSubItemMenuEllipse = new DevExpress.XtraBars.BarSubItem();
         this.barButtonItemEllipseCenter = new DevExpress.XtraBars.BarButtonItem();
         this.barButtonItemEllipseAxisEnd = new DevExpress.XtraBars.BarButtonItem();
         this.barButtonItemMenuRay = new DevExpress.XtraBars.BarButtonItem();
         this.barButtonItemMConstructionLine = new DevExpress.XtraBars.BarButtonItem();
         this.barButtonItemMPoint = new DevExpress.XtraBars.BarButtonItem();
         this.barSubItemDimensions = new DevExpress.XtraBars.BarSubItem();
         this.barButtonItemMDimensionRotated = new DevExpress.XtraBars.BarButtonItem();
         this.barButtonItemMDimensionAligned = new DevExpress.XtraBars.BarButtonItem();
         this.barButtonItemMDimensionOrdinate = new DevExpress.XtraBars.BarButtonItem();
         this.barButtonItemMDimensionRadius = new DevExpress.XtraBars.BarButtonItem();
         this.barButtonItemMDimensionDiameter = new DevExpress.XtraBars.BarButtonItem();
         this.barButtonItemMDimensionAngular = new DevExpress.XtraBars.BarButtonItem();
         this.barButtonItemMMeasure = new DevExpress.XtraBars.BarButtonItem();
         this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
         this.barButtonItemAbout = new DevExpress.XtraBars.BarButtonItem();
         this.barButtonItemMill = new DevExpress.XtraBars.BarButtonItem();
         this.bar3 = new DevExpress.XtraBars.Bar();
         this.barStaticItemCoordinates = new DevExpress.XtraBars.BarStaticItem();
         this.barButtonItemGrid = new DevExpress.XtraBars.BarButtonItem();
         this.barButtonItemSnap = new DevExpress.XtraBars.BarButtonItem();
         this.barButtonItemOrtho = new DevExpress.XtraBars.BarButtonItem();
         this.barCheckItemPolar = new DevExpress.XtraBars.BarCheckItem();
         this.barCheckItemOSNAP = new DevExpress.XtraBars.BarCheckItem();
         this.barSnap = new DevExpress.XtraBars.Bar();
         this.barButtonItemSnapEndPoint = new DevExpress.XtraBars.BarButtonItem();
         this.barButtonItemSnapMidpoint = new DevExpress.XtraBars.BarButtonItem();
         this.barButtonItemSnapToCenter = new DevExpress.XtraBars.BarButtonItem();
         this.barButtonItemSnapToTangent = new DevExpress.XtraBars.BarButtonItem();
         this.barButtonItemSnapToPoint = new DevExpress.XtraBars.BarButtonItem();
         this.barFile = new DevExpress.XtraBars.Bar();
         this.barButtonItemNew = new DevExpress.XtraBars.BarButtonItem();
         this.barButtonItem41 = new DevExpress.XtraBars.BarButtonItem();
         this.barButtonItem42 = new DevExpress.XtraBars.BarButtonItem();
         this.barButtonItemUndo = new DevExpress.XtraBars.BarButtonItem();
         this.barButtonItemRedo = new DevExpress.XtraBars.BarButtonItem();
         this.barButtonItemZoomDrawing = new DevExpress.XtraBars.BarButtonItem();
         this.barButtonItemZoomWindow = new DevExpress.XtraBars.BarButtonItem();
         this.barButtonItemZoomAll = new DevExpress.XtraBars.BarButtonItem();
         this.barButtonItemPan = new DevExpress.XtraBars.BarButtonItem();
         this.barDimensions = new DevExpress.XtraBars.Bar();
         this.barButtonItemRotedDimension = new DevExpress.XtraBars.BarButtonItem();
         this.barButtonItemAligned = new DevExpress.XtraBars.BarButtonItem();
         this.barButtonItemOrdinate = new DevExpress.XtraBars.BarButtonItem();
         this.barButtonItemRadius = new DevExpress.XtraBars.BarButtonItem();
         this.barButtonItemDiameter = new DevExpress.XtraBars.BarButtonItem();
         this.barButtonItemAngular = new DevExpress.XtraBars.BarButtonItem();
         this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
         this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
         this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
         this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
         this.dockManager = new DevExpress.XtraBars.Docking.DockManager();
         this.dockPanelProperties = new DevExpress.XtraBars.Docking.DockPanel();
         this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
         this.panelControlProperties = new DevExpress.XtraEditors.PanelControl();
         this.dockPanelCommand = new DevExpress.XtraBars.Docking.DockPanel();
         this.controlContainer = new DevExpress.XtraBars.Docking.ControlContainer();
         this.panelControlCommand = new DevExpress.XtraEditors.PanelControl();
         this.imageCollection24 = new DevExpress.Utils.ImageCollection();
         this.barButtonItemRectangle2Points = new DevExpress.XtraBars.BarButtonItem();
         this.barButtonItemRectangle3Points = new DevExpress.XtraBars.BarButtonItem();
         this.barButtonItemRectangleCenterSizeAngle = new DevExpress.XtraBars.BarButtonItem();
         this.repositoryItemTextEditCoordinates = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
         this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
         this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
         this.panelControlCad = new DevExpress.XtraEditors.PanelControl();
         this.panelControlView = new DevExpress.XtraEditors.PanelControl();
         this.imageCollection16 = new DevExpress.Utils.ImageCollection();
         ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.dockManager)).BeginInit();
         this.dockPanelProperties.SuspendLayout();
         this.dockPanel1_Container.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.panelControlProperties)).BeginInit();
         this.dockPanelCommand.SuspendLayout();
         this.controlContainer.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.panelControlCommand)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.imageCollection24)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditCoordinates)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.panelControlCad)).BeginInit();
         this.panelControlCad.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.panelControlView)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.imageCollection16)).BeginInit();
         this.SuspendLayout();
         // 
         // barManager
         // 
         this.barManager.AllowCustomization = false;
         this.barManager.AllowQuickCustomization = false;
         this.barManager.AllowShowToolbarsPopup = false;
         this.barManager.AutoSaveInRegistry = true;
         this.barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.barDraw,
            this.barMenu,
            this.bar3,
            this.barSnap,
            this.barFile,
            this.barDimensions});
         this.barManager.DockControls.Add(this.barDockControlTop);
         this.barManager.DockControls.Add(this.barDockControlBottom);
         this.barManager.DockControls.Add(this.barDockControlLeft);
         this.barManager.DockControls.Add(this.barDockControlRight);
         this.barManager.DockManager = this.dockManager;
         this.barManager.Form = this;
         this.barManager.Images = this.imageCollection24;
         this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemLine,
            this.barButtonItemPolyline,
            this.barButtonItemRectangle,
            this.barButtonItemCircle,
            this.barButtonItemArc,
            this.barButtonItemGrid,
            this.barButtonItemSnapEndPoint,
            this.barStaticItemCoordinates,
            this.barButtonItemEllipse,
            this.barButtonItemSnap,
            this.barButtonItemOrtho,
            this.barSubItemFile,
            this.barButtonItemMOpen,
            this.barButtonItemMSave,
            this.barButtonItemMSaveAs,
            this.barButtonItemMNew,
            this.barSubItemView,
            this.barButtonItemRay,
            this.barButtonItemConstructionLine,
            this.barButtonItemUndo,
            this.barButtonItemRedo,
            this.barButtonItemZoomDrawing,
            this.barButtonItemZoomAll,
            this.barButtonItemPan,
            this.barButtonItemZoomWindow,
            this.barSubItemDimensions,
            this.barButtonItemSnapMidpoint,
            this.barButtonItemSnapToCenter,
            this.barButtonItemSnapToTangent,
            this.barButtonItemSnapToPoint,
            this.barSubItemDraw,
            this.barSubItemMenuArc,
            this.barSubItemMenuCircle,
            this.barButtonItemMenuLine,
            this.barButtonItemMenuPolyline,
            this.barButtonItemMenuRay,
            this.barButtonItemMConstructionLine,
            this.barButtonItemMPoint,
            this.barButtonItemMenuPolygon,
            this.barButtonItemArc3Points,
            this.barButtonItemArcStartCenterEnd,
            this.barButtonItemArcStartCenterAngle,
            this.barButtonItemArcStartCenterLength,
            this.barButtonItemAngleStartEndAngle,
            this.barButtonItemArcStartEndDirection,
            this.barButtonItemArcStartEndRadius,
            this.barButtonItemArcCenterStartEnd,
            this.barButtonItemArcCenterStartAngle,
            this.barButtonItemArcCenterStartLength,
            this.barButtonItemArcContinue,
            this.barButtonItemCircleCenterRadius,
            this.barButtonItemCircleCenterDiameter,
            this.barButtonItemCircle2Points,
            this.barButtonItemCircle3Points,
            this.barSubItemMenuEllipse,
            this.barButtonItemEllipseCenter,
            this.barButtonItemEllipseAxisEnd,
            this.barButtonItemRectangle2Points,
            this.barButtonItemRectangle3Points,
            this.barButtonItemRectangleCenterSizeAngle,
            this.barCheckItemCommandLine,
            this.barCheckItemProperties,
            this.barButtonItem27,
            this.barButtonItemMDimensionRotated,
            this.barButtonItemMDimensionAligned,
            this.barButtonItemMDimensionOrdinate,
            this.barButtonItemMDimensionRadius,
            this.barButtonItemMDimensionDiameter,
            this.barButtonItemMDimensionAngular,
            this.barSubItemEdit,
            this.barButtonItemLayers,
            this.barButtonItemMUndo,
            this.barButtonItemMRedo,
            this.barButtonItemMCut,
            this.barButtonItemMCopy,
            this.barButtonItemMPaste,
            this.barButtonItemNew,
            this.barButtonItem41,
            this.barButtonItem42,
            this.barCheckItemPolar,
            this.barCheckItemOSNAP,
            this.barButtonItemPoint,
            this.barSubItemRectangle,
            this.barButtonItemMRectangle2Points,
            this.barButtonItemMRectangle3Points,
            this.barButtonItemMRectangleCenterSizeAngle,
            this.barButtonItemRotedDimension,
            this.barButtonItemMill,
            this.barButtonItemAligned,
            this.barButtonItemOrdinate,
            this.barButtonItemRadius,
            this.barButtonItemDiameter,
            this.barButtonItemAngular,
            this.barButtonItemDelete,
            this.barButtonItemMMove,
            this.barButtonItemMRotate,
            this.barButtonItemMScale,
            this.barButtonItemMMirror,
            this.barButtonItemMExplode,
            this.barButtonItemMZoomDrawing,
            this.barButtonItemMZoomAll,
            this.barButtonItem9,
            this.barButtonItemMZoomRealTime,
            this.barButtonItemMJoin,
            this.barButtonItemExit,
            this.barButtonItem1,
            this.barButtonItem2,
            this.barButtonItem3,
            this.barButtonItem4,
            this.barButtonItemExplode,
            this.barButtonItemJoin,
            this.barButtonItem7,
            this.barButtonItemMeasure,
            this.barButtonItemRecent,
            this.barButtonItemPrint,
            this.barButtonItemMMeasure,
            this.barButtonItemMTrim,
            this.barButtonItem5,
            this.barButtonItemGlobalParameters,
            this.barButtonItemDimensionStyles,
            this.barButtonItemOffset,
            this.barButtonItemAbout,
            this.barSubItem1,
            this.barSubItem2,
            this.barButtonItemSingleLineText,
            this.barButtonItemArcText});
         this.barManager.MainMenu = this.barMenu;
         this.barManager.MaxItemId = 152;
         this.barManager.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEditCoordinates,
            this.repositoryItemTextEdit1,
            this.repositoryItemTextEdit2});
         this.barManager.StatusBar = this.bar3;
         // 
         // barDraw
         // 
         this.barDraw.BarName = "Draw";
         this.barDraw.DockCol = 1;
         this.barDraw.DockRow = 1;
         this.barDraw.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
         this.barDraw.FloatLocation = new System.Drawing.Point(645, 151);
         this.barDraw.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem7),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemPoint, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemLine),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemPolyline),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemRectangle),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemCircle),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemArc),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemEllipse),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemRay, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemConstructionLine),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem5, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem3),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem4),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemExplode),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemJoin),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemMeasure, true)});
         this.barDraw.Offset = 237;
         this.barDraw.OptionsBar.AllowQuickCustomization = false;
         resources.ApplyResources(this.barDraw, "barDraw");
         // 
         // barButtonItem7
         // 
         resources.ApplyResources(this.barButtonItem7, "barButtonItem7");
         this.barButtonItem7.Id = 137;
         this.barButtonItem7.ImageIndex = 13;
         this.barButtonItem7.Name = "barButtonItem7";
         this.barButtonItem7.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItemLayersItemClick);
         // 
         // barButtonItemPoint
         // 
         resources.ApplyResources(this.barButtonItemPoint, "barButtonItemPoint");
         this.barButtonItemPoint.Id = 102;
         this.barButtonItemPoint.ImageIndex = 17;
         this.barButtonItemPoint.Name = "barButtonItemPoint";
         this.barButtonItemPoint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemPoint_ItemClick);
         // 
         // barButtonItemLine
         // 
         resources.ApplyResources(this.barButtonItemLine, "barButtonItemLine");
         this.barButtonItemLine.Id = 0;
         this.barButtonItemLine.ImageIndex = 4;
         this.barButtonItemLine.Name = "barButtonItemLine";
         this.barButtonItemLine.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemLine_ItemClick);
         // 
         // barButtonItemPolyline
         // 
         resources.ApplyResources(this.barButtonItemPolyline, "barButtonItemPolyline");
         this.barButtonItemPolyline.Id = 1;
         this.barButtonItemPolyline.ImageIndex = 18;
         this.barButtonItemPolyline.Name = "barButtonItemPolyline";
         this.barButtonItemPolyline.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemPolyline_ItemClick);
         // 
         // barButtonItemRectangle
         // 
         resources.ApplyResources(this.barButtonItemRectangle, "barButtonItemRectangle");
         this.barButtonItemRectangle.Id = 2;
         this.barButtonItemRectangle.ImageIndex = 5;
         this.barButtonItemRectangle.Name = "barButtonItemRectangle";
         this.barButtonItemRectangle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItemRectangleItemClick);
         // 
         // barButtonItemCircle
         // 
         resources.ApplyResources(this.barButtonItemCircle, "barButtonItemCircle");
         this.barButtonItemCircle.Id = 3;
         this.barButtonItemCircle.ImageIndex = 2;
         this.barButtonItemCircle.Name = "barButtonItemCircle";
         this.barButtonItemCircle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCircle_ItemClick);
         // 
         // barButtonItemArc
         // 
         resources.ApplyResources(this.barButtonItemArc, "barButtonItemArc");
         this.barButtonItemArc.Id = 4;
         this.barButtonItemArc.ImageIndex = 3;
         this.barButtonItemArc.Name = "barButtonItemArc";
         this.barButtonItemArc.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemArc_ItemClick);
         // 
         // barButtonItemEllipse
         // 
         resources.ApplyResources(this.barButtonItemEllipse, "barButtonItemEllipse");
         this.barButtonItemEllipse.Id = 15;
         this.barButtonItemEllipse.ImageIndex = 16;
         this.barButtonItemEllipse.Name = "barButtonItemEllipse";
         this.barButtonItemEllipse.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemEllipse_ItemClick);
         // 
         // barButtonItemRay
         // 
         resources.ApplyResources(this.barButtonItemRay, "barButtonItemRay");
         this.barButtonItemRay.Id = 27;
         this.barButtonItemRay.ImageIndex = 14;
         this.barButtonItemRay.Name = "barButtonItemRay";
         this.barButtonItemRay.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemRay_ItemClick);
         // 
         // barButtonItemConstructionLine
         // 
         resources.ApplyResources(this.barButtonItemConstructionLine, "barButtonItemConstructionLine");
         this.barButtonItemConstructionLine.Id = 28;
         this.barButtonItemConstructionLine.ImageIndex = 15;
         this.barButtonItemConstructionLine.Name = "barButtonItemConstructionLine";
         this.barButtonItemConstructionLine.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemConstructionLine_ItemClick);
         // 
         // barButtonItem5
         // 
         resources.ApplyResources(this.barButtonItem5, "barButtonItem5");
         this.barButtonItem5.Id = 143;
         this.barButtonItem5.ImageIndex = 27;
         this.barButtonItem5.Name = "barButtonItem5";
         this.barButtonItem5.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemMTrim_ItemClick);
         // 
         // barButtonItem1
         // 
         resources.ApplyResources(this.barButtonItem1, "barButtonItem1");
         this.barButtonItem1.Id = 131;
         this.barButtonItem1.ImageIndex = 20;
         this.barButtonItem1.Name = "barButtonItem1";
         this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemMMove_ItemClick);
         // 
         // barButtonItem2
         // 
         resources.ApplyResources(this.barButtonItem2, "barButtonItem2");
         this.barButtonItem2.Id = 132;
         this.barButtonItem2.ImageIndex = 23;
         this.barButtonItem2.Name = "barButtonItem2";
         this.barButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemMRotate_ItemClick);
         // 
         // barButtonItem3
         // 
         resources.ApplyResources(this.barButtonItem3, "barButtonItem3");
         this.barButtonItem3.Id = 133;
         this.barButtonItem3.ImageIndex = 21;
         this.barButtonItem3.Name = "barButtonItem3";
         this.barButtonItem3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemMScale_ItemClick);
         // 
         // barButtonItem4
         // 
         resources.ApplyResources(this.barButtonItem4, "barButtonItem4");
         this.barButtonItem4.Id = 134;
         this.barButtonItem4.ImageIndex = 22;
         this.barButtonItem4.Name = "barButtonItem4";
         this.barButtonItem4.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemMMirror_ItemClick);
         // 
         // barButtonItemExplode
         // 
         resources.ApplyResources(this.barButtonItemExplode, "barButtonItemExplode");
         this.barButtonItemExplode.Id = 135;
         this.barButtonItemExplode.ImageIndex = 26;
         this.barButtonItemExplode.Name = "barButtonItemExplode";
         this.barButtonItemExplode.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemMExplode_ItemClick);
         // 
         // barButtonItemJoin
         // 
         resources.ApplyResources(this.barButtonItemJoin, "barButtonItemJoin");
         this.barButtonItemJoin.Id = 136;
         this.barButtonItemJoin.ImageIndex = 25;
         this.barButtonItemJoin.Name = "barButtonItemJoin";
         this.barButtonItemJoin.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemMJoin_ItemClick);
         // 
         // barButtonItemMeasure
         // 
         resources.ApplyResources(this.barButtonItemMeasure, "barButtonItemMeasure");
         this.barButtonItemMeasure.Id = 138;
         this.barButtonItemMeasure.ImageIndex = 24;
         this.barButtonItemMeasure.Name = "barButtonItemMeasure";
         this.barButtonItemMeasure.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemMMeasure_ItemClick);
         // 
         // barMenu
         // 
         this.barMenu.BarName = "Hauptmenü";
         this.barMenu.DockCol = 0;
         this.barMenu.DockRow = 0;
         this.barMenu.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
         this.barMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemFile),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemEdit),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemView),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemDraw),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemDimensions),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemMill, true)});
         this.barMenu.OptionsBar.AllowQuickCustomization = false;
         this.barMenu.OptionsBar.DrawDragBorder = false;
         this.barMenu.OptionsBar.UseWholeRow = true;
         resources.ApplyResources(this.barMenu, "barMenu");
         // 
         // barSubItemFile
         // 
         resources.ApplyResources(this.barSubItemFile, "barSubItemFile");
         this.barSubItemFile.Id = 18;
         this.barSubItemFile.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemMNew),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemMOpen),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemRecent),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemMSave),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemMSaveAs),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemPrint, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemExit, true)});
         this.barSubItemFile.Name = "barSubItemFile";
         // 
         // barButtonItemMNew
         // 
         resources.ApplyResources(this.barButtonItemMNew, "barButtonItemMNew");
         this.barButtonItemMNew.Id = 22;
         this.barButtonItemMNew.Name = "barButtonItemMNew";
         this.barButtonItemMNew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemNew_ItemClick);
         // 
         // barButtonItemMOpen
         // 
         resources.ApplyResources(this.barButtonItemMOpen, "barButtonItemMOpen");
         this.barButtonItemMOpen.Id = 19;
         this.barButtonItemMOpen.Name = "barButtonItemMOpen";
         this.barButtonItemMOpen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemOpen_ItemClick);
         // 
         // barButtonItemRecent
         // 
         resources.ApplyResources(this.barButtonItemRecent, "barButtonItemRecent");
         this.barButtonItemRecent.Id = 139;
         this.barButtonItemRecent.Name = "barButtonItemRecent";
         this.barButtonItemRecent.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemRecent_ItemClick);
         // 
         // barButtonItemMSave
         // 
         resources.ApplyResources(this.barButtonItemMSave, "barButtonItemMSave");
         this.barButtonItemMSave.Id = 20;
         this.barButtonItemMSave.Name = "barButtonItemMSave";
         this.barButtonItemMSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSave_ItemClick);
         // 
         // barButtonItemMSaveAs
         // 
         resources.ApplyResources(this.barButtonItemMSaveAs, "barButtonItemMSaveAs");
         this.barButtonItemMSaveAs.Id = 21;
         this.barButtonItemMSaveAs.Name = "barButtonItemMSaveAs";
         this.barButtonItemMSaveAs.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemMSaveAs_ItemClick);
         // 
         // barButtonItemPrint
         // 
         resources.ApplyResources(this.barButtonItemPrint, "barButtonItemPrint");
         this.barButtonItemPrint.Id = 140;
         this.barButtonItemPrint.Name = "barButtonItemPrint";
         this.barButtonItemPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemPrint_ItemClick);
         // 
         // barButtonItemExit
         // 
         resources.ApplyResources(this.barButtonItemExit, "barButtonItemExit");
         this.barButtonItemExit.Id = 130;
         this.barButtonItemExit.Name = "barButtonItemExit";
         this.barButtonItemExit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemExit_ItemClick);
         // 
         // barSubItemEdit
         // 
         resources.ApplyResources(this.barSubItemEdit, "barSubItemEdit");
         this.barSubItemEdit.Id = 89;
         this.barSubItemEdit.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemLayers),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGlobalParameters),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemDimensionStyles),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemMUndo, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemMRedo),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemMCut, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemMCopy),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemMPaste),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemDelete),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemMMove, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemMRotate),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemMScale),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemMMirror),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemOffset),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemMExplode, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemMJoin),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemMTrim, true)});
         this.barSubItemEdit.Name = "barSubItemEdit";
         // 
         // barButtonItemLayers
         // 
         resources.ApplyResources(this.barButtonItemLayers, "barButtonItemLayers");
         this.barButtonItemLayers.Id = 90;
         this.barButtonItemLayers.Name = "barButtonItemLayers";
         this.barButtonItemLayers.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItemLayersItemClick);
         // 
         // barButtonItemGlobalParameters
         // 
         resources.ApplyResources(this.barButtonItemGlobalParameters, "barButtonItemGlobalParameters");
         this.barButtonItemGlobalParameters.Id = 144;
         this.barButtonItemGlobalParameters.Name = "barButtonItemGlobalParameters";
         this.barButtonItemGlobalParameters.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemGlobalParameters_ItemClick);
         // 
         // barButtonItemDimensionStyles
         // 
         resources.ApplyResources(this.barButtonItemDimensionStyles, "barButtonItemDimensionStyles");
         this.barButtonItemDimensionStyles.Id = 145;
         this.barButtonItemDimensionStyles.Name = "barButtonItemDimensionStyles";
         this.barButtonItemDimensionStyles.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemDimensionStyles_ItemClick);
         // 
         // barButtonItemMUndo
         // 
         resources.ApplyResources(this.barButtonItemMUndo, "barButtonItemMUndo");
         this.barButtonItemMUndo.Id = 91;
         this.barButtonItemMUndo.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Z));
         this.barButtonItemMUndo.Name = "barButtonItemMUndo";
         this.barButtonItemMUndo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemMUndo_ItemClick);
         // 
         // barButtonItemMRedo
         // 
         resources.ApplyResources(this.barButtonItemMRedo, "barButtonItemMRedo");
         this.barButtonItemMRedo.Id = 92;
         this.barButtonItemMRedo.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Y));
         this.barButtonItemMRedo.Name = "barButtonItemMRedo";
         this.barButtonItemMRedo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemMRedo_ItemClick);
         // 
         // barButtonItemMCut
         // 
         resources.ApplyResources(this.barButtonItemMCut, "barButtonItemMCut");
         this.barButtonItemMCut.Id = 93;
         this.barButtonItemMCut.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X));
         this.barButtonItemMCut.Name = "barButtonItemMCut";
         this.barButtonItemMCut.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemMCut_ItemClick);
         // 
         // barButtonItemMCopy
         // 
         resources.ApplyResources(this.barButtonItemMCopy, "barButtonItemMCopy");
         this.barButtonItemMCopy.Id = 94;
         this.barButtonItemMCopy.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C));
         this.barButtonItemMCopy.Name = "barButtonItemMCopy";
         this.barButtonItemMCopy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemMCopy_ItemClick);
         // 
         // barButtonItemMPaste
         // 
         resources.ApplyResources(this.barButtonItemMPaste, "barButtonItemMPaste");
         this.barButtonItemMPaste.Id = 95;
         this.barButtonItemMPaste.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V));
         this.barButtonItemMPaste.Name = "barButtonItemMPaste";
         this.barButtonItemMPaste.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemMPaste_ItemClick);
         // 
         // barButtonItemDelete
         // 
         resources.ApplyResources(this.barButtonItemDelete, "barButtonItemDelete");
         this.barButtonItemDelete.Id = 115;
         this.barButtonItemDelete.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.Delete);
         this.barButtonItemDelete.Name = "barButtonItemDelete";
         this.barButtonItemDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemDelete_ItemClick);
         // 
         // barButtonItemMMove
         // 
         resources.ApplyResources(this.barButtonItemMMove, "barButtonItemMMove");
         this.barButtonItemMMove.Id = 116;
         this.barButtonItemMMove.Name = "barButtonItemMMove";
         this.barButtonItemMMove.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemMMove_ItemClick);
         // 
         // barButtonItemMRotate
         // 
         resources.ApplyResources(this.barButtonItemMRotate, "barButtonItemMRotate");
         this.barButtonItemMRotate.Id = 117;
         this.barButtonItemMRotate.Name = "barButtonItemMRotate";
         this.barButtonItemMRotate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemMRotate_ItemClick);
         // 
         // barButtonItemMScale
         // 
         resources.ApplyResources(this.barButtonItemMScale, "barButtonItemMScale");
         this.barButtonItemMScale.Id = 118;
         this.barButtonItemMScale.Name = "barButtonItemMScale";
         this.barButtonItemMScale.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemMScale_ItemClick);
         // 
         // barButtonItemMMirror
         // 
         resources.ApplyResources(this.barButtonItemMMirror, "barButtonItemMMirror");
         this.barButtonItemMMirror.Id = 119;
         this.barButtonItemMMirror.Name = "barButtonItemMMirror";
         this.barButtonItemMMirror.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemMMirror_ItemClick);
         // 
         // barButtonItemOffset
         // 
         resources.ApplyResources(this.barButtonItemOffset, "barButtonItemOffset");
         this.barButtonItemOffset.Id = 146;
         this.barButtonItemOffset.Name = "barButtonItemOffset";
         this.barButtonItemOffset.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemOffset_ItemClick);
         // 
         // barButtonItemMExplode
         // 
         resources.ApplyResources(this.barButtonItemMExplode, "barButtonItemMExplode");
         this.barButtonItemMExplode.Id = 120;
         this.barButtonItemMExplode.Name = "barButtonItemMExplode";
         this.barButtonItemMExplode.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemMExplode_ItemClick);
         // 
         // barButtonItemMJoin
         // 
         resources.ApplyResources(this.barButtonItemMJoin, "barButtonItemMJoin");
         this.barButtonItemMJoin.Id = 127;
         this.barButtonItemMJoin.Name = "barButtonItemMJoin";
         this.barButtonItemMJoin.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemMJoin_ItemClick);
         // 
         // barButtonItemMTrim
         // 
         resources.ApplyResources(this.barButtonItemMTrim, "barButtonItemMTrim");
         this.barButtonItemMTrim.Id = 142;
         this.barButtonItemMTrim.Name = "barButtonItemMTrim";
         this.barButtonItemMTrim.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemMTrim_ItemClick);
         // 
         // barSubItemView
         // 
         resources.ApplyResources(this.barSubItemView, "barSubItemView");
         this.barSubItemView.Id = 26;
         this.barSubItemView.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemProperties),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemCommandLine),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemMZoomDrawing, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem27),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemMZoomRealTime),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemMZoomAll),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem9)});
         this.barSubItemView.Name = "barSubItemView";
         // 
         // barCheckItemProperties
         // 
         resources.ApplyResources(this.barCheckItemProperties, "barCheckItemProperties");
         this.barCheckItemProperties.Id = 81;
         this.barCheckItemProperties.Name = "barCheckItemProperties";
         this.barCheckItemProperties.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItemProperties_CheckedChanged);
         // 
         // barCheckItemCommandLine
         // 
         resources.ApplyResources(this.barCheckItemCommandLine, "barCheckItemCommandLine");
         this.barCheckItemCommandLine.Id = 80;
         this.barCheckItemCommandLine.Name = "barCheckItemCommandLine";
         this.barCheckItemCommandLine.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItemCommandLine_CheckedChanged);
         // 
         // barButtonItemMZoomDrawing
         // 
         resources.ApplyResources(this.barButtonItemMZoomDrawing, "barButtonItemMZoomDrawing");
         this.barButtonItemMZoomDrawing.Id = 121;
         this.barButtonItemMZoomDrawing.Name = "barButtonItemMZoomDrawing";
         this.barButtonItemMZoomDrawing.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemZoomDrawing_ItemClick);
         // 
         // barButtonItem27
         // 
         resources.ApplyResources(this.barButtonItem27, "barButtonItem27");
         this.barButtonItem27.Id = 82;
         this.barButtonItem27.Name = "barButtonItem27";
         this.barButtonItem27.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemZoomWindow_ItemClick);
         // 
         // barButtonItemMZoomRealTime
         // 
         resources.ApplyResources(this.barButtonItemMZoomRealTime, "barButtonItemMZoomRealTime");
         this.barButtonItemMZoomRealTime.Id = 125;
         this.barButtonItemMZoomRealTime.Name = "barButtonItemMZoomRealTime";
         this.barButtonItemMZoomRealTime.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemZoomRealTime_ItemClick);
         // 
         // barButtonItemMZoomAll
         // 
         resources.ApplyResources(this.barButtonItemMZoomAll, "barButtonItemMZoomAll");
         this.barButtonItemMZoomAll.Id = 122;
         this.barButtonItemMZoomAll.Name = "barButtonItemMZoomAll";
         this.barButtonItemMZoomAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemZoomAll_ItemClick);
         // 
         // barButtonItem9
         // 
         resources.ApplyResources(this.barButtonItem9, "barButtonItem9");
         this.barButtonItem9.Id = 123;
         this.barButtonItem9.Name = "barButtonItem9";
         this.barButtonItem9.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemPan_ItemClick);
         // 
         // barSubItemDraw
         // 
         resources.ApplyResources(this.barSubItemDraw, "barSubItemDraw");
         this.barSubItemDraw.Id = 45;
         this.barSubItemDraw.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemMenuLine),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemMenuPolyline),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemRectangle),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemMenuPolygon),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem2, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemMenuArc),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemMenuCircle),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemMenuEllipse),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemMenuRay, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemMConstructionLine),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemMPoint, true)});
         this.barSubItemDraw.Name = "barSubItemDraw";
         // 
         // barButtonItemMenuLine
         // 
         resources.ApplyResources(this.barButtonItemMenuLine, "barButtonItemMenuLine");
         this.barButtonItemMenuLine.Id = 49;
         this.barButtonItemMenuLine.Name = "barButtonItemMenuLine";
         this.barButtonItemMenuLine.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemLine_ItemClick);
         // 
         // barButtonItemMenuPolyline
         // 
         resources.ApplyResources(this.barButtonItemMenuPolyline, "barButtonItemMenuPolyline");
         this.barButtonItemMenuPolyline.Id = 50;
         this.barButtonItemMenuPolyline.Name = "barButtonItemMenuPolyline";
         this.barButtonItemMenuPolyline.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemPolyline_ItemClick);
         // 
         // barSubItemRectangle
         // 
         resources.ApplyResources(this.barSubItemRectangle, "barSubItemRectangle");
         this.barSubItemRectangle.Id = 104;
         this.barSubItemRectangle.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemMRectangle2Points),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemMRectangle3Points),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemMRectangleCenterSizeAngle)});
         this.barSubItemRectangle.Name = "barSubItemRectangle";
         // 
         // barButtonItemMRectangle2Points
         // 
         this.barButtonItemMRectangle2Points.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
         resources.ApplyResources(this.barButtonItemMRectangle2Points, "barButtonItemMRectangle2Points");
         this.barButtonItemMRectangle2Points.Down = true;
         this.barButtonItemMRectangle2Points.Id = 105;
         this.barButtonItemMRectangle2Points.Name = "barButtonItemMRectangle2Points";
         this.barButtonItemMRectangle2Points.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItemMRectangle2PointsItemClick);
         // 
         // barButtonItemMRectangle3Points
         // 
         this.barButtonItemMRectangle3Points.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
         resources.ApplyResources(this.barButtonItemMRectangle3Points, "barButtonItemMRectangle3Points");
         this.barButtonItemMRectangle3Points.Id = 106;
         this.barButtonItemMRectangle3Points.Name = "barButtonItemMRectangle3Points";
         this.barButtonItemMRectangle3Points.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItemMRectangle3PointsItemClick);
         // 
         // barButtonItemMRectangleCenterSizeAngle
         // 
         this.barButtonItemMRectangleCenterSizeAngle.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
         resources.ApplyResources(this.barButtonItemMRectangleCenterSizeAngle, "barButtonItemMRectangleCenterSizeAngle");
         this.barButtonItemMRectangleCenterSizeAngle.Id = 107;
         this.barButtonItemMRectangleCenterSizeAngle.Name = "barButtonItemMRectangleCenterSizeAngle";
         this.barButtonItemMRectangleCenterSizeAngle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItemMRectangleCenterSizeAngleItemClick);
         // 
         // barButtonItemMenuPolygon
         // 
         resources.ApplyResources(this.barButtonItemMenuPolygon, "barButtonItemMenuPolygon");
         this.barButtonItemMenuPolygon.Id = 56;
         this.barButtonItemMenuPolygon.Name = "barButtonItemMenuPolygon";
         // 
         // barSubItem2
         // 
         resources.ApplyResources(this.barSubItem2, "barSubItem2");
         this.barSubItem2.Id = 149;
         this.barSubItem2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemSingleLineText),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemArcText)});
         this.barSubItem2.Name = "barSubItem2";
         // 
         // barButtonItemSingleLineText
         // 
         resources.ApplyResources(this.barButtonItemSingleLineText, "barButtonItemSingleLineText");
         this.barButtonItemSingleLineText.Id = 150;
         this.barButtonItemSingleLineText.Name = "barButtonItemSingleLineText";
         this.barButtonItemSingleLineText.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSingleLineText_ItemClick);
         // 
         // barButtonItemArcText
         // 
         resources.ApplyResources(this.barButtonItemArcText, "barButtonItemArcText");
         this.barButtonItemArcText.Id = 151;
         this.barButtonItemArcText.Name = "barButtonItemArcText";
         this.barButtonItemArcText.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemArcText_ItemClick);
         // 
         // barSubItemMenuArc
         // 
         resources.ApplyResources(this.barSubItemMenuArc, "barSubItemMenuArc");
         this.barSubItemMenuArc.Id = 46;
         this.barSubItemMenuArc.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemArc3Points),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemArcStartCenterEnd, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemArcStartCenterAngle),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemArcStartCenterLength),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAngleStartEndAngle, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemArcStartEndDirection),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemArcStartEndRadius),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemArcCenterStartEnd, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemArcCenterStartAngle),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemArcCenterStartLength),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemArcContinue, true)});
         this.barSubItemMenuArc.Name = "barSubItemMenuArc";
         // 
         // barButtonItemArc3Points
         // 
         this.barButtonItemArc3Points.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
         resources.ApplyResources(this.barButtonItemArc3Points, "barButtonItemArc3Points");
         this.barButtonItemArc3Points.Down = true;
         this.barButtonItemArc3Points.Id = 57;
         this.barButtonItemArc3Points.Name = "barButtonItemArc3Points";
         this.barButtonItemArc3Points.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemArc3Points_ItemClick);
         // 
         // barButtonItemArcStartCenterEnd
         // 
         this.barButtonItemArcStartCenterEnd.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
         resources.ApplyResources(this.barButtonItemArcStartCenterEnd, "barButtonItemArcStartCenterEnd");
         this.barButtonItemArcStartCenterEnd.Id = 58;
         this.barButtonItemArcStartCenterEnd.Name = "barButtonItemArcStartCenterEnd";
         this.barButtonItemArcStartCenterEnd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemArcStartCenterEnd_ItemClick);
         // 
         // barButtonItemArcStartCenterAngle
         // 
         this.barButtonItemArcStartCenterAngle.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
         resources.ApplyResources(this.barButtonItemArcStartCenterAngle, "barButtonItemArcStartCenterAngle");
         this.barButtonItemArcStartCenterAngle.Id = 59;
         this.barButtonItemArcStartCenterAngle.Name = "barButtonItemArcStartCenterAngle";
         this.barButtonItemArcStartCenterAngle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemArcStartCenterAngle_ItemClick);
         // 
         // barButtonItemArcStartCenterLength
         // 
         this.barButtonItemArcStartCenterLength.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
         resources.ApplyResources(this.barButtonItemArcStartCenterLength, "barButtonItemArcStartCenterLength");
         this.barButtonItemArcStartCenterLength.Id = 60;
         this.barButtonItemArcStartCenterLength.Name = "barButtonItemArcStartCenterLength";
         this.barButtonItemArcStartCenterLength.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemArcStartCenterLength_ItemClick);
         // 
         // barButtonItemAngleStartEndAngle
         // 
         this.barButtonItemAngleStartEndAngle.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
         resources.ApplyResources(this.barButtonItemAngleStartEndAngle, "barButtonItemAngleStartEndAngle");
         this.barButtonItemAngleStartEndAngle.Id = 61;
         this.barButtonItemAngleStartEndAngle.Name = "barButtonItemAngleStartEndAngle";
         this.barButtonItemAngleStartEndAngle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAngleStartEndAngle_ItemClick);
         // 
         // barButtonItemArcStartEndDirection
         // 
         this.barButtonItemArcStartEndDirection.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
         resources.ApplyResources(this.barButtonItemArcStartEndDirection, "barButtonItemArcStartEndDirection");
         this.barButtonItemArcStartEndDirection.Id = 62;
         this.barButtonItemArcStartEndDirection.Name = "barButtonItemArcStartEndDirection";
         this.barButtonItemArcStartEndDirection.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemArcStartEndDirection_ItemClick);
         // 
         // barButtonItemArcStartEndRadius
         // 
         this.barButtonItemArcStartEndRadius.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
         resources.ApplyResources(this.barButtonItemArcStartEndRadius, "barButtonItemArcStartEndRadius");
         this.barButtonItemArcStartEndRadius.Id = 63;
         this.barButtonItemArcStartEndRadius.Name = "barButtonItemArcStartEndRadius";
         this.barButtonItemArcStartEndRadius.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemArcStartEndRadius_ItemClick);
         // 
         // barButtonItemArcCenterStartEnd
         // 
         this.barButtonItemArcCenterStartEnd.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
         resources.ApplyResources(this.barButtonItemArcCenterStartEnd, "barButtonItemArcCenterStartEnd");
         this.barButtonItemArcCenterStartEnd.Id = 64;
         this.barButtonItemArcCenterStartEnd.Name = "barButtonItemArcCenterStartEnd";
         this.barButtonItemArcCenterStartEnd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemArcCenterStartEnd_ItemClick);
         // 
         // barButtonItemArcCenterStartAngle
         // 
         this.barButtonItemArcCenterStartAngle.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
         resources.ApplyResources(this.barButtonItemArcCenterStartAngle, "barButtonItemArcCenterStartAngle");
         this.barButtonItemArcCenterStartAngle.Id = 65;
         this.barButtonItemArcCenterStartAngle.Name = "barButtonItemArcCenterStartAngle";
         this.barButtonItemArcCenterStartAngle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemArcCenterStartAngle_ItemClick);
         // 
         // barButtonItemArcCenterStartLength
         // 
         this.barButtonItemArcCenterStartLength.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
         resources.ApplyResources(this.barButtonItemArcCenterStartLength, "barButtonItemArcCenterStartLength");
         this.barButtonItemArcCenterStartLength.Id = 66;
         this.barButtonItemArcCenterStartLength.Name = "barButtonItemArcCenterStartLength";
         this.barButtonItemArcCenterStartLength.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemArcCenterStartLength_ItemClick);
         // 
         // barButtonItemArcContinue
         // 
         resources.ApplyResources(this.barButtonItemArcContinue, "barButtonItemArcContinue");
         this.barButtonItemArcContinue.Id = 67;
         this.barButtonItemArcContinue.Name = "barButtonItemArcContinue";
         this.barButtonItemArcContinue.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemArcContinue_ItemClick);
         // 
         // barSubItemMenuCircle
         // 
         resources.ApplyResources(this.barSubItemMenuCircle, "barSubItemMenuCircle");
         this.barSubItemMenuCircle.Id = 47;
         this.barSubItemMenuCircle.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemCircleCenterRadius),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemCircleCenterDiameter),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemCircle2Points),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemCircle3Points)});
         this.barSubItemMenuCircle.Name = "barSubItemMenuCircle";
         // 
         // barButtonItemCircleCenterRadius
         // 
         this.barButtonItemCircleCenterRadius.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
         resources.ApplyResources(this.barButtonItemCircleCenterRadius, "barButtonItemCircleCenterRadius");
         this.barButtonItemCircleCenterRadius.Down = true;
         this.barButtonItemCircleCenterRadius.Id = 68;
         this.barButtonItemCircleCenterRadius.Name = "barButtonItemCircleCenterRadius";
         this.barButtonItemCircleCenterRadius.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCircleCenterRadius_ItemClick);
         // 
         // barButtonItemCircleCenterDiameter
         // 
         this.barButtonItemCircleCenterDiameter.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
         resources.ApplyResources(this.barButtonItemCircleCenterDiameter, "barButtonItemCircleCenterDiameter");
         this.barButtonItemCircleCenterDiameter.Id = 69;
         this.barButtonItemCircleCenterDiameter.Name = "barButtonItemCircleCenterDiameter";
         this.barButtonItemCircleCenterDiameter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCircleCenterDiameter_ItemClick);
         // 
         // barButtonItemCircle2Points
         // 
         this.barButtonItemCircle2Points.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
         resources.ApplyResources(this.barButtonItemCircle2Points, "barButtonItemCircle2Points");
         this.barButtonItemCircle2Points.Id = 70;
         this.barButtonItemCircle2Points.Name = "barButtonItemCircle2Points";
         this.barButtonItemCircle2Points.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCircle2Points_ItemClick);
         // 
         // barButtonItemCircle3Points
         // 
         this.barButtonItemCircle3Points.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
         resources.ApplyResources(this.barButtonItemCircle3Points, "barButtonItemCircle3Points");
         this.barButtonItemCircle3Points.Id = 71;
         this.barButtonItemCircle3Points.Name = "barButtonItemCircle3Points";
         this.barButtonItemCircle3Points.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCircle3Points_ItemClick);
         // 
         // barSubItemMenuEllipse
         // 
         resources.ApplyResources(this.barSubItemMenuEllipse, "barSubItemMenuEllipse");
         this.barSubItemMenuEllipse.Id = 72;
         this.barSubItemMenuEllipse.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemEllipseCenter),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemEllipseAxisEnd)});
         this.barSubItemMenuEllipse.Name = "barSubItemMenuEllipse";
         // 
         // barButtonItemEllipseCenter
         // 
         this.barButtonItemEllipseCenter.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
         resources.ApplyResources(this.barButtonItemEllipseCenter, "barButtonItemEllipseCenter");
         this.barButtonItemEllipseCenter.Down = true;
         this.barButtonItemEllipseCenter.Id = 73;
         this.barButtonItemEllipseCenter.Name = "barButtonItemEllipseCenter";
         this.barButtonItemEllipseCenter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemEllipseCenter_ItemClick);
         // 
         // barButtonItemEllipseAxisEnd
         // 
         this.barButtonItemEllipseAxisEnd.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
         resources.ApplyResources(this.barButtonItemEllipseAxisEnd, "barButtonItemEllipseAxisEnd");
         this.barButtonItemEllipseAxisEnd.Id = 74;
         this.barButtonItemEllipseAxisEnd.Name = "barButtonItemEllipseAxisEnd";
         this.barButtonItemEllipseAxisEnd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemEllipseAxisEnd_ItemClick);
         // 
         // barButtonItemMenuRay
         // 
         resources.ApplyResources(this.barButtonItemMenuRay, "barButtonItemMenuRay");
         this.barButtonItemMenuRay.Id = 51;
         this.barButtonItemMenuRay.Name = "barButtonItemMenuRay";
         this.barButtonItemMenuRay.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemRay_ItemClick);
         // 
         // barButtonItemMConstructionLine
         // 
         resources.ApplyResources(this.barButtonItemMConstructionLine, "barButtonItemMConstructionLine");
         this.barButtonItemMConstructionLine.Id = 52;
         this.barButtonItemMConstructionLine.Name = "barButtonItemMConstructionLine";
         this.barButtonItemMConstructionLine.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemConstructionLine_ItemClick);
         // 
         // barButtonItemMPoint
         // 
         resources.ApplyResources(this.barButtonItemMPoint, "barButtonItemMPoint");
         this.barButtonItemMPoint.Id = 55;
         this.barButtonItemMPoint.Name = "barButtonItemMPoint";
         this.barButtonItemMPoint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemPoint_ItemClick);
         // 
         // barSubItemDimensions
         // 
         resources.ApplyResources(this.barSubItemDimensions, "barSubItemDimensions");
         this.barSubItemDimensions.Id = 36;
         this.barSubItemDimensions.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemMDimensionRotated),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemMDimensionAligned),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemMDimensionOrdinate),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemMDimensionRadius),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemMDimensionDiameter),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemMDimensionAngular),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemMMeasure, true)});
         this.barSubItemDimensions.Name = "barSubItemDimensions";
         // 
         // barButtonItemMDimensionRotated
         // 
         resources.ApplyResources(this.barButtonItemMDimensionRotated, "barButtonItemMDimensionRotated");
         this.barButtonItemMDimensionRotated.Id = 83;
         this.barButtonItemMDimensionRotated.Name = "barButtonItemMDimensionRotated";
         this.barButtonItemMDimensionRotated.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemMDimensionRotated_ItemClick);
         // 
         // barButtonItemMDimensionAligned
         // 
         resources.ApplyResources(this.barButtonItemMDimensionAligned, "barButtonItemMDimensionAligned");
         this.barButtonItemMDimensionAligned.Id = 84;
         this.barButtonItemMDimensionAligned.Name = "barButtonItemMDimensionAligned";
         this.barButtonItemMDimensionAligned.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemMDimensionAligned_ItemClick);
         // 
         // barButtonItemMDimensionOrdinate
         // 
         resources.ApplyResources(this.barButtonItemMDimensionOrdinate, "barButtonItemMDimensionOrdinate");
         this.barButtonItemMDimensionOrdinate.Id = 85;
         this.barButtonItemMDimensionOrdinate.Name = "barButtonItemMDimensionOrdinate";
         this.barButtonItemMDimensionOrdinate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemMDimensionOrdinate_ItemClick);
         // 
         // barButtonItemMDimensionRadius
         // 
         resources.ApplyResources(this.barButtonItemMDimensionRadius, "barButtonItemMDimensionRadius");
         this.barButtonItemMDimensionRadius.Id = 86;
         this.barButtonItemMDimensionRadius.Name = "barButtonItemMDimensionRadius";
         this.barButtonItemMDimensionRadius.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemMDimensionRadius_ItemClick);
         // 
         // barButtonItemMDimensionDiameter
         // 
         resources.ApplyResources(this.barButtonItemMDimensionDiameter, "barButtonItemMDimensionDiameter");
         this.barButtonItemMDimensionDiameter.Id = 87;
         this.barButtonItemMDimensionDiameter.Name = "barButtonItemMDimensionDiameter";
         this.barButtonItemMDimensionDiameter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemMDimensionDiameter_ItemClick);
         // 
         // barButtonItemMDimensionAngular
         // 
         resources.ApplyResources(this.barButtonItemMDimensionAngular, "barButtonItemMDimensionAngular");
         this.barButtonItemMDimensionAngular.Id = 88;
         this.barButtonItemMDimensionAngular.Name = "barButtonItemMDimensionAngular";
         this.barButtonItemMDimensionAngular.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemMDimensionAngular_ItemClick);
         // 
         // barButtonItemMMeasure
         // 
         resources.ApplyResources(this.barButtonItemMMeasure, "barButtonItemMMeasure");
         this.barButtonItemMMeasure.Id = 141;
         this.barButtonItemMMeasure.Name = "barButtonItemMMeasure";
         this.barButtonItemMMeasure.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemMMeasure_ItemClick);
         // 
         // barSubItem1
         // 
         resources.ApplyResources(this.barSubItem1, "barSubItem1");
         this.barSubItem1.Id = 148;
         this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAbout)});
         this.barSubItem1.Name = "barSubItem1";
         // 
         // barButtonItemAbout
         // 
         resources.ApplyResources(this.barButtonItemAbout, "barButtonItemAbout");
         this.barButtonItemAbout.Id = 147;
         this.barButtonItemAbout.Name = "barButtonItemAbout";
         this.barButtonItemAbout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAbout_ItemClick);
         // 
         // barButtonItemMill
         // 
         this.barButtonItemMill.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
         resources.ApplyResources(this.barButtonItemMill, "barButtonItemMill");
         this.barButtonItemMill.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemMill.Glyph")));
         this.barButtonItemMill.Id = 109;
         this.barButtonItemMill.Name = "barButtonItemMill";
         this.barButtonItemMill.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
         this.barButtonItemMill.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItemMillItemClick);
         // 
         // bar3
         // 
         this.bar3.BarName = "Statusleiste";
         this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
         this.bar3.DockCol = 0;
         this.bar3.DockRow = 0;
         this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
         this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemCoordinates),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemGrid),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemSnap),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemOrtho),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemPolar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemOSNAP)});
         this.bar3.OptionsBar.AllowQuickCustomization = false;
         this.bar3.OptionsBar.DrawDragBorder = false;
         this.bar3.OptionsBar.UseWholeRow = true;
         resources.ApplyResources(this.bar3, "bar3");
         // 
         // barStaticItemCoordinates
         // 
         this.barStaticItemCoordinates.AutoSize = DevExpress.XtraBars.BarStaticItemSize.None;
         this.barStaticItemCoordinates.Id = 13;
         this.barStaticItemCoordinates.Name = "barStaticItemCoordinates";
         this.barStaticItemCoordinates.TextAlignment = System.Drawing.StringAlignment.Near;
         resources.ApplyResources(this.barStaticItemCoordinates, "barStaticItemCoordinates");
         // 
         // barButtonItemGrid
         // 
         this.barButtonItemGrid.ActAsDropDown = true;
         this.barButtonItemGrid.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
         resources.ApplyResources(this.barButtonItemGrid, "barButtonItemGrid");
         this.barButtonItemGrid.Id = 5;
         this.barButtonItemGrid.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F7);
         this.barButtonItemGrid.Name = "barButtonItemGrid";
         this.barButtonItemGrid.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemGrid_ItemClick);
         // 
         // barButtonItemSnap
         // 
         this.barButtonItemSnap.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
         resources.ApplyResources(this.barButtonItemSnap, "barButtonItemSnap");
         this.barButtonItemSnap.Id = 16;
         this.barButtonItemSnap.Name = "barButtonItemSnap";
         this.barButtonItemSnap.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSnap_ItemClick);
         // 
         // barButtonItemOrtho
         // 
         this.barButtonItemOrtho.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
         resources.ApplyResources(this.barButtonItemOrtho, "barButtonItemOrtho");
         this.barButtonItemOrtho.Id = 17;
         this.barButtonItemOrtho.Name = "barButtonItemOrtho";
         this.barButtonItemOrtho.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemOrtho_ItemClick);
         // 
         // barCheckItemPolar
         // 
         resources.ApplyResources(this.barCheckItemPolar, "barCheckItemPolar");
         this.barCheckItemPolar.Id = 99;
         this.barCheckItemPolar.Name = "barCheckItemPolar";
         this.barCheckItemPolar.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItemPolar_CheckedChanged);
         // 
         // barCheckItemOSNAP
         // 
         resources.ApplyResources(this.barCheckItemOSNAP, "barCheckItemOSNAP");
         this.barCheckItemOSNAP.Id = 100;
         this.barCheckItemOSNAP.Name = "barCheckItemOSNAP";
         this.barCheckItemOSNAP.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItemOSNAP_CheckedChanged);
         // 
         // barSnap
         // 
         this.barSnap.BarName = "Snap";
         this.barSnap.DockCol = 0;
         this.barSnap.DockRow = 0;
         this.barSnap.DockStyle = DevExpress.XtraBars.BarDockStyle.Left;
         this.barSnap.FloatLocation = new System.Drawing.Point(12, 226);
         this.barSnap.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemSnapEndPoint),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemSnapMidpoint),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemSnapToCenter),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemSnapToTangent),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemSnapToPoint)});
         this.barSnap.Offset = 1;
         this.barSnap.OptionsBar.AllowQuickCustomization = false;
         resources.ApplyResources(this.barSnap, "barSnap");
         // 
         // barButtonItemSnapEndPoint
         // 
         resources.ApplyResources(this.barButtonItemSnapEndPoint, "barButtonItemSnapEndPoint");
         this.barButtonItemSnapEndPoint.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemSnapEndPoint.Glyph")));
         this.barButtonItemSnapEndPoint.Id = 6;
         this.barButtonItemSnapEndPoint.Name = "barButtonItemSnapEndPoint";
         this.barButtonItemSnapEndPoint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSnapEndPoint_ItemClick);
         // 
         // barButtonItemSnapMidpoint
         // 
         resources.ApplyResources(this.barButtonItemSnapMidpoint, "barButtonItemSnapMidpoint");
         this.barButtonItemSnapMidpoint.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemSnapMidpoint.Glyph")));
         this.barButtonItemSnapMidpoint.Id = 38;
         this.barButtonItemSnapMidpoint.Name = "barButtonItemSnapMidpoint";
         this.barButtonItemSnapMidpoint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSnapMidpoint_ItemClick);
         // 
         // barButtonItemSnapToCenter
         // 
         resources.ApplyResources(this.barButtonItemSnapToCenter, "barButtonItemSnapToCenter");
         this.barButtonItemSnapToCenter.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemSnapToCenter.Glyph")));
         this.barButtonItemSnapToCenter.Id = 39;
         this.barButtonItemSnapToCenter.Name = "barButtonItemSnapToCenter";
         this.barButtonItemSnapToCenter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSnapToCenter_ItemClick);
         // 
         // barButtonItemSnapToTangent
         // 
         resources.ApplyResources(this.barButtonItemSnapToTangent, "barButtonItemSnapToTangent");
         this.barButtonItemSnapToTangent.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemSnapToTangent.Glyph")));
         this.barButtonItemSnapToTangent.Id = 41;
         this.barButtonItemSnapToTangent.Name = "barButtonItemSnapToTangent";
         this.barButtonItemSnapToTangent.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSnapToTangent_ItemClick);
         // 
         // barButtonItemSnapToPoint
         // 
         resources.ApplyResources(this.barButtonItemSnapToPoint, "barButtonItemSnapToPoint");
         this.barButtonItemSnapToPoint.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemSnapToPoint.Glyph")));
         this.barButtonItemSnapToPoint.Id = 43;
         this.barButtonItemSnapToPoint.Name = "barButtonItemSnapToPoint";
         this.barButtonItemSnapToPoint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSnapToPoint_ItemClick);
         // 
         // barFile
         // 
         this.barFile.BarName = "File";
         this.barFile.DockCol = 0;
         this.barFile.DockRow = 1;
         this.barFile.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
         this.barFile.FloatLocation = new System.Drawing.Point(108, 157);
         this.barFile.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemNew),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem41),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem42),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemUndo, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemRedo),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemZoomDrawing, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemZoomWindow),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemZoomAll),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemPan)});
         this.barFile.Offset = 2;
         this.barFile.OptionsBar.AllowQuickCustomization = false;
         resources.ApplyResources(this.barFile, "barFile");
         // 
         // barButtonItemNew
         // 
         resources.ApplyResources(this.barButtonItemNew, "barButtonItemNew");
         this.barButtonItemNew.Id = 96;
         this.barButtonItemNew.ImageIndex = 10;
         this.barButtonItemNew.Name = "barButtonItemNew";
         this.barButtonItemNew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemNew_ItemClick);
         // 
         // barButtonItem41
         // 
         resources.ApplyResources(this.barButtonItem41, "barButtonItem41");
         this.barButtonItem41.Id = 97;
         this.barButtonItem41.ImageIndex = 11;
         this.barButtonItem41.Name = "barButtonItem41";
         this.barButtonItem41.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemOpen_ItemClick);
         // 
         // barButtonItem42
         // 
         resources.ApplyResources(this.barButtonItem42, "barButtonItem42");
         this.barButtonItem42.Id = 98;
         this.barButtonItem42.ImageIndex = 12;
         this.barButtonItem42.Name = "barButtonItem42";
         this.barButtonItem42.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSave_ItemClick);
         // 
         // barButtonItemUndo
         // 
         resources.ApplyResources(this.barButtonItemUndo, "barButtonItemUndo");
         this.barButtonItemUndo.Id = 29;
         this.barButtonItemUndo.ImageIndex = 0;
         this.barButtonItemUndo.Name = "barButtonItemUndo";
         this.barButtonItemUndo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemUndo_ItemClick);
         // 
         // barButtonItemRedo
         // 
         resources.ApplyResources(this.barButtonItemRedo, "barButtonItemRedo");
         this.barButtonItemRedo.Id = 30;
         this.barButtonItemRedo.ImageIndex = 1;
         this.barButtonItemRedo.Name = "barButtonItemRedo";
         this.barButtonItemRedo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemRedo_ItemClick);
         // 
         // barButtonItemZoomDrawing
         // 
         resources.ApplyResources(this.barButtonItemZoomDrawing, "barButtonItemZoomDrawing");
         this.barButtonItemZoomDrawing.Id = 31;
         this.barButtonItemZoomDrawing.ImageIndex = 7;
         this.barButtonItemZoomDrawing.Name = "barButtonItemZoomDrawing";
         this.barButtonItemZoomDrawing.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemZoomDrawing_ItemClick);
         // 
         // barButtonItemZoomWindow
         // 
         resources.ApplyResources(this.barButtonItemZoomWindow, "barButtonItemZoomWindow");
         this.barButtonItemZoomWindow.Id = 34;
         this.barButtonItemZoomWindow.ImageIndex = 8;
         this.barButtonItemZoomWindow.Name = "barButtonItemZoomWindow";
         this.barButtonItemZoomWindow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemZoomWindow_ItemClick);
         // 
         // barButtonItemZoomAll
         // 
         resources.ApplyResources(this.barButtonItemZoomAll, "barButtonItemZoomAll");
         this.barButtonItemZoomAll.Id = 32;
         this.barButtonItemZoomAll.ImageIndex = 6;
         this.barButtonItemZoomAll.Name = "barButtonItemZoomAll";
         this.barButtonItemZoomAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemZoomAll_ItemClick);
         // 
         // barButtonItemPan
         // 
         resources.ApplyResources(this.barButtonItemPan, "barButtonItemPan");
         this.barButtonItemPan.Id = 33;
         this.barButtonItemPan.ImageIndex = 9;
         this.barButtonItemPan.Name = "barButtonItemPan";
         this.barButtonItemPan.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemPan_ItemClick);
         // 
         // barDimensions
         // 
         this.barDimensions.BarName = "Dimensions";
         this.barDimensions.DockCol = 1;
         this.barDimensions.DockRow = 0;
         this.barDimensions.DockStyle = DevExpress.XtraBars.BarDockStyle.Left;
         this.barDimensions.FloatLocation = new System.Drawing.Point(42, 442);
         this.barDimensions.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemRotedDimension),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAligned),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemOrdinate),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemRadius),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemDiameter),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAngular)});
         this.barDimensions.Offset = 161;
         this.barDimensions.OptionsBar.AllowQuickCustomization = false;
         resources.ApplyResources(this.barDimensions, "barDimensions");
         // 
         // barButtonItemRotedDimension
         // 
         resources.ApplyResources(this.barButtonItemRotedDimension, "barButtonItemRotedDimension");
         this.barButtonItemRotedDimension.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemRotedDimension.Glyph")));
         this.barButtonItemRotedDimension.Id = 108;
         this.barButtonItemRotedDimension.Name = "barButtonItemRotedDimension";
         this.barButtonItemRotedDimension.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemMDimensionRotated_ItemClick);
         // 
         // barButtonItemAligned
         // 
         resources.ApplyResources(this.barButtonItemAligned, "barButtonItemAligned");
         this.barButtonItemAligned.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemAligned.Glyph")));
         this.barButtonItemAligned.Id = 110;
         this.barButtonItemAligned.Name = "barButtonItemAligned";
         this.barButtonItemAligned.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemMDimensionAligned_ItemClick);
         // 
         // barButtonItemOrdinate
         // 
         resources.ApplyResources(this.barButtonItemOrdinate, "barButtonItemOrdinate");
         this.barButtonItemOrdinate.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemOrdinate.Glyph")));
         this.barButtonItemOrdinate.Id = 111;
         this.barButtonItemOrdinate.Name = "barButtonItemOrdinate";
         this.barButtonItemOrdinate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemMDimensionOrdinate_ItemClick);
         // 
         // barButtonItemRadius
         // 
         resources.ApplyResources(this.barButtonItemRadius, "barButtonItemRadius");
         this.barButtonItemRadius.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemRadius.Glyph")));
         this.barButtonItemRadius.Id = 112;
         this.barButtonItemRadius.Name = "barButtonItemRadius";
         this.barButtonItemRadius.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemMDimensionRadius_ItemClick);
         // 
         // barButtonItemDiameter
         // 
         resources.ApplyResources(this.barButtonItemDiameter, "barButtonItemDiameter");
         this.barButtonItemDiameter.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemDiameter.Glyph")));
         this.barButtonItemDiameter.Id = 113;
         this.barButtonItemDiameter.Name = "barButtonItemDiameter";
         this.barButtonItemDiameter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemMDimensionDiameter_ItemClick);
         // 
         // barButtonItemAngular
         // 
         resources.ApplyResources(this.barButtonItemAngular, "barButtonItemAngular");
         this.barButtonItemAngular.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemAngular.Glyph")));
         this.barButtonItemAngular.Id = 114;
         this.barButtonItemAngular.Name = "barButtonItemAngular";
         this.barButtonItemAngular.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemMDimensionAngular_ItemClick);
         // 
         // barDockControlTop
         // 
         this.barDockControlTop.CausesValidation = false;
         resources.ApplyResources(this.barDockControlTop, "barDockControlTop");
         // 
         // barDockControlBottom
         // 
         this.barDockControlBottom.CausesValidation = false;
         resources.ApplyResources(this.barDockControlBottom, "barDockControlBottom");
         // 
         // barDockControlLeft
         // 
         this.barDockControlLeft.CausesValidation = false;
         resources.ApplyResources(this.barDockControlLeft, "barDockControlLeft");
         // 
         // barDockControlRight
         // 
         this.barDockControlRight.CausesValidation = false;
         resources.ApplyResources(this.barDockControlRight, "barDockControlRight");
         // 
         // dockManager
         // 
         this.dockManager.Form = this;
         this.dockManager.MenuManager = this.barManager;
         this.dockManager.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dockPanelProperties,
            this.dockPanelCommand});
         this.dockManager.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl"});
         // 
         // dockPanelProperties
         // 
         this.dockPanelProperties.Controls.Add(this.dockPanel1_Container);
         this.dockPanelProperties.Dock = DevExpress.XtraBars.Docking.DockingStyle.Right;
         this.dockPanelProperties.ID = new System.Guid("ba392c0e-7991-4787-b902-f167925dcce7");
         resources.ApplyResources(this.dockPanelProperties, "dockPanelProperties");
         this.dockPanelProperties.Name = "dockPanelProperties";
         this.dockPanelProperties.OriginalSize = new System.Drawing.Size(236, 200);
         // 
         // dockPanel1_Container
         // 
         this.dockPanel1_Container.Controls.Add(this.panelControlProperties);
         resources.ApplyResources(this.dockPanel1_Container, "dockPanel1_Container");
         this.dockPanel1_Container.Name = "dockPanel1_Container";
         // 
         // panelControlProperties
         // 
         resources.ApplyResources(this.panelControlProperties, "panelControlProperties");
         this.panelControlProperties.Name = "panelControlProperties";
         this.panelControlProperties.SizeChanged += new System.EventHandler(this.PanelControlPropertiesSizeChanged);
         // 
         // dockPanelCommand
         // 
         this.dockPanelCommand.Controls.Add(this.controlContainer);
         this.dockPanelCommand.Dock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
         this.dockPanelCommand.ID = new System.Guid("998b14c1-2762-4efd-a866-7dc3bd06a3f4");
         resources.ApplyResources(this.dockPanelCommand, "dockPanelCommand");
         this.dockPanelCommand.Name = "dockPanelCommand";
         this.dockPanelCommand.OriginalSize = new System.Drawing.Size(200, 200);
         // 
         // controlContainer
         // 
         this.controlContainer.Controls.Add(this.panelControlCommand);
         resources.ApplyResources(this.controlContainer, "controlContainer");
         this.controlContainer.Name = "controlContainer";
         // 
         // panelControlCommand
         // 
         resources.ApplyResources(this.panelControlCommand, "panelControlCommand");
         this.panelControlCommand.Name = "panelControlCommand";
         this.panelControlCommand.SizeChanged += new System.EventHandler(this.PanelControlCommandSizeChanged);
         // 
         // imageCollection24
         // 
         resources.ApplyResources(this.imageCollection24, "imageCollection24");
         this.imageCollection24.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection24.ImageStream")));
         this.imageCollection24.Images.SetKeyName(0, "redo.png");
         this.imageCollection24.Images.SetKeyName(1, "undo.png");
         this.imageCollection24.Images.SetKeyName(2, "drawcircle.ico");
         this.imageCollection24.Images.SetKeyName(3, "drawarc2.ico");
         this.imageCollection24.Images.SetKeyName(4, "draw_0007_draw_line.png");
         this.imageCollection24.Images.SetKeyName(5, "drawrectangle.ico");
         this.imageCollection24.Images.SetKeyName(6, "Zoom Document.ico");
         this.imageCollection24.Images.SetKeyName(7, "Zoom Drawing.ico");
         this.imageCollection24.Images.SetKeyName(8, "Zoom Window.ico");
         this.imageCollection24.Images.SetKeyName(9, "pan3d.png");
         this.imageCollection24.Images.SetKeyName(10, "NewDoc.ico");
         this.imageCollection24.Images.SetKeyName(11, "Open.ico");
         this.imageCollection24.Images.SetKeyName(12, "save.ico");
         this.imageCollection24.Images.SetKeyName(13, "_0000_new_layer2.png");
         this.imageCollection24.Images.SetKeyName(14, "draw_0002_draw_ray.png");
         this.imageCollection24.Images.SetKeyName(15, "draw_0003_draw_conline.png");
         this.imageCollection24.Images.SetKeyName(16, "draw_0004_draw_elips.png");
         this.imageCollection24.Images.SetKeyName(17, "draw_0005_draw_point.png");
         this.imageCollection24.Images.SetKeyName(18, "draw_0006_draw_poliline.png");
         this.imageCollection24.Images.SetKeyName(19, "_0008_pan_tool.png");
         this.imageCollection24.Images.SetKeyName(20, "movedraw.ico");
         this.imageCollection24.Images.SetKeyName(21, "stretchdraw.ico");
         this.imageCollection24.Images.SetKeyName(22, "mirrordraw.ico");
         this.imageCollection24.Images.SetKeyName(23, "rotatedraw.ico");
         this.imageCollection24.Images.SetKeyName(24, "mesure.png");
         this.imageCollection24.Images.SetKeyName(25, "ico_0002_join.png");
         this.imageCollection24.Images.SetKeyName(26, "ico_0003_expand.png");
         this.imageCollection24.Images.SetKeyName(27, "trim-ico-24px-v1.png");
         // 
         // barButtonItemRectangle2Points
         // 
         resources.ApplyResources(this.barButtonItemRectangle2Points, "barButtonItemRectangle2Points");
         this.barButtonItemRectangle2Points.Id = 76;
         this.barButtonItemRectangle2Points.Name = "barButtonItemRectangle2Points";
         // 
         // barButtonItemRectangle3Points
         // 
         resources.ApplyResources(this.barButtonItemRectangle3Points, "barButtonItemRectangle3Points");
         this.barButtonItemRectangle3Points.Id = 77;
         this.barButtonItemRectangle3Points.Name = "barButtonItemRectangle3Points";
         // 
         // barButtonItemRectangleCenterSizeAngle
         // 
         resources.ApplyResources(this.barButtonItemRectangleCenterSizeAngle, "barButtonItemRectangleCenterSizeAngle");
         this.barButtonItemRectangleCenterSizeAngle.Id = 78;
         this.barButtonItemRectangleCenterSizeAngle.Name = "barButtonItemRectangleCenterSizeAngle";
         // 
         // repositoryItemTextEditCoordinates
         // 
         resources.ApplyResources(this.repositoryItemTextEditCoordinates, "repositoryItemTextEditCoordinates");
         this.repositoryItemTextEditCoordinates.Name = "repositoryItemTextEditCoordinates";
         this.repositoryItemTextEditCoordinates.ReadOnly = true;
         // 
         // repositoryItemTextEdit1
         // 
         resources.ApplyResources(this.repositoryItemTextEdit1, "repositoryItemTextEdit1");
         this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
         // 
         // repositoryItemTextEdit2
         // 
         resources.ApplyResources(this.repositoryItemTextEdit2, "repositoryItemTextEdit2");
         this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
         // 
         // panelControlCad
         // 
         this.panelControlCad.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
         this.panelControlCad.Controls.Add(this.panelControlView);
         resources.ApplyResources(this.panelControlCad, "panelControlCad");
         this.panelControlCad.Name = "panelControlCad";
         // 
         // panelControlView
         // 
         resources.ApplyResources(this.panelControlView, "panelControlView");
         this.panelControlView.Name = "panelControlView";
         // 
         // imageCollection16
         // 
         this.imageCollection16.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection16.ImageStream")));
         this.imageCollection16.Images.SetKeyName(0, "snap_center.png");
         this.imageCollection16.Images.SetKeyName(1, "snap_centerpoint.png");
         this.imageCollection16.Images.SetKeyName(2, "snap_endpoint.png");
         this.imageCollection16.Images.SetKeyName(3, "snap_kross.png");
         this.imageCollection16.Images.SetKeyName(4, "snap_piont.png");
         this.imageCollection16.Images.SetKeyName(5, "snap_tangent.png");
         // 
         // CADControl
         // 
         resources.ApplyResources(this, "$this");
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.Controls.Add(this.panelControlCad);
         this.Controls.Add(this.dockPanelCommand);
         this.Controls.Add(this.dockPanelProperties);
         this.Controls.Add(this.barDockControlLeft);
         this.Controls.Add(this.barDockControlRight);
         this.Controls.Add(this.barDockControlBottom);
         this.Controls.Add(this.barDockControlTop);
         this.Name = "CADControl";
         this.Resize += new System.EventHandler(this.Form1_Resize);
         ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.dockManager)).EndInit();
         this.dockPanelProperties.ResumeLayout(false);
         this.dockPanel1_Container.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.panelControlProperties)).EndInit();
         this.dockPanelCommand.ResumeLayout(false);
         this.controlContainer.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.panelControlCommand)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.imageCollection24)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditCoordinates)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.panelControlCad)).EndInit();
         this.panelControlCad.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.panelControlView)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.imageCollection16)).EndInit();
         this.ResumeLayout(false);
         this.PerformLayout();
      }

      private DevExpress.XtraBars.BarManager barManager;
      private DevExpress.XtraBars.Bar barDraw;
      private DevExpress.XtraBars.Bar barMenu;
      private DevExpress.XtraBars.Bar bar3;
      private DevExpress.XtraBars.BarDockControl barDockControlTop;
      private DevExpress.XtraBars.BarDockControl barDockControlBottom;
      private DevExpress.XtraBars.BarDockControl barDockControlLeft;
      private DevExpress.XtraBars.BarDockControl barDockControlRight;
      private DevExpress.XtraBars.BarButtonItem barButtonItemLine;
      private DevExpress.XtraBars.BarButtonItem barButtonItemPolyline;
      private DevExpress.XtraBars.BarButtonItem barButtonItemRectangle;
      private DevExpress.XtraBars.BarButtonItem barButtonItemCircle;
      private DevExpress.XtraBars.BarButtonItem barButtonItemArc;
      private DevExpress.XtraBars.BarButtonItem barButtonItemGrid;
      private DevExpress.XtraBars.BarButtonItem barButtonItemSnapEndPoint;
      private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditCoordinates;
      private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
      private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
      private DevExpress.XtraBars.BarStaticItem barStaticItemCoordinates;
      private DevExpress.XtraEditors.PanelControl panelControlCad;
      private DevExpress.XtraBars.BarButtonItem barButtonItemEllipse;
      private DevExpress.XtraBars.BarSubItem barSubItemFile;
      private DevExpress.XtraBars.BarButtonItem barButtonItemMNew;
      private DevExpress.XtraBars.BarButtonItem barButtonItemMOpen;
      private DevExpress.XtraBars.BarButtonItem barButtonItemMSave;
      private DevExpress.XtraBars.BarButtonItem barButtonItemMSaveAs;
      private DevExpress.XtraBars.BarButtonItem barButtonItemSnap;
      private DevExpress.XtraBars.BarButtonItem barButtonItemOrtho;
      private DevExpress.XtraBars.Bar barSnap;
      private DevExpress.XtraBars.Bar barFile;
      private DevExpress.XtraBars.BarSubItem barSubItemView;
      private DevExpress.XtraBars.BarButtonItem barButtonItemRay;
      private DevExpress.XtraBars.BarButtonItem barButtonItemConstructionLine;
      private DevExpress.XtraBars.BarButtonItem barButtonItemRedo;
      private DevExpress.XtraBars.BarButtonItem barButtonItemUndo;
      private DevExpress.XtraBars.BarButtonItem barButtonItemZoomDrawing;
      private DevExpress.XtraBars.BarButtonItem barButtonItemZoomAll;
      private DevExpress.XtraBars.BarButtonItem barButtonItemPan;
      private DevExpress.XtraBars.BarButtonItem barButtonItemZoomWindow;
      private DevExpress.XtraBars.BarSubItem barSubItemDimensions;
      private DevExpress.XtraBars.BarButtonItem barButtonItemSnapMidpoint;
      private DevExpress.XtraBars.BarButtonItem barButtonItemSnapToCenter;
      private DevExpress.XtraBars.BarButtonItem barButtonItemSnapToTangent;
      private DevExpress.XtraBars.BarButtonItem barButtonItemSnapToPoint;
      private DevExpress.Utils.ImageCollection imageCollection24;
      private DevExpress.XtraBars.BarSubItem barSubItemDraw;
      private DevExpress.XtraBars.BarButtonItem barButtonItemMenuLine;
      private DevExpress.XtraBars.BarButtonItem barButtonItemMenuPolyline;
      private DevExpress.XtraBars.BarButtonItem barButtonItemMenuPolygon;
      private DevExpress.XtraBars.BarSubItem barSubItemMenuArc;
      private DevExpress.XtraBars.BarSubItem barSubItemMenuCircle;
      private DevExpress.XtraBars.BarButtonItem barButtonItemMenuRay;
      private DevExpress.XtraBars.BarButtonItem barButtonItemMConstructionLine;
      private DevExpress.XtraBars.BarButtonItem barButtonItemMPoint;
      private DevExpress.XtraBars.BarButtonItem barButtonItemArc3Points;
      private DevExpress.XtraBars.BarButtonItem barButtonItemArcStartCenterEnd;
      private DevExpress.XtraBars.BarButtonItem barButtonItemArcStartCenterAngle;
      private DevExpress.XtraBars.BarButtonItem barButtonItemArcStartCenterLength;
      private DevExpress.XtraBars.BarButtonItem barButtonItemAngleStartEndAngle;
      private DevExpress.XtraBars.BarButtonItem barButtonItemArcStartEndDirection;
      private DevExpress.XtraBars.BarButtonItem barButtonItemArcStartEndRadius;
      private DevExpress.XtraBars.BarButtonItem barButtonItemArcCenterStartEnd;
      private DevExpress.XtraBars.BarButtonItem barButtonItemArcCenterStartAngle;
      private DevExpress.XtraBars.BarButtonItem barButtonItemArcCenterStartLength;
      private DevExpress.XtraBars.BarButtonItem barButtonItemArcContinue;
      private DevExpress.XtraBars.BarButtonItem barButtonItemRectangle2Points;
      private DevExpress.XtraBars.BarButtonItem barButtonItemRectangle3Points;
      private DevExpress.XtraBars.BarButtonItem barButtonItemRectangleCenterSizeAngle;
      private DevExpress.XtraBars.BarButtonItem barButtonItemCircleCenterRadius;
      private DevExpress.XtraBars.BarButtonItem barButtonItemCircleCenterDiameter;
      private DevExpress.XtraBars.BarButtonItem barButtonItemCircle2Points;
      private DevExpress.XtraBars.BarButtonItem barButtonItemCircle3Points;
      private DevExpress.XtraBars.BarSubItem barSubItemMenuEllipse;
      private DevExpress.XtraBars.BarButtonItem barButtonItemEllipseCenter;
      private DevExpress.XtraBars.BarButtonItem barButtonItemEllipseAxisEnd;
      private DevExpress.XtraBars.BarSubItem barSubItemEdit;
      private DevExpress.XtraBars.BarButtonItem barButtonItemLayers;
      private DevExpress.XtraBars.BarButtonItem barButtonItemMUndo;
      private DevExpress.XtraBars.BarButtonItem barButtonItemMRedo;
      private DevExpress.XtraBars.BarButtonItem barButtonItemMCut;
      private DevExpress.XtraBars.BarButtonItem barButtonItemMCopy;
      private DevExpress.XtraBars.BarButtonItem barButtonItemMPaste;
      private DevExpress.XtraBars.BarCheckItem barCheckItemProperties;
      private DevExpress.XtraBars.BarCheckItem barCheckItemCommandLine;
      private DevExpress.XtraBars.BarButtonItem barButtonItem27;
      private DevExpress.XtraBars.BarButtonItem barButtonItemMDimensionRotated;
      private DevExpress.XtraBars.BarButtonItem barButtonItemMDimensionAligned;
      private DevExpress.XtraBars.BarButtonItem barButtonItemMDimensionOrdinate;
      private DevExpress.XtraBars.BarButtonItem barButtonItemMDimensionRadius;
      private DevExpress.XtraBars.BarButtonItem barButtonItemMDimensionDiameter;
      private DevExpress.XtraBars.BarButtonItem barButtonItemMDimensionAngular;
      private DevExpress.XtraBars.Bar barDimensions;
      private DevExpress.XtraBars.BarButtonItem barButtonItemNew;
      private DevExpress.XtraBars.BarButtonItem barButtonItem41;
      private DevExpress.XtraBars.BarButtonItem barButtonItem42;
      private DevExpress.XtraBars.BarCheckItem barCheckItemPolar;
      private DevExpress.XtraBars.BarCheckItem barCheckItemOSNAP;
      private DevExpress.XtraBars.BarButtonItem barButtonItemPoint;
      private DevExpress.XtraBars.BarSubItem barSubItemRectangle;
      private DevExpress.XtraBars.BarButtonItem barButtonItemMRectangle2Points;
      private DevExpress.XtraBars.BarButtonItem barButtonItemMRectangle3Points;
      private DevExpress.XtraBars.BarButtonItem barButtonItemMRectangleCenterSizeAngle;
      private DevExpress.XtraBars.BarButtonItem barButtonItemRotedDimension;
      private DevExpress.XtraBars.BarButtonItem barButtonItemMill;
      private DevExpress.XtraBars.Docking.DockManager dockManager;
      private DevExpress.XtraBars.Docking.DockPanel dockPanelProperties;
      private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
      private DevExpress.XtraEditors.PanelControl panelControlProperties;
      private DevExpress.XtraBars.Docking.DockPanel dockPanelCommand;
      private DevExpress.XtraBars.Docking.ControlContainer controlContainer;
      private DevExpress.XtraEditors.PanelControl panelControlCommand;
      private DevExpress.XtraEditors.PanelControl panelControlView;
      private DevExpress.XtraBars.BarButtonItem barButtonItemAligned;
      private DevExpress.XtraBars.BarButtonItem barButtonItemOrdinate;
      private DevExpress.XtraBars.BarButtonItem barButtonItemRadius;
      private DevExpress.XtraBars.BarButtonItem barButtonItemDiameter;
      private DevExpress.XtraBars.BarButtonItem barButtonItemAngular;
      private DevExpress.XtraBars.BarButtonItem barButtonItemDelete;
      private DevExpress.XtraBars.BarButtonItem barButtonItemMMove;
      private DevExpress.XtraBars.BarButtonItem barButtonItemMRotate;
      private DevExpress.XtraBars.BarButtonItem barButtonItemMScale;
      private DevExpress.XtraBars.BarButtonItem barButtonItemMMirror;
      private DevExpress.XtraBars.BarButtonItem barButtonItemMExplode;
      private DevExpress.XtraBars.BarButtonItem barButtonItemMZoomDrawing;
      private DevExpress.XtraBars.BarButtonItem barButtonItemMZoomAll;
      private DevExpress.XtraBars.BarButtonItem barButtonItem9;
      private DevExpress.XtraBars.BarButtonItem barButtonItemMZoomRealTime;
      private DevExpress.XtraBars.BarButtonItem barButtonItemMJoin;
      private DevExpress.XtraBars.BarButtonItem barButtonItemExit;
      private DevExpress.Utils.ImageCollection imageCollection16;
      private DevExpress.XtraBars.BarButtonItem barButtonItem7;
      private DevExpress.XtraBars.BarButtonItem barButtonItem1;
      private DevExpress.XtraBars.BarButtonItem barButtonItem2;
      private DevExpress.XtraBars.BarButtonItem barButtonItem3;
      private DevExpress.XtraBars.BarButtonItem barButtonItem4;
      private DevExpress.XtraBars.BarButtonItem barButtonItemExplode;
      private DevExpress.XtraBars.BarButtonItem barButtonItemJoin;
      private DevExpress.XtraBars.BarButtonItem barButtonItemMeasure;
      private DevExpress.XtraBars.BarButtonItem barButtonItemRecent;
      private DevExpress.XtraBars.BarButtonItem barButtonItemPrint;
      private DevExpress.XtraBars.BarButtonItem barButtonItemMMeasure;
      private DevExpress.XtraBars.BarButtonItem barButtonItemMTrim;
      private DevExpress.XtraBars.BarButtonItem barButtonItem5;
      private DevExpress.XtraBars.BarButtonItem barButtonItemGlobalParameters;
      private DevExpress.XtraBars.BarButtonItem barButtonItemDimensionStyles;
      private DevExpress.XtraBars.BarButtonItem barButtonItemOffset;
      private DevExpress.XtraBars.BarSubItem barSubItem1;
      private DevExpress.XtraBars.BarButtonItem barButtonItemAbout;
      private DevExpress.XtraBars.BarSubItem barSubItem2;
      private DevExpress.XtraBars.BarButtonItem barButtonItemSingleLineText;
      private DevExpress.XtraBars.BarButtonItem barButtonItemArcText;
   }
}
