/*
 * Turns the per-axis and per-output invert flags held in SMCSettings into the 16-bit connector
 * words CON2, CON3 and CON4. It also reads or writes single output invert bits, either in the INIT
 * words or in the OutputsInvert settings. OutputDirection keeps no state of its own. Every method
 * works on the SMCSettings passed in, and SetOutputsInvertToSettings is the only one that changes
 * it. The CON2 pin bit positions appear again in GetRelCon2, IsOutputInvertInInit,
 * IsOutputInvertInSettings and SetOutputsInvertToSettings, so those four switches have to stay
 * aligned. Commands holds the protocol's constants and the byte-valued command enum that derived
 * classes use.
 */
namespace RaldaVia.SMC5D.Core
{
    using RaldaVia.SMC5D.Basics;
    using RaldaVia.SMC5D.Settings;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Has no fields, so one instance can serve any number of SMCSettings objects. Each call
    /// depends only on the settings passed in and on what ControlByte returns.
    /// </summary>
    internal class OutputDirection
    {
        /// <summary>
        /// Builds the 16-bit CON2 word from per-axis and per-output flags. Bits 0x001–0x010 are the
        /// drive-direction inverts for X, Y, Z, A, B. Bits 0x020–0x200 are their reference-drive
        /// inverts, 0x400 is the tact invert, and 0x2000 is the motor-current invert. Each flag
        /// owns one distinct bit, so adding them equals OR-ing them and never carries. Example: X
        /// drive (1) + Z reference (0x80) + tact (0x400) = 0x481.
        /// </summary>
        public ushort GetCon2(SMCSettings aSettings)
        {
            // Starts from zero, so any flag that is false leaves its bit clear. With every axis,
            // tact and motor-current flag false and OutputsOfCon2 holding all four pin bits, the
            // result is 0.
            ushort num = 0;
            // The five axis drive flags fill the low five bits in X, Y, Z, A, B order, so together
            // they add at most 0x1F.
            if (aSettings.AxisX.DriveDirectionInvert)
            {
                // num + 1 is computed as int in C#, so the cast back to ushort is needed for the
                // assignment. It never truncates, because the full sum tops out at 0xFFFF: 0x7FF
                // from axes and tact, 0xD800 from the four pins and 0x2000 from motor current.
                num = (ushort) (num + 1);
            }
            if (aSettings.AxisY.DriveDirectionInvert)
            {
                num = (ushort) (num + 2);
            }
            if (aSettings.AxisZ.DriveDirectionInvert)
            {
                num = (ushort) (num + 4);
            }
            if (aSettings.AxisA.DriveDirectionInvert)
            {
                num = (ushort) (num + 8);
            }
            if (aSettings.AxisB.DriveDirectionInvert)
            {
                num = (ushort) (num + 0x10);
            }
            // Each reference flag sits five bits above the drive flag of the same axis. X drive is
            // 0x1 and X reference is 0x20; B drive is 0x10 and B reference is 0x200.
            if (aSettings.AxisX.ReferenceDriveDirectionInvert)
            {
                num = (ushort) (num + 0x20);
            }
            if (aSettings.AxisY.ReferenceDriveDirectionInvert)
            {
                num = (ushort) (num + 0x40);
            }
            if (aSettings.AxisZ.ReferenceDriveDirectionInvert)
            {
                num = (ushort) (num + 0x80);
            }
            if (aSettings.AxisA.ReferenceDriveDirectionInvert)
            {
                num = (ushort) (num + 0x100);
            }
            if (aSettings.AxisB.ReferenceDriveDirectionInvert)
            {
                num = (ushort) (num + 0x200);
            }
            // Tact takes 0x400, the last bit below the first CON2 pin bit 0x800, so axes and tact
            // together span 0x001 to 0x7FF.
            if (aSettings.Tact.Invert)
            {
                num = (ushort) (num + 0x400);
            }
            // These four bits (0x800, 0x1000, 0x4000, 0x8000) come from GetRelCon2 and are set
            // when the pin's bit is clear in OutputsOfCon2. A pin not marked inverted in settings
            // therefore ends up with its bit set in the word sent. 0x2000 lies between them and is
            // set from MotorCurrent.Invert instead of from OutputsOfCon2.
            num = (ushort) (num + this.GetRelCon2(Output.Con2Pin1, aSettings.OutputsInvert.OutputsOfCon2));
            // Worked case: with OutputsOfCon2 = 0x1800 (pins 1 and 2 marked), the Pin1 and Pin2
            // calls return 0. The Pin3 and Pin4 calls return 0x4000 and 0x8000, adding 0xC000 in
            // total.
            num = (ushort) (num + this.GetRelCon2(Output.Con2Pin2, aSettings.OutputsInvert.OutputsOfCon2));
            num = (ushort) (num + this.GetRelCon2(Output.Con2Pin3, aSettings.OutputsInvert.OutputsOfCon2));
            num = (ushort) (num + this.GetRelCon2(Output.Con2Pin4, aSettings.OutputsInvert.OutputsOfCon2));
            // Continuing the example, MotorCurrent.Invert true with no axis or tact flags set
            // gives 0xC000 + 0x2000 = 0xE000.
            if (aSettings.MotorCurrent.Invert)
            {
                num = (ushort) (num + 0x2000);
            }
            // The word is rebuilt from scratch on each call and nothing is cached, so a change to
            // aSettings shows up the next time this is called.
            return num;
        }

        /// <summary>
        /// Returns the pin's own bit when that bit is clear in aCON2, and 0 when it is set. Any
        /// Output other than the four CON2 pins gives 0, so the caller's sum is not disturbed. The
        /// bits tested here must match the ones IsOutputInvertInSettings and
        /// SetOutputsInvertToSettings use for the same pins.
        /// </summary>
        private ushort GetRelCon2(Output aOutput, uint aCON2)
        {
            // num is never changed, so both fall-through returns give 0. Only the four matching
            // branches return a nonzero bit.
            ushort num = 0;
            // Con2Pin8MotorCurrent and every CON3 or CON4 pin reach the default branch.
            switch (aOutput)
            {
                case Output.Con2Pin1:
                    // The mask is cast to uint to match aCON2. The OutputsOfCon2 value the caller
                    // passes is widened to uint on the way in.
                    if (!ControlByte.IsOne((uint) 0x800, aCON2))
                    {
                        // A bit clear in the settings is returned, which sets it in CON2. Example:
                        // aCON2 = 0x0800 gives 0 for Con2Pin1 but 0x1000 for Con2Pin2.
                        return 0x800;
                    }
                    break;

                case Output.Con2Pin2:
                    if (!ControlByte.IsOne((uint) 0x1000, aCON2))
                    {
                        return 0x1000;
                    }
                    break;

                case Output.Con2Pin3:
                    // Pin 3 jumps to 0x4000 because 0x2000, between pins 2 and 3, is the
                    // motor-current bit.
                    if (!ControlByte.IsOne((uint) 0x4000, aCON2))
                    {
                        return 0x4000;
                    }
                    break;

                case Output.Con2Pin4:
                    if (!ControlByte.IsOne((uint) 0x8000, aCON2))
                    {
                        return 0x8000;
                    }
                    break;

                default:
                    return num;
            }
            return num;
        }

        /// <summary>
        /// CON3 and CON4 are passed through unchanged from INIT. The OutputsInvert settings for
        /// those connectors are not applied here.
        /// </summary>
        public ushort GetCon3(SMCSettings aSettings) => 
            aSettings.INIT.CON3_OUTPUTS;

        /// <summary>
        /// GetCon2 builds its word from settings, while this returns INIT.CON4_OUTPUTS as it is.
        /// IsOutputInvertInInit reads this same word for pins 15 to 24.
        /// </summary>
        public ushort GetCon4(SMCSettings aSettings) => 
            aSettings.INIT.CON4_OUTPUTS;

        /// <summary>
        /// Reads the invert bit for one output from the INIT words. CON2 pins use bits
        /// 0x800–0x8000, with 0x2000 for motor current. CON3 pins 5–14 and CON4 pins 15–24 each use
        /// bits 0x001–0x200 in pin order. An Output without a case returns false.
        /// </summary>
        public bool IsOutputInvertInInit(Output aOutput, SMCSettings aSettings)
        {
            // Each case tests one bit of one INIT word and returns at once, so no case runs into
            // the next.
            switch (aOutput)
            {
                case Output.Con2Pin1:
                    // The CON2 pin bits here match those in GetRelCon2 and the settings-side
                    // methods, so the INIT word and OutputsInvert can be compared bit for bit.
                    return ControlByte.IsOne((ushort) 0x800, aSettings.INIT.CON2_OUTPUTS);

                case Output.Con2Pin2:
                    return ControlByte.IsOne((ushort) 0x1000, aSettings.INIT.CON2_OUTPUTS);

                case Output.Con2Pin8MotorCurrent:
                    return ControlByte.IsOne((ushort) 0x2000, aSettings.INIT.CON2_OUTPUTS);

                case Output.Con2Pin3:
                    return ControlByte.IsOne((ushort) 0x4000, aSettings.INIT.CON2_OUTPUTS);

                case Output.Con2Pin4:
                    return ControlByte.IsOne((ushort) 0x8000, aSettings.INIT.CON2_OUTPUTS);

                // For CON3 the bit is 1 << (pin - 5): pin 5 gives 0x1, pin 9 gives 0x10 and pin 14
                // gives 0x200. Bits 0x400 and above of CON3_OUTPUTS are never read here.
                case Output.Con3Pin5:
                    return ControlByte.IsOne((ushort) 1, aSettings.INIT.CON3_OUTPUTS);

                case Output.Con3Pin6:
                    return ControlByte.IsOne((ushort) 2, aSettings.INIT.CON3_OUTPUTS);

                case Output.Con3Pin7:
                    return ControlByte.IsOne((ushort) 4, aSettings.INIT.CON3_OUTPUTS);

                case Output.Con3Pin8:
                    return ControlByte.IsOne((ushort) 8, aSettings.INIT.CON3_OUTPUTS);

                case Output.Con3Pin9:
                    return ControlByte.IsOne((ushort) 0x10, aSettings.INIT.CON3_OUTPUTS);

                case Output.Con3Pin10:
                    return ControlByte.IsOne((ushort) 0x20, aSettings.INIT.CON3_OUTPUTS);

                case Output.Con3Pin11:
                    return ControlByte.IsOne((ushort) 0x40, aSettings.INIT.CON3_OUTPUTS);

                case Output.Con3Pin12:
                    return ControlByte.IsOne((ushort) 0x80, aSettings.INIT.CON3_OUTPUTS);

                case Output.Con3Pin13:
                    return ControlByte.IsOne((ushort) 0x100, aSettings.INIT.CON3_OUTPUTS);

                case Output.Con3Pin14:
                    return ControlByte.IsOne((ushort) 0x200, aSettings.INIT.CON3_OUTPUTS);

                // For CON4 the bit is 1 << (pin - 15): pin 15 gives 0x1, pin 19 gives 0x10 and pin
                // 24 gives 0x200.
                case Output.Con4Pin15:
                    return ControlByte.IsOne((ushort) 1, aSettings.INIT.CON4_OUTPUTS);

                case Output.Con4Pin16:
                    return ControlByte.IsOne((ushort) 2, aSettings.INIT.CON4_OUTPUTS);

                case Output.Con4Pin17:
                    return ControlByte.IsOne((ushort) 4, aSettings.INIT.CON4_OUTPUTS);

                case Output.Con4Pin18:
                    return ControlByte.IsOne((ushort) 8, aSettings.INIT.CON4_OUTPUTS);

                case Output.Con4Pin19:
                    return ControlByte.IsOne((ushort) 0x10, aSettings.INIT.CON4_OUTPUTS);

                case Output.Con4Pin20:
                    return ControlByte.IsOne((ushort) 0x20, aSettings.INIT.CON4_OUTPUTS);

                case Output.Con4Pin21:
                    return ControlByte.IsOne((ushort) 0x40, aSettings.INIT.CON4_OUTPUTS);

                case Output.Con4Pin22:
                    return ControlByte.IsOne((ushort) 0x80, aSettings.INIT.CON4_OUTPUTS);

                case Output.Con4Pin23:
                    return ControlByte.IsOne((ushort) 0x100, aSettings.INIT.CON4_OUTPUTS);

                case Output.Con4Pin24:
                    return ControlByte.IsOne((ushort) 0x200, aSettings.INIT.CON4_OUTPUTS);
            }
            // A false result means either that the pin is not inverted or that this switch does
            // not list the Output. Callers cannot tell the two apart.
            return false;
        }

        /// <summary>
        /// Same bit layout as IsOutputInvertInInit, but read from OutputsInvert. An output not
        /// listed returns false. The CON2 bits follow the same positions GetRelCon2 tests, so
        /// changes must be made in both places together.
        /// </summary>
        public bool IsOutputInvertInSettings(Output aOutput, SMCSettings aSettings)
        {
            // Every Output listed here has a matching case in SetOutputsInvertToSettings, so any
            // pin that can be written can also be read back.
            switch (aOutput)
            {
                case Output.Con2Pin1:
                    return ControlByte.IsOne((ushort) 0x800, aSettings.OutputsInvert.OutputsOfCon2);

                case Output.Con2Pin2:
                    return ControlByte.IsOne((ushort) 0x1000, aSettings.OutputsInvert.OutputsOfCon2);

                case Output.Con2Pin8MotorCurrent:
                    return ControlByte.IsOne((ushort) 0x2000, aSettings.OutputsInvert.OutputsOfCon2);

                case Output.Con2Pin3:
                    return ControlByte.IsOne((ushort) 0x4000, aSettings.OutputsInvert.OutputsOfCon2);

                case Output.Con2Pin4:
                    return ControlByte.IsOne((ushort) 0x8000, aSettings.OutputsInvert.OutputsOfCon2);

                // CON3 and CON4 keep separate words, so the same low ten bits 0x001 to 0x200
                // appear in both. The word chosen, not the bit, decides the connector.
                case Output.Con3Pin5:
                    return ControlByte.IsOne((ushort) 1, aSettings.OutputsInvert.OutputsOfCon3);

                case Output.Con3Pin6:
                    return ControlByte.IsOne((ushort) 2, aSettings.OutputsInvert.OutputsOfCon3);

                case Output.Con3Pin7:
                    return ControlByte.IsOne((ushort) 4, aSettings.OutputsInvert.OutputsOfCon3);

                case Output.Con3Pin8:
                    return ControlByte.IsOne((ushort) 8, aSettings.OutputsInvert.OutputsOfCon3);

                case Output.Con3Pin9:
                    return ControlByte.IsOne((ushort) 0x10, aSettings.OutputsInvert.OutputsOfCon3);

                case Output.Con3Pin10:
                    return ControlByte.IsOne((ushort) 0x20, aSettings.OutputsInvert.OutputsOfCon3);

                case Output.Con3Pin11:
                    return ControlByte.IsOne((ushort) 0x40, aSettings.OutputsInvert.OutputsOfCon3);

                case Output.Con3Pin12:
                    return ControlByte.IsOne((ushort) 0x80, aSettings.OutputsInvert.OutputsOfCon3);

                case Output.Con3Pin13:
                    return ControlByte.IsOne((ushort) 0x100, aSettings.OutputsInvert.OutputsOfCon3);

                case Output.Con3Pin14:
                    return ControlByte.IsOne((ushort) 0x200, aSettings.OutputsInvert.OutputsOfCon3);

                case Output.Con4Pin15:
                    return ControlByte.IsOne((ushort) 1, aSettings.OutputsInvert.OutputsOfCon4);

                case Output.Con4Pin16:
                    return ControlByte.IsOne((ushort) 2, aSettings.OutputsInvert.OutputsOfCon4);

                case Output.Con4Pin17:
                    return ControlByte.IsOne((ushort) 4, aSettings.OutputsInvert.OutputsOfCon4);

                case Output.Con4Pin18:
                    return ControlByte.IsOne((ushort) 8, aSettings.OutputsInvert.OutputsOfCon4);

                case Output.Con4Pin19:
                    return ControlByte.IsOne((ushort) 0x10, aSettings.OutputsInvert.OutputsOfCon4);

                case Output.Con4Pin20:
                    return ControlByte.IsOne((ushort) 0x20, aSettings.OutputsInvert.OutputsOfCon4);

                case Output.Con4Pin21:
                    return ControlByte.IsOne((ushort) 0x40, aSettings.OutputsInvert.OutputsOfCon4);

                case Output.Con4Pin22:
                    return ControlByte.IsOne((ushort) 0x80, aSettings.OutputsInvert.OutputsOfCon4);

                case Output.Con4Pin23:
                    return ControlByte.IsOne((ushort) 0x100, aSettings.OutputsInvert.OutputsOfCon4);

                case Output.Con4Pin24:
                    return ControlByte.IsOne((ushort) 0x200, aSettings.OutputsInvert.OutputsOfCon4);
            }
            return false;
        }

        /// <summary>
        /// Sets or clears one output's invert bit in OutputsInvert, using the same bit for each pin
        /// as IsOutputInvertInSettings. Only that bit changes; the other bits of the word are kept.
        /// An Output without a case leaves the settings untouched.
        /// </summary>
        public void SetOutputsInvertToSettings(Output aOutput, bool aInvert, SMCSettings aSettings)
        {
            // Each case returns right after its write, so a call changes at most one bit of one
            // word.
            switch (aOutput)
            {
                case Output.Con2Pin1:
                    // aInvert false clears the bit and true sets it. Setting a bit that is already
                    // set leaves the word unchanged.
                    if (!aInvert)
                    {
                        // Clearing goes through ControlByte.Reset with a ushort mask on the ushort
                        // field. Setting uses |= directly on the field.
                        ushort outputs = aSettings.OutputsInvert.OutputsOfCon2;
                        // The Reset result is only in the local copy until the next step writes it
                        // back. Without that assignment the settings would keep the old value,
                        // since a ushort is copied by value.
                        outputs = ControlByte.Reset((ushort) 0x800, outputs);
                        aSettings.OutputsInvert.OutputsOfCon2 = outputs;
                        return;
                    }
                    // For a ushort target, |= with an int constant compiles because C# casts the
                    // result back to ushort. Example: a word of 0x1000 becomes 0x1800.
                    aSettings.OutputsInvert.OutputsOfCon2 |= 0x800;
                    return;

                case Output.Con2Pin2:
                    if (!aInvert)
                    {
                        ushort outputs = aSettings.OutputsInvert.OutputsOfCon2;
                        outputs = ControlByte.Reset((ushort) 0x1000, outputs);
                        aSettings.OutputsInvert.OutputsOfCon2 = outputs;
                        return;
                    }
                    aSettings.OutputsInvert.OutputsOfCon2 |= 0x1000;
                    return;

                // Example: clearing 0x2000 from 0xE000 leaves 0xC000, so the pin 3 and pin 4 bits
                // are kept.
                case Output.Con2Pin8MotorCurrent:
                    if (!aInvert)
                    {
                        ushort outputs = aSettings.OutputsInvert.OutputsOfCon2;
                        outputs = ControlByte.Reset((ushort) 0x2000, outputs);
                        aSettings.OutputsInvert.OutputsOfCon2 = outputs;
                        return;
                    }
                    aSettings.OutputsInvert.OutputsOfCon2 |= 0x2000;
                    return;

                case Output.Con2Pin3:
                    if (!aInvert)
                    {
                        ushort outputs = aSettings.OutputsInvert.OutputsOfCon2;
                        outputs = ControlByte.Reset((ushort) 0x4000, outputs);
                        aSettings.OutputsInvert.OutputsOfCon2 = outputs;
                        return;
                    }
                    aSettings.OutputsInvert.OutputsOfCon2 |= 0x4000;
                    return;

                case Output.Con2Pin4:
                    if (!aInvert)
                    {
                        ushort outputs = aSettings.OutputsInvert.OutputsOfCon2;
                        outputs = ControlByte.Reset((ushort) 0x8000, outputs);
                        aSettings.OutputsInvert.OutputsOfCon2 = outputs;
                        return;
                    }
                    aSettings.OutputsInvert.OutputsOfCon2 |= 0x8000;
                    return;

                // From here on the cases switch to OutputsOfCon3, with masks 0x1 to 0x200 in pin
                // order, matching IsOutputInvertInSettings one for one.
                case Output.Con3Pin5:
                    if (!aInvert)
                    {
                        ushort outputs = aSettings.OutputsInvert.OutputsOfCon3;
                        outputs = ControlByte.Reset((ushort) 1, outputs);
                        aSettings.OutputsInvert.OutputsOfCon3 = outputs;
                        return;
                    }
                    aSettings.OutputsInvert.OutputsOfCon3 |= 1;
                    return;

                case Output.Con3Pin6:
                    if (!aInvert)
                    {
                        ushort outputs = aSettings.OutputsInvert.OutputsOfCon3;
                        outputs = ControlByte.Reset((ushort) 2, outputs);
                        aSettings.OutputsInvert.OutputsOfCon3 = outputs;
                        return;
                    }
                    aSettings.OutputsInvert.OutputsOfCon3 |= 2;
                    return;

                case Output.Con3Pin7:
                    if (!aInvert)
                    {
                        ushort outputs = aSettings.OutputsInvert.OutputsOfCon3;
                        outputs = ControlByte.Reset((ushort) 4, outputs);
                        aSettings.OutputsInvert.OutputsOfCon3 = outputs;
                        return;
                    }
                    aSettings.OutputsInvert.OutputsOfCon3 |= 4;
                    return;

                case Output.Con3Pin8:
                    if (!aInvert)
                    {
                        ushort outputs = aSettings.OutputsInvert.OutputsOfCon3;
                        outputs = ControlByte.Reset((ushort) 8, outputs);
                        aSettings.OutputsInvert.OutputsOfCon3 = outputs;
                        return;
                    }
                    aSettings.OutputsInvert.OutputsOfCon3 |= 8;
                    return;

                case Output.Con3Pin9:
                    if (!aInvert)
                    {
                        ushort outputs = aSettings.OutputsInvert.OutputsOfCon3;
                        outputs = ControlByte.Reset((ushort) 0x10, outputs);
                        aSettings.OutputsInvert.OutputsOfCon3 = outputs;
                        return;
                    }
                    aSettings.OutputsInvert.OutputsOfCon3 |= 0x10;
                    return;

                case Output.Con3Pin10:
                    if (!aInvert)
                    {
                        ushort outputs = aSettings.OutputsInvert.OutputsOfCon3;
                        outputs = ControlByte.Reset((ushort) 0x20, outputs);
                        aSettings.OutputsInvert.OutputsOfCon3 = outputs;
                        return;
                    }
                    aSettings.OutputsInvert.OutputsOfCon3 |= 0x20;
                    return;

                case Output.Con3Pin11:
                    if (!aInvert)
                    {
                        ushort outputs = aSettings.OutputsInvert.OutputsOfCon3;
                        outputs = ControlByte.Reset((ushort) 0x40, outputs);
                        aSettings.OutputsInvert.OutputsOfCon3 = outputs;
                        return;
                    }
                    aSettings.OutputsInvert.OutputsOfCon3 |= 0x40;
                    return;

                case Output.Con3Pin12:
                    if (!aInvert)
                    {
                        ushort outputs = aSettings.OutputsInvert.OutputsOfCon3;
                        outputs = ControlByte.Reset((ushort) 0x80, outputs);
                        aSettings.OutputsInvert.OutputsOfCon3 = outputs;
                        return;
                    }
                    aSettings.OutputsInvert.OutputsOfCon3 |= 0x80;
                    return;

                case Output.Con3Pin13:
                    if (!aInvert)
                    {
                        ushort outputs = aSettings.OutputsInvert.OutputsOfCon3;
                        outputs = ControlByte.Reset((ushort) 0x100, outputs);
                        aSettings.OutputsInvert.OutputsOfCon3 = outputs;
                        return;
                    }
                    aSettings.OutputsInvert.OutputsOfCon3 |= 0x100;
                    return;

                case Output.Con3Pin14:
                    if (!aInvert)
                    {
                        ushort outputs = aSettings.OutputsInvert.OutputsOfCon3;
                        outputs = ControlByte.Reset((ushort) 0x200, outputs);
                        aSettings.OutputsInvert.OutputsOfCon3 = outputs;
                        return;
                    }
                    aSettings.OutputsInvert.OutputsOfCon3 |= 0x200;
                    return;

                // The CON4 cases reuse the CON3 masks on OutputsOfCon4. Each case names the field
                // in both its read and its write, so a copied case must change both lines or it
                // alters the wrong connector.
                case Output.Con4Pin15:
                    if (!aInvert)
                    {
                        ushort outputs = aSettings.OutputsInvert.OutputsOfCon4;
                        outputs = ControlByte.Reset((ushort) 1, outputs);
                        aSettings.OutputsInvert.OutputsOfCon4 = outputs;
                        return;
                    }
                    aSettings.OutputsInvert.OutputsOfCon4 |= 1;
                    return;

                case Output.Con4Pin16:
                    if (!aInvert)
                    {
                        ushort outputs = aSettings.OutputsInvert.OutputsOfCon4;
                        outputs = ControlByte.Reset((ushort) 2, outputs);
                        aSettings.OutputsInvert.OutputsOfCon4 = outputs;
                        return;
                    }
                    aSettings.OutputsInvert.OutputsOfCon4 |= 2;
                    return;

                case Output.Con4Pin17:
                    if (!aInvert)
                    {
                        ushort outputs = aSettings.OutputsInvert.OutputsOfCon4;
                        outputs = ControlByte.Reset((ushort) 4, outputs);
                        aSettings.OutputsInvert.OutputsOfCon4 = outputs;
                        return;
                    }
                    aSettings.OutputsInvert.OutputsOfCon4 |= 4;
                    return;

                case Output.Con4Pin18:
                    if (!aInvert)
                    {
                        ushort outputs = aSettings.OutputsInvert.OutputsOfCon4;
                        outputs = ControlByte.Reset((ushort) 8, outputs);
                        aSettings.OutputsInvert.OutputsOfCon4 = outputs;
                        return;
                    }
                    aSettings.OutputsInvert.OutputsOfCon4 |= 8;
                    return;

                case Output.Con4Pin19:
                    if (!aInvert)
                    {
                        ushort outputs = aSettings.OutputsInvert.OutputsOfCon4;
                        outputs = ControlByte.Reset((ushort) 0x10, outputs);
                        aSettings.OutputsInvert.OutputsOfCon4 = outputs;
                        return;
                    }
                    aSettings.OutputsInvert.OutputsOfCon4 |= 0x10;
                    return;

                case Output.Con4Pin20:
                    if (!aInvert)
                    {
                        ushort outputs = aSettings.OutputsInvert.OutputsOfCon4;
                        outputs = ControlByte.Reset((ushort) 0x20, outputs);
                        aSettings.OutputsInvert.OutputsOfCon4 = outputs;
                        return;
                    }
                    aSettings.OutputsInvert.OutputsOfCon4 |= 0x20;
                    return;

                case Output.Con4Pin21:
                    if (!aInvert)
                    {
                        ushort outputs = aSettings.OutputsInvert.OutputsOfCon4;
                        outputs = ControlByte.Reset((ushort) 0x40, outputs);
                        aSettings.OutputsInvert.OutputsOfCon4 = outputs;
                        return;
                    }
                    aSettings.OutputsInvert.OutputsOfCon4 |= 0x40;
                    return;

                case Output.Con4Pin22:
                    if (!aInvert)
                    {
                        ushort outputs = aSettings.OutputsInvert.OutputsOfCon4;
                        outputs = ControlByte.Reset((ushort) 0x80, outputs);
                        aSettings.OutputsInvert.OutputsOfCon4 = outputs;
                        return;
                    }
                    aSettings.OutputsInvert.OutputsOfCon4 |= 0x80;
                    return;

                case Output.Con4Pin23:
                    if (!aInvert)
                    {
                        ushort outputs = aSettings.OutputsInvert.OutputsOfCon4;
                        outputs = ControlByte.Reset((ushort) 0x100, outputs);
                        aSettings.OutputsInvert.OutputsOfCon4 = outputs;
                        return;
                    }
                    aSettings.OutputsInvert.OutputsOfCon4 |= 0x100;
                    return;

                case Output.Con4Pin24:
                    if (!aInvert)
                    {
                        ushort outputs = aSettings.OutputsInvert.OutputsOfCon4;
                        outputs = ControlByte.Reset((ushort) 0x200, outputs);
                        aSettings.OutputsInvert.OutputsOfCon4 = outputs;
                    }
                    else
                    {
                        aSettings.OutputsInvert.OutputsOfCon4 |= 0x200;
                    }
                    // This last case uses if/else with one shared return instead of two early
                    // returns. The effect is the same as in the other cases.
                    return;
            }
        }
    }

    /// <summary>
    /// Command codes and constants for the board's USB protocol. The enum values are the byte codes
    /// sent to the board, so changing one breaks communication with the firmware.
    /// </summary>
    internal class Commands
    {
        protected byte d;
        protected byte f;
        /// <summary>
        /// C_JobEnd and C_LaserAllowed are plain byte constants. Their values 1 and 2 also occur as
        /// ESC and START in Command, but nothing in this class links them.
        /// </summary>
        public const byte C_JobEnd = 1;
        public const byte C_LaserAllowed = 2;
        /// <summary>
        /// Length of the outgoing command byte array; 0x40 is 64 bytes.
        /// </summary>
        protected const byte C_SendBytesArrayLength = 0x40;

        /// <summary>
        /// Being nested and protected, this enum can only be named inside Commands and classes
        /// derived from it. Its byte base type lets a cast to byte yield a member's code directly.
        /// No two members share a value, so any byte maps back to at most one member.
        /// </summary>
        protected enum Command : byte
        {
            /// <summary>
            /// 0xFF is the highest byte value and the only member above 0x58.
            /// </summary>
            ACTIVATION_WITH_DUMMY_COMMAND = 0xff,
            /// <summary>
            /// Members are listed alphabetically, not by value, and mix decimal with hex. Here 80
            /// is 0x50, just below INIT_JOYSTICK at 0x51.
            /// </summary>
            BACKLASH_STATUS = 80,
            BLOCK_INIT_OUTPUTS_OFF = 0x42,
            BLOCK_INIT_OUTPUTS_ON = 0x41,
            CHANGE_BUFFOR_SIZE = 0x53,
            CHANGE_PWM = 0x55,
            CHANGE_WAIT = 0x43,
            CONTINUE_DEBUG_JOB = 0x31,
            DEBUG_JOB = 0x30,
            END_LOAD = 0x12,
            /// <summary>
            /// ESC is 1, the lowest code. No member uses 0, so default(Command) names no member.
            /// </summary>
            ESC = 1,
            FLASH_READ = 0x20,
            FLASH_UPDATE_DATA_LINE = 0x27,
            FLASH_WRITE = 0x19,
            /// <summary>
            /// Decimal members fall in the same runs as their hex neighbours: INIT 10 is 0x0A and
            /// READ_INIT 11 is 0x0B, just below MOVE_MANUALLY at 0x0C.
            /// </summary>
            INIT = 10,
            INIT2 = 0x38,
            INIT_EXTRA_AXES = 0x33,
            INIT_HANDWHEEL = 0x37,
            INIT_JOYSTICK = 0x51,
            INIT_REFERENCE_INPUT = 0x21,
            /// <summary>
            /// 40 is 0x28, which fills the slot between FLASH_UPDATE_DATA_LINE at 0x27 and PICRESET
            /// at 0x29.
            /// </summary>
            JOB_CONTINUE = 40,
            JUSTXY = 0x40,
            LASER_GRANIT_INIT = 0x13,
            LASER_OFF = 0x18,
            LASER_ON = 0x17,
            LASER_READ_DATA = 0x15,
            /// <summary>
            /// 20 is 0x14, between LASER_GRANIT_INIT at 0x13 and LASER_READ_DATA at 0x15. No member
            /// uses 0x16.
            /// </summary>
            LASER_READ_INIT = 20,
            MOVE_FROM_REF_SWITCH = 14,
            MOVE_FROM_SWITCH = 0x25,
            MOVE_MANUALLY = 12,
            MOVE_MANUALLY_STEP = 0x23,
            MOVE_MANUALLY_STOP = 3,
            MOVE_ONE_STEP = 0x10,
            MOVE_TO_REF_SWITCH = 13,
            MOVE_TO_SWITCH = 0x24,
            PERMANENTLY_RELAY_OFF = 0x58,
            PERMANENTLY_RELAY_ON = 0x57,
            PICRESET = 0x29,
            PWM = 9,
            READ_DATA = 5,
            READ_INIT = 11,
            READ_INIT_REFERENCE_INPUT = 0x22,
            RELAY_ON = 15,
            RESET_DATA = 7,
            /// <summary>
            /// 50 is 0x32, between CONTINUE_DEBUG_JOB at 0x31 and INIT_EXTRA_AXES at 0x33.
            /// </summary>
            RESET_INSPECTION_TIME = 50,
            SET_COUNTER = 0x11,
            SET_LCOUNTER = 0x56,
            SPEED_CHANGE = 8,
            START = 2,
            START_ECO = 0x45,
            /// <summary>
            /// 70 is 0x46, between START_ECO at 0x45 and START_STD at 0x47. No member uses 0x44.
            /// </summary>
            START_ST = 70,
            START_STD = 0x47,
            STOP_JOB = 4,
            STOP_MEASURE = 0x36,
            TEST_CON2 = 0x52,
            UPDATE = 0x26,
            UPGRADE_KEY = 0x54,
            WRITE_DATA = 6,
            WRITE_DATA_EXTRA_AXES = 0x34,
            WRITE_DATA_SET_COUNTER_EXTRA_AXES = 0x35
        }

        /// <summary>
        /// The short parameter is named after command byte 63, which is the last index of a 64-byte
        /// send array.
        /// </summary>
        internal delegate void Pic32Delegate(string aText, short aCommand63, byte[] aBytes);
    }
}
