/*
 * Tests the program's custom controls, message helper and language choice through their public
 * properties. Private fields and click handlers are reached by name with the reflection helpers
 * Pole and Volat. The xUnit collection keeps these tests from running in parallel with others in
 * the same collection, since they read CurrentData and write the registry.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using HomeControl.CustomControls;
using HomeControl.DataItems;
using HomeControl.GeneralHelper;
using HomeControl.HcData;
using Xunit;

using static HomeControl.Tests.Soukrome;

namespace HomeControl.Tests
{
    [Collection("CurrentData")]
    public class UiHelpersTests
    {
        [Fact]
        public void QuestionReturnsTheButtonTheUserPressed()
        {
            using (new MessageAnswers(true, false))
            {
                // The test expects Yes for the first call and Cancel for the second, matching the
                // order of the two values given to MessageAnswers.
                Assert.Equal(DialogResult.Yes, UzivatelskaHlaseni.Otazka("?", "Test"));
                Assert.Equal(DialogResult.Cancel, UzivatelskaHlaseni.Otazka("?", "Test"));
            }
        }

        [Fact]
        public void TemperatureSelectorKeepsItsValueWithinItsLimits()
        {
            using (VolicTeploty volic = new VolicTeploty())
            {
                volic.MinimalniTeplota = 5;
                volic.MaximalniTeplota = 30;
                volic.Teplota = 35;
                Assert.Equal(30m, volic.Teplota);
                volic.Teplota = 2;
                Assert.Equal(5m, volic.Teplota);
                volic.Teplota = 21.7m;
                // 21.7 is not a half-degree step, so the value is stored as 21.5.
                Assert.Equal(21.5m, volic.Teplota);

                // The buttons step by half a degree and stop at the limits.
                ProgressBarX bar = Pole<ProgressBarX>(volic, "progressBarTeplota");
                // Whichever half degree 29.8 lands on, one step up reaches the 30 limit. The bar
                // shows ten times the degrees, so 300.
                volic.Teplota = 29.8m;
                Volat(volic, "buttonTeplotaPlus_Click", volic, EventArgs.Empty);
                Assert.Equal(300, bar.Value);
                volic.Teplota = 5.2m;
                // Likewise, one step down from near 5.2 stops at the 5 limit, which the bar shows
                // as 50.
                Volat(volic, "buttonTeplotaMinus_Click", volic, EventArgs.Empty);
                Assert.Equal(50, bar.Value);
            }
        }

        [Fact]
        public void VerticalSelectorKeepsItsValueWhenItsRangeChanges()
        {
            using (ProgressBarVertical volic = new ProgressBarVertical())
            {
                volic.Hodnota = 5;
                volic.MaximalniHodnota = 10;
                // Raising the maximum to 10 leaves the earlier value of 5 in place.
                Assert.Equal(5, volic.Hodnota);
                volic.MinimalniHodnota = 7;
                // A minimum above the current value pulls the value up to 7. The minus button is
                // then disabled because the value is at its minimum.
                Assert.Equal(7, volic.Hodnota);
                Assert.False(Pole<Control>(volic, "buttonMinus").Enabled);
            }
        }

        [Fact]
        public void ProgramSwitchStepsThroughThePrograms()
        {
            using (PrepinacProgramu prepinac = new PrepinacProgramu())
            {
                prepinac.SourceProgram = CurrentData.mPrograms[0];
                prepinac.CisloProgramu = 0;
                // Program numbers start at 1, so 0 is raised to 1.
                Assert.Equal(1, prepinac.CisloProgramu);
                Volat(prepinac, "buttonProgramPlus_Click", prepinac, EventArgs.Empty);
                Assert.Equal(2, prepinac.CisloProgramu);
                Volat(prepinac, "buttonProgramMinus_Click", prepinac, EventArgs.Empty);
                Volat(prepinac, "buttonProgramMinus_Click", prepinac, EventArgs.Empty);
                Assert.Equal(1, prepinac.CisloProgramu);
                prepinac.CisloProgramu = 200;
                // 200 is cut down to the top number, 22, and the plus handler cannot step past it.
                Assert.Equal(22, prepinac.CisloProgramu);
                Volat(prepinac, "buttonProgramPlus_Click", prepinac, EventArgs.Empty);
                Assert.Equal(22, prepinac.CisloProgramu);
            }
        }

        [Fact]
        public void LanguageValueInTheRegistryPicksTheTexts()
        {
            int puvodni = ObecneMetody.ReadValueFromRegistry("language");
            try
            {
                ObecneMetody.SaveValueToRegistry("language", (int)LanguageMethods.LanguageNames.CZ);
                Assert.Equal("Vypnuto", LanguageMethods.GetStringFromResource("Text_Vypnut"));
                ObecneMetody.SaveValueToRegistry("language", (int)LanguageMethods.LanguageNames.DE);
                Assert.Equal("Aus", LanguageMethods.GetStringFromResource("Text_Vypnut"));
                ObecneMetody.SaveValueToRegistry("language", (int)LanguageMethods.LanguageNames.EN);
                Assert.Equal("Off", LanguageMethods.GetStringFromResource("Text_Vypnut"));
                // An unknown number keeps English.
                ObecneMetody.SaveValueToRegistry("language", 7);
                Assert.Equal("en-US", LanguageMethods.CurrentCultureInfo.Name);
            }
            finally
            {
                // Writes back the value read at the start, with any negative value written as 0.
                ObecneMetody.SaveValueToRegistry("language", Math.Max(puvodni, 0));
            }
        }
    }
}
