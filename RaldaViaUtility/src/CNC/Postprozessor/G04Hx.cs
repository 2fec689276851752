/*
 * Pairs a wait value with the Tx values it applies to; PP.GetG04H returns Wait for the first entry
 * whose Tx list holds a requested Tx.
 */
using System.Collections.Generic;

namespace RaldaVia.Utility.CNC.Postprozessor
{
   public class G04Hx
   {
      uint myWait;
      List<byte> myTx = new List<byte>();
		
      public G04Hx()
      {
      }

      public G04Hx(uint aWait, List<byte> aTx)
      {
         myWait = aWait;
         // Keeps the caller's list object, so later changes to that list show here.
         Tx = aTx;
      }

      public uint Wait
      {
         get
         {
            return myWait;
         }
         set
         {
            myWait = value;
         }
      }

      public List<byte> Tx
      {
         get
         {
            return myTx;
         }
         set
         {
            myTx =value;
         }
      }
   }
}
