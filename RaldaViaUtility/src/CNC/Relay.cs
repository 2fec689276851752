using System;

namespace RaldaVia.Utility.CNC
{
  /// <summary>
  /// Represents a relay.
  /// </summary>
   [Serializable()]
   public class Relay
   {
      /// <summary>
      /// Defaults used by the parameterless constructor that XmlSerializer calls; the two-argument
      /// constructor replaces only the on and off commands.
      /// </summary>
      private bool myOn = false;
      private byte myRelayNumber = 4;
      private string myRCommandOn = "70";
      private string myRCommandOff = "71";

      /// <summary>
      /// Creates a new instance of a relay.
      /// </summary>
      /// <param name="aRComOn"></param>
      /// <param name="aRComOff"></param>
      public Relay(string aRComOn,string aRComOff)
      {
         // Stores the command strings as given; no check for null or empty values is made here.
         myRCommandOn = aRComOn;
         myRCommandOff = aRComOff;
      }
      /// <summary>
      /// Create a new isntance of a relay.
      /// </summary>
      public Relay()
      {
      }

      /// <summary>
      /// Is the relay is multiplexed?
      /// </summary>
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
      /// <summary>
      /// Number of channel where to find this relay, if relay is multiplexed.
      /// </summary>
      public byte RelayNumber
      {
         get
         {
            return myRelayNumber;
         }
         set
         {
            myRelayNumber = value;
         }
      }

      /// <summary>
      ///The value for the HACK-Command to turn the relay on.
      /// </summary>
      public string RComOn
      {
         get
         {
            return myRCommandOn;
         }
         set
         {
            myRCommandOn = value;
         }
      }
      /// <summary>
      /// The value for the HACK-Command to turn the relay off.
      /// </summary>
      public string RComOff
      {
         get
         {
            return myRCommandOff;
         }
         set
         {
            myRCommandOff = value;
         }
      }
   }
}
