/*
 * Tests validaRut.validar on RUT strings with and without dots, check digits K and 0, and bad
 * input, and check that Main prints one result line per argument.
 */
using System;
using System.IO;
using Xunit;

namespace validarut.Tests
{
    public class validaRutTests
    {
        [Fact]
        public void ValidRutWithDotsAndDashIsAccepted()
        {
            Assert.True(validaRut.validar("12.345.678-5"));
        }

        /// <summary>
        /// Lowercase k is expected to pass just like uppercase K.
        /// </summary>
        [Theory]
        [InlineData("10.000.013-K")]
        [InlineData("10000013-k")]
        [InlineData("10.000.004-0")]
        public void CheckDigitsKAndZeroAreAccepted(string rut)
        {
            Assert.True(validaRut.validar(rut));
        }

        /// <summary>
        /// A wrong check digit, empty or null input, a letter among the digits, and K in place of 5
        /// must all return false without throwing.
        /// </summary>
        [Theory]
        [InlineData("12.345.678-4")]
        [InlineData("")]
        [InlineData(null)]
        [InlineData("12.3A5.678-5")]
        [InlineData("12.345.678-K")]
        public void WrongOrMalformedRutIsRejected(string rut)
        {
            Assert.False(validaRut.validar(rut));
        }

        [Fact]
        public void MainPrintsEachArgumentWithItsResult()
        {
            StringWriter output = new StringWriter();
            // Routes Main's console writes into the StringWriter so the exact text can be
            // compared.
            Console.SetOut(output);
            validaRut.Main(new[] { "12.345.678-5", "12.345.678-4" });
            // Each line reads "argument: result" in argument order and ends with the platform
            // newline.
            Assert.Equal("12.345.678-5: True" + Environment.NewLine + "12.345.678-4: False" + Environment.NewLine, output.ToString());
        }
    }
}
