/*
 * Post-processing settings keyed by a Tx byte: GetG04H picks the wait value for a Tx, and SetRelay
 * marks relay bits in the Output of each polygon produced. myLastRelay is shared between SetRelay
 * calls, so the relay switched on for one Tx is cleared on the next call's polygon. Init resets
 * it, but only while On is true.
 */
using System.Collections.Generic;
using System.Linq;
using RaldaVia.Utility.Formulary;

namespace RaldaVia.Utility.CNC.Postprozessor
{
   public class PP
   {
      bool myOn;
      uint myG04HDefault;
      List<G04Hx> myG04HxList = new List<G04Hx>();
      List<TxRelayOn> myTxRelayOn = new List<TxRelayOn>();
      byte myLastRelay;
      

      public bool On
      {
         get
         {
            return myOn;
         }
         set
         {
            myOn = value;
         }
      }


      public void Init()
      {
         if (On)
            myLastRelay = 0;
      }


      public uint G04HDefault
      {
         get
         {
            return myG04HDefault;
         }
         set
         {
            myG04HDefault = value;
         }
      }

      public List<G04Hx> G04HxList
      {
         get
         {
            return myG04HxList;
         }
         set
         {
            myG04HxList = value;
         }
      }

      /// <summary>
      /// The first entry in list order whose Tx contains aTx wins; with no match or an empty list,
      /// G04HDefault is returned. Example: entries {3,4} with wait 500 and {4} with wait 900 give
      /// 500 for Tx 4.
      /// </summary>
      public uint GetG04H(byte aTx)
      {
         uint returnValue = G04HDefault;
         foreach (G04Hx g04HxItem in myG04HxList)
         {
            if (g04HxItem.Tx.Any(theTx => theTx == aTx))
            {
               return g04HxItem.Wait;
            }
         }

         return returnValue;
      }

      public List<TxRelayOn> TxRelayOn
      {
         get
         {
            return myTxRelayOn;
         }
         set
         {
            myTxRelayOn = value;
         }
      }

      /// <summary>
      /// Example with T3 mapped to relay 5 and T4 to relay 6: Tx 3 on p1 sets relay 5 and remembers
      /// 5; Tx 4 on p2 clears relay 5 on p2, sets relay 6 and remembers 6; Tx 9 on p3 clears relay
      /// 6 and remembers none.
      /// </summary>
      public void SetRelay(Polygon aPolygon, byte aTx)
      {
         if (myLastRelay != 0)
         {
            SetRelay(aPolygon, myLastRelay, false);
            myLastRelay = 0;
         }

         foreach (TxRelayOn item in myTxRelayOn)
         {
            if (item.T == aTx)
            {
               SetRelay(aPolygon, item.Relay, true);
               myLastRelay = item.Relay;
               break;
            }
         }

      }

      public void SetRelay(Polygon aPolygon, byte aRelay, bool aOn)
      {
         SMC5D.Basics.Output output = SMC5D.Basics.OutputConverter.GetOutput(aRelay);
         if (aOn)
         {
            aPolygon.Output = (SMC5D.Basics.Output)BitNr.Or((uint)output, (uint)aPolygon.Output);
         }
         else
         {
            aPolygon.Output = (SMC5D.Basics.Output)BitNr.Reset((uint)output, (uint)aPolygon.Output);
         }
      }
   }
}
