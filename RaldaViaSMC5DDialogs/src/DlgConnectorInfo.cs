/*
 * Shows the on/off state of 24 output and 24 input panels, plus two time counters, for one
 * connector picked from a main connector and an optional list of slaves. The constructor puts the
 * main connector at index 0, builds a Switch for it, draws both panel groups and subscribes to its
 * change events, then hands over to UpdateSlaveMenu, which rebuilds the list, the controller
 * submenu and the subscriptions. Change events reach UpdateOutputs or UpdateInputs through
 * OutputChanged and InputChanged, while the timer refreshes only the time captions. myConnectors,
 * myConnectorId and mySwitch must always describe the same connector, so every switch stops the
 * timer, moves the subscription and builds a new Switch before the timer runs again.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraNavBar;
using RaldaVia.SMC5D.Basics;
using RaldaVia.SMC5D.Properties;
using System.Diagnostics;

namespace RaldaVia.SMC5D.Dialogs
{

  /// <summary>
  /// Tool window that shows the outputs, inputs and operating times of one controller at a time.
  /// myConnectors[0] is always the main controller, any secondary ones follow it, and myConnectorId
  /// is the index of the one being shown.
  /// </summary>
  public class DlgConnectorInfo : DevExpress.XtraEditors.XtraForm
  {
    //////////////////////////////////////////////////////////////////////////
    #region Attribute
    //////////////////////////////////////////////////////////////////////////

    //////////////////////////////////////////////////////////////////////////
    private Basics.Switch mySwitch = null;

    //////////////////////////////////////////////////////////////////////////
    private SecCalc mySecCalc = new Basics.SecCalc();

    //////////////////////////////////////////////////////////////////////////
    private int myConnectorId;

    //////////////////////////////////////////////////////////////////////////
    private List<Connector> myConnectors = new List<Connector>();

    //////////////////////////////////////////////////////////////////////////
    private string myTitle;

    #endregion

    //////////////////////////////////////////////////////////////////////////
    #region Constructor/Destructor
    //////////////////////////////////////////////////////////////////////////

    //////////////////////////////////////////////////////////////////////////
    public DlgConnectorInfo( Connector aConnector, List<Connector> aSlave )
    {
      // InitializeComponent must run first because it creates the timer, barSubItemController and
      // every picture edit that the steps below touch. Until it has run, those fields are still
      // null.
      InitializeComponent();

      // The designer title is kept as the base text, so SetTitle can append the controller name
      // again after every switch without stacking suffixes.
      myTitle = this.Text;

      // Index 0 is reserved for aConnector, and it is the only entry UpdateSlaveMenu keeps when it
      // trims the list.
      myConnectorId = 0;
      myConnectors.Add( aConnector );
      // mySwitch reads states from the connector it is built with, so it has to exist before the
      // first UpdateOutputs or UpdateInputs call below.
      mySwitch = new Basics.Switch( myConnectors[ myConnectorId ] );

      // Without this first draw, every panel keeps the designer's initial off image until the
      // connector raises its first change event.
      UpdateOutputs();
      UpdateInputs();

      // These handlers are removed again by DeleteMessages inside UpdateSlaveMenu below and then
      // added back, so the main controller ends up with one subscription rather than two.
      myConnectors[ myConnectorId ].InputChanged  += new Connector.InputStatusDelegate( InputChanged );
      myConnectors[ myConnectorId ].OutputChanged += new Connector.OutputStatusDelegate( OutputChanged );

      SetTitle();

      // This runs last among the setup steps because it restarts the timer and rebuilds the title
      // and the subscriptions for index 0.
      UpdateSlaveMenu( aSlave );

      // InitializeComponent sets no Interval, so the timer ticks at the WinForms Timer default of
      // 100 ms. Each tick refreshes only the two time captions.
      timer.Start();
    }

    /// <summary>
    /// The title takes the form "base: Name (SN)", or "base: SN" when the configured name is empty.
    /// The menu captions use the same pattern, minus the base text.
    /// </summary>
    private void SetTitle()
    {
      // Worked example with base text "Info": a name "Press" and SN 7 give "Info: Press (7)",
      // while an empty name with SN 7 gives "Info: 7".
      if( myConnectors[ myConnectorId ].SMCSettings.Name.Length > 0 )
      {
        this.Text = myTitle + ": " + myConnectors[ myConnectorId ].SMCSettings.Name + " (" + myConnectors[ myConnectorId ].SN + ")";
      }
      else
      {
        this.Text = myTitle + ": " + myConnectors[ myConnectorId ].SN;
      }
    }

    #endregion

    //////////////////////////////////////////////////////////////////////////
    #region Methods
    //////////////////////////////////////////////////////////////////////////

    //////////////////////////////////////////////////////////////////////////
    public void UpdateSlaveMenu( List<Connector> aSlave )
    {
      // The timer is stopped while myConnectors and myConnectorId change, so a tick cannot read an
      // index that is being rebuilt.
      timer.Stop();

      // ClearLinks empties the submenu so the loop below adds links starting at position 0. Old
      // links left in place would come before the new ones, and link positions would no longer
      // match indexes in myConnectors.
      barSubItemController.ClearLinks();

      // Handlers are removed from every connector before the list is trimmed. Any slave that was
      // selected before would otherwise keep raising updates into this window.
      DeleteMessages();
      // Example: with a main connector and two old slaves, Count is 3 and RemoveRange(1, 2) leaves
      // only index 0. With a single entry, RemoveRange(1, 0) removes nothing.
      if( myConnectors.Count > 0 )
      {
        // Only the main controller at index 0 is kept. The slave list passed in is appended fresh
        // each time, so calling this method again replaces the old slaves instead of adding
        // duplicates.
        myConnectors.RemoveRange( 1, myConnectors.Count - 1 );
      }

      // After a rebuild the view always falls back to the main controller, and only it is
      // subscribed.
      myConnectorId = 0;
      myConnectors[ myConnectorId ].InputChanged  += new Connector.InputStatusDelegate( InputChanged );
      myConnectors[ myConnectorId ].OutputChanged += new Connector.OutputStatusDelegate( OutputChanged );
      // A fresh Switch is needed because the previous one may still point at a slave that was
      // shown before this rebuild.
      mySwitch = new Basics.Switch( myConnectors[ myConnectorId ] );

      SetTitle();

      // A null or empty slave list hides the controller menu entirely. In that case there is
      // nothing to switch to.
      if(( aSlave != null ) && ( aSlave.Count > 0 ))
      {
        barSubItemController.Visibility = BarItemVisibility.Always;
        // The slaves follow index 0 in the order given, so entry k of aSlave lands at index k + 1.
        // Example: two slaves make a list of 3, and the loop creates links 0, 1 and 2.
        myConnectors.AddRange( aSlave );
        // Menu items are added in list order, one for each connector including the main one. The
        // position of a link therefore equals the index into myConnectors, and the click handler
        // relies on this.
        for( Int32 i = 0; i < myConnectors.Count; i++ )
        {
          // Only the item at index 0 starts checked, which matches the reset of myConnectorId
          // above.
          Boolean theChecked = ( myConnectorId == i ) ? true : false;
          // Each check item is registered with the same barManager that owns the submenu. The
          // second argument sets its initial checked state.
          BarCheckItem theBarItem = new BarCheckItem( barManager, theChecked );
          // The caption is built the same way as SetTitle but without the base text.
          // TheBarSlaveItemOnItemClick later uses this caption to find the item's link again.
          if( myConnectors[ i ].SMCSettings.Name.Length > 0 )
          {
            theBarItem.Caption = myConnectors[ i ].SMCSettings.Name + " (" + myConnectors[ i ].SN + ")";
          }
          else
          {
            theBarItem.Caption = myConnectors[ i ].SN;
          }
          // AddItem appends a link at the end of ItemLinks, so connector i gets link i.
          barSubItemController.AddItem( theBarItem );
          // All items share one handler. It tells them apart by the clicked link's caption, not by
          // the sender.
          theBarItem.ItemClick += new ItemClickEventHandler( TheBarSlaveItemOnItemClick );
          barSubItemController.Visibility = BarItemVisibility.Always;
        }
      }
      else
      {
        // With no slaves the list stays at one entry and the submenu has no links, so the click
        // handler cannot run and myConnectorId stays at 0.
        barSubItemController.Visibility = BarItemVisibility.Never;
      }

      // The timer restarts only after the list, the index, the Switch and the subscription all
      // agree again.
      timer.Start();
    }

    /// <summary>
    /// Removal with a new delegate works because delegates with the same target and method compare
    /// equal. Removing a handler that was never attached does nothing.
    /// </summary>
    private void DeleteMessages()
    {
      // The loop runs over the list before it is trimmed, so connectors from the previous slave
      // list are unsubscribed as well.
      for( Int32 i = 0; i < myConnectors.Count; i++ )
      {
        myConnectors[ i ].InputChanged  -= new Connector.InputStatusDelegate( InputChanged );
        myConnectors[ i ].OutputChanged -= new Connector.OutputStatusDelegate( OutputChanged );
      }
    }

    //////////////////////////////////////////////////////////////////////////
    private void OutputChanged( Object aConnector )
    {
      // The connector raises change events off the UI thread. BeginInvoke marshals the redraw onto
      // the UI thread without blocking the caller, and the argument is ignored because the current
      // connector is always read.
      if( this.InvokeRequired )
      {
        // BeginInvoke only queues the redraw. If several events arrive before the UI thread gets
        // to them, each queued UpdateOutputs redraws all 24 panels from the state at that moment.
        this.BeginInvoke( new MethodInvoker( UpdateOutputs ) );
      }
      else
      {
        // On the UI thread the redraw runs synchronously, inside the connector's own event call.
        UpdateOutputs();
      }
    }

    //////////////////////////////////////////////////////////////////////////
    private void InputChanged( Object aConnector )
    {
      // The routing is the same as in OutputChanged, but it targets the input panels.
      if( this.InvokeRequired )
      {
        // The sender argument is ignored here too. UpdateInputs reads through mySwitch, so a
        // queued call after a switch draws the newly selected connector.
        this.BeginInvoke( new MethodInvoker( UpdateInputs ) );
      }
      else
      {
        UpdateInputs();
      }
    }

    //////////////////////////////////////////////////////////////////////////
    private void UpdateTime()
    {
      // The times are only converted while the window is shown. A hidden window skips the work and
      // picks it up on the next tick.
      if( this.Visible )
      {
        // The same SecCalc instance is reused, so its Time value must be read right after each
        // Convert call and before the next one.
        mySecCalc.Convert( myConnectors[ myConnectorId ].ODCZYTAJ_DANE.TimeTotal );
        // TimeTotal feeds the total work time caption, and InspectionTime below feeds the
        // inspection caption. Both are read from the currently selected connector.
        barStaticItemTotalWorkTime.Caption = mySecCalc.Time;

        mySecCalc.Convert( myConnectors[ myConnectorId ].ODCZYTAJ_DANE.InspectionTime );
        barStaticItemInspectionWorkTime.Caption = mySecCalc.Time;
      }
    }

    //////////////////////////////////////////////////////////////////////////
    protected override void OnClosing( System.ComponentModel.CancelEventArgs e )
    {
      // Only the current connector is subscribed at this point, so removing its handlers is enough
      // to stop callbacks into a closed form.
      myConnectors[ myConnectorId ].InputChanged -= new Connector.InputStatusDelegate( InputChanged );
      myConnectors[ myConnectorId ].OutputChanged -= new Connector.OutputStatusDelegate( OutputChanged );

      // With the timer stopped, no further Tick reaches UpdateTime on a closing form. timer_Tick
      // also checks Enabled.
      timer.Stop();

      // If a Closing handler sets e.Cancel, the form stays open, but its handlers are already
      // removed and its timer is stopped, so the panels and times stop updating.
      base.OnClosing( e );
    }

    //////////////////////////////////////////////////////////////////////////
    private void UpdateOutputs()
    {
      // Each output is drawn in a fixed order. Panels 1 to 16 show OUT1 to OUT16, panels 17 and 18
      // show IWLOFF and IWLON, and panels 19 to 24 show Q1 to Q6. Every call passes the
      // connector's GlobPosition.
      if( mySwitch.IsOutputOn( Basics.Output.Con2Pin1, myConnectors[ myConnectorId ].GlobPosition ))
      {
        // Panels 1 to 4 read Con2 pins 1 to 4. Throughout this method the pin number equals the
        // panel number, and the designer starts every panel at Resources.off.
        pictureEditOut1.EditValue = Resources.on;
      }
      else
      {
        pictureEditOut1.EditValue = Resources.off;
      }

      if( mySwitch.IsOutputOn( Basics.Output.Con2Pin2, myConnectors[ myConnectorId ].GlobPosition ))
      {
        pictureEditOut2.EditValue = Resources.on;
      }
      else
      {
        pictureEditOut2.EditValue = Resources.off;
      }

      if( mySwitch.IsOutputOn( Basics.Output.Con2Pin3, myConnectors[ myConnectorId ].GlobPosition ))
      {
        pictureEditOut3.EditValue = Resources.on;
      }
      else
      {
        pictureEditOut3.EditValue = Resources.off;
      }

      if( mySwitch.IsOutputOn( Basics.Output.Con2Pin4, myConnectors[ myConnectorId ].GlobPosition ))
      {
        pictureEditOut4.EditValue = Resources.on;
      }
      else
      {
        pictureEditOut4.EditValue = Resources.off;
      }

      if( mySwitch.IsOutputOn( Basics.Output.Con3Pin5, myConnectors[ myConnectorId ].GlobPosition ))
      {
        // Panels 5 to 14 read pins on Con3.
        pictureEditOut5.EditValue = Resources.on;
      }
      else
      {
        pictureEditOut5.EditValue = Resources.off;
      }

      if( mySwitch.IsOutputOn( Basics.Output.Con3Pin6, myConnectors[ myConnectorId ].GlobPosition ))
      {
        pictureEditOut6.EditValue = Resources.on;
      }
      else
      {
        pictureEditOut6.EditValue = Resources.off;
      }

      if( mySwitch.IsOutputOn( Basics.Output.Con3Pin7, myConnectors[ myConnectorId ].GlobPosition ))
      {
        pictureEditOut7.EditValue = Resources.on;
      }
      else
      {
        pictureEditOut7.EditValue = Resources.off;
      }

      if( mySwitch.IsOutputOn( Basics.Output.Con3Pin8, myConnectors[ myConnectorId ].GlobPosition ))
      {
        pictureEditOut8.EditValue = Resources.on;
      }
      else
      {
        pictureEditOut8.EditValue = Resources.off;
      }

      if( mySwitch.IsOutputOn( Basics.Output.Con3Pin9, myConnectors[ myConnectorId ].GlobPosition ))
      {
        pictureEditOut9.EditValue = Resources.on;
      }
      else
      {
        pictureEditOut9.EditValue = Resources.off;
      }

      if( mySwitch.IsOutputOn( Basics.Output.Con3Pin10, myConnectors[ myConnectorId ].GlobPosition ))
      {
        pictureEditOut10.EditValue = Resources.on;
      }
      else
      {
        pictureEditOut10.EditValue = Resources.off;
      }

      if( mySwitch.IsOutputOn( Basics.Output.Con3Pin11, myConnectors[ myConnectorId ].GlobPosition ))
      {
        pictureEditOut11.EditValue = Resources.on;
      }
      else
      {
        pictureEditOut11.EditValue = Resources.off;
      }

      if( mySwitch.IsOutputOn( Basics.Output.Con3Pin12, myConnectors[ myConnectorId ].GlobPosition ))
      {
        pictureEditOut12.EditValue = Resources.on;
      }
      else
      {
        pictureEditOut12.EditValue = Resources.off;
      }

      if( mySwitch.IsOutputOn( Basics.Output.Con3Pin13, myConnectors[ myConnectorId ].GlobPosition ))
      {
        pictureEditOut13.EditValue = Resources.on;
      }
      else
      {
        pictureEditOut13.EditValue = Resources.off;
      }

      if( mySwitch.IsOutputOn( Basics.Output.Con3Pin14, myConnectors[ myConnectorId ].GlobPosition ))
      {
        pictureEditOut14.EditValue = Resources.on;
      }
      else
      {
        pictureEditOut14.EditValue = Resources.off;
      }

      if( mySwitch.IsOutputOn( Basics.Output.Con4Pin15, myConnectors[ myConnectorId ].GlobPosition ))
      {
        // Panels 15 to 24 read pins on Con4.
        pictureEditOut15.EditValue = Resources.on;
      }
      else
      {
        pictureEditOut15.EditValue = Resources.off;
      }

      if( mySwitch.IsOutputOn( Basics.Output.Con4Pin16, myConnectors[ myConnectorId ].GlobPosition ))
      {
        pictureEditOut16.EditValue = Resources.on;
      }
      else
      {
        pictureEditOut16.EditValue = Resources.off;
      }

      if( mySwitch.IsOutputOn( Basics.Output.Con4Pin17, myConnectors[ myConnectorId ].GlobPosition ))
      {
        pictureEditOut17.EditValue = Resources.on;
      }
      else
      {
        pictureEditOut17.EditValue = Resources.off;
      }

      if( mySwitch.IsOutputOn( Basics.Output.Con4Pin18, myConnectors[ myConnectorId ].GlobPosition ))
      {
        pictureEditOut18.EditValue = Resources.on;
      }
      else
      {
        pictureEditOut18.EditValue = Resources.off;
      }

      if( mySwitch.IsOutputOn( Basics.Output.Con4Pin19, myConnectors[ myConnectorId ].GlobPosition ))
      {
        pictureEditOut19.EditValue = Resources.on;
      }
      else
      {
        pictureEditOut19.EditValue = Resources.off;
      }

      if( mySwitch.IsOutputOn( Basics.Output.Con4Pin20, myConnectors[ myConnectorId ].GlobPosition ))
      {
        pictureEditOut20.EditValue = Resources.on;
      }
      else
      {
        pictureEditOut20.EditValue = Resources.off;
      }

      if( mySwitch.IsOutputOn( Basics.Output.Con4Pin21, myConnectors[ myConnectorId ].GlobPosition ))
      {
        pictureEditOut21.EditValue = Resources.on;
      }
      else
      {
        pictureEditOut21.EditValue = Resources.off;
      }

      if( mySwitch.IsOutputOn( Basics.Output.Con4Pin22, myConnectors[ myConnectorId ].GlobPosition ))
      {
        pictureEditOut22.EditValue = Resources.on;
      }
      else
      {
        pictureEditOut22.EditValue = Resources.off;
      }

      if( mySwitch.IsOutputOn( Basics.Output.Con4Pin23, myConnectors[ myConnectorId ].GlobPosition ))
      {
        pictureEditOut23.EditValue = Resources.on;
      }
      else
      {
        pictureEditOut23.EditValue = Resources.off;
      }

      if( mySwitch.IsOutputOn( Basics.Output.Con4Pin24, myConnectors[ myConnectorId ].GlobPosition ))
      {
        pictureEditOut24.EditValue = Resources.on;
      }
      else
      {
        pictureEditOut24.EditValue = Resources.off;
      }
    }

    //////////////////////////////////////////////////////////////////////////
    private void UpdateInputs()
    {
      // The panel order differs from the enum order. Panels 1 to 3 show IN1 to IN3, panel 4 shows
      // IN8, panels 5 to 8 show IN4 to IN7, and panels 9 to 16 show IN17 to IN24. The named inputs
      // follow from panel 17 on.
      if( mySwitch.IsInputOn( Basics.Input.Con2Pin1, false ))
      {
        // Inputs use the same Switch as the outputs. Every call here passes false as the second
        // argument, where the outputs pass GlobPosition.
        pictureEditInput1.EditValue = Resources.on;
      }
      else
      {
        pictureEditInput1.EditValue = Resources.off;
      }

      if( mySwitch.IsInputOn( Basics.Input.Con2Pin2, false ))
      {
        pictureEditInput2.EditValue = Resources.on;
      }
      else
      {
        pictureEditInput2.EditValue = Resources.off;
      }

      if( mySwitch.IsInputOn( Basics.Input.Con2Pin3, false ))
      {
        pictureEditInput3.EditValue = Resources.on;
      }
      else
      {
        pictureEditInput3.EditValue = Resources.off;
      }

      if( mySwitch.IsInputOn( Basics.Input.Con2Pin8, false ))
      {
        // Panel 4 reads Con2 pin 8, and panels 5 to 8 then read Con2 pins 4 to 7. Within this
        // block, panel n reads pin n - 1.
        pictureEditInput4.EditValue = Resources.on;
      }
      else
      {
        pictureEditInput4.EditValue = Resources.off;
      }

      if( mySwitch.IsInputOn( Basics.Input.Con2Pin4, false ))
      {
        pictureEditInput5.EditValue = Resources.on;
      }
      else
      {
        pictureEditInput5.EditValue = Resources.off;
      }

      if( mySwitch.IsInputOn( Basics.Input.Con2Pin5, false ))
      {
        pictureEditInput6.EditValue = Resources.on;
      }
      else
      {
        pictureEditInput6.EditValue = Resources.off;
      }

      if( mySwitch.IsInputOn( Basics.Input.Con2Pin6, false ))
      {
        pictureEditInput7.EditValue = Resources.on;
      }
      else
      {
        pictureEditInput7.EditValue = Resources.off;
      }

      if( mySwitch.IsInputOn( Basics.Input.Con2Pin7, false ))
      {
        pictureEditInput8.EditValue = Resources.on;
      }
      else
      {
        pictureEditInput8.EditValue = Resources.off;
      }

      if( mySwitch.IsInputOn( Basics.Input.Con4Pin17, false ))
      {
        // Panels 9 to 16 read Con4 pins 17 to 24, so panel n reads pin n + 8. Example: panel 12
        // shows Con4Pin20.
        pictureEditInput9.EditValue = Resources.on;
      }
      else
      {
        pictureEditInput9.EditValue = Resources.off;
      }

      if( mySwitch.IsInputOn( Basics.Input.Con4Pin18, false ))
      {
        pictureEditInput10.EditValue = Resources.on;
      }
      else
      {
        pictureEditInput10.EditValue = Resources.off;
      }

      if( mySwitch.IsInputOn( Basics.Input.Con4Pin19, false ))
      {
        pictureEditInput11.EditValue = Resources.on;
      }
      else
      {
        pictureEditInput11.EditValue = Resources.off;
      }

      if( mySwitch.IsInputOn( Basics.Input.Con4Pin20, false ))
      {
        pictureEditInput12.EditValue = Resources.on;
      }
      else
      {
        pictureEditInput12.EditValue = Resources.off;
      }

      if( mySwitch.IsInputOn( Basics.Input.Con4Pin21, false ))
      {
        pictureEditInput13.EditValue = Resources.on;
      }
      else
      {
        pictureEditInput13.EditValue = Resources.off;
      }

      if( mySwitch.IsInputOn( Basics.Input.Con4Pin22, false ))
      {
        pictureEditInput14.EditValue = Resources.on;
      }
      else
      {
        pictureEditInput14.EditValue = Resources.off;
      }

      if( mySwitch.IsInputOn( Basics.Input.Con4Pin23, false ))
      {
        pictureEditInput15.EditValue = Resources.on;
      }
      else
      {
        pictureEditInput15.EditValue = Resources.off;
      }

      if( mySwitch.IsInputOn( Basics.Input.Con4Pin24, false ))
      {
        pictureEditInput16.EditValue = Resources.on;
      }
      else
      {
        pictureEditInput16.EditValue = Resources.off;
      }

      if( mySwitch.IsInputOn( Basics.Input.Con3Pin9, false ))
      {
        // Panels 17 to 24 read Con3 pins 9 to 16, so panel n reads pin n - 8. Example: panel 20
        // shows Con3Pin12.
        pictureEditInput17.EditValue = Resources.on;
      }
      else
      {
        pictureEditInput17.EditValue = Resources.off;
      }

      if( mySwitch.IsInputOn( Basics.Input.Con3Pin10, false ))
      {
        pictureEditInput18.EditValue = Resources.on;
      }
      else
      {
        pictureEditInput18.EditValue = Resources.off;
      }

      if( mySwitch.IsInputOn( Basics.Input.Con3Pin11, false ))
      {
        pictureEditInput19.EditValue = Resources.on;
      }
      else
      {
        pictureEditInput19.EditValue = Resources.off;
      }

      if( mySwitch.IsInputOn( Basics.Input.Con3Pin12, false ))
      {
        pictureEditInput20.EditValue = Resources.on;
      }
      else
      {
        pictureEditInput20.EditValue = Resources.off;
      }

      if( mySwitch.IsInputOn( Basics.Input.Con3Pin13, false ))
      {
        pictureEditInput21.EditValue = Resources.on;
      }
      else
      {
        pictureEditInput21.EditValue = Resources.off;
      }

      if( mySwitch.IsInputOn( Basics.Input.Con3Pin14, false ))
      {
        pictureEditInput22.EditValue = Resources.on;
      }
      else
      {
        pictureEditInput22.EditValue = Resources.off;
      }

      if( mySwitch.IsInputOn( Basics.Input.Con3Pin15, false ))
      {
        pictureEditInput23.EditValue = Resources.on;
      }
      else
      {
        pictureEditInput23.EditValue = Resources.off;
      }

      if( mySwitch.IsInputOn( Basics.Input.Con3Pin16, false ))
      {
        pictureEditInput24.EditValue = Resources.on;
      }
      else
      {
        pictureEditInput24.EditValue = Resources.off;
      }
    }

    #endregion

    /// <summary>
    /// The reset is sent to whichever controller is currently shown, not always to the main one.
    /// </summary>
    private void barButtonItemReset_ItemClick( object sender, ItemClickEventArgs e )
    {
      // This guard keeps a click from indexing past the list.
      if(( myConnectors != null ) && (( myConnectors.Count ) > myConnectorId ))
      {
        // Nothing is redrawn here. The inspection caption changes only when a later tick reads
        // ODCZYTAJ_DANE again.
        myConnectors[ myConnectorId ].Get().RESET_INSPECTION_TIME();
      }
    }

    private void timer_Tick( object sender, EventArgs e )
    {
      // A tick that was already queued can still arrive after Stop. Checking Enabled drops it.
      if( timer.Enabled )
      {
        // Only the time captions refresh on a tick. The input and output panels refresh through
        // the change events.
        UpdateTime();
      }
    }

    //////////////////////////////////////////////////////////////////////////
    #region // never change - only automatic created
    //////////////////////////////////////////////////////////////////////////
    private void TheBarSlaveItemOnItemClick( object sender, ItemClickEventArgs itemClickEventArgs )
    {
      // The timer stays stopped until the switch is finished, so the time display never mixes two
      // controllers.
      timer.Stop();

      // The link index i is used directly as an index into myConnectors. This works because
      // UpdateSlaveMenu adds exactly one link per connector, in list order.
      for( Int32 i = 0; i < barSubItemController.ItemLinks.Count; i++ )
      {
        // The clicked item is found by its caption. If two controllers share a caption, the first
        // matching link wins.
        if( barSubItemController.ItemLinks[ i ].Caption == itemClickEventArgs.Link.Caption )
        {
          // Clicking the item that is already selected changes nothing, but the timer is still
          // restarted below.
          if( myConnectorId == i )
          {
            break;
          }

          // The previous connector is unsubscribed before myConnectorId moves, since the index is
          // lost afterwards.
          myConnectors[ myConnectorId ].InputChanged -= new Connector.InputStatusDelegate( InputChanged );
          myConnectors[ myConnectorId ].OutputChanged -= new Connector.OutputStatusDelegate( OutputChanged );

          ((BarCheckItem)barSubItemController.ItemLinks[ myConnectorId ].Item).Checked = false; // remove check from prev item
          // Example with a main connector and two slaves: clicking the third link gives i = 2, so
          // every step below works on myConnectors[2].
          myConnectorId = i;
          ((BarCheckItem)itemClickEventArgs.Item).Checked = true; // set check on selected

          // The Switch reads states from one connector, so a new one is needed for each
          // controller. Both panels are redrawn before subscribing so the view is current at once.
          mySwitch = new Basics.Switch( myConnectors[ myConnectorId ] );
          UpdateOutputs();
          UpdateInputs();

          myConnectors[ myConnectorId ].InputChanged  += new Connector.InputStatusDelegate( InputChanged );
          myConnectors[ myConnectorId ].OutputChanged += new Connector.OutputStatusDelegate( OutputChanged );

          // The title follows the new selection using the same name or SN rule as the menu
          // caption.
          SetTitle();

          // The break stops at the first link whose caption matches. Later links with the same
          // caption are never reached.
          break;
        }         
      }
      // The timer restarts on every path, including a click on the item that is already selected
      // and a loop that finds no match.
      timer.Start();
    }

    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// barManager owns the status bar and all its items. The check items created in UpdateSlaveMenu
    /// are registered with it too.
    /// </summary>
    private BarManager barManager;
    private Bar barStatus;
    private BarStaticItem barStaticItemTwText;
    /// <summary>
    /// UpdateTime overwrites this caption with the converted TimeTotal value.
    /// </summary>
    private BarStaticItem barStaticItemTotalWorkTime;
    private BarStaticItem barStaticItemIwText;
    /// <summary>
    /// UpdateTime overwrites this caption with the converted InspectionTime value.
    /// </summary>
    private BarStaticItem barStaticItemInspectionWorkTime;
    private BarDockControl barDockControlTop;
    private BarDockControl barDockControlBottom;
    private BarDockControl barDockControlLeft;
    private BarDockControl barDockControlRight;
    private BarStaticItem barStaticItem2;
    private BarStaticItem barStaticItem1;
    private BarStaticItem barStaticItemOutputsValue;
    private BarStaticItem barStaticItem3;
    private BarButtonItem barButtonItemReset;
    private DevExpress.Utils.ImageCollection imageCollection;
    /// <summary>
    /// UpdateOutputs sets EditValue on pictureEditOut1 to pictureEditOut24 to either Resources.on
    /// or Resources.off.
    /// </summary>
    private DevExpress.XtraEditors.PictureEdit pictureEditOut1;
    private DevExpress.XtraEditors.LabelControl labelControlInput;
    private DevExpress.XtraEditors.LabelControl labelControlOutput;
    private DevExpress.XtraEditors.LabelControl labelControl9;
    private DevExpress.XtraEditors.LabelControl labelControl8;
    private DevExpress.XtraEditors.LabelControl labelControl7;
    private DevExpress.XtraEditors.LabelControl labelControl6;
    private DevExpress.XtraEditors.LabelControl labelControl5;
    private DevExpress.XtraEditors.LabelControl labelControl4;
    private DevExpress.XtraEditors.LabelControl labelControl3;
    private DevExpress.XtraEditors.LabelControl labelControl2;
    private DevExpress.XtraEditors.LabelControl labelControl1;
    private DevExpress.XtraEditors.PictureEdit pictureEditOut24;
    private DevExpress.XtraEditors.PictureEdit pictureEditOut23;
    private DevExpress.XtraEditors.PictureEdit pictureEditOut22;
    private DevExpress.XtraEditors.PictureEdit pictureEditOut21;
    private DevExpress.XtraEditors.PictureEdit pictureEditOut20;
    private DevExpress.XtraEditors.PictureEdit pictureEditOut19;
    private DevExpress.XtraEditors.PictureEdit pictureEditOut18;
    private DevExpress.XtraEditors.PictureEdit pictureEditOut17;
    private DevExpress.XtraEditors.PictureEdit pictureEditOut16;
    private DevExpress.XtraEditors.PictureEdit pictureEditOut15;
    private DevExpress.XtraEditors.PictureEdit pictureEditOut14;
    private DevExpress.XtraEditors.PictureEdit pictureEditOut13;
    private DevExpress.XtraEditors.PictureEdit pictureEditOut12;
    private DevExpress.XtraEditors.PictureEdit pictureEditOut11;
    private DevExpress.XtraEditors.PictureEdit pictureEditOut10;
    private DevExpress.XtraEditors.PictureEdit pictureEditOut9;
    private DevExpress.XtraEditors.PictureEdit pictureEditOut8;
    private DevExpress.XtraEditors.PictureEdit pictureEditOut7;
    private DevExpress.XtraEditors.PictureEdit pictureEditOut6;
    private DevExpress.XtraEditors.PictureEdit pictureEditOut5;
    private DevExpress.XtraEditors.PictureEdit pictureEditOut4;
    private DevExpress.XtraEditors.PictureEdit pictureEditOut3;
    private DevExpress.XtraEditors.PictureEdit pictureEditOut2;
    /// <summary>
    /// UpdateInputs sets EditValue on pictureEditInput1 to pictureEditInput24. The mapping from
    /// panel to pin is not in numeric order.
    /// </summary>
    private DevExpress.XtraEditors.PictureEdit pictureEditInput24;
    private DevExpress.XtraEditors.PictureEdit pictureEditInput23;
    private DevExpress.XtraEditors.PictureEdit pictureEditInput22;
    private DevExpress.XtraEditors.PictureEdit pictureEditInput21;
    private DevExpress.XtraEditors.PictureEdit pictureEditInput20;
    private DevExpress.XtraEditors.PictureEdit pictureEditInput19;
    private DevExpress.XtraEditors.PictureEdit pictureEditInput18;
    private DevExpress.XtraEditors.PictureEdit pictureEditInput17;
    private DevExpress.XtraEditors.PictureEdit pictureEditInput16;
    private DevExpress.XtraEditors.PictureEdit pictureEditInput15;
    private DevExpress.XtraEditors.PictureEdit pictureEditInput14;
    private DevExpress.XtraEditors.PictureEdit pictureEditInput13;
    private DevExpress.XtraEditors.PictureEdit pictureEditInput12;
    private DevExpress.XtraEditors.PictureEdit pictureEditInput11;
    private DevExpress.XtraEditors.PictureEdit pictureEditInput10;
    private DevExpress.XtraEditors.PictureEdit pictureEditInput9;
    private DevExpress.XtraEditors.PictureEdit pictureEditInput8;
    private DevExpress.XtraEditors.PictureEdit pictureEditInput7;
    private DevExpress.XtraEditors.PictureEdit pictureEditInput6;
    private DevExpress.XtraEditors.PictureEdit pictureEditInput5;
    private DevExpress.XtraEditors.PictureEdit pictureEditInput4;
    private DevExpress.XtraEditors.PictureEdit pictureEditInput3;
    private DevExpress.XtraEditors.PictureEdit pictureEditInput2;
    private DevExpress.XtraEditors.PictureEdit pictureEditInput1;
    private DevExpress.XtraEditors.LabelControl labelControl10;
    private DevExpress.XtraEditors.LabelControl labelControl11;
    private DevExpress.XtraEditors.LabelControl labelControl12;
    private DevExpress.XtraEditors.LabelControl labelControl13;
    private DevExpress.XtraEditors.LabelControl labelControl14;
    private DevExpress.XtraEditors.LabelControl labelControl15;
    private DevExpress.XtraEditors.LabelControl labelControl16;
    private DevExpress.XtraEditors.LabelControl labelControl17;
    private DevExpress.XtraEditors.LabelControl labelControl18;
    private DevExpress.XtraEditors.LabelControl labelControl20;
    private DevExpress.XtraEditors.LabelControl labelControl21;
    private DevExpress.XtraEditors.LabelControl labelControl22;
    private DevExpress.XtraEditors.LabelControl labelControl23;
    private DevExpress.XtraEditors.LabelControl labelControl24;
    private DevExpress.XtraEditors.LabelControl labelControl25;
    private BarStaticItem barStaticItem5;
    /// <summary>
    /// The timer drives UpdateTime through timer_Tick. It is stopped and started around each change
    /// to the connector selection.
    /// </summary>
    private System.Windows.Forms.Timer timer;
    /// <summary>
    /// UpdateSlaveMenu rebuilds this submenu's links, and their positions double as indexes into
    /// myConnectors.
    /// </summary>
    private BarSubItem barSubItemController;
    private BarListItem barListItem1;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose( bool disposing )
    {
      // The timer and the bar manager were created with components, so disposing it releases them
      // too.
      if( disposing && ( components != null ))
      {
        components.Dispose();
      }
      // base.Dispose also disposes the controls in the form's Controls collection, which includes
      // all the picture edits and labels.
      base.Dispose( disposing );
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgConnectorInfo));
      this.barManager = new DevExpress.XtraBars.BarManager(this.components);
      this.barStatus = new DevExpress.XtraBars.Bar();
      this.barStaticItemTwText = new DevExpress.XtraBars.BarStaticItem();
      this.barStaticItemTotalWorkTime = new DevExpress.XtraBars.BarStaticItem();
      this.barStaticItemIwText = new DevExpress.XtraBars.BarStaticItem();
      this.barStaticItemInspectionWorkTime = new DevExpress.XtraBars.BarStaticItem();
      this.barButtonItemReset = new DevExpress.XtraBars.BarButtonItem();
      this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
      this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
      this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
      this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
      this.imageCollection = new DevExpress.Utils.ImageCollection(this.components);
      this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
      this.barStaticItem2 = new DevExpress.XtraBars.BarStaticItem();
      this.barStaticItem3 = new DevExpress.XtraBars.BarStaticItem();
      this.barStaticItemOutputsValue = new DevExpress.XtraBars.BarStaticItem();
      this.labelControlOutput = new DevExpress.XtraEditors.LabelControl();
      this.labelControlInput = new DevExpress.XtraEditors.LabelControl();
      this.pictureEditOut1 = new DevExpress.XtraEditors.PictureEdit();
      this.pictureEditOut2 = new DevExpress.XtraEditors.PictureEdit();
      this.pictureEditOut3 = new DevExpress.XtraEditors.PictureEdit();
      this.pictureEditOut4 = new DevExpress.XtraEditors.PictureEdit();
      this.pictureEditOut5 = new DevExpress.XtraEditors.PictureEdit();
      this.pictureEditOut6 = new DevExpress.XtraEditors.PictureEdit();
      this.pictureEditOut7 = new DevExpress.XtraEditors.PictureEdit();
      this.pictureEditOut8 = new DevExpress.XtraEditors.PictureEdit();
      this.pictureEditOut9 = new DevExpress.XtraEditors.PictureEdit();
      this.pictureEditOut10 = new DevExpress.XtraEditors.PictureEdit();
      this.pictureEditOut11 = new DevExpress.XtraEditors.PictureEdit();
      this.pictureEditOut12 = new DevExpress.XtraEditors.PictureEdit();
      this.pictureEditOut13 = new DevExpress.XtraEditors.PictureEdit();
      this.pictureEditOut14 = new DevExpress.XtraEditors.PictureEdit();
      this.pictureEditOut15 = new DevExpress.XtraEditors.PictureEdit();
      this.pictureEditOut16 = new DevExpress.XtraEditors.PictureEdit();
      this.pictureEditOut17 = new DevExpress.XtraEditors.PictureEdit();
      this.pictureEditOut18 = new DevExpress.XtraEditors.PictureEdit();
      this.pictureEditOut19 = new DevExpress.XtraEditors.PictureEdit();
      this.pictureEditOut20 = new DevExpress.XtraEditors.PictureEdit();
      this.pictureEditOut21 = new DevExpress.XtraEditors.PictureEdit();
      this.pictureEditOut22 = new DevExpress.XtraEditors.PictureEdit();
      this.pictureEditOut23 = new DevExpress.XtraEditors.PictureEdit();
      this.pictureEditOut24 = new DevExpress.XtraEditors.PictureEdit();
      this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
      this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
      this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
      this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
      this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
      this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
      this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
      this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
      this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
      this.pictureEditInput24 = new DevExpress.XtraEditors.PictureEdit();
      this.pictureEditInput23 = new DevExpress.XtraEditors.PictureEdit();
      this.pictureEditInput22 = new DevExpress.XtraEditors.PictureEdit();
      this.pictureEditInput21 = new DevExpress.XtraEditors.PictureEdit();
      this.pictureEditInput20 = new DevExpress.XtraEditors.PictureEdit();
      this.pictureEditInput19 = new DevExpress.XtraEditors.PictureEdit();
      this.pictureEditInput18 = new DevExpress.XtraEditors.PictureEdit();
      this.pictureEditInput17 = new DevExpress.XtraEditors.PictureEdit();
      this.pictureEditInput16 = new DevExpress.XtraEditors.PictureEdit();
      this.pictureEditInput15 = new DevExpress.XtraEditors.PictureEdit();
      this.pictureEditInput14 = new DevExpress.XtraEditors.PictureEdit();
      this.pictureEditInput13 = new DevExpress.XtraEditors.PictureEdit();
      this.pictureEditInput12 = new DevExpress.XtraEditors.PictureEdit();
      this.pictureEditInput11 = new DevExpress.XtraEditors.PictureEdit();
      this.pictureEditInput10 = new DevExpress.XtraEditors.PictureEdit();
      this.pictureEditInput9 = new DevExpress.XtraEditors.PictureEdit();
      this.pictureEditInput8 = new DevExpress.XtraEditors.PictureEdit();
      this.pictureEditInput7 = new DevExpress.XtraEditors.PictureEdit();
      this.pictureEditInput6 = new DevExpress.XtraEditors.PictureEdit();
      this.pictureEditInput5 = new DevExpress.XtraEditors.PictureEdit();
      this.pictureEditInput4 = new DevExpress.XtraEditors.PictureEdit();
      this.pictureEditInput3 = new DevExpress.XtraEditors.PictureEdit();
      this.pictureEditInput2 = new DevExpress.XtraEditors.PictureEdit();
      this.pictureEditInput1 = new DevExpress.XtraEditors.PictureEdit();
      this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
      this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
      this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
      this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
      this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
      this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
      this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
      this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
      this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
      this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
      this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
      this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
      this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
      this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
      this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
      this.barStaticItem5 = new DevExpress.XtraBars.BarStaticItem();
      this.timer = new System.Windows.Forms.Timer(this.components);
      this.barListItem1 = new DevExpress.XtraBars.BarListItem();
      this.barSubItemController = new DevExpress.XtraBars.BarSubItem();
      ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEditOut1.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEditOut2.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEditOut3.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEditOut4.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEditOut5.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEditOut6.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEditOut7.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEditOut8.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEditOut9.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEditOut10.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEditOut11.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEditOut12.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEditOut13.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEditOut14.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEditOut15.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEditOut16.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEditOut17.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEditOut18.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEditOut19.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEditOut20.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEditOut21.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEditOut22.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEditOut23.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEditOut24.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEditInput24.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEditInput23.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEditInput22.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEditInput21.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEditInput20.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEditInput19.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEditInput18.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEditInput17.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEditInput16.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEditInput15.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEditInput14.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEditInput13.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEditInput12.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEditInput11.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEditInput10.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEditInput9.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEditInput8.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEditInput7.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEditInput6.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEditInput5.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEditInput4.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEditInput3.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEditInput2.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEditInput1.Properties)).BeginInit();
      this.SuspendLayout();
      // 
      // barManager
      // 
      this.barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.barStatus});
      this.barManager.DockControls.Add(this.barDockControlTop);
      this.barManager.DockControls.Add(this.barDockControlBottom);
      this.barManager.DockControls.Add(this.barDockControlLeft);
      this.barManager.DockControls.Add(this.barDockControlRight);
      this.barManager.Form = this;
      this.barManager.Images = this.imageCollection;
      this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barStaticItemTwText,
            this.barStaticItemTotalWorkTime,
            this.barStaticItemIwText,
            this.barStaticItemInspectionWorkTime,
            this.barStaticItem1,
            this.barStaticItem2,
            this.barStaticItem3,
            this.barStaticItemOutputsValue,
            this.barButtonItemReset,
            this.barListItem1,
            this.barSubItemController});
      this.barManager.MaxItemId = 21;
      this.barManager.StatusBar = this.barStatus;
      // 
      // barStatus
      // 
      this.barStatus.BarName = "Status bar";
      this.barStatus.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
      this.barStatus.DockCol = 0;
      this.barStatus.DockRow = 0;
      this.barStatus.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
      this.barStatus.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemTwText),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemTotalWorkTime),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemIwText, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemInspectionWorkTime),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemReset),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemController, true)});
      this.barStatus.OptionsBar.AllowQuickCustomization = false;
      this.barStatus.OptionsBar.DrawDragBorder = false;
      this.barStatus.OptionsBar.UseWholeRow = true;
      resources.ApplyResources(this.barStatus, "barStatus");
      // 
      // barStaticItemTwText
      // 
      this.barStaticItemTwText.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      resources.ApplyResources(this.barStaticItemTwText, "barStaticItemTwText");
      this.barStaticItemTwText.Id = 0;
      this.barStaticItemTwText.Name = "barStaticItemTwText";
      this.barStaticItemTwText.TextAlignment = System.Drawing.StringAlignment.Near;
      // 
      // barStaticItemTotalWorkTime
      // 
      this.barStaticItemTotalWorkTime.AutoSize = DevExpress.XtraBars.BarStaticItemSize.None;
      this.barStaticItemTotalWorkTime.Border = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
      resources.ApplyResources(this.barStaticItemTotalWorkTime, "barStaticItemTotalWorkTime");
      this.barStaticItemTotalWorkTime.Id = 1;
      this.barStaticItemTotalWorkTime.Name = "barStaticItemTotalWorkTime";
      this.barStaticItemTotalWorkTime.TextAlignment = System.Drawing.StringAlignment.Near;
      // 
      // barStaticItemIwText
      // 
      this.barStaticItemIwText.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      resources.ApplyResources(this.barStaticItemIwText, "barStaticItemIwText");
      this.barStaticItemIwText.Id = 2;
      this.barStaticItemIwText.Name = "barStaticItemIwText";
      this.barStaticItemIwText.TextAlignment = System.Drawing.StringAlignment.Near;
      // 
      // barStaticItemInspectionWorkTime
      // 
      this.barStaticItemInspectionWorkTime.AutoSize = DevExpress.XtraBars.BarStaticItemSize.None;
      this.barStaticItemInspectionWorkTime.Border = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
      resources.ApplyResources(this.barStaticItemInspectionWorkTime, "barStaticItemInspectionWorkTime");
      this.barStaticItemInspectionWorkTime.Id = 3;
      this.barStaticItemInspectionWorkTime.Name = "barStaticItemInspectionWorkTime";
      this.barStaticItemInspectionWorkTime.TextAlignment = System.Drawing.StringAlignment.Near;
      // 
      // barButtonItemReset
      // 
      resources.ApplyResources(this.barButtonItemReset, "barButtonItemReset");
      this.barButtonItemReset.Id = 16;
      this.barButtonItemReset.ImageIndex = 0;
      this.barButtonItemReset.Name = "barButtonItemReset";
      this.barButtonItemReset.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemReset_ItemClick);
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
      // imageCollection
      // 
      this.imageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection.ImageStream")));
      this.imageCollection.Images.SetKeyName(0, "ico-reset-clock.png");
      this.imageCollection.Images.SetKeyName(1, "on.ico");
      this.imageCollection.Images.SetKeyName(2, "off.ico");
      // 
      // barStaticItem1
      // 
      this.barStaticItem1.AutoSize = DevExpress.XtraBars.BarStaticItemSize.None;
      resources.ApplyResources(this.barStaticItem1, "barStaticItem1");
      this.barStaticItem1.Id = 10;
      this.barStaticItem1.Name = "barStaticItem1";
      this.barStaticItem1.TextAlignment = System.Drawing.StringAlignment.Far;
      // 
      // barStaticItem2
      // 
      this.barStaticItem2.AutoSize = DevExpress.XtraBars.BarStaticItemSize.None;
      resources.ApplyResources(this.barStaticItem2, "barStaticItem2");
      this.barStaticItem2.Id = 12;
      this.barStaticItem2.Name = "barStaticItem2";
      this.barStaticItem2.TextAlignment = System.Drawing.StringAlignment.Far;
      // 
      // barStaticItem3
      // 
      this.barStaticItem3.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      resources.ApplyResources(this.barStaticItem3, "barStaticItem3");
      this.barStaticItem3.Id = 13;
      this.barStaticItem3.Name = "barStaticItem3";
      this.barStaticItem3.TextAlignment = System.Drawing.StringAlignment.Near;
      // 
      // barStaticItemOutputsValue
      // 
      this.barStaticItemOutputsValue.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      resources.ApplyResources(this.barStaticItemOutputsValue, "barStaticItemOutputsValue");
      this.barStaticItemOutputsValue.Id = 14;
      this.barStaticItemOutputsValue.Name = "barStaticItemOutputsValue";
      this.barStaticItemOutputsValue.TextAlignment = System.Drawing.StringAlignment.Near;
      // 
      // labelControlOutput
      // 
      resources.ApplyResources(this.labelControlOutput, "labelControlOutput");
      this.labelControlOutput.Name = "labelControlOutput";
      // 
      // labelControlInput
      // 
      resources.ApplyResources(this.labelControlInput, "labelControlInput");
      this.labelControlInput.Name = "labelControlInput";
      // 
      // pictureEditOut1
      // 
      this.pictureEditOut1.EditValue = global::RaldaVia.SMC5D.Properties.Resources.off;
      resources.ApplyResources(this.pictureEditOut1, "pictureEditOut1");
      this.pictureEditOut1.MenuManager = this.barManager;
      this.pictureEditOut1.Name = "pictureEditOut1";
      // 
      // pictureEditOut2
      // 
      this.pictureEditOut2.EditValue = global::RaldaVia.SMC5D.Properties.Resources.off;
      resources.ApplyResources(this.pictureEditOut2, "pictureEditOut2");
      this.pictureEditOut2.MenuManager = this.barManager;
      this.pictureEditOut2.Name = "pictureEditOut2";
      // 
      // pictureEditOut3
      // 
      this.pictureEditOut3.EditValue = global::RaldaVia.SMC5D.Properties.Resources.off;
      resources.ApplyResources(this.pictureEditOut3, "pictureEditOut3");
      this.pictureEditOut3.MenuManager = this.barManager;
      this.pictureEditOut3.Name = "pictureEditOut3";
      // 
      // pictureEditOut4
      // 
      this.pictureEditOut4.EditValue = global::RaldaVia.SMC5D.Properties.Resources.off;
      resources.ApplyResources(this.pictureEditOut4, "pictureEditOut4");
      this.pictureEditOut4.MenuManager = this.barManager;
      this.pictureEditOut4.Name = "pictureEditOut4";
      // 
      // pictureEditOut5
      // 
      this.pictureEditOut5.EditValue = global::RaldaVia.SMC5D.Properties.Resources.off;
      resources.ApplyResources(this.pictureEditOut5, "pictureEditOut5");
      this.pictureEditOut5.MenuManager = this.barManager;
      this.pictureEditOut5.Name = "pictureEditOut5";
      // 
      // pictureEditOut6
      // 
      this.pictureEditOut6.EditValue = global::RaldaVia.SMC5D.Properties.Resources.off;
      resources.ApplyResources(this.pictureEditOut6, "pictureEditOut6");
      this.pictureEditOut6.MenuManager = this.barManager;
      this.pictureEditOut6.Name = "pictureEditOut6";
      // 
      // pictureEditOut7
      // 
      this.pictureEditOut7.EditValue = global::RaldaVia.SMC5D.Properties.Resources.off;
      resources.ApplyResources(this.pictureEditOut7, "pictureEditOut7");
      this.pictureEditOut7.MenuManager = this.barManager;
      this.pictureEditOut7.Name = "pictureEditOut7";
      // 
      // pictureEditOut8
      // 
      this.pictureEditOut8.EditValue = global::RaldaVia.SMC5D.Properties.Resources.off;
      resources.ApplyResources(this.pictureEditOut8, "pictureEditOut8");
      this.pictureEditOut8.MenuManager = this.barManager;
      this.pictureEditOut8.Name = "pictureEditOut8";
      // 
      // pictureEditOut9
      // 
      this.pictureEditOut9.EditValue = global::RaldaVia.SMC5D.Properties.Resources.off;
      resources.ApplyResources(this.pictureEditOut9, "pictureEditOut9");
      this.pictureEditOut9.MenuManager = this.barManager;
      this.pictureEditOut9.Name = "pictureEditOut9";
      // 
      // pictureEditOut10
      // 
      this.pictureEditOut10.EditValue = global::RaldaVia.SMC5D.Properties.Resources.off;
      resources.ApplyResources(this.pictureEditOut10, "pictureEditOut10");
      this.pictureEditOut10.MenuManager = this.barManager;
      this.pictureEditOut10.Name = "pictureEditOut10";
      // 
      // pictureEditOut11
      // 
      this.pictureEditOut11.EditValue = global::RaldaVia.SMC5D.Properties.Resources.off;
      resources.ApplyResources(this.pictureEditOut11, "pictureEditOut11");
      this.pictureEditOut11.MenuManager = this.barManager;
      this.pictureEditOut11.Name = "pictureEditOut11";
      // 
      // pictureEditOut12
      // 
      this.pictureEditOut12.EditValue = global::RaldaVia.SMC5D.Properties.Resources.off;
      resources.ApplyResources(this.pictureEditOut12, "pictureEditOut12");
      this.pictureEditOut12.MenuManager = this.barManager;
      this.pictureEditOut12.Name = "pictureEditOut12";
      // 
      // pictureEditOut13
      // 
      this.pictureEditOut13.EditValue = global::RaldaVia.SMC5D.Properties.Resources.off;
      resources.ApplyResources(this.pictureEditOut13, "pictureEditOut13");
      this.pictureEditOut13.MenuManager = this.barManager;
      this.pictureEditOut13.Name = "pictureEditOut13";
      // 
      // pictureEditOut14
      // 
      this.pictureEditOut14.EditValue = global::RaldaVia.SMC5D.Properties.Resources.off;
      resources.ApplyResources(this.pictureEditOut14, "pictureEditOut14");
      this.pictureEditOut14.MenuManager = this.barManager;
      this.pictureEditOut14.Name = "pictureEditOut14";
      // 
      // pictureEditOut15
      // 
      this.pictureEditOut15.EditValue = global::RaldaVia.SMC5D.Properties.Resources.off;
      resources.ApplyResources(this.pictureEditOut15, "pictureEditOut15");
      this.pictureEditOut15.MenuManager = this.barManager;
      this.pictureEditOut15.Name = "pictureEditOut15";
      // 
      // pictureEditOut16
      // 
      this.pictureEditOut16.EditValue = global::RaldaVia.SMC5D.Properties.Resources.off;
      resources.ApplyResources(this.pictureEditOut16, "pictureEditOut16");
      this.pictureEditOut16.MenuManager = this.barManager;
      this.pictureEditOut16.Name = "pictureEditOut16";
      // 
      // pictureEditOut17
      // 
      this.pictureEditOut17.EditValue = global::RaldaVia.SMC5D.Properties.Resources.off;
      resources.ApplyResources(this.pictureEditOut17, "pictureEditOut17");
      this.pictureEditOut17.MenuManager = this.barManager;
      this.pictureEditOut17.Name = "pictureEditOut17";
      // 
      // pictureEditOut18
      // 
      this.pictureEditOut18.EditValue = global::RaldaVia.SMC5D.Properties.Resources.off;
      resources.ApplyResources(this.pictureEditOut18, "pictureEditOut18");
      this.pictureEditOut18.MenuManager = this.barManager;
      this.pictureEditOut18.Name = "pictureEditOut18";
      // 
      // pictureEditOut19
      // 
      this.pictureEditOut19.EditValue = global::RaldaVia.SMC5D.Properties.Resources.off;
      resources.ApplyResources(this.pictureEditOut19, "pictureEditOut19");
      this.pictureEditOut19.MenuManager = this.barManager;
      this.pictureEditOut19.Name = "pictureEditOut19";
      // 
      // pictureEditOut20
      // 
      this.pictureEditOut20.EditValue = global::RaldaVia.SMC5D.Properties.Resources.off;
      resources.ApplyResources(this.pictureEditOut20, "pictureEditOut20");
      this.pictureEditOut20.MenuManager = this.barManager;
      this.pictureEditOut20.Name = "pictureEditOut20";
      // 
      // pictureEditOut21
      // 
      this.pictureEditOut21.EditValue = global::RaldaVia.SMC5D.Properties.Resources.off;
      resources.ApplyResources(this.pictureEditOut21, "pictureEditOut21");
      this.pictureEditOut21.MenuManager = this.barManager;
      this.pictureEditOut21.Name = "pictureEditOut21";
      // 
      // pictureEditOut22
      // 
      this.pictureEditOut22.EditValue = global::RaldaVia.SMC5D.Properties.Resources.off;
      resources.ApplyResources(this.pictureEditOut22, "pictureEditOut22");
      this.pictureEditOut22.MenuManager = this.barManager;
      this.pictureEditOut22.Name = "pictureEditOut22";
      // 
      // pictureEditOut23
      // 
      this.pictureEditOut23.EditValue = global::RaldaVia.SMC5D.Properties.Resources.off;
      resources.ApplyResources(this.pictureEditOut23, "pictureEditOut23");
      this.pictureEditOut23.MenuManager = this.barManager;
      this.pictureEditOut23.Name = "pictureEditOut23";
      // 
      // pictureEditOut24
      // 
      this.pictureEditOut24.EditValue = global::RaldaVia.SMC5D.Properties.Resources.off;
      resources.ApplyResources(this.pictureEditOut24, "pictureEditOut24");
      this.pictureEditOut24.MenuManager = this.barManager;
      this.pictureEditOut24.Name = "pictureEditOut24";
      // 
      // labelControl1
      // 
      resources.ApplyResources(this.labelControl1, "labelControl1");
      this.labelControl1.Name = "labelControl1";
      // 
      // labelControl2
      // 
      resources.ApplyResources(this.labelControl2, "labelControl2");
      this.labelControl2.Name = "labelControl2";
      // 
      // labelControl3
      // 
      resources.ApplyResources(this.labelControl3, "labelControl3");
      this.labelControl3.Name = "labelControl3";
      // 
      // labelControl4
      // 
      resources.ApplyResources(this.labelControl4, "labelControl4");
      this.labelControl4.Name = "labelControl4";
      // 
      // labelControl5
      // 
      resources.ApplyResources(this.labelControl5, "labelControl5");
      this.labelControl5.Name = "labelControl5";
      // 
      // labelControl6
      // 
      resources.ApplyResources(this.labelControl6, "labelControl6");
      this.labelControl6.Name = "labelControl6";
      // 
      // labelControl7
      // 
      resources.ApplyResources(this.labelControl7, "labelControl7");
      this.labelControl7.Name = "labelControl7";
      // 
      // labelControl8
      // 
      resources.ApplyResources(this.labelControl8, "labelControl8");
      this.labelControl8.Name = "labelControl8";
      // 
      // labelControl9
      // 
      resources.ApplyResources(this.labelControl9, "labelControl9");
      this.labelControl9.Name = "labelControl9";
      // 
      // pictureEditInput24
      // 
      this.pictureEditInput24.EditValue = global::RaldaVia.SMC5D.Properties.Resources.off;
      resources.ApplyResources(this.pictureEditInput24, "pictureEditInput24");
      this.pictureEditInput24.MenuManager = this.barManager;
      this.pictureEditInput24.Name = "pictureEditInput24";
      // 
      // pictureEditInput23
      // 
      this.pictureEditInput23.EditValue = global::RaldaVia.SMC5D.Properties.Resources.off;
      resources.ApplyResources(this.pictureEditInput23, "pictureEditInput23");
      this.pictureEditInput23.MenuManager = this.barManager;
      this.pictureEditInput23.Name = "pictureEditInput23";
      // 
      // pictureEditInput22
      // 
      this.pictureEditInput22.EditValue = global::RaldaVia.SMC5D.Properties.Resources.off;
      resources.ApplyResources(this.pictureEditInput22, "pictureEditInput22");
      this.pictureEditInput22.MenuManager = this.barManager;
      this.pictureEditInput22.Name = "pictureEditInput22";
      // 
      // pictureEditInput21
      // 
      this.pictureEditInput21.EditValue = global::RaldaVia.SMC5D.Properties.Resources.off;
      resources.ApplyResources(this.pictureEditInput21, "pictureEditInput21");
      this.pictureEditInput21.MenuManager = this.barManager;
      this.pictureEditInput21.Name = "pictureEditInput21";
      // 
      // pictureEditInput20
      // 
      this.pictureEditInput20.EditValue = global::RaldaVia.SMC5D.Properties.Resources.off;
      resources.ApplyResources(this.pictureEditInput20, "pictureEditInput20");
      this.pictureEditInput20.MenuManager = this.barManager;
      this.pictureEditInput20.Name = "pictureEditInput20";
      // 
      // pictureEditInput19
      // 
      this.pictureEditInput19.EditValue = global::RaldaVia.SMC5D.Properties.Resources.off;
      resources.ApplyResources(this.pictureEditInput19, "pictureEditInput19");
      this.pictureEditInput19.MenuManager = this.barManager;
      this.pictureEditInput19.Name = "pictureEditInput19";
      // 
      // pictureEditInput18
      // 
      this.pictureEditInput18.EditValue = global::RaldaVia.SMC5D.Properties.Resources.off;
      resources.ApplyResources(this.pictureEditInput18, "pictureEditInput18");
      this.pictureEditInput18.MenuManager = this.barManager;
      this.pictureEditInput18.Name = "pictureEditInput18";
      // 
      // pictureEditInput17
      // 
      this.pictureEditInput17.EditValue = global::RaldaVia.SMC5D.Properties.Resources.off;
      resources.ApplyResources(this.pictureEditInput17, "pictureEditInput17");
      this.pictureEditInput17.MenuManager = this.barManager;
      this.pictureEditInput17.Name = "pictureEditInput17";
      // 
      // pictureEditInput16
      // 
      this.pictureEditInput16.EditValue = global::RaldaVia.SMC5D.Properties.Resources.off;
      resources.ApplyResources(this.pictureEditInput16, "pictureEditInput16");
      this.pictureEditInput16.MenuManager = this.barManager;
      this.pictureEditInput16.Name = "pictureEditInput16";
      // 
      // pictureEditInput15
      // 
      this.pictureEditInput15.EditValue = global::RaldaVia.SMC5D.Properties.Resources.off;
      resources.ApplyResources(this.pictureEditInput15, "pictureEditInput15");
      this.pictureEditInput15.MenuManager = this.barManager;
      this.pictureEditInput15.Name = "pictureEditInput15";
      // 
      // pictureEditInput14
      // 
      this.pictureEditInput14.EditValue = global::RaldaVia.SMC5D.Properties.Resources.off;
      resources.ApplyResources(this.pictureEditInput14, "pictureEditInput14");
      this.pictureEditInput14.MenuManager = this.barManager;
      this.pictureEditInput14.Name = "pictureEditInput14";
      // 
      // pictureEditInput13
      // 
      this.pictureEditInput13.EditValue = global::RaldaVia.SMC5D.Properties.Resources.off;
      resources.ApplyResources(this.pictureEditInput13, "pictureEditInput13");
      this.pictureEditInput13.MenuManager = this.barManager;
      this.pictureEditInput13.Name = "pictureEditInput13";
      // 
      // pictureEditInput12
      // 
      this.pictureEditInput12.EditValue = global::RaldaVia.SMC5D.Properties.Resources.off;
      resources.ApplyResources(this.pictureEditInput12, "pictureEditInput12");
      this.pictureEditInput12.MenuManager = this.barManager;
      this.pictureEditInput12.Name = "pictureEditInput12";
      // 
      // pictureEditInput11
      // 
      this.pictureEditInput11.EditValue = global::RaldaVia.SMC5D.Properties.Resources.off;
      resources.ApplyResources(this.pictureEditInput11, "pictureEditInput11");
      this.pictureEditInput11.MenuManager = this.barManager;
      this.pictureEditInput11.Name = "pictureEditInput11";
      // 
      // pictureEditInput10
      // 
      this.pictureEditInput10.EditValue = global::RaldaVia.SMC5D.Properties.Resources.off;
      resources.ApplyResources(this.pictureEditInput10, "pictureEditInput10");
      this.pictureEditInput10.MenuManager = this.barManager;
      this.pictureEditInput10.Name = "pictureEditInput10";
      // 
      // pictureEditInput9
      // 
      this.pictureEditInput9.EditValue = global::RaldaVia.SMC5D.Properties.Resources.off;
      resources.ApplyResources(this.pictureEditInput9, "pictureEditInput9");
      this.pictureEditInput9.MenuManager = this.barManager;
      this.pictureEditInput9.Name = "pictureEditInput9";
      // 
      // pictureEditInput8
      // 
      this.pictureEditInput8.EditValue = global::RaldaVia.SMC5D.Properties.Resources.off;
      resources.ApplyResources(this.pictureEditInput8, "pictureEditInput8");
      this.pictureEditInput8.MenuManager = this.barManager;
      this.pictureEditInput8.Name = "pictureEditInput8";
      // 
      // pictureEditInput7
      // 
      this.pictureEditInput7.EditValue = global::RaldaVia.SMC5D.Properties.Resources.off;
      resources.ApplyResources(this.pictureEditInput7, "pictureEditInput7");
      this.pictureEditInput7.MenuManager = this.barManager;
      this.pictureEditInput7.Name = "pictureEditInput7";
      // 
      // pictureEditInput6
      // 
      this.pictureEditInput6.EditValue = global::RaldaVia.SMC5D.Properties.Resources.off;
      resources.ApplyResources(this.pictureEditInput6, "pictureEditInput6");
      this.pictureEditInput6.MenuManager = this.barManager;
      this.pictureEditInput6.Name = "pictureEditInput6";
      // 
      // pictureEditInput5
      // 
      this.pictureEditInput5.EditValue = global::RaldaVia.SMC5D.Properties.Resources.off;
      resources.ApplyResources(this.pictureEditInput5, "pictureEditInput5");
      this.pictureEditInput5.MenuManager = this.barManager;
      this.pictureEditInput5.Name = "pictureEditInput5";
      // 
      // pictureEditInput4
      // 
      this.pictureEditInput4.EditValue = global::RaldaVia.SMC5D.Properties.Resources.off;
      resources.ApplyResources(this.pictureEditInput4, "pictureEditInput4");
      this.pictureEditInput4.MenuManager = this.barManager;
      this.pictureEditInput4.Name = "pictureEditInput4";
      // 
      // pictureEditInput3
      // 
      this.pictureEditInput3.EditValue = global::RaldaVia.SMC5D.Properties.Resources.off;
      resources.ApplyResources(this.pictureEditInput3, "pictureEditInput3");
      this.pictureEditInput3.MenuManager = this.barManager;
      this.pictureEditInput3.Name = "pictureEditInput3";
      // 
      // pictureEditInput2
      // 
      this.pictureEditInput2.EditValue = global::RaldaVia.SMC5D.Properties.Resources.off;
      resources.ApplyResources(this.pictureEditInput2, "pictureEditInput2");
      this.pictureEditInput2.MenuManager = this.barManager;
      this.pictureEditInput2.Name = "pictureEditInput2";
      // 
      // pictureEditInput1
      // 
      this.pictureEditInput1.EditValue = global::RaldaVia.SMC5D.Properties.Resources.off;
      resources.ApplyResources(this.pictureEditInput1, "pictureEditInput1");
      this.pictureEditInput1.MenuManager = this.barManager;
      this.pictureEditInput1.Name = "pictureEditInput1";
      // 
      // labelControl10
      // 
      resources.ApplyResources(this.labelControl10, "labelControl10");
      this.labelControl10.Name = "labelControl10";
      // 
      // labelControl11
      // 
      resources.ApplyResources(this.labelControl11, "labelControl11");
      this.labelControl11.Name = "labelControl11";
      // 
      // labelControl12
      // 
      resources.ApplyResources(this.labelControl12, "labelControl12");
      this.labelControl12.Name = "labelControl12";
      // 
      // labelControl13
      // 
      resources.ApplyResources(this.labelControl13, "labelControl13");
      this.labelControl13.Name = "labelControl13";
      // 
      // labelControl14
      // 
      resources.ApplyResources(this.labelControl14, "labelControl14");
      this.labelControl14.Name = "labelControl14";
      // 
      // labelControl15
      // 
      resources.ApplyResources(this.labelControl15, "labelControl15");
      this.labelControl15.Name = "labelControl15";
      // 
      // labelControl16
      // 
      resources.ApplyResources(this.labelControl16, "labelControl16");
      this.labelControl16.Name = "labelControl16";
      // 
      // labelControl17
      // 
      resources.ApplyResources(this.labelControl17, "labelControl17");
      this.labelControl17.Name = "labelControl17";
      // 
      // labelControl18
      // 
      resources.ApplyResources(this.labelControl18, "labelControl18");
      this.labelControl18.Name = "labelControl18";
      // 
      // labelControl20
      // 
      resources.ApplyResources(this.labelControl20, "labelControl20");
      this.labelControl20.Name = "labelControl20";
      // 
      // labelControl21
      // 
      resources.ApplyResources(this.labelControl21, "labelControl21");
      this.labelControl21.Name = "labelControl21";
      // 
      // labelControl22
      // 
      resources.ApplyResources(this.labelControl22, "labelControl22");
      this.labelControl22.Name = "labelControl22";
      // 
      // labelControl23
      // 
      resources.ApplyResources(this.labelControl23, "labelControl23");
      this.labelControl23.Name = "labelControl23";
      // 
      // labelControl24
      // 
      resources.ApplyResources(this.labelControl24, "labelControl24");
      this.labelControl24.Name = "labelControl24";
      // 
      // labelControl25
      // 
      resources.ApplyResources(this.labelControl25, "labelControl25");
      this.labelControl25.Name = "labelControl25";
      // 
      // barStaticItem5
      // 
      this.barStaticItem5.AutoSize = DevExpress.XtraBars.BarStaticItemSize.None;
      this.barStaticItem5.Border = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
      resources.ApplyResources(this.barStaticItem5, "barStaticItem5");
      this.barStaticItem5.Id = 3;
      this.barStaticItem5.Name = "barStaticItem5";
      this.barStaticItem5.TextAlignment = System.Drawing.StringAlignment.Near;
      // 
      // timer
      // 
      this.timer.Tick += new System.EventHandler(this.timer_Tick);
      // 
      // barListItem1
      // 
      resources.ApplyResources(this.barListItem1, "barListItem1");
      this.barListItem1.Id = 19;
      this.barListItem1.Name = "barListItem1";
      // 
      // barSubItemController
      // 
      resources.ApplyResources(this.barSubItemController, "barSubItemController");
      this.barSubItemController.Id = 20;
      this.barSubItemController.Name = "barSubItemController";
      // 
      // DlgConnectorInfo
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.labelControl20);
      this.Controls.Add(this.labelControl21);
      this.Controls.Add(this.labelControl22);
      this.Controls.Add(this.labelControl23);
      this.Controls.Add(this.labelControl24);
      this.Controls.Add(this.labelControl25);
      this.Controls.Add(this.labelControl10);
      this.Controls.Add(this.labelControl11);
      this.Controls.Add(this.labelControl12);
      this.Controls.Add(this.labelControl13);
      this.Controls.Add(this.labelControl14);
      this.Controls.Add(this.labelControl15);
      this.Controls.Add(this.labelControl16);
      this.Controls.Add(this.labelControl17);
      this.Controls.Add(this.labelControl18);
      this.Controls.Add(this.pictureEditInput24);
      this.Controls.Add(this.pictureEditInput23);
      this.Controls.Add(this.pictureEditInput22);
      this.Controls.Add(this.pictureEditInput21);
      this.Controls.Add(this.pictureEditInput20);
      this.Controls.Add(this.pictureEditInput19);
      this.Controls.Add(this.pictureEditInput18);
      this.Controls.Add(this.pictureEditInput17);
      this.Controls.Add(this.pictureEditInput16);
      this.Controls.Add(this.pictureEditInput15);
      this.Controls.Add(this.pictureEditInput14);
      this.Controls.Add(this.pictureEditInput13);
      this.Controls.Add(this.pictureEditInput12);
      this.Controls.Add(this.pictureEditInput11);
      this.Controls.Add(this.pictureEditInput10);
      this.Controls.Add(this.pictureEditInput9);
      this.Controls.Add(this.pictureEditInput8);
      this.Controls.Add(this.pictureEditInput7);
      this.Controls.Add(this.pictureEditInput6);
      this.Controls.Add(this.pictureEditInput5);
      this.Controls.Add(this.pictureEditInput4);
      this.Controls.Add(this.pictureEditInput3);
      this.Controls.Add(this.pictureEditInput2);
      this.Controls.Add(this.pictureEditInput1);
      this.Controls.Add(this.labelControl9);
      this.Controls.Add(this.labelControl8);
      this.Controls.Add(this.labelControl7);
      this.Controls.Add(this.labelControl6);
      this.Controls.Add(this.labelControl5);
      this.Controls.Add(this.labelControl4);
      this.Controls.Add(this.labelControl3);
      this.Controls.Add(this.labelControl2);
      this.Controls.Add(this.labelControl1);
      this.Controls.Add(this.pictureEditOut24);
      this.Controls.Add(this.pictureEditOut23);
      this.Controls.Add(this.pictureEditOut22);
      this.Controls.Add(this.pictureEditOut21);
      this.Controls.Add(this.pictureEditOut20);
      this.Controls.Add(this.pictureEditOut19);
      this.Controls.Add(this.pictureEditOut18);
      this.Controls.Add(this.pictureEditOut17);
      this.Controls.Add(this.pictureEditOut16);
      this.Controls.Add(this.pictureEditOut15);
      this.Controls.Add(this.pictureEditOut14);
      this.Controls.Add(this.pictureEditOut13);
      this.Controls.Add(this.pictureEditOut12);
      this.Controls.Add(this.pictureEditOut11);
      this.Controls.Add(this.pictureEditOut10);
      this.Controls.Add(this.pictureEditOut9);
      this.Controls.Add(this.pictureEditOut8);
      this.Controls.Add(this.pictureEditOut7);
      this.Controls.Add(this.pictureEditOut6);
      this.Controls.Add(this.pictureEditOut5);
      this.Controls.Add(this.pictureEditOut4);
      this.Controls.Add(this.pictureEditOut3);
      this.Controls.Add(this.pictureEditOut2);
      this.Controls.Add(this.pictureEditOut1);
      this.Controls.Add(this.labelControlInput);
      this.Controls.Add(this.labelControlOutput);
      this.Controls.Add(this.barDockControlLeft);
      this.Controls.Add(this.barDockControlRight);
      this.Controls.Add(this.barDockControlBottom);
      this.Controls.Add(this.barDockControlTop);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "DlgConnectorInfo";
      this.ShowInTaskbar = false;
      ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEditOut1.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEditOut2.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEditOut3.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEditOut4.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEditOut5.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEditOut6.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEditOut7.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEditOut8.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEditOut9.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEditOut10.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEditOut11.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEditOut12.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEditOut13.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEditOut14.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEditOut15.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEditOut16.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEditOut17.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEditOut18.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEditOut19.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEditOut20.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEditOut21.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEditOut22.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEditOut23.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEditOut24.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEditInput24.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEditInput23.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEditInput22.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEditInput21.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEditInput20.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEditInput19.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEditInput18.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEditInput17.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEditInput16.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEditInput15.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEditInput14.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEditInput13.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEditInput12.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEditInput11.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEditInput10.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEditInput9.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEditInput8.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEditInput7.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEditInput6.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEditInput5.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEditInput4.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEditInput3.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEditInput2.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureEditInput1.Properties)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }
    #endregion
    #endregion
  }

}
