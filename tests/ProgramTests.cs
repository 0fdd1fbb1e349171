/*
 * Runs the calculator as a separate dotnet process and checks its console output: each test types
 * the operation first, then two numbers, and looks for the answer line or a refusal message.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace First_Genuine_C__Project.Tests
{
    public class ProgramTests
    {
        // Starts the built calculator, types the lines at its prompts and returns what it printed.
        static string Run(params string[] lines)
        {
            var start = new ProcessStartInfo("dotnet", Path.Combine(AppContext.BaseDirectory, "Calculator.dll"))
            {
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
            };
            using var process = Process.Start(start);
            process.StandardInput.Write(string.Join("\n", lines) + "\n");
            // Closing input gives the program end of input after the last line, so a read past the
            // given lines does not block forever.
            process.StandardInput.Close();
            // Reading all output before WaitForExit keeps a full output pipe from stalling both
            // processes.
            string output = process.StandardOutput.ReadToEnd();
            process.WaitForExit();
            return output;
        }

        /// <summary>
        /// With 7 and 2 the expected division answer is 3, a whole-number result rather than 3.5.
        /// </summary>
        [Theory]
        [InlineData("+", "Your answer is: 9")]
        [InlineData("-", "Your answer is: 5")]
        [InlineData("*", "Your answer is: 14")]
        [InlineData("/", "Your answer is: 3")]
        public void CalculatesTheAnswer(string operation, string answer)
        {
            Assert.Contains(answer, Run(operation, "7", "2"));
        }

        [Fact]
        public void RefusesAnOperationTypedAsAWholeNumber()
        {
            string output = Run("5", "7", "2");
            Assert.Contains("You inputted a integer, the process will not continue.", output);
            Assert.DoesNotContain("Your answer is", output);
        }

        [Theory]
        [InlineData("+", "2.5")]
        [InlineData("/", "0")]
        public void RefusesANumberItCannotUse(string operation, string secondNumber)
        {
            string output = Run(operation, "7", secondNumber);
            Assert.Contains("You inputted an invalid number, the process will not continue.", output);
            Assert.DoesNotContain("Your answer is", output);
        }
    }
}
