namespace TortaVan
{
    public enum Direction { Forward, Reverse }
    public enum ProfileCommand
    {
        /// <summary>
        /// Later members count up from here, so StartSequence is 0x1001 and LinearDistance 0x103E;
        /// insert new members only at the end.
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
        LinearDistance
    }
    /// <summary>
    /// Numbering starts at 1, so the default 0 is no named slot.
    /// </summary>
    public enum ProfileSlot { Slot1 = 1, Slot2, Slot3, Slot4, Slot5 }
    public enum Motor { Foil1 = 1, Foil2, Carriage, Head } // Default ID is zero
    /// <summary>
    /// Values are 0-based in the listed order, Current 0 through ParamF 14.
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
    /// Numbering starts at 1, so the default 0 is no named type.
    /// </summary>
    public enum BlockType { Type1 = 1, Type2, Type3, Type4 }
    internal enum IOLevel { Low, High }

}
