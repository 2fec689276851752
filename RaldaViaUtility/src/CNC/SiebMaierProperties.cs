using System;

namespace RaldaVia.Utility.CNC
{
   /// <summary>
   /// Properties for Messages
   /// </summary>
   [Serializable()]
   public class SiebMaierProperties
   {
      public SiebMaierProperties()
      {
      }

      private bool myAlways5SiebMaier = false;
      /// <summary>
      /// The float literal is widened to double, so the stored value is the float approximation of
      /// 0.0254 rather than exactly 0.0254.
      /// </summary>
      private double myUnit = .0254f;
      private bool myViewPropertiesDialog = true;
      /// <summary>
      /// Always write 500 digits to file.
      /// </summary>
      public bool Always5SiebMaier
      {
         get
         {
            return myAlways5SiebMaier;
         }
         set
         {
            myAlways5SiebMaier=value;
         }

      }
      /// <summary>
      /// Decodes 500 digits to how many numbers in milli-mm.
      /// </summary>
      public double Unit
      {
         get
         {
            return myUnit;
         }
         set
         {
            myUnit=value;
         }

      }
      /// <summary>
      /// Der Dialog soll bei neuen Dateien angezeigt werden zur Einstellung der Siebmaierkonveter.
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
   }
}
