/*
 * Entry point for tool radius correction. After a key check in the constructor, Create picks an
 * offset strategy from the tool's RadiusPType and leaves the result in the inherited output list
 * exposed by OutPolygons. Buffer types and the default case run the segment-wise CreateLR, and
 * correction types run the geometric CreateRadius. The dynamic route repeats CreateRadius with
 * growing diameters. When enabled in the settings, Intersect finally appends an overlap to the
 * result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using RaldaVia.PolygonRoute.Dialogs;
using RaldaVia.Utility.CNC;
using RaldaVia.Utility.Formulary;
using System.IO;
using System.Security.Cryptography;
using System.Windows;
using RaldaVia.PolygonRoute.Optimization;
using RaldaVia.Utility;

namespace RaldaVia.PolygonRoute.Correction {
  public class Radius : RadiusLR {
    private bool myOK;
    private Intersect myIntersect;
    private StartPoint myStartPoint = new StartPoint();

    /// <summary>
    /// The constructor decrypts aKey with DES and sets myOK only when the Unicode text equals
    /// aUser. Create does nothing while myOK is false.
    /// </summary>
    public Radius(string aUser, byte[] aKey, RouteSettings aSettings) : base(aSettings) {
      DESCryptoServiceProvider lDESCryptoServiceProvider = new DESCryptoServiceProvider();
      lDESCryptoServiceProvider.Key = new Byte[] { 1, 2, 3, 4, 5, 6, 7, 8 };
      lDESCryptoServiceProvider.IV = new Byte[] { 8, 7, 6, 5, 4, 3, 2, 1 };

      MemoryStream lMemoryStream = new MemoryStream();
      myIntersect = new Intersect(mySettings);
      CryptoStream lCryptoStream = new CryptoStream(lMemoryStream, lDESCryptoServiceProvider.CreateDecryptor(), CryptoStreamMode.Write);

      lCryptoStream.Write(aKey, 0, aKey.Length);
      lCryptoStream.Close();
      if (System.Text.Encoding.Unicode.GetString(lMemoryStream.ToArray()).Equals(aUser)) {
        myOK = true;
      }
    }

    public void Create(List<byte[]> aPolygons, ToolProperty aToolProperty, bool aAddPUs) {
      if (aToolProperty != null && myOK && aToolProperty.Diameter != 0) {
        int i = 0;
        RadiusType type = aToolProperty.RadiusPType;
        List<byte[]> lPolygons = aPolygons;

        if (i > 0) {
          myStartPoint.Set(lPolygons, i);
        }
        // Copied before dispatch because CreateLR reads it for collision handling and for the
        // start trim.
        myCollisionMonitoring = mySettings.CollisionMonitoring;
        switch (type) {
          case RadiusType.RightBufferLeftDirection:
            CreateLR(aPolygons, aToolProperty, false, aAddPUs);
            break;
          case RadiusType.LeftBufferRightDirection:
            CreateLR(aPolygons, aToolProperty, true, aAddPUs);
            break;
          // Left-direction correction types offset inward (aIn true), and right-direction types
          // offset outward.
          case RadiusType.OutlineCorrectionLeftDirection:
            CreateRadius(lPolygons, aToolProperty, true, aAddPUs);
            break;
          case RadiusType.InnerCorrectionLeftDirection:
            CreateRadius(lPolygons, aToolProperty, true, aAddPUs);
            break;
          case RadiusType.OutlineCorrectionRightDirection:
            CreateRadius(lPolygons, aToolProperty, false, aAddPUs);
            break;
          case RadiusType.InnerCorrectionRightDirection:
            CreateRadius(lPolygons, aToolProperty, false, aAddPUs);
            break;
          case RadiusType.DynamicRoute:
            Polygon lProperty;
            // This copy is made through the byte form, so growing its diameter leaves the caller's
            // tool unchanged.
            ToolProperty lToolProperty = new ToolProperty(aToolProperty.ToByteArray(), 0);
            double myCoverage = GetCoverage(lToolProperty.Diameter);
            List<byte[]> lList = new List<byte[]>();

            // Each pass offsets the original contour by a larger diameter. The loop ends at the
            // first pass that yields no points, and all passes are collected in lList in order.
            do {
              CreateRadius(lPolygons, lToolProperty, true, false);
              // Puts a down copy of the ring's last point in front. For the first ring only, an up
              // copy of the same point goes ahead of that.
              if (myOutputPolygons.List.Count > 0) {
                lProperty = new Polygon(myOutputPolygons.List[myOutputPolygons.List.Count - 1]);
                lProperty.SetDown();
                myOutputPolygons.List.Insert(0, lProperty.ToByteArray());
              }
              if (lList.Count == 0 && myOutputPolygons.List.Count > 0) {
                lProperty = new Polygon(myOutputPolygons.List[myOutputPolygons.List.Count - 1]);
                lProperty.SetUp();
                myOutputPolygons.List.Insert(0, lProperty.ToByteArray());
              }

              lList.AddRange(myOutputPolygons.List);
              lToolProperty.Diameter += myCoverage;
            } while (myOutputPolygons.List.Count > 0);
            myOutputPolygons.List.Clear();
            myOutputPolygons.List.AddRange(lList);
            break;
          default:
            CreateLR(aPolygons, aToolProperty, GetDirection(aPolygons, aToolProperty), aAddPUs);
            break;
        }
        if (mySettings.Intersect && myCollisionMonitoring) {
          myIntersect.Create(myOutputPolygons, aToolProperty);
        }
      }
    }

    /// <summary>
    /// Step between passes is twice the diameter minus the coverage share: diameter 6 with Coverage
    /// 20 gives (6 - 1.2) * 2 = 9.6.
    /// </summary>
    private double GetCoverage(double aDiameter) {
      return (aDiameter - (mySettings.Coverage * aDiameter / 100)) * 2;
    }

    /// <summary>
    /// Returns the aRight flag for CreateLR. For InnerCorrectionLeftDirection it is true on a
    /// clockwise contour; for every other type it is true on a counterclockwise one.
    /// </summary>
    private bool GetDirection(List<byte[]> aPolygons, ToolProperty aToolProperty) {
      MillingDirection.MDirection lMilling = MillingDirection.MDirection.CounterClockwise;

      if (PolyDirection.IsPolyClockwise(aPolygons)) {
        lMilling = MillingDirection.MDirection.Clockwise;
      }
      if (aToolProperty.RadiusPType == RadiusType.InnerCorrectionLeftDirection) {
        if (lMilling == MillingDirection.MDirection.Clockwise) {
          return true;
        }
        return false;
      }
      if (lMilling == MillingDirection.MDirection.Clockwise) {
        return false;
      }
      return true;
    }

    public PolygonList OutPolygons { 
      get { return myOutputPolygons; }
    }
  }
}
