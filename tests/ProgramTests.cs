/*
 * Runs the Main methods of two enum sample programs with console output captured and checks the
 * printed lines, then calls a private VarMi overload pair through reflection. Each test finds an
 * assembly through one of its types and passes it to RunMain, which returns the text Main wrote.
 * Console.Out is shared across the whole process, so every run must redirect it and then put it
 * back.
 */
using System;
using System.IO;
using System.Reflection;
using Xunit;

namespace Tests
{
    // One class, so the tests that swap Console.Out never run side by side.
    public class ProgramTests
    {
        private static string RunMain(Assembly assembly)
        {
            var output = new StringWriter();
            var previous = Console.Out;
            // The swap is undone in the finally block, so a Main that throws still leaves later
            // tests writing to the real console.
            Console.SetOut(output);
            try
            {
                assembly.EntryPoint.Invoke(null, new object[] { new string[0] });
            }
            finally
            {
                Console.SetOut(previous);
            }
            // Converting "\r\n" to "\n" lets the expected strings match on every platform.
            return output.ToString().Replace("\r\n", "\n");
        }

        [Fact]
        public void ControlOfEnumMainPrintsFiveChecks()
        {
            // TrimEnd removes the final newline, so Split does not return an empty last element.
            var lines = RunMain(typeof(ControlOfEnum.Parca).Assembly).TrimEnd('\n').Split('\n');

            Assert.Equal(new[]
            {
                "Parca.SesKarti var mı ? True",
                "Parca.SesKarti|Parca.Ram|Parca.Islemci var mı ? True",
                "Parca.SesKarti var mı ? True",
                "Parca.SesKarti|Parca.Ram|Parca.Islemci var mı ? True",
                "44 var mı ? False",
            }, lines);
        }

        [Fact]
        public void FormattingOfEnumsMainPrintsEachFormat()
        {
            var output = RunMain(typeof(FormattingOfEnums.Yetki).Assembly);

            Assert.Contains("\tProfesyonel | Uzman\n------------------------------------\n"
                + "Varsayılan : Uzman, Profesyonel\nGeneral : Uzman, Profesyonel\nFlags : Uzman, Profesyonel\n"
                + "Decimal : 6\nHexadecimal : 00000006\n", output);
            Assert.EndsWith("\nFalse\n", output);
        }

        [Fact]
        public void VarMiAcceptsOnlyNonZeroCombinationsOfParts()
        {
            var program = typeof(ControlOfEnum.Parca).Assembly.GetType("ControlOfEnum.Program");
            foreach (var type in new[] { typeof(ControlOfEnum.Parca), typeof(int) })
            {
                var varMi = program.GetMethod("VarMi", BindingFlags.NonPublic | BindingFlags.Static, new[] { type });
                // Enum.ToObject boxes the number as a Parca for the enum overload, so the
                // argument's type matches that parameter exactly.
                Func<int, bool> check = value => (bool)varMi.Invoke(null, new[] { type.IsEnum ? Enum.ToObject(type, value) : value });

                // Both overloads must reject 0, -1 and 32 and accept 31.
                Assert.False(check(0));
                Assert.False(check(-1));
                Assert.True(check(31));
                Assert.False(check(32));
            }
        }
    }
}
