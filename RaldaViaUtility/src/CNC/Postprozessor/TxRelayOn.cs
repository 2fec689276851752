/*
 * Maps one T value to a relay number; PP.SetRelay switches on the relay of the first entry whose T
 * matches and remembers it, so its next call clears it.
 */
namespace RaldaVia.Utility.CNC.Postprozessor
{
   public class TxRelayOn
   {
      byte myT;
      byte myRelay;

      public TxRelayOn()
      {
      }

      public TxRelayOn(byte aTx, byte aRelay)
      {
         myT = aTx;
         myRelay = aRelay;
      }



      public byte T
      {
         get
         {
            return myT;
         }
         set
         {
            myT = value;
         }
      }

      public byte Relay
      {
         get
         {
            return myRelay;
         }
         set
         {
            myRelay = value;
         }
      }
   }
}
