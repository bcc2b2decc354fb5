/*
 * Tests Retezec's string helpers: text chosen by the shared Globals.Jazyk setting, reversible
 * encoding of an 18-digit application ID, and reading named values from query-like strings.
 */
using KontrolaDic.Tridy;
using System.Text.RegularExpressions;
using Xunit;

namespace KontrolaDic.Tests
{
    public class RetezecTests : Prostredi
    {
        [Fact]
        public void TextJeAnglickyJenProJazykEN()
        {
            Assert.Equal("Ano", Retezec.txt("Ano", "Yes"));
            Globals.Jazyk = "EN";
            Assert.Equal("Yes", Retezec.txt("Ano", "Yes"));
            // Restores Czech because Jazyk is static and would otherwise leak into later tests.
            Globals.Jazyk = "CZ";
            Assert.Equal("Ano", Retezec.txt("Ano", "Yes"));
        }

        [Fact]
        public void IdAplikaceSeKodujePoSkupinachAOdkodujeZpet()
        {
            Assert.Equal("1ADGJ6-789W1A-DGJ678", Retezec.ZakodujID("123456789012345678"));
            Assert.Equal("123456789012345678", Retezec.RozkodujID("1ADGJ6-789W1A-DGJ678"));
            Assert.Equal("AW", Retezec.ZakodujID("20"));

            string id = Retezec.VratIDAplikace();
            // A generated ID must encode as three dash-separated groups of six and decode to
            // exactly 18 digits.
            Assert.Matches(new Regex("^[16789ADGJW]{6}-[16789ADGJW]{6}-[16789ADGJW]{6}$"), id);
            Assert.Matches(new Regex("^[0-9]{18}$"), Retezec.RozkodujID(id));
        }

        [Fact]
        public void VyrazVraciHodnotuAzKeZnakuAmpersand()
        {
            Assert.Equal("TEST.KDI", Retezec.Vyraz("FILE", "FILE=TEST.KDI"));
            Assert.Equal("1", Retezec.Vyraz("pod", "x.php?pod=1&fir=2"));
            // A key missing from the text yields an empty string.
            Assert.Equal("", Retezec.Vyraz("FILE", "KONTROLA"));
            // The key koren returns the part before the question mark.
            Assert.Equal("x.php", Retezec.Vyraz("koren", "x.php?pod=1"));
            Assert.Equal("Novák and syn", Retezec.vratTextObjednavka("Novák & syn"));
        }
    }
}
