namespace ControlOfEnum
{
    public enum Parca : int
    {
        Islemci = 1,
        Harddisk = 2,
        Ram = 4,
        EkranKarti = 8,
        SesKarti = 16,
        /// <summary>
        /// Must be the OR of every part; a new part needs its bit added here.
        /// </summary>
        Hepsi = 31
    }
}
