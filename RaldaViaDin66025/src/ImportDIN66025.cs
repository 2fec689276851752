/*
 * Lets the user edit the DIN 66025 import settings held in a DinProperties object through a modal
 * dialog. Show builds a new dialog, UpdateToDlgFiles copies the settings from the properties into
 * the dialog's DIN66025 object, and the dialog is then shown. Only when it closes with OK does
 * UpdateFromDlgFiles copy the values back into the members of myDinProperties, so a cancelled
 * dialog leaves the settings as they were. The two copy methods mirror each other and must be kept
 * in step field by field.
 */
using System.Windows.Forms;

using RaldaVia.Help;
using RaldaVia.Utility.CNC;
using RaldaVia.Utility.Formulary;
using RaldaVia.Utility.Parser;

//------------------------------------------------------------------------------
//									     import DIN66025
//------------------------------------------------------------------------------
namespace RaldaVia.Din66025
{
	/// <summary>
	/// Summary description for ImportDIN66025.
	/// </summary>
	public class ImportDIN66025
	{
		/// <summary>
		/// The object that both copy methods read and write. On OK its members are assigned in
		/// place rather than a new object being built.
		/// </summary>
		private DinProperties myDinProperties;
		/// <summary>
		/// Handed to the dialog constructor and not read anywhere else in this class.
		/// </summary>
		private HelpSettings myHelpSettings;
		/// <summary>
		/// Stored only to pass to the dialog constructor; nothing in this class acts on it.
		/// </summary>
		private bool myDisable5AxesParams;

		//---------------------------------------------------------------
		public ImportDIN66025(DinProperties aDinProperties, HelpSettings aHelpSettings, bool aDisable5AxesParams)
		{
			// The arguments are stored as given, with no checks. A null properties object is not
			// rejected here; UpdateToDlgFiles dereferences it, so Show would fail with a
			// NullReferenceException at the latest there.
			myDinProperties = aDinProperties;
			myHelpSettings  = aHelpSettings;
			myDisable5AxesParams = aDisable5AxesParams;
		}

		//---------------------------------------------------------------
		public void Show(object aFormObject)
		{
			// A new dialog is built on every call, so no dialog state carries over from an earlier
			// Show; what it displays comes from myDinProperties.
			DlgImportDIN66025 dlgImportDIN66025 = new DlgImportDIN66025(myDinProperties, myHelpSettings, myDisable5AxesParams);
			// Filling must happen before ShowDialog, because ShowDialog blocks until the user
			// closes the dialog.
			UpdateToDlgFiles(dlgImportDIN66025);
			// The argument is cast to IWin32Window to act as owner, so an object that does not
			// implement it throws InvalidCastException here. Any result other than OK skips the
			// copy-back.
			if(dlgImportDIN66025.ShowDialog((IWin32Window)(aFormObject)) == DialogResult.OK)
			{
				UpdateFromDlgFiles(dlgImportDIN66025);
			}
		}

		//---------------------------------------------------------------
		private void UpdateToDlgFiles(DlgImportDIN66025 aDlgImportDIN66025)
		{
			// Relay numbering is offset by two: Relay3 maps to R1Free, and so on up to Relay10 to
			// R8Free.
			aDlgImportDIN66025.DIN66025.UseDinR3 = myDinProperties.Relay3.On;
			// Each value set in this method has a counterpart in UpdateFromDlgFiles that reads the
			// same dialog property. A setting added to only one of the two is either shown and
			// never saved, or saved from whatever the dialog holds by default.
			aDlgImportDIN66025.DIN66025.DinR3On = myDinProperties.Relay3.RComOn;
			aDlgImportDIN66025.DIN66025.DinR3Off = myDinProperties.Relay3.RComOff;
			aDlgImportDIN66025.DIN66025.R1Free = myDinProperties.Relay3.RelayNumber;

			aDlgImportDIN66025.DIN66025.UseDinR4 = myDinProperties.Relay4.On;
			aDlgImportDIN66025.DIN66025.DinR4On = myDinProperties.Relay4.RComOn;
			aDlgImportDIN66025.DIN66025.DinR4Off = myDinProperties.Relay4.RComOff;
			aDlgImportDIN66025.DIN66025.R2Free = myDinProperties.Relay4.RelayNumber;

			aDlgImportDIN66025.DIN66025.UseDinR5 = myDinProperties.Relay5.On;
			aDlgImportDIN66025.DIN66025.DinR5On = myDinProperties.Relay5.RComOn;
			aDlgImportDIN66025.DIN66025.DinR5Off = myDinProperties.Relay5.RComOff;
			aDlgImportDIN66025.DIN66025.R3Free = myDinProperties.Relay5.RelayNumber;

			aDlgImportDIN66025.DIN66025.UseDinR6 = myDinProperties.Relay6.On;
			aDlgImportDIN66025.DIN66025.DinR6On = myDinProperties.Relay6.RComOn;
			aDlgImportDIN66025.DIN66025.DinR6Off = myDinProperties.Relay6.RComOff;
			aDlgImportDIN66025.DIN66025.R4Free = myDinProperties.Relay6.RelayNumber;

			aDlgImportDIN66025.DIN66025.UseDinR7 = myDinProperties.Relay7.On;
			aDlgImportDIN66025.DIN66025.DinR7On = myDinProperties.Relay7.RComOn;
			aDlgImportDIN66025.DIN66025.DinR7Off = myDinProperties.Relay7.RComOff;
			aDlgImportDIN66025.DIN66025.R5Free = myDinProperties.Relay7.RelayNumber;
			
			aDlgImportDIN66025.DIN66025.UseDinR8 = myDinProperties.Relay8.On;
			aDlgImportDIN66025.DIN66025.DinR8On = myDinProperties.Relay8.RComOn;
			aDlgImportDIN66025.DIN66025.DinR8Off = myDinProperties.Relay8.RComOff;
			aDlgImportDIN66025.DIN66025.R6Free = myDinProperties.Relay8.RelayNumber;
			aDlgImportDIN66025.DIN66025.UseDinR9 = myDinProperties.Relay9.On;
			aDlgImportDIN66025.DIN66025.DinR9On = myDinProperties.Relay9.RComOn;
			aDlgImportDIN66025.DIN66025.DinR9Off = myDinProperties.Relay9.RComOff;
			aDlgImportDIN66025.DIN66025.R7Free = myDinProperties.Relay9.RelayNumber;
			aDlgImportDIN66025.DIN66025.UseDinR10 = myDinProperties.Relay10.On;
			aDlgImportDIN66025.DIN66025.DinR10On = myDinProperties.Relay10.RComOn;
			aDlgImportDIN66025.DIN66025.DinR10Off = myDinProperties.Relay10.RComOff;
			aDlgImportDIN66025.DIN66025.R8Free = myDinProperties.Relay10.RelayNumber;

			// The enum and the dialog's byte value must share the same numeric order, because they
			// are converted by a plain cast in both directions.
			aDlgImportDIN66025.DIN66025.ArcSolution = (byte)myDinProperties.ArcSolution;
			// Names differ between the two sides here and below, such as UseVectorLength against
			// ArcCircleVectorLength and UseVectorTool against VectorTool, so the pairs are matched
			// by these lines, not by name.
			aDlgImportDIN66025.DIN66025.ArcCircleVectorLength = myDinProperties.UseVectorLength;
			aDlgImportDIN66025.DIN66025.VectorLength = myDinProperties.VectorLength;
			aDlgImportDIN66025.DIN66025.DecimalPlaces = myDinProperties.DecimalPlaces;
			aDlgImportDIN66025.DIN66025.VectorTool = myDinProperties.UseVectorTool;
			aDlgImportDIN66025.DIN66025.G0203Relativ = myDinProperties.G0203Relativ;
			aDlgImportDIN66025.DIN66025.ZPresageChange = myDinProperties.ZPresageChange;
			aDlgImportDIN66025.DIN66025.SpeedFactor = myDinProperties.SpeedFactor;

			aDlgImportDIN66025.DIN66025.Character4Axis = myDinProperties.CharacterFor4Axis;
			// Copied as is; no unit conversion for the fourth axis happens in this method.
			aDlgImportDIN66025.DIN66025.Axis4InGrad = myDinProperties.Axis4InGrad;

			aDlgImportDIN66025.DIN66025.Character5Axis = myDinProperties.CharacterFor5Axis;
			// Converted to decimal for the dialog's numeric editors.
			aDlgImportDIN66025.DIN66025.DinSpindleAccelerationTime = (decimal)myDinProperties.SpindleAccelerationTime;
			// A uint always fits in decimal, so this widening is exact. The edited value returns
			// through a uint cast in UpdateFromDlgFiles.
			aDlgImportDIN66025.DIN66025.DinM21Time = (decimal)myDinProperties.M21PlasmaWait;
			aDlgImportDIN66025.DIN66025.M2021Plasma = myDinProperties.M2021Plasma;
			aDlgImportDIN66025.DIN66025.ViewPointsAsCrosses = myDinProperties.ViewPointsAsCrosses;
			aDlgImportDIN66025.DIN66025.ViewProperties = myDinProperties.ViewPropertiesDialog;
			aDlgImportDIN66025.DIN66025.M04 = myDinProperties.M04;
			aDlgImportDIN66025.DIN66025.M04Input = myDinProperties.M04Input;
			aDlgImportDIN66025.DIN66025.G84v6 = myDinProperties.UseG84v6;
			aDlgImportDIN66025.DIN66025.LiftingDistance = myDinProperties.LiftingDistance;

			aDlgImportDIN66025.DIN66025.ADExpandedType = myDinProperties.ExpandedAD;

			aDlgImportDIN66025.DIN66025.AD0On = myDinProperties.AD0.On;
			aDlgImportDIN66025.DIN66025.AD0Number = myDinProperties.AD0.AdNumber;
			aDlgImportDIN66025.DIN66025.AD1On = myDinProperties.AD1.On;
			aDlgImportDIN66025.DIN66025.AD1Number = myDinProperties.AD1.AdNumber;
			aDlgImportDIN66025.DIN66025.AD2On = myDinProperties.AD2.On;
			aDlgImportDIN66025.DIN66025.AD2Number = myDinProperties.AD2.AdNumber;

			aDlgImportDIN66025.DIN66025.ADExpandedType = myDinProperties.ExpandedAD;
			aDlgImportDIN66025.DIN66025.AD0On = myDinProperties.AD0.On;
			aDlgImportDIN66025.DIN66025.AD0Number = myDinProperties.AD0.AdNumber;
			aDlgImportDIN66025.DIN66025.AD1On = myDinProperties.AD1.On;
			aDlgImportDIN66025.DIN66025.AD1Number = myDinProperties.AD1.AdNumber;
			aDlgImportDIN66025.DIN66025.AD2On = myDinProperties.AD2.On;
			aDlgImportDIN66025.DIN66025.AD2Number = myDinProperties.AD2.AdNumber;

			// These copy-related settings pass straight through in both directions with no range
			// check, including the added Z height.
			aDlgImportDIN66025.DIN66025.WhenCopyingDelWaitTime = myDinProperties.WhenCopyingDelWaitTime;
			aDlgImportDIN66025.DIN66025.WhenCopingDelSpindleOff = myDinProperties.WhenCopingDelSpindleOff;
			aDlgImportDIN66025.DIN66025.WhenCopingAddZ = myDinProperties.WhenCopingAddZ;
			aDlgImportDIN66025.DIN66025.WhenCopingAddZHeight = myDinProperties.WhenCopingAddZHeight;
		}

		//---------------------------------------------------------------
		private void UpdateFromDlgFiles(DlgImportDIN66025 aDlgImportDIN66025)
		{
			// Runs only after OK. Assignments go straight into myDinProperties in this order, so
			// if a later conversion throws, the fields above it are already changed while the rest
			// keep their old values.
			myDinProperties.Relay3.On = aDlgImportDIN66025.DIN66025.UseDinR3;
			myDinProperties.Relay3.RComOn = aDlgImportDIN66025.DIN66025.DinR3On;
			myDinProperties.Relay3.RComOff = aDlgImportDIN66025.DIN66025.DinR3Off;
			// R1Free goes back to Relay3, R2Free to Relay4 and so on, mirroring the offset used
			// when filling the dialog.
			myDinProperties.Relay3.RelayNumber = aDlgImportDIN66025.DIN66025.R1Free;

			myDinProperties.Relay4.On = aDlgImportDIN66025.DIN66025.UseDinR4;
			myDinProperties.Relay4.RComOn = aDlgImportDIN66025.DIN66025.DinR4On;
			myDinProperties.Relay4.RComOff = aDlgImportDIN66025.DIN66025.DinR4Off;
			myDinProperties.Relay4.RelayNumber = aDlgImportDIN66025.DIN66025.R2Free;

			myDinProperties.Relay5.On = aDlgImportDIN66025.DIN66025.UseDinR5;
			myDinProperties.Relay5.RComOn = aDlgImportDIN66025.DIN66025.DinR5On;
			myDinProperties.Relay5.RComOff = aDlgImportDIN66025.DIN66025.DinR5Off;
			myDinProperties.Relay5.RelayNumber = aDlgImportDIN66025.DIN66025.R3Free;

			myDinProperties.Relay6.On = aDlgImportDIN66025.DIN66025.UseDinR6;
			myDinProperties.Relay6.RComOn = aDlgImportDIN66025.DIN66025.DinR6On;
			myDinProperties.Relay6.RComOff = aDlgImportDIN66025.DIN66025.DinR6Off;
			myDinProperties.Relay6.RelayNumber = aDlgImportDIN66025.DIN66025.R4Free;

			myDinProperties.Relay7.On = aDlgImportDIN66025.DIN66025.UseDinR7;
			myDinProperties.Relay7.RComOn = aDlgImportDIN66025.DIN66025.DinR7On;
			myDinProperties.Relay7.RComOff = aDlgImportDIN66025.DIN66025.DinR7Off;
			myDinProperties.Relay7.RelayNumber = aDlgImportDIN66025.DIN66025.R5Free;
			
			myDinProperties.Relay8.On = aDlgImportDIN66025.DIN66025.UseDinR8;
			myDinProperties.Relay8.RComOn = aDlgImportDIN66025.DIN66025.DinR8On;
			myDinProperties.Relay8.RComOff = aDlgImportDIN66025.DIN66025.DinR8Off;
			myDinProperties.Relay8.RelayNumber = aDlgImportDIN66025.DIN66025.R6Free;

			myDinProperties.Relay9.On = aDlgImportDIN66025.DIN66025.UseDinR9;
			myDinProperties.Relay9.RComOn = aDlgImportDIN66025.DIN66025.DinR9On;
			myDinProperties.Relay9.RComOff = aDlgImportDIN66025.DIN66025.DinR9Off;
			myDinProperties.Relay9.RelayNumber = aDlgImportDIN66025.DIN66025.R7Free;

			myDinProperties.Relay10.On = aDlgImportDIN66025.DIN66025.UseDinR10;
			myDinProperties.Relay10.RComOn = aDlgImportDIN66025.DIN66025.DinR10On;
			myDinProperties.Relay10.RComOff = aDlgImportDIN66025.DIN66025.DinR10Off;
			myDinProperties.Relay10.RelayNumber = aDlgImportDIN66025.DIN66025.R8Free;

			// A cast back to ArcDetail; a byte with no matching member is still stored.
			myDinProperties.ArcSolution = ( ArcDetail)aDlgImportDIN66025.DIN66025.ArcSolution;
			// The boolean from ArcCircleVectorLength decides whether VectorLength is used; both
			// are stored together without checking each other.
			myDinProperties.UseVectorLength = aDlgImportDIN66025.DIN66025.ArcCircleVectorLength;
			myDinProperties.VectorLength = aDlgImportDIN66025.DIN66025.VectorLength;
			myDinProperties.DecimalPlaces = aDlgImportDIN66025.DIN66025.DecimalPlaces;
			myDinProperties.UseVectorTool = aDlgImportDIN66025.DIN66025.VectorTool;
			myDinProperties.G0203Relativ = aDlgImportDIN66025.DIN66025.G0203Relativ;
			myDinProperties.ZPresageChange = aDlgImportDIN66025.DIN66025.ZPresageChange;
			// Stored as entered; no range check is made here on the speed factor.
			myDinProperties.SpeedFactor = aDlgImportDIN66025.DIN66025.SpeedFactor;
			
			myDinProperties.CharacterFor4Axis = aDlgImportDIN66025.DIN66025.Character4Axis;
			myDinProperties.Axis4InGrad = aDlgImportDIN66025.DIN66025.Axis4InGrad;

			myDinProperties.CharacterFor5Axis = aDlgImportDIN66025.DIN66025.Character5Axis;
			// Decimal to short conversion drops the fractional part, so 1.9 becomes 1. A value
			// outside the short range throws an OverflowException.
			myDinProperties.SpindleAccelerationTime = (short)aDlgImportDIN66025.DIN66025.DinSpindleAccelerationTime;
			// A negative value throws on the conversion to uint.
			myDinProperties.M21PlasmaWait = (uint)aDlgImportDIN66025.DIN66025.DinM21Time;
			// M2021Plasma and the M21 wait are saved independently, so a wait time is kept even
			// when the plasma option is off.
			myDinProperties.M2021Plasma = aDlgImportDIN66025.DIN66025.M2021Plasma;
			myDinProperties.ViewPointsAsCrosses = aDlgImportDIN66025.DIN66025.ViewPointsAsCrosses;
			myDinProperties.ViewPropertiesDialog = aDlgImportDIN66025.DIN66025.ViewProperties;
			myDinProperties.M04 = aDlgImportDIN66025.DIN66025.M04;
			myDinProperties.M04Input = aDlgImportDIN66025.DIN66025.M04Input;
			myDinProperties.UseG84v6 = aDlgImportDIN66025.DIN66025.G84v6;
			// The lifting distance is stored exactly as the dialog returns it; a zero or negative
			// value is not rejected here.
			myDinProperties.LiftingDistance = aDlgImportDIN66025.DIN66025.LiftingDistance;

			myDinProperties.ExpandedAD = aDlgImportDIN66025.DIN66025.ADExpandedType;

			myDinProperties.AD0.On = aDlgImportDIN66025.DIN66025.AD0On;
			myDinProperties.AD0.AdNumber = aDlgImportDIN66025.DIN66025.AD0Number;
			myDinProperties.AD1.On = aDlgImportDIN66025.DIN66025.AD1On;
			myDinProperties.AD1.AdNumber = aDlgImportDIN66025.DIN66025.AD1Number;
			myDinProperties.AD2.On = aDlgImportDIN66025.DIN66025.AD2On;
			myDinProperties.AD2.AdNumber = aDlgImportDIN66025.DIN66025.AD2Number;

			myDinProperties.ExpandedAD = aDlgImportDIN66025.DIN66025.ADExpandedType;
			myDinProperties.AD0.On = aDlgImportDIN66025.DIN66025.AD0On;
			myDinProperties.AD0.AdNumber = aDlgImportDIN66025.DIN66025.AD0Number;
			myDinProperties.AD1.On = aDlgImportDIN66025.DIN66025.AD1On;
			myDinProperties.AD1.AdNumber = aDlgImportDIN66025.DIN66025.AD1Number;
			myDinProperties.AD2.On = aDlgImportDIN66025.DIN66025.AD2On;
			myDinProperties.AD2.AdNumber = aDlgImportDIN66025.DIN66025.AD2Number;

			// The last four settings are copied without conversion, closing the mirror of the
			// final block in UpdateToDlgFiles.
			myDinProperties.WhenCopyingDelWaitTime = aDlgImportDIN66025.DIN66025.WhenCopyingDelWaitTime;
			myDinProperties.WhenCopingDelSpindleOff = aDlgImportDIN66025.DIN66025.WhenCopingDelSpindleOff;
			myDinProperties.WhenCopingAddZ = aDlgImportDIN66025.DIN66025.WhenCopingAddZ;
			myDinProperties.WhenCopingAddZHeight = aDlgImportDIN66025.DIN66025.WhenCopingAddZHeight;
		}
	}
}
