/*
 * Estimates how long a download will take. It asks for a language, then for a line speed in
 * megabits per second and a remaining size in gigabytes, and prints the time in hours and in
 * minutes. Each language branch checks both inputs before converting them and exits at the first
 * one that does not parse. The sleeps only pace the console output.
 */
using System;
using System.Globalization;
using System.Threading;

namespace DownloadCalc
{
    class Program
    {
        static void Main(string[] args)
        {
            Console.WriteLine("Download Calculator");
            Thread.Sleep(600);
            Console.WriteLine("                            by Jane Roe");
            Thread.Sleep(900);
            Console.WriteLine("===============================================");
            Thread.Sleep(500);
            Console.WriteLine("Choose language E (or other letter) - English | R - Русский");
            string input = Console.ReadLine();
            bool russian;
            // Only a lowercase "r" or the Cyrillic "к" selects Russian. Anything else selects
            // English, including "R" or an empty or null line.
            if (input == "r" || input == "к")
            {
                russian = true;
            }
            else
            {
                russian = false;
            }
            Thread.Sleep(1250);
            if (russian)
            {
                Console.WriteLine("Язык выбран");
                Thread.Sleep(600);
                Console.WriteLine("Введите скорость загрузки в Мбит./сек.");
                Thread.Sleep(400);
                Console.WriteLine("         Один Мбайт = 8 Мбит");
                // Commas become dots so that a decimal comma parses under the invariant culture.
                // At end of input ReadLine gives null, which TryParse rejects, so the error
                // message is printed.
                string input1 = Console.ReadLine()?.Replace(',', '.');
                // The parsed value is thrown away here. The same string is parsed again below with
                // the same styles and culture, so any string accepted here also converts.
                if (!float.TryParse(input1, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out _))
                {
                    Console.WriteLine("Ошибка: введите число.");
                    return;
                }
                Thread.Sleep(400);
                Console.WriteLine("Введите количество оставшихся Гбайт.");
                string input2 = Console.ReadLine()?.Replace(',', '.');
                if (!float.TryParse(input2, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out _))
                {
                    Console.WriteLine("Ошибка: введите число.");
                    return;
                }
                Thread.Sleep(400);
                Console.WriteLine("Вычисление");
                Thread.Sleep(900);
                float speed = Convert.ToSingle(input1, CultureInfo.InvariantCulture);
                // Turns megabits per second into megabytes per hour: dividing by 8 gives megabytes
                // per second, and multiplying by 3600 gives an hour's worth. For example, 100
                // becomes 12.5, then 45000.
                speed = (speed / 8) * 60 * 60;
                float size = Convert.ToSingle(input2, CultureInfo.InvariantCulture);
                // Uses 1000 megabytes per gigabyte, so 9 becomes 9000, and hours becomes 9000 /
                // 45000 = 0.2, printed as 12 minutes. A speed of zero gives an infinite float
                // result, not an exception.
                size = size * 1000;
                float hours = size / speed;
                Console.WriteLine("Результат: " + hours + " часов");
                float minutes = hours * 60;
                Console.WriteLine("Или же " + minutes + " минут");
                Thread.Sleep(1000);
            }
            if (russian == false)
            {
                Console.WriteLine("Language selected");
                Thread.Sleep(600);
                Console.WriteLine("Enter download speed in Mbps:");
                Thread.Sleep(400);
                Console.WriteLine("         One megabyte = 8 Mbps");
                // Commas are not replaced in this branch, so with AllowThousands a comma is read
                // as a thousands separator.
                string input1 = Console.ReadLine();
                if (!float.TryParse(input1, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out _))
                {
                    Console.WriteLine("Error: enter a number.");
                    return;
                }
                Thread.Sleep(400);
                Console.WriteLine("Enter remaining gigabytes:");
                string input2 = Console.ReadLine();
                if (!float.TryParse(input2, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out _))
                {
                    Console.WriteLine("Error: enter a number.");
                    return;
                }
                Thread.Sleep(400);
                Console.WriteLine("Calculating...");
                Thread.Sleep(900);
                float speed = Convert.ToSingle(input1, CultureInfo.InvariantCulture);
                // Uses the same megabits-to-megabytes-per-hour conversion as the Russian branch.
                speed = (speed / 8) * 60 * 60;
                float size = Convert.ToSingle(input2, CultureInfo.InvariantCulture);
                size = size * 1000;
                float hours = size / speed;
                Console.WriteLine("Result: " + hours + " hours");
                float minutes = hours * 60;
                Console.WriteLine("Or " + minutes + " minutes");
                Thread.Sleep(1000);
            }
        }
    }
}
