/*
 * Serializable, cloneable wrapper around one int exposed as T; Clone copies that value, so the
 * copy is independent.
 */
using System;
using System.Xml.Serialization;

namespace RaldaVia.Utility.CNC
{
   [Serializable()]
   public class Txx : ICloneable
   {
      int myTxx;


      public Txx()
      {
      }

      public object Clone()
      {
         return this.MemberwiseClone();
      }

      public Txx(int aTxx)
      {
         myTxx = aTxx;
      }

      

      public int T
      {
         get
         {
            return myTxx;
         }
         set
         {
            myTxx = value;
         }
      }
   }
}
