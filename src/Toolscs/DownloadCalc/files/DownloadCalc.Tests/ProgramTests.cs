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
        [InlineData("r", "16", "72", "Результат: 10 часов", "Или же 600 минут")]
        public void MainPrintsHoursAndMinutes(string language, string speed, string gigabytes, string hours, string minutes)
        {
            var output = new StringWriter();
            Console.SetIn(new StringReader(language + "\n" + speed + "\n" + gigabytes + "\n"));
            Console.SetOut(output);

            Assembly.Load("DownloadCalc").EntryPoint.Invoke(null, new object[] { new string[0] });

            Assert.Contains(hours, output.ToString());
            Assert.Contains(minutes, output.ToString());
        }
    }
}
