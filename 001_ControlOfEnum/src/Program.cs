/*
 * Tells whether a value is made only of defined Parca bits by masking it with Parca.Hepsi; Main
 * prints the result for enum and int inputs through the two VarMi overloads.
 */
using System;

namespace ControlOfEnum
{
    class Program
    {
        static void Main(string[] args)
        {
            Console.WriteLine("Parca.SesKarti var mı ? " + VarMi(Parca.SesKarti));
            Console.WriteLine("Parca.SesKarti|Parca.Ram|Parca.Islemci var mı ? " + VarMi(Parca.SesKarti | Parca.Ram | Parca.Islemci));
            Console.WriteLine("Parca.SesKarti var mı ? " + VarMi(1));
            Console.WriteLine("Parca.SesKarti|Parca.Ram|Parca.Islemci var mı ? " + VarMi((int)(Parca.SesKarti | Parca.Ram | Parca.Islemci)));
            Console.WriteLine("44 var mı ? " + VarMi(44));
        }
        private static bool VarMi(Parca prc)
        {
            // Zero fails; otherwise masking drops no bit, e.g. SesKarti|Ram|Islemci = 16|4|1 = 21,
            // and 31 & 21 = 21, so true.
            return prc != 0 && (Parca.Hepsi & prc) == prc;
        }

        private static bool VarMi(int prc)
        {
            // Any bit outside Parca.Hepsi fails: 44 & 31 = 12, not 44,
            // so false. Negative values also fail.
            return prc != 0 && ((int)Parca.Hepsi & prc) == prc;
        }
    }
}
