/*
 * Runs the program's serial link end to end. CjLink opens the unit's end of a serial pair and
 * connects the program the way the main window does; the test class then plays the unit, writing
 * telegrams and reading the program's 11-byte answers. Each test starts from a cleared static
 * state that the constructor snapshots and Dispose puts back, so flags, programs and buffered text
 * do not carry over to other tests. Receive writes bytes, waits until they arrive and then calls
 * the private DataReceived handler by reflection. Answer adds the read of one reply frame.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Threading;
using HomeControl.Communication;
using HomeControl.DataItems;
using HomeControl.GeneralHelper;
using HomeControl.HcData;
using Xunit;
using static HomeControl.DataItems.Enumerace;

using static HomeControl.Tests.Soukrome;

namespace HomeControl.Tests
{
    /// <summary>
    /// The program connects as the main window does (FoundCjOnSerialPort, ZahajitSpojeni) to the
    /// pty that .ci/run links to /dev/ttyUSB9; the test plays the unit on the other end, /tmp/cjdev.
    /// </summary>
    public sealed class CjLink : IDisposable
    {
        /// <summary>
        /// The 2000 ms ReadTimeout makes Frame throw a TimeoutException instead of hanging when the
        /// program sends nothing back.
        /// </summary>
        public readonly SerialPort Unit = new SerialPort("/tmp/cjdev", 9600, Parity.None, 8) { ReadTimeout = 2000 };

        /// <summary>
        /// The unit's end opens first. The program then searches for the unit and opens its own
        /// port, in the same order the main window uses.
        /// </summary>
        public CjLink()
        {
            Unit.Open();
            FoundCjOnSerialPort.SerialPortCj();
            SerialComm.ZahajitSpojeni();
        }

        public void Dispose()
        {
            // The program's connection is closed before the unit's end of the pair.
            SerialComm.UkoncitSpojeni();
            Unit.Close();
        }
    }

    /// <summary>
    /// xUnit runs tests in one collection one after another, so classes that swap CurrentData's
    /// static state never overlap.
    /// </summary>
    [Collection("CurrentData")]
    public class SerialCommTests : IClassFixture<CjLink>, IDisposable
    {
        // The unit's cyclic telegram 04 'Z' (working hours 12:30): the PC answers it with one request.
        private static readonly byte[] Cyklus = { 0x04, 0x5A, 1, 2, 30, 0, 0 };
        /// <summary>
        /// These reflection handles depend on private member names. If a member is renamed,
        /// GetMethod or GetField returns null and every test fails with a NullReferenceException.
        /// </summary>
        private static readonly MethodInfo smDataReceived = typeof(SerialComm).GetMethod("SerialPortDataReceived", BindingFlags.NonPublic | BindingFlags.Static);
        private static readonly FieldInfo smBuffer = typeof(SerialComm).GetField("mPrijatyStrNaComPortu", BindingFlags.NonPublic | BindingFlags.Static);

        private readonly CjLink mLink;
        /// <summary>
        /// Undo actions filled by the constructor and replayed by Dispose.
        /// </summary>
        private readonly List<Action> mRestore = new List<Action>();

        public SerialCommTests(CjLink link)
        {
            mLink = link;
            // The snapshot is taken before the resets below, so the resets are undone afterwards.
            ZapamatovatStaticke(mRestore, typeof(CommunicationTags), typeof(ObecneVar));
            CJ cj = CurrentData.mCjData;
            List<PRG> programs = CurrentData.mPrograms;
            // The list is copied because the restore action clears and refills the live list
            // object. A plain reference would be emptied along with it.
            List<byte> cekam = CommunicationTags.mCekamOdpovedOdCj.ToList();
            mRestore.Add(() =>
            {
                CurrentData.mCjData = cj;
                CurrentData.mPrograms = programs;
                CommunicationTags.mCekamOdpovedOdCj.Clear();
                CommunicationTags.mCekamOdpovedOdCj.AddRange(cekam);
                smBuffer.SetValue(null, string.Empty);
            });

            // Nothing pending: no flag, no program to read or send, an empty unit.
            foreach (FieldInfo f in typeof(CommunicationTags).GetFields().Where(f => f.FieldType == typeof(bool)))
                f.SetValue(null, false);
            // With no flag set and no pending command, the program's first reply to Cyklus depends
            // only on what each test sets up.
            CommunicationTags.LastCommDataName = EnumCommDataName.Nothing;
            CurrentData.mCjData = new CJ();
            CurrentData.mPrograms = new DefaultData().SetupDefaultPrograms();
            foreach (PRG program in CurrentData.mPrograms)
                program.RequestFromMaster = false;
            smBuffer.SetValue(null, string.Empty);
            // Both input buffers are emptied. Otherwise leftover bytes from an earlier test would
            // count toward Receive's BytesToRead wait or be read by Frame.
            mLink.Unit.DiscardInBuffer();
            SerialComm.mSerialPort.DiscardInBuffer();
        }

        public void Dispose()
        {
            // Actions run in the order they were added: field snapshots, then CurrentData, then
            // the pending-reply list, then the receive buffer.
            mRestore.ForEach(a => a());
        }

        private static byte[] Telegram(params byte[] payload)
        {
            // For example, Telegram(6, 0, 0, 0, 5, 0, 3) gives 7 payload bytes plus the 4 trailer
            // bytes, 11 in all. That total is the size Frame reads.
            return payload.Concat(new byte[] { 0xFD, 0xFE, 0x0D, 0x0A }).ToArray();
        }

        /// <summary>
        /// The unit writes the bytes; once they are in the program's port, its DataReceived handler
        /// runs (Mono does not raise the event).
        /// </summary>
        private void Receive(byte[] bytes)
        {
            mLink.Unit.Write(bytes, 0, bytes.Length);
            Stopwatch wait = Stopwatch.StartNew();
            // Polls every millisecond until every written byte is in the program's port. After 2 s
            // the assertion fails the test.
            while (SerialComm.mSerialPort.BytesToRead < bytes.Length)
            {
                Assert.True(wait.ElapsedMilliseconds < 2000, "the bytes did not reach the program's port");
                Thread.Sleep(1);
            }
            // The handler gets the program's port as sender and null event arguments.
            smDataReceived.Invoke(null, new object[] { SerialComm.mSerialPort, null });
        }

        /// <summary>
        /// The unit sends a telegram and reads the one 11-byte frame the program answers with.
        /// </summary>
        private byte[] Answer(params byte[] payload)
        {
            Receive(Telegram(payload));
            return Frame();
        }

        private byte[] Frame()
        {
            byte[] frame = new byte[11];
            for (int n = 0; n < frame.Length;)
                n += mLink.Unit.Read(frame, n, frame.Length - n);
            return frame;
        }

        [Fact]
        public void StartUpReadsHardwareTypeModulesErrorsAndTemperature()
        {
            Assert.True(FoundCjOnSerialPort.mSerialPortfound);
            Assert.True(SerialComm.mSerialPort.IsOpen);
            // These two calls set the program's read-everything requests. The startup sequence
            // below then answers each unit telegram with one request.
            NastaveniPrvku.AktivujNacteniVsechParametruCJ();
            NastaveniPrvku.AktivujNacteniVsechPrvkuCJ();
            CJ cj = CurrentData.mCjData;

            // Each cyclic telegram gets exactly one request frame. The last payload byte differs
            // from step to step.
            Assert.Equal(Telegram(6, 0, 0, 0, 5, 0, 3), Answer(Cyklus));
            // Hardware: bit 0 of byte 6 means a unit with a boiler receiver, type 0.
            Assert.Equal(Telegram(6, 0, 0, 0x54, 6, 0x50, 0), Answer(5, 3, 1, 2, 3, 4, 1));
            Assert.Equal(0, cj.Typ_CJ);
            Assert.True(cj.PK.Enable);

            Assert.Equal(Telegram(6, 0, 0, 0, 2, 2, 0), Answer(5, 6, 0x54, 0x50, 0x17, 0, 0));
            // Configured modules: count, letter, '#' for 2 HD, 1 TS and 1 PK.
            Assert.Equal(Telegram(6, 0, 0, 0, 5, 0, 0x15), Answer(6, 0, 2, 0x48, 0x23, 1, 0x5A, 0x23, 1, 0x54, 0x23));
            Assert.Equal(new[] { "HD1", "HD2" }, cj.HD.Select(h => h.Properties.DeviceName));
            Assert.True(cj.HD.All(h => h.Properties.RequestSettingsFromMaster));
            Assert.Equal("TS1", cj.TS.Single().Properties.DeviceName);

            // Error list: code 7 of HD address 1; it asks for nothing more.
            Receive(Telegram(5, 0x15, 7, 0, 1, 0x48, 0x23));
            // Single also checks that exactly one error was recorded.
            CjError error = cj.Errors.Single();
            Assert.Equal(new byte[] { 7, 1, 0x48 }, new[] { error.KodChyby, error.Adresa, error.KodPrvku });

            Assert.Equal(Telegram(6, 0, 0, 0, 5, 0, 4), Answer(Cyklus));
            Receive(Telegram(5, 4, 1, 2, 3, 21, 5));
            Assert.Equal("4611", cj.SerialNumber);
            Assert.Equal(21.5m, cj.Temperature);
        }

        [Fact]
        public void HdSettingsGoOutAndOnlyTheirEchoClearsTheFlag()
        {
            Hd hd = new Hd();
            hd.Properties.OperatingMode = ProvozniRezimy.Auto;
            hd.SetTempAutomaticMode = 21.5m;
            hd.AssignedProgram = 3;
            hd.Properties.SendChangesToMaster = true;
            CurrentData.mCjData.HD.Add(hd);

            // Address 1, 'H', program 3, mode bits Auto (1) and no priority (3), 21.5 as 43.
            Assert.Equal(Telegram(2, 0, 1, 0x48, 3, 0x0A, 43), Answer(Cyklus));
            Assert.Equal(EnumCommDataName.SetHd, CommunicationTags.LastCommDataName);
            // An echo whose last byte (4) does not match the sent program number (3) leaves the
            // flag set.
            Receive(Telegram(4, 0x50, 2, 0, 1, 0x48, 4));
            Assert.True(hd.Properties.SendChangesToMaster);
            // The matching echo clears the flag.
            Receive(Telegram(4, 0x50, 2, 0, 1, 0x48, 3));
            Assert.False(hd.Properties.SendChangesToMaster);
        }

        [Fact]
        public void HolidayEndGoesOutAndIsReadBackAfterItsEcho()
        {
            CJ cj = CurrentData.mCjData;
            DateTime end = new DateTime(2026, 12, 24, 18, 30, 0);
            cj.VacationModeIsActive = true;
            cj.VacationEnd = end;
            cj.VacationTemeprature = 16m;
            CommunicationTags.mPoslatCjNastaveniDovolene = true;

            // Year from 2000, month from 0, 16 degrees as 32.
            Assert.Equal(Telegram(14, 26, 11, 24, 18, 30, 32), Answer(Cyklus));
            Receive(Telegram(4, 0x50, 14, 26, 11, 24, 18));
            Assert.False(CommunicationTags.mPoslatCjNastaveniDovolene);

            // The local holiday values are wiped, so the fields asserted below can come only from
            // the unit's reply.
            cj.VacationModeIsActive = false;
            cj.VacationEnd = DateTime.MinValue;
            Assert.Equal(Telegram(6, 0, 0, 0, 5, 0, 7), Answer(Cyklus));
            Receive(Telegram(5, 26, 11, 24, 18, 30, 32));
            Assert.Equal(end, cj.VacationEnd);
            Assert.Equal(16m, cj.VacationTemeprature);
            Assert.True(cj.VacationModeIsActive);
            // Reading the holiday end clears the request flag.
            Assert.False(CommunicationTags.mZjistitKonecDovolene);

            // The unit counts months from 0: a holiday that ends in January.
            CommunicationTags.mZjistitKonecDovolene = true;
            Assert.Equal(Telegram(6, 0, 0, 0, 5, 0, 7), Answer(Cyklus));
            // Month byte 0 becomes January, and year byte 27 becomes 2027.
            Receive(Telegram(5, 27, 0, 5, 18, 30, 32));
            Assert.Equal(new DateTime(2027, 1, 5, 18, 30, 0), cj.VacationEnd);
        }

        [Fact]
        public void TimeGoesOutOnceAndItsEchoSettlesTheRequest()
        {
            CommunicationTags.mPoslatCjCasPc = true;
            // The frame has whole-second resolution, so the lower bound is moved back one second
            // to cover truncation.
            DateTime before = DateTime.Now.AddSeconds(-1);
            byte[] frame = Answer(Cyklus);
            // Unlike the holiday frame, this one's month byte is used directly as the calendar
            // month.
            DateTime sent = new DateTime(2000 + frame[1], frame[2], frame[3], frame[4], frame[5], frame[6]);

            Assert.Equal(7, frame[0]);
            Assert.InRange(sent, before, DateTime.Now);
            Assert.False(CommunicationTags.mPoslatCjCasPc);
            Assert.Equal(EnumCommDataName.SetCjTime, CommunicationTags.LastCommDataName);
            // The echo repeats frame bytes 1 to 4 after the command byte 7. The program then goes
            // back to Nothing.
            Receive(Telegram(4, 0x50, 7, frame[1], frame[2], frame[3], frame[4]));
            Assert.Equal(EnumCommDataName.Nothing, CommunicationTags.LastCommDataName);
        }

        [Fact]
        public void HdStatusReplyUpdatesThatModule()
        {
            // Two modules are added, so the second one is address 2.
            CurrentData.mCjData.HD.Add(new Hd());
            CurrentData.mCjData.HD.Add(new Hd());
            Hd hd = CurrentData.mCjData.HD[1];
            hd.Properties.RequestStatusFromMaster = true;

            // Address 2, 'H', 0x20: the module still needs activation.
            Assert.Equal(Telegram(6, 0, 2, 0x48, 0x20, 0x20, 0x20), Answer(Cyklus));
            // Valve 50 % with the communication error bit, 20 and 3 tenths with the battery bit.
            Receive(Telegram(5, 0, 2, 0x48, 0x80 | 50, 20, 0x80 | 3));
            Assert.Equal(50, hd.ValvePosition);
            Assert.Equal(20.3m, hd.ActTemp);
            Assert.True(hd.Properties.CommError);
            Assert.True(hd.Properties.BatteryLow);
            Assert.False(hd.Properties.ActivationIsNeeded);
            Assert.False(hd.Properties.RequestStatusFromMaster);
            // The first module keeps its activation-needed state, because only the addressed
            // module's status is changed.
            Assert.True(CurrentData.mCjData.HD[0].Properties.ActivationIsNeeded);
        }

        [Fact]
        public void BaudRateSwitchGoesOutBeforeThePortSpeedsUp()
        {
            // Invoking the private sender directly makes its frame the only thing in the port.
            typeof(SerialComm).GetMethod("Send_CjBaudRate", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
            // The speed goes back to 9600 so this frame and later tests stay readable at the
            // unit's rate.
            SerialComm.mSerialPort.BaudRate = 9600;
            Assert.Equal(Telegram(6, 0x81, 0, 0, 5, 0, 0x43), Frame());
        }

        [Fact]
        public void ConnectFindsAPortAfterTheLastSearchLostIt()
        {
            // MessageAnswers clicks OK on any message box, so a modal message cannot block the
            // test. Its empty Texts list shows that none appeared.
            using (MessageAnswers answers = new MessageAnswers())
            {
                // A search with no serial port at all leaves no port object; the unit is back.
                SerialComm.UkoncitSpojeni();
                // A null port object stands for the state a search leaves when no serial port
                // exists.
                SerialComm.mSerialPort = null;
                FoundCjOnSerialPort.SerialPortCj();
                Assert.Equal("/dev/ttyUSB9", SerialComm.mSerialPort.PortName);
                Assert.Empty(answers.Texts);

                // A port name that is not listed: the first listed port is opened.
                SerialComm.mSerialPort.PortName = "COM1";
                SerialComm.ZahajitSpojeni();
                Assert.Equal(FoundCjOnSerialPort.SerialPortList()[0].PortName, SerialComm.mSerialPort.PortName);
                Assert.True(SerialComm.mSerialPort.IsOpen);

                // The connection is rebuilt so the fixture's port is /dev/ttyUSB9 again for the
                // other tests.
                SerialComm.UkoncitSpojeni();
                FoundCjOnSerialPort.SerialPortCj();
                SerialComm.ZahajitSpojeni();
            }
        }

        /// <summary>
        /// Each frame ends with the line terminator but carries no payload.
        /// </summary>
        [Theory]
        [InlineData(new byte[] { 0x04, 0x0D, 0x0A })]
        [InlineData(new byte[] { 0x0D, 0x0A })]
        public void FrameWithoutPayloadWaitsForMoreAndDoesNotBlockTheNext(byte[] frame)
        {
            Receive(frame);
            // The raw bytes stay in the receive buffer as trimmed hex text, waiting for more.
            Assert.Equal(Prevody.ByteToHex(frame).Trim(), smBuffer.GetValue(null));

            // The next telegram pushes the empty frame out; the one after it gets the idle answer.
            Receive(Telegram(Cyklus));
            // After the cycle that pushed the empty frame out, the next cycle gets the idle
            // answer.
            Assert.Equal(Telegram(3, 0, 0, 1, 0x20, 0, 0x20), Answer(Cyklus));
        }
    }
}
