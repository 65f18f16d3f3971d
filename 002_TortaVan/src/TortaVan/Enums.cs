/*
 * Declares the numeric vocabulary the program shares: profile command words starting at 0x1000,
 * scope column ids, and small numbered sets for modes, slots, motors, shapes, undo kinds, block
 * types and IO levels. SCOPE_DATA takes its status members from ProfileCommand, so renumbering
 * ProfileCommand also shifts those status values.
 */
namespace TortaVan
{
    public enum Direction { Forward, Reverse }
    public enum ProfileCommand
    {
        /// <summary>
        /// Each later implicit member counts up from 0x1000, so Drive, the eighth member, is
        /// 0x1007. Inserting or reordering a member renumbers every command after it.
        /// </summary>
        ProfileNumber = 0x1000,
        StartSequence,
        EndSequence,
        StartBlock,
        EndBlock,
        StartRepeat,
        EndRepeat,
        Drive,
        OperatingMode,
        StartSpeed,
        EndSpeed,
        Direction,
        Acceleration,
        Distance,
        Torque,
        Current,
        Duration,
        Voltage,
        KIP,
        KII,
        KID,
        ParamA,
        ParamB,
        ParamC,
        ParamD,
        ParamE,
        ParamF,
        VT_ENC_COUNT,
        VT_ELEC_ANG,
        VT_TARG_IA,
        VT_TARG_IB,
        VT_IA,
        VT_IB,
        VT_VA,
        VT_VB,
        VT_SPEED,
        KSP,
        KSI,
        KSD,
        SYNC_OUT_SOB,
        SYNC_OUT_EOB,
        SYNC_OUT_SGT,
        SYNC_OUT_SLT,
        SYNC_OUT_DGT,
        SYNC_OUT_DLT,
        SYNC_OUT_TGT,
        SYNC_IN_SOB,
        SYNC_IN_EOB,
        M2_VT_ENC_COUNT,
        M2_VT_ELEC_ANG,
        M2_VT_TARG_IA,
        M2_VT_TARG_IB,
        M2_VT_IA,
        M2_VT_IB,
        M2_VT_VA,
        M2_VT_VB,
        M2_VT_SPEED,
        VT_K_DP,
        VT_K_DI,
        VT_K_DD,
        DistanceType,
        Tension,
        LinearDistance,
        Reset,
        Store,
        BlockType,
        CompleteBlock,
        End,
        KPEAccum,
        /// <summary>
        /// These aliases reuse existing values, so OperationalMode equals OperatingMode. An
        /// implicit member added below them would count on from SynchInEnd and duplicate an
        /// existing command, so new commands belong above this line. Enum.ToString on an aliased
        /// value may return either name.
        /// </summary>
        OperationalMode = OperatingMode,
        K_IP = KIP,
        K_II = KII,
        K_ID = KID,
        K_SP = KSP,
        K_SI = KSI,
        K_SD = KSD,
        K_DP = VT_K_DP,
        K_DI = VT_K_DI,
        K_DD = VT_K_DD,
        SynchOutStart = SYNC_OUT_SOB,
        SynchOutEnd = SYNC_OUT_EOB,
        SynchOutGreaterSpeed = SYNC_OUT_SGT,
        SynchOutLessSpeed = SYNC_OUT_SLT,
        SynchOutGreaterDistance = SYNC_OUT_DGT,
        SynchOutLessDistance = SYNC_OUT_DLT,
        SynchInStart = SYNC_IN_SOB,
        SynchInEnd = SYNC_IN_EOB
    }
    /// <summary>
    /// Scope column ids 0-23 in the order of the column check list, so a value is also its bit in
    /// SET_SCOPE_COLUMNS. The STATUS_ members are the synch types a block stores and sends, equal
    /// to the matching ProfileCommand words.
    /// </summary>
    public enum SCOPE_DATA
    {
        TARGET_SPEED, ACTUAL_SPEED, START_SPEED, END_SPEED, ACCELERATION, TARGET_DISTANCE,
        ACTUAL_DISTANCE, DURATION, TORQUE, CURRENT_SENSE_ANALOGUE, VOLTAGE, LINEAR_DISTANCE,
        LINEAR_DISTANCE_PART, ADDITIONAL_SENSOR_DATA, ACTUAL_DISTANCE_PART, ADDITIONAL_SENSOR_DATA2,
        LINEAR_SPEED, LINEAR_ACCELERATION, LINEAR_DISTANCE_COMBINED, BLANKER, FOIL_ANGLE_SPEED,
        FOIL_ANGLE_ACCEL, FOIL_ANGLE_DIST, FOIL_DIAMETER,
        /// <summary>
        /// Traced through ProfileCommand, SynchOutStart is 0x1000 + 39 = 0x1027 and SynchInEnd is
        /// 0x102F. SYNC_OUT_TGT (0x102D) has no status member, so the status values are not
        /// contiguous, and all of them sit far above the column ids 0-23.
        /// </summary>
        STATUS_START_BIT = (int)ProfileCommand.SynchOutStart,
        STATUS_END_BIT = (int)ProfileCommand.SynchOutEnd,
        STATUS_SYNCH_OUTSPEED = (int)ProfileCommand.SynchOutGreaterSpeed,
        STATUS_SYNCH_OUTSTOP = (int)ProfileCommand.SynchOutLessSpeed,
        STATUS_SYNCH_OUTDISTASSIGNED = (int)ProfileCommand.SynchOutGreaterDistance,
        STATUS_SYNCH_OUTDISTNOTASSIGNED = (int)ProfileCommand.SynchOutLessDistance,
        STATUS_SYNCH_INSTART = (int)ProfileCommand.SynchInStart,
        STATUS_SYNCH_INEND = (int)ProfileCommand.SynchInEnd
    }
    /// <summary>
    /// Operation modes 1-9 as stored in Block.OperationalMode.
    /// </summary>
    public enum OpMode { Mode1 = 1, Mode2, Mode3, Mode4, Mode5, Mode6, Mode7, Mode8, Mode9 }
    /// <summary>
    /// Numbered from 1, so default(ProfileSlot), which is zero, names no slot.
    /// </summary>
    public enum ProfileSlot { Slot1 = 1, Slot2, Slot3, Slot4, Slot5 }
    public enum Motor { Foil1 = 1, Foil2, Carriage, Head } // Default ID is zero
    /// <summary>
    /// Numbered 0-14 independently of SCOPE_DATA. Current here is 0 while
    /// SCOPE_DATA.CURRENT_SENSE_ANALOGUE is 9, so the two enums are not interchangeable.
    /// </summary>
    public enum ScopeColumns
    {
        Current, CurrentA, CurrentB,
        Voltage, VoltageA, VoltageB,
        KID, KII, KIP, ParamA, ParamB,
        ParamC, ParamD, ParamE, ParamF
    }
    public enum ShapeType
    {
        Circle, Ellipse, Rectangle, Rounded, FillCircle, FillEllipse, FillRectangle,
        FillRounded, Text, Line, Graphic, Barcode
    }
    public enum UndoType { Full, Partial, New, Remove }
    /// <summary>
    /// Numbered 1-4, so zero names no block type.
    /// </summary>
    public enum BlockType { Type1 = 1, Type2, Type3, Type4 }
    internal enum IOLevel { Low, High }

}
