using System;
using System.Text;

namespace RaldaVia.Utility.CNC
{
  using System.Drawing;
  /// <summary>
  /// Serveralisierung 48 Bytes
  /// </summary>
  [Serializable()]
  public class Polygon
  {
    #region Members


    /// <summary>
    /// Field order here does not decide the stored layout; only the C_*_Pos offsets and ToByteArray
    /// do.
    /// </summary>
    private SMC5D.Basics.Output myOutput;
    private uint myCommands;
    private float myX;
    private float myY;
    private float myZ;
    private float myA;
    private float myB;
    private byte myTx;
    private float mySpeed = -1;
    private uint myWait;
    private int myID = -1;
    private byte myLayerID = 0;
    private int mySpindleSpeed = -1;
    private Int16 myExtensionID = -1;
    // Serialize
    private const byte C_X_Pos = 0;
    private const byte C_Y_Pos = 4;
    private const byte C_Z_Pos = 8;
    private const byte C_Txx_Pos = 12;
    private const byte C_Commands_Pos = 13;
    private const byte C_Outputs = 17;
    private const byte C_Speed_Pos = 21;
    private const byte C_A_Pos = 25;
    private const byte C_Wait_Pos = 29;
    private const byte C_ID_Pos = 33;
    private const byte C_LayerID = 37;
    private const byte C_SpindleSpeed = 38;
    private const byte C_B_Pos = 42;
    private const byte C_ExtensionID = 46;
    /// <summary>
    /// Bytes 46-47 hold the Int16 extension ID, so 46 + 2 = 48 is the full record size. Adding a
    /// field means raising this and keeping it in step with ToByteArray and CreatePolygon.
    /// </summary>
    public const int Length = 48;

    /// <summary>
    /// ToString prints an axis holding exactly this value as "null", so it can mark an axis as
    /// unused.
    /// </summary>
    public const float C_NotUsedValue = -1.0E30f;
    #endregion
    #region Constructor

    /// <summary>
    /// Instanziiert das Polygon
    /// </summary>
    public Polygon()
    {
      // Every new polygon starts with the down bit (0x0020) set; SetUp must be called to get a
      // raised point.
      SetDown();
    }
    /// <summary>
    /// Erzeugt ein Polygon mit Wert T
    /// </summary>
    /// <param name="aT">Typ</param>
    public Polygon(byte aT)
    {
      SetDown();
      myTx = aT;
    }
    /// <summary>
    /// Instanziert Polygon mit X Wert
    /// </summary>
    /// <param name="aX">aX</param>
    /// <param name="aY">aY</param>
    /// <param name="aZ">aZ</param>
    /// <param name="aT">aT</param>
    public Polygon(float aX,
                  float aY,
                  float aZ,
                  byte aT)
    {
      SetDown();
      myX = aX;
      myY = aY;
      myZ = aZ;
      myTx = aT;
    }
    /// <summary>
    /// Instanziert Polygon aus einem Buffer
    /// </summary>
    public Polygon(byte[] aBytes)
    {
      // The buffer must hold at least a full record from the start index, or the reads beyond its
      // end throw.
      CreatePolygon(aBytes, 0);
    }
    /// <summary>
    /// Instanziert Polygon aus einem Buffer
    /// </summary>
    public Polygon(byte[] aBytes, int aStartIndex)
    {
      CreatePolygon(aBytes, aStartIndex);
    }
    #endregion
    #region Compare
    /// <summary>
    /// Vergleicht die Polygone anhand von X,Y,Z,A und B mit einer Toleranz von ... mm
    /// </summary>
    /// <param name="aPolygon">Vergleichspolygon</param>
    /// <param name="aTolerance">Toleranz als float</param>
    /// <returns>true wenn gleich</returns>
    public bool CompareXYZAB(Polygon aPolygon, float aTolerance)
    {
      // Each axis is tested on its own, so this is a box check, not a Euclidean distance. Points
      // 0.3 apart on both X and Y still match at a tolerance of 0.3.
      float xAbs = Math.Abs(aPolygon.X - myX);
      float yAbs = Math.Abs(aPolygon.Y - myY);
      float zAbs = Math.Abs(aPolygon.Z - myZ);
      float aAbs = Math.Abs(aPolygon.A - myA);
      float bAbs = Math.Abs(aPolygon.B - myB);
      if (xAbs <= aTolerance &&
        yAbs <= aTolerance &&
        zAbs <= aTolerance &&
        aAbs <= aTolerance &&
        bAbs <= aTolerance)
      {
        return true;
      }
      else
      {
        return false;
      }
    }
    /// <summary>
    /// Vergleicht die Polygone anhand von X,Y,Z und A mit einer Toleranz von ... mm
    /// </summary>
    /// <param name="aPolygon">Vergleichspolygon</param>
    /// <param name="aTolerance">Toleranz als float</param>
    /// <returns>true wenn gleich</returns>
    public bool CompareXYZA(Polygon aPolygon, float aTolerance)
    {
      float xAbs = Math.Abs(aPolygon.X - myX);
      float yAbs = Math.Abs(aPolygon.Y - myY);
      float zAbs = Math.Abs(aPolygon.Z - myZ);
      float aAbs = Math.Abs(aPolygon.A - myA);
      if (xAbs <= aTolerance &&
        yAbs <= aTolerance &&
        zAbs <= aTolerance &&
        aAbs <= aTolerance)
      {
        return true;
      }
      else
      {
        return false;
      }
    }
    /// <summary>
    /// Vergleicht die Polygone anhand von X,Y,Z und A ohne Toleranz
    /// </summary>
    public bool CompareXYZA(Polygon aPolygon)
    {
      // Exact float equality. Two points that differ only by rounding count as different here.
      if ((aPolygon.X == myX) &&
        (aPolygon.Y == myY) &&
        (aPolygon.Z == myZ) &&
        (aPolygon.A == myA))
      {
        return true;
      }
      else
      {
        return false;
      }

    }
    /// <summary>
    /// gibt ein Point Objekt zurück
    /// </summary>
    public PointF GetPointF()
    {
      return new PointF(myX, myY);
    }

    /// <summary>
    /// gibt ein Point Objekt zurück
    /// </summary>
    public Formulary.PointD GetPointD()
    {
      return new Formulary.PointD(myX, myY);
    }
    /// <summary>
    /// siehe object
    /// </summary>
    /// <param name="aObject">object</param>
    public bool EqualsXYZABTDown(object aObject)
    {
      // The argument is cast without a check, so anything other than a Polygon throws
      // InvalidCastException and null throws NullReferenceException.
      if ((((Polygon)aObject).X == myX) &&
        (((Polygon)aObject).Y == myY) &&
        (((Polygon)aObject).Z == myZ) &&
        (((Polygon)aObject).A == myA) &&
        (((Polygon)aObject).B == myB) &&
        (((Polygon)aObject).T == myTx) &&
        (((Polygon)aObject).IsDown() == IsDown()))
      {
        return true;
      }
      else
      {
        return false;
      }
    }
    /// <summary>
    /// siehe object
    /// </summary>
    /// <param name="aObject">object</param>
    public bool EqualsXYZAB(object aObject)
    {
      if ((((Polygon)aObject).X == myX) &&
        (((Polygon)aObject).Y == myY) &&
        (((Polygon)aObject).Z == myZ) &&
        (((Polygon)aObject).A == myA) &&
        (((Polygon)aObject).B == myB))
      {
        return true;
      }
      else
      {
        return false;
      }
    }
  
    public bool EqualsXYT(object aObject)
    {
      if ((((Polygon)aObject).X == myX) &&
        (((Polygon)aObject).Y == myY) &&
        (((Polygon)aObject).T == myTx))
      {
        return true;
      }
      else
      {
        return false;
      }
    }
    #endregion
    #region Methods
    /// <summary>
    /// Gibt die Daten als String zurück.
    /// </summary>
    public override string ToString()
    {
      // Each field is padded with spaces and then cut so that it starts at a fixed column: X at 0,
      // Y at 15, Z at 30, A at 45, B at 60, T at 75, and so on. Since the text is truncated to the
      // next column, a value longer than its slot is cut short instead of shifting the later
      // columns.
      string vReturn = "";
      if (myX == C_NotUsedValue)
      {
        vReturn = "X null                                                       ";
      }
      else
      {
        vReturn = "X " + myX + "                                                ";
      }

      // After each Substring the length is exactly the next column start, which keeps the
      // following field aligned.
      vReturn = vReturn.Substring(0, 15);
      if (myY == C_NotUsedValue)
      {
        vReturn += "Y null                                                       ";
      }
      else
      {
        vReturn += "Y " + myY + "                                                ";
      }

      vReturn = vReturn.Substring(0, 30);
      if (myZ == C_NotUsedValue)
      {
        vReturn += "Z null                                                       ";
      }
      else
      {
        vReturn += "Z " + myZ + "                                                ";
      }
      vReturn = vReturn.Substring(0, 45);
      if (myA == C_NotUsedValue)
      {
        vReturn += "A null                                                       ";
      }
      else
      {
        vReturn += "A " + myA + "                                                ";
      }
      vReturn = vReturn.Substring(0, 60);
      if (myB == C_NotUsedValue)
      {
        vReturn += "B null                                                       ";
      }
      else
      {
        vReturn += "B " + myB + "                                                ";
      }
      vReturn = vReturn.Substring(0, 75);
      vReturn += "T " + myTx + "                                                     ";
      vReturn = vReturn.Substring(0, 90);
      vReturn += "Speed " + mySpeed + "                                              ";
      vReturn = vReturn.Substring(0, 110);
      vReturn += "Commands " + myCommands + "                                        ";
      vReturn = vReturn.Substring(0, 135);
      vReturn += "Wait " + myWait + "                                                ";
      vReturn = vReturn.Substring(0, 150);
      vReturn += "Down " + IsDown().ToString() + "                                              ";
      vReturn = vReturn.Substring(0, 165);
      vReturn += "ID " + myID + "                                                    ";
      vReturn = vReturn.Substring(0, 180);
      vReturn += "LayerID " + myLayerID + "                                          ";
      vReturn = vReturn.Substring(0, 195);
      vReturn += "SpindleRotSpeed " + mySpindleSpeed + "                             ";
      vReturn = vReturn.Substring(0, 210);
      vReturn += "Extension ID " + myExtensionID + "                             ";
      vReturn = vReturn.Substring(0, 225);
      // The result is always 225 characters long.
      return vReturn;
    }
    /// <summary>
    /// Erstellt ein Polygon aus einem ByteArray.
    /// </summary>
    /// <param name="aBytes">ByteArray</param>
    private void CreatePolygon(byte[] aBytes, int aStartIndex)
    {
      myX = BitConverter.ToSingle(aBytes, aStartIndex + C_X_Pos);
      myY = BitConverter.ToSingle(aBytes, aStartIndex + C_Y_Pos);
      myZ = BitConverter.ToSingle(aBytes, aStartIndex + C_Z_Pos);
      myTx = aBytes[aStartIndex + C_Txx_Pos];
      myCommands = BitConverter.ToUInt32(aBytes, aStartIndex + C_Commands_Pos);
      // The outputs word is read whatever the buffer length, so the buffer must reach at least
      // byte 21 past the start index.
      myOutput = (SMC5D.Basics.Output)BitConverter.ToUInt32(aBytes, aStartIndex + C_Outputs);
      // These length checks compare the whole array length with an offset inside the record and
      // ignore aStartIndex. They only allow shorter records when aStartIndex is 0; at higher
      // indexes they are nearly always true.
      if (aBytes.Length > C_Speed_Pos)
        mySpeed = BitConverter.ToSingle(aBytes, aStartIndex + C_Speed_Pos);
      if (aBytes.Length > C_A_Pos)
        myA = BitConverter.ToSingle(aBytes, aStartIndex + C_A_Pos);
      if (aBytes.Length > C_Wait_Pos)
        myWait = BitConverter.ToUInt32(aBytes, aStartIndex+C_Wait_Pos);
      if (aBytes.Length > C_ID_Pos)
        myID = BitConverter.ToInt32(aBytes, aStartIndex + C_ID_Pos);
      if (aBytes.Length > C_LayerID)
        myLayerID = aBytes[aStartIndex + C_LayerID];
      if (aBytes.Length > C_SpindleSpeed)
        mySpindleSpeed = BitConverter.ToInt32(aBytes, aStartIndex + C_SpindleSpeed);
      if (aBytes.Length > C_B_Pos)
        myB = BitConverter.ToSingle(aBytes, aStartIndex + C_B_Pos);
      if (aBytes.Length > C_ExtensionID)
        myExtensionID = BitConverter.ToInt16(aBytes, aStartIndex + C_ExtensionID); 
    }
    /// <summary>
    /// Addiert auf den actuellen X Wert den in aValue angegebenen Wert hinzu.
    /// </summary>
    /// <param name="aBytes">Array</param>
    /// <param name="aValue">Wert der addiert werden soll.</param>
    public static void AddX(byte[] aBytes, float aValue)
    {
      int position = C_X_Pos;
      // These overloads without a start index always work on the first record in the array. Offset
      // 0 is X, 4 is Y, 25 is A and 42 is B.
      byte[] vBytes = BitConverter.GetBytes(BitConverter.ToSingle(aBytes, position) + aValue);
      foreach (byte val in vBytes)
      {
        aBytes[position++] = val;
      }
    }
    /// <summary>
    /// Addiert auf den actuellen Y Wert den in aValue angegebenen Wert hinzu.
    /// </summary>
    /// <param name="aBytes">Array</param>
    /// <param name="aValue">Wert der addiert werden soll.</param>
    public static void AddY(byte[] aBytes, float aValue)
    {
      int position = C_Y_Pos;
      byte[] vBytes = BitConverter.GetBytes(BitConverter.ToSingle(aBytes, position) + aValue);
      foreach (byte val in vBytes)
      {
        aBytes[position++] = val;
      }
    }
    /// <summary>
    /// Addiert auf den actuellen X Wert den in aValue angegebenen Wert hinzu.
    /// </summary>
    /// <param name="aBytes">Array</param>
    /// <param name="aValue">Wert der addiert werden soll.</param>
    /// <param name="aStartIndex">Startindex</param>
    public static void AddX(byte[] aBytes, float aValue, int aStartIndex)
    {
      int position = C_X_Pos;
      byte[] vBytes = BitConverter.GetBytes(BitConverter.ToSingle(aBytes, aStartIndex + position) + aValue);
      foreach (byte val in vBytes)
      {
        // position is incremented after the index is computed, so the four bytes go to
        // aStartIndex+0 through aStartIndex+3.
        aBytes[aStartIndex + position++] = val;
      }
    }
    /// <summary>
    /// Addiert auf den actuellen Y Wert den in aValue angegebenen Wert hinzu.
    /// </summary>
    /// <param name="aBytes">Array</param>
    /// <param name="aValue">Wert der addiert werden soll.</param>
    /// <param name="aStartIndex">Startindex</param>
    public static void AddY(byte[] aBytes, float aValue, int aStartIndex)
    {
      int position = C_Y_Pos;
      byte[] vBytes = BitConverter.GetBytes(BitConverter.ToSingle(aBytes, aStartIndex + position) + aValue);
      foreach (byte val in vBytes)
      {
        aBytes[aStartIndex + position++] = val;
      }
    }
    /// <summary>
    /// Addiert auf den actuellen A Wert den in aValue angegebenen Wert hinzu.
    /// </summary>
    /// <param name="aBytes">Array</param>
    /// <param name="aValue">Wert der addiert werden soll.</param>
    public static void AddA(byte[] aBytes, float aValue)
    {
      int position = C_A_Pos;
      byte[] vBytes = BitConverter.GetBytes(BitConverter.ToSingle(aBytes, position) + aValue);
      foreach (byte val in vBytes)
      {
        aBytes[position++] = val;
      }
    }
    /// <summary>
    /// Addiert auf den actuellen B Wert den in aValue angegebenen Wert hinzu.
    /// </summary>
    /// <param name="aBytes">Array</param>
    /// <param name="aValue">Wert der addiert werden soll.</param>
    public static void AddB(byte[] aBytes, float aValue)
    {
      int position = C_B_Pos;
      byte[] vBytes = BitConverter.GetBytes(BitConverter.ToSingle(aBytes, position) + aValue);
      foreach (byte val in vBytes)
      {
        aBytes[position++] = val;
      }
    }
    public static void SetLayer(byte[] aBytes, byte aLayer)
    {
      // Offset 37 is C_LayerID. The layer is stored in a single byte, so layers run from 0 to 255.
      aBytes[C_LayerID] = aLayer;
    }
    /// <summary>
    /// Setzt die ID.
    /// </summary>
    /// <param name="aBytes">Array</param>
    /// <param name="aID">ID</param>
    public static void SetID(byte[] aBytes, int aID)
    {
      Formulary.ByteArray.Set(C_ID_Pos, aID, aBytes);
    }
    /// <summary>
    /// Setzt die ID
    /// </summary>
    /// <param name="aBytes">Array</param>
    /// <param name="aStartIndex">Startindex</param>
    /// <param name="aID">ID</param>
    public static void SetID(byte[] aBytes, int aStartIndex, int aID)
    {
      Formulary.ByteArray.Set(aStartIndex + C_ID_Pos, aID, aBytes);
    }
    /// <summary>
    /// Gibt den X Wert zurück.
    /// </summary>
    /// <param name="aBytes">ByteArray</param>
    /// <returns>float</returns>
    public static float GetX(byte[] aBytes)
    {
      return BitConverter.ToSingle(aBytes, C_X_Pos);
    }
    /// <summary>
    /// Gibt ein Point Objekt X,Y zurück
    /// </summary>
    /// <param name="aBytes">ByteArray</param>
    /// <returns>PointF</returns>
    public static System.Drawing.PointF GetPointF(byte[] aBytes)
    {
      return new System.Drawing.PointF(BitConverter.ToSingle(aBytes, C_X_Pos), BitConverter.ToSingle(aBytes, C_Y_Pos));
    }
    /// <summary>
    /// Gibt den X Wert zurück.
    /// </summary>
    /// <param name="aBytes">ByteArray</param>
    /// <param name="aStartIndex">Startindex</param>
    /// <returns>float</returns>
    public static float GetX(byte[] aBytes, int aStartIndex)
    {
      // No offset is added for X because C_X_Pos is 0.
      return BitConverter.ToSingle(aBytes, aStartIndex);
    }
    /// <summary>
    /// Gibt den Y Wert zurück.
    /// </summary>
    /// <param name="aBytes">ByteArray</param>
    /// <returns>float</returns>
    public static float GetY(byte[] aBytes)
    {
      return BitConverter.ToSingle(aBytes, C_Y_Pos);
    }
    /// <summary>
    /// Gibt den Y Wert zurück.
    /// </summary>
    /// <param name="aBytes">ByteArray</param>
    /// <param name="aStartIndex">Startindex</param>
    /// <returns>float</returns>
    public static float GetY(byte[] aBytes, int aStartIndex)
    {
      return BitConverter.ToSingle(aBytes, aStartIndex + C_Y_Pos);
    }
    /// <summary>
    /// Gibt den Z Wert zurück
    /// </summary>
    /// <param name="aBytes">ByteArray</param>
    /// <returns>float</returns>
    public static float GetZ(byte[] aBytes)
    {
      return BitConverter.ToSingle(aBytes, C_Z_Pos);
    }
    /// <summary>
    /// Gibt den Z Wert zurück
    /// </summary>
    /// <param name="aBytes">ByteArray</param>
    /// <param name="aStartIndex">Startindex</param>
    /// <returns>float</returns>
    public static float GetZ(byte[] aBytes, int aStartIndex)
    {
      return BitConverter.ToSingle(aBytes, aStartIndex + C_Z_Pos);
    }
    /// <summary>
    /// Gibt den Drehwinkel zurück um Z
    /// </summary>
    /// <param name="aBytes">ByteArray</param>
    /// <returns>float</returns>
    public static float GetA(byte[] aBytes)
    {
      // When the array is too short to hold the field, this returns 0 instead of throwing. The
      // check ignores aStartIndex.
      if (aBytes.Length > C_A_Pos)
        return BitConverter.ToSingle(aBytes, C_A_Pos);
      else
        return 0;
    }
    /// <summary>
    /// Gibt den Drehwinkel zurück um Z
    /// </summary>
    /// <param name="aBytes">ByteArray</param>
    /// <param name="aStartIndex">Startindex</param>
    /// <returns>float</returns>
    public static float GetA(byte[] aBytes, int aStartIndex)
    {
      if (aBytes.Length > C_A_Pos)
        return BitConverter.ToSingle(aBytes, aStartIndex + C_A_Pos);
      else
        return 0;
    }
    /// <summary>
    /// Gibt den Drehwinkel zurück um Y.
    /// </summary>
    /// <param name="aBytes">ByteArray</param>
    /// <returns>float</returns>
    public static float GetB(byte[] aBytes)
    {
      if (aBytes.Length > C_B_Pos)
        return BitConverter.ToSingle(aBytes, C_B_Pos);
      else
        return 0;
    }
    /// <summary>
    /// Gibt das Geschwindigkeitssignal zurück.
    /// </summary>
    /// <param name="aBytes">ByteArray</param>
    /// <param name="aStartIndex">Startindex</param>
    /// <returns>float</returns>
    public static float GetSpeed(byte[] aBytes, int aStartIndex)
    {
      if (aBytes.Length > C_Speed_Pos)
        return BitConverter.ToSingle(aBytes, aStartIndex + C_Speed_Pos);
      else
        return 0;
    }
    /// <summary>
    /// Gibt das Geschwindigkeitssignal zurück.
    /// </summary>
    /// <param name="aBytes">ByteArray</param>
    /// <returns>float</returns>
    public static float GetSpeed(byte[] aBytes)
    {
      if (aBytes.Length > C_Speed_Pos)
        return BitConverter.ToSingle(aBytes, C_Speed_Pos);
      else
        return 0;
    }
    /// <summary>
    /// Gibt die Spindeldrehzahl zurück.
    /// </summary>
    /// <param name="aBytes">ByteArray</param>
    /// <param name="aStartIndex">Startindex</param>
    public static int GetSpindleSpeed(byte[] aBytes, int aStartIndex)
    {
      if (aBytes.Length > C_SpindleSpeed)
        return BitConverter.ToInt32(aBytes, aStartIndex + C_SpindleSpeed);
      else
        return 0;
    }
    /// <summary>
    /// Gibt die Spindeldrehzahl zurück.
    /// </summary>
    /// <param name="aBytes">ByteArray</param>
    public static int GetSpindleSpeed(byte[] aBytes)
    {
      if (aBytes.Length > C_SpindleSpeed)
        return BitConverter.ToInt32(aBytes, C_SpindleSpeed);
      else
        return 0;
    }

    /// <summary>
    /// Gibt das Tx Signal zurück.
    /// </summary>
    /// <param name="aBytes">ByteArray</param>
    /// <returns>byte</returns>
    public static byte GetTx(byte[] aBytes)
    {
      return aBytes[C_Txx_Pos];
    }
    /// <summary>
    /// Gibt das Tx Signal zurück.
    /// </summary>
    /// <param name="aBytes">ByteArray</param>
    /// <param name="aStartIndex">Startindex</param>
    /// <returns>byte</returns>
    public static byte GetTx(byte[] aBytes, int aStartIndex)
    {
      return aBytes[aStartIndex + C_Txx_Pos];
    }
    /// <summary>
    /// Gibt die ID zurück.
    /// </summary>
    /// <param name="aBytes">ByteArray</param>
    /// <param name="aStartIndex">Startindex</param>
    /// <returns>Interige</returns>
    public static int GetID(byte[] aBytes, int aStartIndex)
    {
      return BitConverter.ToInt32(aBytes, aStartIndex + C_ID_Pos);
    }
    /// <summary>
    /// Selektiert oder deselektiert.
    /// </summary>
    /// <param name="aBytes">Array</param>
    /// <param name="aSelect">true|false</param>
    public static void Select(byte[] aBytes, bool aSelect)
    {
      uint vCommandByte = BitConverter.ToUInt32(aBytes, C_Commands_Pos);
      if (aSelect)
      {
        // 0x0010 in the command word is the select bit. Only that bit changes; all other command
        // bits stay as they are.
        vCommandByte = Formulary.BitNr.Or((uint)0x0010, vCommandByte);
      }
      else
      {
        vCommandByte = Formulary.BitNr.Reset((uint)0x0010, vCommandByte);
      }
      Formulary.ByteArray.Set(C_Commands_Pos, vCommandByte, aBytes);
    }
    /// <summary>
    /// Set des Polygones
    /// </summary>
    public static void Set(byte[] aBytes, byte[] aNewBytes)
    {
      // aBytes.Length decides how many bytes are copied, so aNewBytes must be at least that long.
      for (int i = 0; i < aBytes.Length; i++)
      {
        aBytes[i] = aNewBytes[i];
      }
    }
    /// <summary>
    /// Setz den X Wert.
    /// </summary>
    /// <param name="aBytes">Array</param>
    public static void SetX(byte[] aBytes, float aX)
    {
      byte[] value = BitConverter.GetBytes(aX);
      // Overwrites the four bytes of X in place, using the machine's byte order as BitConverter
      // does.
      for (int i = 0; i < value.Length; i++)
      {
        aBytes[i] = value[i];
      }
    }
    /// <summary>
    /// Setz den X Wert.
    /// </summary>
    /// <param name="aBytes">Array</param>
    /// <param name="aStartIndex">Startindex</param>
    public static void SetX(byte[] aBytes, int aStartIndex, float aX)
    {
      byte[] value = BitConverter.GetBytes(aX);
      for (int i = 0; i < value.Length; i++)
      {
        aBytes[aStartIndex + i] = value[i];
      }
    }
    /// <summary>
    /// Setz den Y Wert.
    /// </summary>
    /// <param name="aBytes">Array</param>
    public static void SetY(byte[] aBytes, float aY)
    {
      byte[] value = BitConverter.GetBytes(aY);
      for (int i = 0; i < value.Length; i++)
      {
        aBytes[i + C_Y_Pos] = value[i];
      }
    }
    /// <summary>
    /// Setz den Y Wert.
    /// </summary>
    /// <param name="aBytes">Array</param>
    /// <param name="aStartIndex">Startindex</param>
    public static void SetY(byte[] aBytes, int aStartIndex, float aY)
    {
      byte[] value = BitConverter.GetBytes(aY);
      for (int i = 0; i < value.Length; i++)
      {
        aBytes[aStartIndex + i + C_Y_Pos] = value[i];
      }
    }
    /// <summary>
    /// Setzt den Z Wert.
    /// </summary>
    /// <param name="aBytes">Array</param>
    public static void SetZ(byte[] aBytes, float aZ)
    {
      byte[] value = BitConverter.GetBytes(aZ);
      for (int i = 0; i < value.Length; i++)
      {
        aBytes[i + C_Z_Pos] = value[i];
      }
    }
    /// <summary>
    /// Setzt den Z Wert.
    /// </summary>
    /// <param name="aBytes">Array</param>
    /// <param name="aStartIndex">Startindex</param>
    public static void SetZ(byte[] aBytes, int aStartIndex, float aZ)
    {
      byte[] value = BitConverter.GetBytes(aZ);
      for (int i = 0; i < value.Length; i++)
      {
        aBytes[aStartIndex + i + C_Z_Pos] = value[i];
      }
    }
    /// <summary>
    /// Setzt den A Wert.
    /// </summary>
    /// <param name="aBytes">Array</param>
    public static void SetA(byte[] aBytes, float aA)
    {
      byte[] value = BitConverter.GetBytes(aA);
      for (int i = 0; i < value.Length; i++)
      {
        aBytes[i + C_A_Pos] = value[i];
      }
    }
    /// <summary>
    /// Setzt den A Wert.
    /// </summary>
    /// <param name="aBytes">Array</param>
    /// <param name="aStartIndex">Satrtindex</param>
    public static void SetA(byte[] aBytes, int aStartIndex, float aA)
    {
      byte[] value = BitConverter.GetBytes(aA);
      for (int i = 0; i < value.Length; i++)
      {
        aBytes[aStartIndex + i + C_A_Pos] = value[i];
      }
    }
    /// <summary>
    /// Hebt das PolygonByte an.
    /// </summary>
    /// <param name="aBytes">Array</param>
    public static void SetUp(byte[] aBytes)
    {
      // Clears only the down bit 0x0020; select, pause and G41/G42 bits stay as they are.
      uint value = BitConverter.ToUInt32(aBytes, C_Commands_Pos);
      value = Formulary.BitNr.Reset((uint)0x0020, value);
      Formulary.ByteArray.Set(C_Commands_Pos, value, aBytes);
    }
    /// <summary>
    /// Senkt das Polygonaus.
    /// </summary>
    /// <param name="aBytes">Array</param>
    public static void SetDown(byte[] aBytes)
    {
      uint value = BitConverter.ToUInt32(aBytes, C_Commands_Pos);
      value = Formulary.BitNr.Or((uint)0x0020, value);
      Formulary.ByteArray.Set(C_Commands_Pos, value, aBytes);


    }
    /// <summary>
    /// Setzt den Tx Wert.
    /// </summary>
    /// <param name="aBytes">Array</param>
    /// <param name="aTxx">Wert.</param>
    public static void SetTx(byte[] aBytes, byte aTxx)
    {
      aBytes[C_Txx_Pos] = aTxx;
    }
    /// <summary>
    /// Setzt den Tx Wert.
    /// </summary>
    /// <param name="aBytes">Array</param>
    /// <param name="aTxx">Wert.</param>
    public static void SetTx(byte[] aBytes, int aStartIndex, byte aTxx)
    {
      aBytes[aStartIndex + C_Txx_Pos] = aTxx;
    }
    /// <summary>
    /// Abfrage ob Down oder Up.
    /// </summary>
    /// <param name="aBytes">Array</param>
    /// <returns>True wenn Down.</returns>
    public static bool IsDown(byte[] aBytes, int aStartIndex)
    {
      uint vCommandByte = BitConverter.ToUInt32(aBytes, aStartIndex + C_Commands_Pos);
      return Formulary.BitNr.IsOne((uint)0x0020, vCommandByte);
    }
    /// <summary>
    /// Abfrage ob Down oder Up.
    /// </summary>
    /// <param name="aBytes">Array</param>
    /// <returns>True wenn Down.</returns>
    public static bool IsDown(byte[] aBytes)
    {
      uint vCommandByte = BitConverter.ToUInt32(aBytes, C_Commands_Pos);
      return Formulary.BitNr.IsOne((uint)0x0020, vCommandByte);
    }
    /// <summary>
    /// Abfrage ob sielekiert.
    /// </summary>
    /// <param name="aBytes">Array</param>
    /// <returns>True wenn selektiert.</returns>
    public static bool IsSelected(byte[] aBytes, int aStartIndex)
    {
      uint vCommandByte = BitConverter.ToUInt32(aBytes, aStartIndex + C_Commands_Pos);
      return Formulary.BitNr.IsOne((uint)0x0010, vCommandByte);
    }
    /// <summary>
    /// Abfrage ob sielekiert.
    /// </summary>
    /// <param name="aBytes">Array</param>
    /// <returns>True wenn selektiert.</returns>
    public static bool IsSelected(byte[] aBytes)
    {
      uint vCommandByte = System.BitConverter.ToUInt32(aBytes, C_Commands_Pos);
      return Formulary.BitNr.IsOne((uint)0x0010, vCommandByte);
    }
    /// <summary>
    /// Umwandeln in ein Byte-Array
    /// </summary>
    public byte[] ToByteArray()
    {
      // Writes fields in the same order as the C_*_Pos offsets define; both must stay in step.
      // Every field is written, so the array is always the full 48 bytes.
      byte[] vReturn = new byte[Length];
      Formulary.ByteArray.Set(C_X_Pos, myX, vReturn);
      Formulary.ByteArray.Set(C_Y_Pos, myY, vReturn);
      Formulary.ByteArray.Set(C_Z_Pos, myZ, vReturn);
      vReturn[C_Txx_Pos] = myTx;
      Formulary.ByteArray.Set(C_A_Pos, myA, vReturn);
      Formulary.ByteArray.Set(C_Speed_Pos, mySpeed, vReturn);
      Formulary.ByteArray.Set(C_Commands_Pos, myCommands, vReturn);
      Formulary.ByteArray.Set(C_Outputs, (uint)myOutput, vReturn);
      Formulary.ByteArray.Set(C_Wait_Pos, myWait, vReturn);
      Formulary.ByteArray.Set(C_ID_Pos, myID, vReturn);
      vReturn[C_LayerID] = myLayerID;
      Formulary.ByteArray.Set(C_SpindleSpeed, mySpindleSpeed, vReturn);
      Formulary.ByteArray.Set(C_B_Pos, myB, vReturn);
      Formulary.ByteArray.Set(C_ExtensionID, myExtensionID, vReturn);
      return vReturn;
    }
    /// <summary>
    /// gibt ein klon zurück
    /// </summary>
    public Polygon Clone()
    {
      // Copies by way of the byte form, so a clone matches exactly what is stored in a record.
      return new Polygon(ToByteArray());
    }
    /// <summary>
    /// Setzt den angegebenene Ausgang an oder aus.
    /// </summary>
    /// <param name="aOutput">Ausgang</param>
    /// <param name="aOn">Wert</param>
    public void SetOut(SMC5D.Basics.Output aOutput, bool aOn)
    {
      // Output is changed by adding or subtracting the flag value, so the check first stops a flag
      // already set from being added twice or an unset one from being subtracted.
      if (aOn)
      {
        if (!SMC5D.Basics.ControlByte.IsOne((uint)aOutput, (uint)Output))
          Output = Output + (byte)aOutput;
      }
      else
      {
        if (SMC5D.Basics.ControlByte.IsOne((uint)aOutput, (uint)Output))
          Output = Output - (byte)aOutput;
      }

    }
    /// <summary>
    /// Setzt X und Y
    /// </summary>
    /// <param name="aPointF"></param>
    public void SetXY(PointF aPointF)
    {
      myX = aPointF.X;
      myY = aPointF.Y;
    }
    public void SetDown()
    {
      myCommands = Formulary.BitNr.Or((uint)0x0020, myCommands); ;
    }
    /// <summary>
    /// Hebt das Polygone an.
    /// </summary>
    public void SetUp()
    {
      myCommands = Formulary.BitNr.Reset((uint)0x0020, myCommands);
    }

    /// <summary>
    /// G40 clears both side bits. 0x0080 maps to 1 (G41) and 0x0100 to 2 (G42).
    /// </summary>
    public void SetG40()
    {
      myCommands = Formulary.BitNr.Reset((uint)0x0080, myCommands);
      myCommands = Formulary.BitNr.Reset((uint)0x0100, myCommands);
    }
    public void SetG41()
    {
      // G41 and G42 do not clear each other. If both bits are set, GetG4142 reports 1.
      myCommands = Formulary.BitNr.Or((uint)0x0080, myCommands);
    }
    public void SetG42()
    {
      myCommands = Formulary.BitNr.Or((uint)0x0100, myCommands);
    }
    public static int GetG4142(byte[] aBytes)
    {
      uint vCommandByte = System.BitConverter.ToUInt32(aBytes, C_Commands_Pos);
      if (Formulary.BitNr.IsOne((uint)0x0080, vCommandByte))
        return 1;
      else
        if (Formulary.BitNr.IsOne((uint)0x0100, vCommandByte))
          return 2;
      return 0;
    }
    public int GetG4142()
    {
      if (Formulary.BitNr.IsOne((uint)0x0080, myCommands))
        return 1;
      else
        if (Formulary.BitNr.IsOne((uint)0x0100, myCommands))
          return 2;
      return 0;
    }
    /// <summary>
    /// Fragt ab ob Polygon Down ist.
    /// </summary>
    /// <returns>True wenn Down ist.</returns>
    public bool IsDown()
    {
      return Formulary.BitNr.IsOne((uint)0x0020, myCommands);
    }
    /// <summary>
    /// Selektiert das Polygone.
    /// </summary>
    /// <param name="aTrue"></param>
    public void Select(bool aTrue)
    {
      if (aTrue)
      {
        myCommands = Formulary.BitNr.Or((uint)0x0010, myCommands);
      }
      else
      {
        myCommands = Formulary.BitNr.Reset((uint)0x0010, myCommands);

      }
    }
    /// <summary>
    /// Fragt ab ob Polygone Selektiert ist.
    /// </summary>
    /// <returns>True wenn selektiert.</returns>
    public bool IsSelected()
    {
      return Formulary.BitNr.IsOne((uint)0x0010, myCommands);
    }
    /// <summary>
    /// Pausiert das Polygon.
    /// </summary>
    /// <param name="aTrue"></param>
    public void Pause(bool aTrue)
    {
      if (aTrue)
      {
        // 0x0008 in the command word is the pause bit.
        myCommands = Formulary.BitNr.Or((uint)0x0008, myCommands);
      }
      else
      {
        myCommands = Formulary.BitNr.Reset((uint)0x0008, myCommands);

      }
    }
    /// <summary>
    /// Fragt ab ob das Polygone pausiert ist oder nicht.
    /// </summary>
    public bool IsPause()
    {
      return Formulary.BitNr.IsOne((uint)0x0008, myCommands);
    }
    /// <summary>
    /// Pausiert die SVG
    /// </summary>
    /// <param name="aTrue">true pausieren</param>
    /// <param name="aBytes">Zeichenliste</param>
    public static void Pause(bool aTrue, byte[] aBytes, int aStartIndex)
    {
      uint vCommandByte = BitConverter.ToUInt32(aBytes, aStartIndex + C_Commands_Pos);
      if (aTrue)
      {
        vCommandByte = Formulary.BitNr.Or((uint)0x0008, vCommandByte);
      }
      else
      {
        vCommandByte = Formulary.BitNr.Reset((uint)0x0008, vCommandByte);
      }
      Formulary.ByteArray.Set(aStartIndex + C_Commands_Pos, vCommandByte, aBytes);
    }
    /// <summary>
    /// Pausiert die SVG
    /// </summary>
    /// <param name="aTrue">true pausieren</param>
    /// <param name="aBytes">Zeichenliste</param>
    public static void Pause(bool aTrue, byte[] aBytes)
    {
      Pause(aTrue, aBytes, 0);
    }
    /// <summary>
    /// Prüft den Pause Status
    /// </summary>
    /// <param name="aBytes">Zeichenliste</param>
    /// <returns>true wenn pausiert</returns>
    public static bool IsPause(byte[] aBytes, int aStartIndex)
    {
      uint vCommandByte = BitConverter.ToUInt32(aBytes, aStartIndex + C_Commands_Pos);
      return Formulary.BitNr.IsOne((uint)0x0008, vCommandByte);
    }
    /// <summary>
    /// Prüft den Pause Status
    /// </summary>
    /// <param name="aBytes">Zeichenliste</param>
    /// <returns>true wenn pausiert</returns>
    public static bool IsPause(byte[] aBytes)
    {
      return IsPause(aBytes, 0);
    }
    #endregion
    #region Properties
    /// <summary>
    /// Geschwindigkeit des Signals.
    /// </summary>
    public float Speed
    {
      get { return mySpeed; }
      set { mySpeed = value; }
    }
    public SMC5D.Basics.Output Output
    {
      get { return myOutput; }
      set { myOutput = value; }
    }
    /// <summary>
    /// Richtungssignal des Band.
    /// </summary>
    public uint Commands
    {
      get { return myCommands; }
      set { myCommands = value; }
    }
    public float X
    {
      get { return myX; }
      set { myX = value; }
    }
    public float Y
    {
      get { return myY; }
      set { myY = value; }
    }
    public float Z
    {
      get { return myZ; }
      set { myZ = value; }
    }
    public float A
    {
      get { return myA; }
      set { myA = value; }
    }
    public float B
    {
      get { return myB; }
      set { myB = value; }
    }
    public byte T
    {
      get { return myTx; }
      set { myTx = value; }
    }
    public uint Wait
    {
      get { return myWait; }
      set { myWait = value; }
    }
    public int ID
    {
      get { return myID; }
      set { myID = value; }
    }
    public byte LayerID
    {
      get { return myLayerID; }
      set { myLayerID = value; }
    }
    /// <summary>
    /// Gibt die Spindeldrehzahl zurück.
    /// </summary>
    public int SpindleSpeed
    {
      get { return mySpindleSpeed; }
      set { mySpindleSpeed = value; }
    }

    public Int16 ExtensionID
    {
      get { return myExtensionID; }
      set { myExtensionID = value; }
    }
    #endregion
   
  }
}
