/*
 * Cell values by building: two chains that each grow ×4 per combine (1, 4, 16 … and 2, 8, 32 …),
 * in the order of LanguageData.BUILDING_NUMBER.
 */
public static class Define
{
    public enum NationBaseHexaType
    {
        fece = 1,
        fecd = 2,
        fice = 4,
        ficd = 8,
        fpce = 16,
        fpcd = 32,
        fbce = 64,
        fbcd = 128,
        fclh = 256,
        fclb = 512,
        fcbh = 1024,
        fcbb = 2048,
        fhha = 4096,
        fhhb = 8192,
        fahh = 16384,
        fahb = 32768
    }
}
