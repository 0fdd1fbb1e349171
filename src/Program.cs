/*
 * Reads an operator and two numbers from the console, checks them, then prints the integer result
 * in green. Each failed check prints a red message, pauses briefly so it can be read, and ends the
 * process with exit code 0. The operator string is compared by exact match against four symbols in
 * two separate passes: once to announce the choice and once to compute.
 */
using System;
using System.Threading;

namespace First_Genuine_C__Project
{
    class Program
    {
        static void Main(string[] args)
        {
            Console.ForegroundColor = ConsoleColor.Green;
            Console.WriteLine("Welcome to Calculator v1.0a");
            Console.ForegroundColor = ConsoleColor.Yellow;
            Console.Write("Enter operation: ");
            string operation = Console.ReadLine();
            if (operation == "+")
            {
                Console.Write("You chose the operation addition. \n ");
            }
            if (operation == "-")
            {
                Console.Write("You chose the operation subtraction. \n ");
            }
            if (operation == "*")
            {
                Console.Write("You chose the operation multiplication. \n ");
            }
            if (operation == "/")
            {
                Console.Write("You chose the operation division. \n ");
            }

            // Text such as "5" or "-12" parses as an integer and ends the run here, while a lone
            // "+" or "-" does not parse, so the four operators pass.
            if (Int32.TryParse(operation, out _))
            {
                Console.ForegroundColor = ConsoleColor.Red;
                Console.WriteLine("You inputted a integer, the process will not continue.");
                // The pause keeps the red message on screen before Exit ends the process.
                Thread.Sleep(1750);
                Environment.Exit(0);
            }
            Console.ForegroundColor = ConsoleColor.White;
            string firstval = null; 
            Console.Write("Enter your first number: \n ");
            firstval = Console.ReadLine();
            Console.Write("Enter your second number: \n ");
            string secondval = Console.ReadLine();


            // Input that is not a whole number in the Int32 range, such as "2.5", or a division by
            // 0 stops the run as a whole-number operator does.
            if (!Int32.TryParse(firstval, out int firstnumber) || !Int32.TryParse(secondval, out int secondnumber)
                || (operation == "/" && secondnumber == 0))
            {
                Console.ForegroundColor = ConsoleColor.Red;
                Console.WriteLine("You inputted an invalid number, the process will not continue.");
                Thread.Sleep(1750);
                Environment.Exit(0);
                return;
            }

            // An operator that is none of the four symbols and not an integer, such as "%",
            // matches no branch below, so the answer printed stays 0.
            int answer = 0;

            if (operation == "+")
            {
                answer = firstnumber + secondnumber;
            }
            if (operation == "-")
            {
                answer = firstnumber - secondnumber;
            }
            if (operation == "*")
            {
                answer = firstnumber * secondnumber;
            }
            if (operation == "/")
            {
                // Integer division truncates toward zero, so 7 / 2 gives 3 and -7 / 2 gives -3; a
                // second number of 0 is refused above.
                answer = firstnumber / secondnumber;
            }

            Console.ForegroundColor = ConsoleColor.Green;
            Console.WriteLine("Your answer is: " + answer.ToString());
            Thread.Sleep(1000);
            // Sets the text color back to white, the color used for the number prompts, before the
            // process ends.
            Console.ForegroundColor = ConsoleColor.White;
            Environment.Exit(0);
        }
    }
}
