namespace CANDENewInput
{
    /// <summary>
    /// Solution level of the A-1 command (cCANDEInput.A1_List.iLevel).
    /// </summary>
    public enum eLevel
    {
        Level1_CulvertAnalysis = 1,
        Level2_SoilStructureInteractionAnalysis = 2
    }
}
