/*
 * Turns two consecutive Steps into the per-axis step deltas of one segment and reports whether the
 * new Step changes anything at all.
 */
using RaldaVia.SMC5D.Move;
using RaldaVia.SMC5D.Settings;
using RaldaVia.SMC5D.Core.Mill.Tangential;

namespace RaldaVia.SMC5D.Core.Mill
{
  internal class Delta
  {
    #region Attribut
    private DStruct myDStruct;
    private TangentialDelta myTangentialDelta;
    #endregion Attribut

    public Delta(SMCSettings aSettings)
    {
      myTangentialDelta = new TangentialDelta(aSettings);
    }
    // Properties;
      public DStruct DStruct
      {
        get { return myDStruct;  }
      }

    public bool CreateDelta(Step aLast, Step aNew)
    {
      double dF;
      
      dF = aNew.X - aLast.X;
      // The cast truncates toward zero, so a difference of 2.7 becomes 2 and −2.7 becomes −2.
      myDStruct.DeltaX = (long)dF;


      dF = aNew.Y - aLast.Y;
      myDStruct.DeltaY = (long)dF;

      dF = aNew.Z - aLast.Z;
      myDStruct.DeltaZ = (long)dF;

      dF = aNew.A - aLast.A;
      dF = myTangentialDelta.GetDeltaA(dF);
      myDStruct.DeltaA = (long)dF;

      dF = aNew.B - aLast.B;
      dF = myTangentialDelta.GetDeltaB(dF);
      myDStruct.DeltaB = (long)dF;

      // false means no axis moves and Out, Commands and SpindleSpeed are unchanged, so the new
      // Step adds nothing to the path.
      if (( myDStruct.DeltaX == 0) && ( myDStruct.DeltaY == 0) && ( myDStruct.DeltaZ == 0) && ( myDStruct.DeltaA == 0) && ( myDStruct.DeltaB == 0) && (aLast.Out == aNew.Out) && (aLast.Commands == aNew.Commands) && (aLast.SpindleSpeed == aNew.SpindleSpeed))
      {
        return false;
      }
      return true;
    }
  }
}
