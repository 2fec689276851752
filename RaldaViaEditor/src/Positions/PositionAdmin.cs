using System;
using System.Collections.Generic;
using RaldaVia.Editor.Settings;
using RaldaVia.Utility.CNC;

namespace RaldaVia.Editor.Positions
{
    /// <summary>
    /// Position-Verwaltung.
    /// </summary>
    public class PositionAdmin
    {
        private EditorSettings mySettings;
        /// <summary>
        /// Konstruktor.
        /// </summary>
        /// <param name="aSettings">EditorSetting die Positionen enthalten.</param>
        public PositionAdmin(EditorSettings aSettings)
        {
            this.mySettings = aSettings;
        }
        /// <summary>
        /// Setzt eine Position in der EditorSetting als verwendet.
        /// </summary>
        /// <param name="aPosition">Position.</param>
        public void SetUsed(Position aPosition)
        {
            if (aPosition != null)
            {
                // IndexOf finds the entry by the list's equality, so an equal copy also matches;
                // unknown positions change nothing.
                int anIndex = this.mySettings.PositionList.IndexOf(aPosition);
                if (anIndex != -1)
                {
                    // Only one position per type may be in use, so all of that type are cleared
                    // before the chosen one is marked.
                    SetAllToNotUsed(aPosition.Type);
                    ((Position)(this.mySettings.PositionList[anIndex])).Used = true;
                }
            }
        }
        /// <summary>
        /// Gibt den Index der als verwendete Position in der EditorSettings des angegebenen aTyp zurück.
        /// </summary>
        /// <param name="aType">Position-Typ.</param>
        /// <returns>Index der verwendeten Position.</returns>
        public int GetUsedIndex(PositionType aType)
        {
            // Returns the index in the whole list, not the per-type number used by the other
            // methods.
            for (int i = 0; i < this.mySettings.PositionList.Count; i++)
            {
                if (((Position)(this.mySettings.PositionList[i])).Type == aType)
                {
                    if (((Position)(this.mySettings.PositionList[i])).Used)
                    {
                        return i;
                    }
                }
            }
            return -1;
        }
        /// <summary>
        /// Ermittelt ob die angegebene Position in der EditorSetting enthalten ist.
        /// </summary>
        /// <param name="aPosition">Position.</param>
        /// <returns>Nummer der Position innerhalb ihres Typs, sonst -1.</returns>
        public int IsExist(Position aPosition)
        {
            // Numbers are per type and start at 1; the count rises only for earlier entries of the
            // same type. Example: list ZERO, PARK, ZERO with the match at the third entry gives 2.
            int aCount = 1;
            for (int i = 0; i < this.mySettings.PositionList.Count; i++)
            {
                Position aPos = (Position)this.mySettings.PositionList[i];
                if (aPos.Equals(aPosition))
                {
                    return aCount;
                }
                if (aPos.Type == aPosition.Type)
                {
                    aCount++;
                }
            }
            return -1;
        }
        /// <summary>
        /// Setzt die angegebene Position im EditorSettings als verwendet
        /// </summary>
        /// <param name="aNumber">Index.</param>
        /// <param name="aType">Position-Typ.</param>
        public void SetUsed(int aNumber, PositionType aType)
        {
            // Marks the aNumber-th position of aType (1-based) and clears all others of that type;
            // a number out of range clears them all.
            int aCount = 1;
            for (int i = 0; i < this.mySettings.PositionList.Count; i++)
            {
                Position aPos = (Position)this.mySettings.PositionList[i];
                if (aPos.Type == aType)
                {
                    if (aCount == aNumber)
                    {
                        ((Position)this.mySettings.PositionList[i]).Used = true;
                    }
                    else
                    {
                        ((Position)this.mySettings.PositionList[i]).Used = false;
                    }
                    aCount++;
                }
            }
        }
        /// <summary>
        /// Setzt alle Positionen im EditorSettings auf nicht verwendet.
        /// </summary>
        /// <param name="aType">Position-Typ der zurückgesetzt werden soll.</param>
        public void SetAllToNotUsed(PositionType aType)
        {
            foreach (Position aPosition in this.mySettings.PositionList)
            {
                if (aPosition.Type == aType)
                {
                    aPosition.Used = false;
                }
            }
        }
        /// <summary>
        /// Setzt die Position im EditorSection auf nicht verwendet.
        /// </summary>
        /// <param name="aPosition">Postion die im EditorSetting nicht mehr verwendet werden soll.</param>
        public void SetToNotUsed(Position aPosition)
        {
            foreach (Position aSettingPosition in this.mySettings.PositionList)
            {
                if (aSettingPosition.Type == aPosition.Type &&
                    aSettingPosition.X == aPosition.X &&
                    aSettingPosition.Y == aPosition.Y &&
                    aSettingPosition.Z == aPosition.Z)
                {
                    aSettingPosition.Used = false;
                }
            }
        }
        /// <summary>
        /// Setzt die Position im EditorSetting als verwendet.
        /// </summary>
        /// <param name="aPosition">Position die im EditorSetting als verwendet gesetzt werden soll.</param>
        public void SetToUsed(Position aPosition)
        {
            // Only an unused entry matching type, coordinates and text is marked, and only the
            // first such one.
            foreach (Position aSettingPosition in this.mySettings.PositionList)
            {
                if (aSettingPosition.Type == aPosition.Type &&
                    aSettingPosition.Used == false &&
                    aSettingPosition.X == aPosition.X &&
                    aSettingPosition.Y == aPosition.Y &&
                    aSettingPosition.Z == aPosition.Z &&
                    aSettingPosition.Text == aPosition.Text)
                {
                    aSettingPosition.Used = true;
                    return;
                }
            }
        }
        /// <summary>
        /// Setzt die Position im EditorSetting als verwendet.
        /// </summary>
        /// <param name="aPosition">Position die im EditorSetting als verwendet gesetzt werden soll.</param>
        /// <param name="aIndex">Index der Position.</param>
        public void SetToUsed(Position aPosition, int aIndex)
        {
            // Unlike the other numbers, aIndex is 0-based and counts only unused positions of the
            // type.
            int aCount = 0;
            foreach (Position aSettingPosition in this.mySettings.PositionList)
            {
                if (aSettingPosition.Type == aPosition.Type &&
                    aSettingPosition.Used == false)
                {
                    if (aSettingPosition.X == aPosition.X &&
                        aSettingPosition.Y == aPosition.Y &&
                        aSettingPosition.Z == aPosition.Z &&
                        aCount == aIndex)
                    {
                        aSettingPosition.Used = true;
                        return;
                    }
                    aCount++;
                }
            }
        }
        /// <summary>
        /// Gibt an ob eine Messposition im EditorSetting verwendet wird.
        /// </summary>
        /// <returns>True - wenn Messposition im EditorSetting verwendet wird.</returns>
        public Boolean IsMeasureUsed()
        {
            if (this.GetUsed(PositionType.Measure) != null)
            {                
                return true;
            }                
            return false;
        }
        /// <summary>
        /// Gibt an ob eine Parkposition im EditorSetting verwendet wird.
        /// </summary>
        /// <returns>True - wenn Parkposition im EditorSetting verwendet wird.</returns>
        public Boolean IsParkUsed()
        {
            if (this.GetUsed(PositionType.Park) != null)
            {                
                return true;
            }
            return false;
        }
        /// <summary>
        /// Gibt an ob eine Nullposition im EditorSetting verwendet wird.
        /// </summary>
        /// <returns>True - wenn Nullposition im EditorSetting verwendet wird.</returns>
        public Boolean IsZeroUsed()
        {
            if (this.GetUsed(PositionType.Zero) != null)
            {                
                return true;
            }
            return false;
        }
        /// <summary>
        /// Aktulisiert die X-Position Nullmaterial.
        /// </summary>
        /// <param name="aX">X-Position.</param>
        public void UpdateZeroX(double aX)
        {
            foreach (Position aPosition in this.mySettings.PositionList)
            {
                if (aPosition.Type == PositionType.Zero)
                {
                    if (aPosition.Used)
                    {
                        aPosition.X = aX;
                        return;
                    }
                }
            }
        }
        /// <summary>
        /// Aktulisiert die Y-Position Nullmaterial.
        /// </summary>
        /// <param name="aY">Y-Position.</param>
        public void UpdateZeroY(double aY)
        {
            foreach (Position aPosition in this.mySettings.PositionList)
            {
                if (aPosition.Type == PositionType.Zero)
                {
                    if (aPosition.Used)
                    {
                        aPosition.Y = aY;
                        return;
                    }
                }
            }
        }
        /// <summary>
        /// Aktulisiert die Z-Position Nullmaterial.
        /// </summary>
        /// <param name="aZ">Z-Position.</param>
        public void UpdateZeroZ(double aZ)
        {
            foreach (Position aPosition in this.mySettings.PositionList)
            {
                if (aPosition.Type == PositionType.Zero)
                {
                    if (aPosition.Used)
                    {
                        aPosition.Z = aZ;
                        return;
                    }
                }
            }
        }
        /// <summary>
        /// Aktulisiert die A-Position Nullmaterial.
        /// </summary>
        /// <param name="aA">A-Position.</param>
        public void UpdateZeroA(double aA)
        {
            foreach (Position aPosition in this.mySettings.PositionList)
            {
                if (aPosition.Type == PositionType.Zero)
                {
                    if (aPosition.Used)
                    {
                        aPosition.A = aA;
                        return;
                    }
                }
            }
        }
        /// <summary>
        /// Aktulisiert die B-Position Nullmaterial.
        /// </summary>
        /// <param name="aB">B-Position.</param>
        public void UpdateZeroB(double aB)
        {
            foreach (Position aPosition in this.mySettings.PositionList)
            {
                if (aPosition.Type == PositionType.Zero)
                {
                    if (aPosition.Used)
                    {
                        aPosition.B = aB;
                        return;
                    }
                }
            }
        }
        /// <summary>
        /// Aktulisiert die Werkzeug-Länge der Nullposition.
        /// </summary>
        /// <param name="aToolLength">Werkzeug-Länge.</param>
        public void UpdateZeroToolLength(double aToolLength)
        {
            foreach (Position aPosition in this.mySettings.PositionList)
            {
                if (aPosition.Type == PositionType.Zero)
                {
                    if (aPosition.Used)
                    {
                        aPosition.ToolLength = aToolLength;
                        return;
                    }
                }
            }    
        }
        /// <summary>
        /// Aktulisiert die Nullposition.
        /// </summary>
        /// <param name="aX">X-Position.</param>
        /// <param name="aY">Y-Position.</param>
        /// <param name="aZ">Z-Position.</param>
        /// <param name="aA">A-Position.</param>
        /// <param name="aMaterialHeight">Materialhöhe.</param>
        /// <param name="aToolLength">Werkzeug-Länge.</param>
        public void UpdateZero(double aX, double aY, double aZ, double aA, double aMaterialHeight, double aToolLength)
        {
            foreach(Position aPosition in this.mySettings.PositionList)
            {
                if (aPosition.Type == PositionType.Zero)
                {
                    if (aPosition.Used)
                    {
                        aPosition.X = aX;
                        aPosition.Y = aY;
                        aPosition.Z = aZ;
                        aPosition.A = aA;
                        aPosition.MaterialHeight = aMaterialHeight;
                        aPosition.ToolLength = aToolLength;
                        return;
                    }
                }
            }
        }
        /// <summary>
        /// Aktulisiert die Parkposition.
        /// </summary>
        /// <param name="aX">X-Position.</param>
        /// <param name="aY">Y-Position.</param>
        /// <param name="aZ">Z-Position.</param>
        /// <param name="aA">A-Position.</param>
        public void UpdatePark(double aX, double aY, double aZ, double aA)
        {
            foreach (Position aPosition in this.mySettings.PositionList)
            {
                if (aPosition.Type == PositionType.Park)
                {
                    if (aPosition.Used)
                    {
                        aPosition.X = aX;
                        aPosition.Y = aY;
                        aPosition.Z = aZ;
                        aPosition.A = aA;
                        return;
                    }
                }
            }
        }
        /// <summary>
        /// Aktulisiert die Nullposition.
        /// </summary>
        /// <param name="aX">X-Position.</param>
        /// <param name="aY">Y-Position.</param>
        /// <param name="aZ">Z-Position.</param>
        /// <param name="aA">A-Position.</param>
        public void UpdateZero(double aX, double aY, double aZ, double aA)
        {
            foreach (Position aPosition in this.mySettings.PositionList)
            {
                if (aPosition.Type == PositionType.Zero)
                {
                    if (aPosition.Used)
                    {
                        aPosition.X = aX;
                        aPosition.Y = aY;
                        aPosition.Z = aZ;
                        aPosition.A = aA;
                        return;
                    }
                }
            }
        }
        /// <summary>
        /// Aktulisiert die Nullposition.
        /// </summary>
        /// <param name="aToolLength">Werkzeug-Länge.</param>
        /// <param name="aZ">Z-Position.</param>
        public void UpdateZero(double aToolLength, double aZ)
        {
            foreach (Position aPosition in this.mySettings.PositionList)
            {
                if (aPosition.Type == PositionType.Zero)
                {
                    if (aPosition.Used)
                    {
                        aPosition.ToolLength = aToolLength;
                        aPosition.Z = aZ;
                        return;
                    }
                }
            }
        }
        /// <summary>
        /// Setzt die Nulposition auf nicht verwendet.
        /// </summary>
        public void DisableUsedZero()
        {
            foreach (Position aPosition in this.mySettings.PositionList)
            {
                if (aPosition.Type == PositionType.Zero)
                {
                    if (aPosition.Used)
                    {
                        aPosition.Used = false;
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Aktulisiert die Nullmaterilhöhe.
        /// </summary>
        /// <param name="aMeterialHeight">Nullmaterialhöhe.</param>
        public void UpdateZeroMeterialHeight(double aMeterialHeight)
        {
            foreach (Position aPosition in this.mySettings.PositionList)
            {
                if (aPosition.Type == PositionType.Zero)
                {
                    if (aPosition.Used)
                    {
                        aPosition.MaterialHeight = aMeterialHeight;
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Ermittelt ob die Position genutzt wird.
        /// </summary>
        /// <param name="aNumber">Index der Position.</param>
        /// <param name="aType">Position-Typ.</param>
        /// <returns>True - Position wird verwendet.</returns>
        public Boolean IsUsed(int aNumber, PositionType aType)
        {
            // Number is 1-based per type; true only when that one entry is marked used.
            int aCount = 1;
            foreach (Position aPosition in this.mySettings.PositionList)
            {
                if (aPosition.Type == aType)
                {
                    if (aPosition.Used)
                    {
                        if (aCount == aNumber)
                        {
                            return true;
                        }
                    }
                    aCount++;
                }
            }
            return false;
        }
        /// <summary>
        /// Gibt die Position des angegebenen PositionType als verwendet an.
        /// </summary>
        /// <param name="aType">Position-Typ.</param>
        /// <returns>Verwendete Position.</returns>
        private Position GetUsed(PositionType aType)
        {
            foreach (Position aPosition in this.mySettings.PositionList)
            {
                if (aPosition.Type == aType)
                {
                    if (aPosition.Used)
                    {
                        return aPosition;
                    }
                }
            }
            return null;
        }
        /// <summary>
        /// Entfernt die angegebene Position.
        /// </summary>
        /// <param name="aPosition">Position die Entfernt werden soll.</param>
        public void Remove(Position aPosition)
        {
            this.mySettings.PositionList.Remove(aPosition);
        }
        /// <summary>
        /// Entfernt den 'aNumber'-Nullposition aus die EditorSetting.
        /// </summary>
        /// <param name="aNumber">Index der Nullposition die entfernt werden soll.</param>
        public void RemoveZero(int aNumber)
        {
            this.Remove(aNumber, PositionType.Zero);
        }
        /// <summary>
        /// Entfernt den 'aNumber'-Parkposition aus die EditorSetting.
        /// </summary>
        /// <param name="aNumber">Index der Parkposition die entfernt werden soll.</param>
        public void RemovePark(int aNumber)
        {
            this.Remove(aNumber, PositionType.Park);
        }
        /// <summary>
        /// Entfernt den 'aNumber'-Messposition aus die EditorSetting.
        /// </summary>
        /// <param name="aNumber">Index der Messposition die entfernt werden soll.</param>
        public void RemoveMeasure(int aNumber)
        {
            this.Remove(aNumber, PositionType.Measure);
        }
        /// <summary>
        /// Entfernt die angegebene Position.
        /// </summary>
        /// <param name="aNumber">Index der zu entfernenden Position.</param>
        /// <param name="aType">Position-Typ.</param>
        public void Remove(int aNumber, PositionType aType)
        {
            // Number is 1-based per type; at most one entry is removed, and later numbers of the
            // type shift down by one.
            int aCount = 1;
            for (int i = 0; i < this.mySettings.PositionList.Count; i++)
            {
                Position aPosition = ((Position)this.mySettings.PositionList[i]);
                if (aPosition.Type == aType)
                {
                    if (aCount == aNumber)
                    {                        
                        this.mySettings.PositionList.RemoveAt(i);
                        break;
                    }
                    aCount++;
                }
            }
        }
        /// <summary>
        /// Gibt die verwendete Messposition zurück.
        /// </summary>
        /// <returns>Verwendete Messposition.</returns>
        public Position GetMeasure()
        {
            return GetSelected(PositionType.Measure);
        }
        /// <summary>
        /// Gibt die verwendete Parkposition zurück.
        /// </summary>
        /// <returns>Verwendete Parkposition.</returns>
        public Position GetPark()
        {
            return this.GetSelected(PositionType.Park);
        }
        /// <summary>
        /// Gibt die verwendete Nullposition des Material zurück.
        /// </summary>
        /// <returns>Verwendete Materialnullposition.</returns>
        public Position GetZeroMaterial()
        {
            // GetZero returns a copy, so shifting it for a centred material does not change the
            // stored zero. Example: zero X=100, material width 40 gives a material corner at X=80.
            Position aPosition = this.GetZero();
            if (this.mySettings.Material.Centre)
            {
                aPosition.X -= this.mySettings.Material.Size.X / 2;
                aPosition.Y -= this.mySettings.Material.Size.Y / 2;
            }
            return aPosition;
        }
        /// <summary>
        /// Gibt die verwendete Nullposition zurück.
        /// </summary>
        /// <returns>Verwendete Nullposition.</returns>
        public Position GetZero()
        {
            return this.GetSelected(PositionType.Zero);
        }
        /// <summary>
        /// Sucht die Position im EditorSetting.
        /// </summary>
        /// <param name="aNumber">Index der Position.</param>
        /// <param name="aType">Positions-Typ.</param>
        /// <returns>Gefunden Positionm - wenn nicht gefunden null.</returns>
        public Position Get(int aNumber, PositionType aType)
        {
            int aCount = 1;
            foreach (Position aPosition in this.mySettings.PositionList)
            {
                if (aType == aPosition.Type)
                {
                    if (aNumber == aCount)
                    {
                        return aPosition;
                    }
                    aCount++;
                }                
            }
            return null;
        }
        /// <summary>
        /// Ersetzt die verwendete Position
        /// </summary>
        /// <param name="aPosition">Neu Position.</param>
        /// <param name="aNumber">Index der zu ersetztenden Position.</param>
        /// <param name="aType">Positions-Typ.</param>
        public void Replace(Position aPosition, int aNumber, PositionType aType)
        {
            // The new position's Used flag is kept; if it is set, the others of the type are
            // cleared first so only one stays in use.
            Boolean aReset = aPosition.Used;
            if (aReset)
            {
                this.SetAllToNotUsed(aPosition.Type);
            }
            Position aReplace = this.Get(aNumber, aType);
            if (aReplace != null)
            {
                aReplace.Used = aReset;
                aReplace.Type = aPosition.Type;
                aReplace.Text = aPosition.Text;
                aReplace.X = aPosition.X;
                aReplace.Y = aPosition.Y;
                aReplace.Z = aPosition.Z;
                aReplace.A = aPosition.A;
            }
        }
        /// <summary>
        /// Gibt die verwendete Position im EditorSetting an.
        /// </summary>
        /// <param name="aType">Positions-Typ.</param>
        /// <returns>Verwendete Position.</returns>
        public Position GetSelected(PositionType aType)
        {
            foreach (Position aPosition in this.mySettings.PositionList)
            {
                if (aType == aPosition.Type)
                {
                    if (aPosition.Used)
                    {
                        // A clone is returned so callers can change it without touching the
                        // settings; with none in use, a new position at 0,0,0,0 is returned, never
                        // null.
                        return (Position)aPosition.Clone();
                    }
                }
            }
            return new Position(aType, 0, 0, 0, 0);
        }
        /// <summary>
        /// Speichert die Position als erste Position im EditorSetting ab.
        /// </summary>
        /// <param name="aPosition">Position die abgespeichert werden soll.</param>
        public void Save(Position aPosition)
        {
            // The new position is inserted at index 0, so it becomes number 1 of its type and all
            // other numbers of that type shift up by one.
            if (aPosition.Used)
            {
                this.SetAllToNotUsed(aPosition.Type);
            }
            this.mySettings.PositionList.Insert(0, aPosition);
        }
    }
}
