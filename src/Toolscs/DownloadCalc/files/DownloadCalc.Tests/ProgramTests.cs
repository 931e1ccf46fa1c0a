/*
 * Runs the DownloadCalc program end to end: each test swaps the console's input and output for
 * in-memory text, invokes the program's entry point by reflection, and searches the captured
 * output.
 */
using System;
using System.IO;
using System.Reflection;
using Xunit;

namespace DownloadCalc.Tests
{
    public class ProgramTests
    {
        [Theory]
        [InlineData("e", "80", "36", "Result: 1 hours", "Or 60 minutes")]
        [InlineData("r", "1,6", "0,72", "Результат: 1 часов", "Или же 60 минут")]
        public void MainPrintsHoursAndMinutes(string language, string speed, string gigabytes, string hours, string minutes)
        {
            var output = new StringWriter();
            // The three answers are fed as separate newline-terminated lines: language, then
            // speed, then size.
            Console.SetIn(new StringReader(language + "\n" + speed + "\n" + gigabytes + "\n"));
            Console.SetOut(output);

            // The entry point is static, so no instance is passed, and it gets an empty argument
            // array.
            Assembly.Load("DownloadCalc").EntryPoint.Invoke(null, new object[] { new string[0] });

            Assert.Contains(hours, output.ToString());
            Assert.Contains(minutes, output.ToString());
        }

        [Theory]
        [InlineData("e", "abc", "Error: enter a number.")]
        [InlineData("r", "", "Ошибка: введите число.")]
        public void MainRejectsTextThatIsNoNumber(string language, string speed, string error)
        {
            var output = new StringWriter();
            // Size stays fixed at 36 because only the speed line is being rejected. The Russian
            // case uses an empty line as its non-number.
            Console.SetIn(new StringReader(language + "\n" + speed + "\n36\n"));
            Console.SetOut(output);

            Assembly.Load("DownloadCalc").EntryPoint.Invoke(null, new object[] { new string[0] });

            Assert.Contains(error, output.ToString());
        }
    }
}
