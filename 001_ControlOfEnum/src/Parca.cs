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
        /// Must be the OR of every part; a new part needs a new bit here and in VarMi(int).
        /// </summary>
        Hepsi = 31
    }
}
