namespace Ralmevik.Cps.Data
{
    /// <summary>
    /// Block numbers of the codeplug modules, in the order of DataLayout.CreateModule.
    /// </summary>
    public enum ModuleDataEnum : byte
    {
        BI = 1,
        BC = 2,
        ZD = 3,
        SM = 4,
        CT = 5,
        SL = 6,
        CH = 7,
        KF = 8,
        RG = 9,
        EC = 10,
        DM = 11,
        ES = 12,
        DR = 13,
        PT = 14,
        GP = 15,
        MU = 16,
        RM = 17,
        PD = 18,
        QI = 19
    }
}
