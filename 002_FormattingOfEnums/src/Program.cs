/*
 * Prints several Yetki flag combinations, each after a label line, and passes each to EnumInfo,
 * which shows the same value in the default, G, F, D and X formats. A final line prints whether
 * one combined value counts as defined.
 */
using System;

namespace FormattingOfEnums {
    class Program {
        static void Main(string[] args) {

            Console.WriteLine("\tCaylak");
            EnumInfo(Yetki.Caylak);
            Console.WriteLine("\tProfesyonel | Uzman");
            EnumInfo(Yetki.Uzman | Yetki.Profesyonel);
            Console.WriteLine("\tCaylak | Profesyonel");
            EnumInfo(Yetki.Caylak | Yetki.Profesyonel);
            Console.WriteLine("\tCaylak | Uzman");
            EnumInfo(Yetki.Caylak | Yetki.Uzman);
            Console.WriteLine("\tProfesyonel | Tecrubeli");
            EnumInfo(Yetki.Profesyonel | Yetki.Tecrubeli);
            Console.WriteLine("\tYetki.Caylak | Yetki.Uzman | Yetki.Tecrubeli");
            EnumInfo(Yetki.Caylak | Yetki.Uzman | Yetki.Tecrubeli);
            Console.WriteLine("\tYetki.Caylak | Yetki.Profesyonel | Yetki.Tecrubeli");
            EnumInfo(Yetki.Caylak | Yetki.Profesyonel | Yetki.Tecrubeli);
            // IsDefined looks for a single member whose value is 3 and does not treat 3 as a
            // combination of flags, so this prints False.
            Console.WriteLine(Enum.IsDefined(typeof(Yetki), Yetki.Caylak | Yetki.Uzman));

        }
        private static void EnumInfo(Yetki ytk) {
            Console.WriteLine("------------------------------------");
            Console.WriteLine("Varsayılan : " + ytk);
            Console.WriteLine("General : " + ytk.ToString("G"));
            Console.WriteLine("Flags : " + ytk.ToString("F"));
            Console.WriteLine("Decimal : " + ytk.ToString("D"));
            // An int-based enum in X format pads to eight hex digits, so Caylak | Uzman prints
            // 00000003.
            Console.WriteLine("Hexadecimal : " + ytk.ToString("X"));
        }
    }
    [Flags]
    public enum Yetki {
        Caylak = 1,    //0001     caylakYeniBaslayan
        Uzman = 2,     //0010	
        Profesyonel = 4,
        Tecrubeli = 8, //1yani 8 0000,1000
        /// <summary>
        /// 16 minus 1 gives 15, which sets all four flag bits, so a value of 15 formats as Hepsi.
        /// </summary>
        Hepsi = 0b0001_0000 - 1 // = -1 yerine sayı verilmeli 
    }
}
