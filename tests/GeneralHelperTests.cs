/*
 * Checks three helpers against shared program state: string encryption and decryption, detection
 * of an open modal dialog, and when the PK table is the one that asks the master for its state.
 * The class is in the "CurrentData" collection, so xUnit does not run it in parallel with the
 * other tests that swap CurrentData.mCjData.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using HomeControl.DataItems;
using HomeControl.GeneralHelper;
using HomeControl.HcData;
using Xunit;

namespace HomeControl.Tests
{
    [Collection("CurrentData")]
    public class GeneralHelperTests
    {
        [Fact]
        public void CryptStringEncryptsWithoutPatternsAndDeCryptStringReadsItBack()
        {
            CryptMethods crypt = new CryptMethods();
            // Sixty-four equal characters fill several identical 16-byte blocks, so any
            // block-by-block pattern would show in the result.
            string plain = new string('a', 64);
            string first = crypt.CryptString(plain);
            string second = crypt.CryptString(plain);
            Assert.NotEqual(plain, first);
            Assert.NotEqual(first, second);
            byte[] bytes = Convert.FromBase64String(first);
            // Bytes 16–31 and 32–47 of the decoded result must differ, even though the input
            // repeats one character.
            Assert.NotEqual(bytes.Skip(16).Take(16), bytes.Skip(32).Take(16));
            Assert.Equal(plain, crypt.DeCryptString(first));
            Assert.ThrowsAny<Exception>(() => crypt.DeCryptString("bm90IGEgY2lwaGVy"));
        }

        [Fact]
        public void AnyDialogisActiveWithoutAFormSeesTheOpenModalDialog()
        {
            bool? active = null;
            using (Form dialog = new Form())
            {
                // Shown fires inside the modal loop of ShowDialog, so the check runs while the
                // dialog is open. Close then lets ShowDialog return.
                dialog.Shown += (s, e) => { active = ObecneMetody.AnyDialogisActive(null); dialog.Close(); };
                dialog.ShowDialog();
            }
            // If Shown never fired, active stays null and this assertion fails.
            Assert.True(active);
        }

        [Fact]
        public void ThePkIsAskedForItsStateOnlyWhenItsStatusIsRequested()
        {
            CJ saved = CurrentData.mCjData;
            try
            {
                CurrentData.mCjData = new CJ();
                CurrentData.mCjData.PK.RequestStatusFromMaster = true;
                Assert.Equal(0, ModulesMethods.AddressTheFirstModuleToGetStateFromMaster(Enumerace.TabulkyPrvku.PK));
                CurrentData.mCjData.PK.RequestStatusFromMaster = false;
                CurrentData.mCjData.PK.SendChangesToMaster = true;
                Assert.Equal(-1, ModulesMethods.AddressTheFirstModuleToGetStateFromMaster(Enumerace.TabulkyPrvku.PK));
            }
            finally
            {
                CurrentData.mCjData = saved;
            }
        }
    }
}
