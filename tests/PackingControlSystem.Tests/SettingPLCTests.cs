/*
 * Drives the settings form and the password dialog end to end through Ui, which seeds and reads
 * TM_SETTING_PLC and answers each window from a timer. A test seeds the table, runs a form with an
 * ordered list of steps, and then checks the stored row. The steps must follow the order in which
 * windows appear, because a step that never finds its form fails the run. The tests share one
 * table, so they depend on Ui's assembly setting that turns off parallel runs.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using Xunit;

namespace PackingControlSystem.Tests
{
    public class SettingPLCTests
    {
        const string Saved = "แก้ไขข้อมูล Setting PLC เรียบร้อย";
        const string WrongPassword = "รหัสผ่านไม่ถูกต้อง";

        [Fact]
        public void OpenShowsTheStoredRowOrNothing()
        {
            // Store takes IP, port, traceability, skip process, duplicate, process no and
            // re-input, while Options lists T, CSP, CD and ReInput. So the flags true, false, true
            // and false read as U N U N.
            Ui.Store("127.0.0.2", "8501", true, false, true, "P01", false);
            Ui.Run(new frmSettingPLC("tester"), Ui.On<frmSettingPLC>(f =>
            {
                Assert.Equal(new[] { "127.0.0.2", "8501", "P01" }, Ui.Texts(f));
                Assert.Equal("U N U N", Ui.Options(f));
            }));
            Ui.Store();
            Ui.Run(new frmSettingPLC("tester"), Ui.On<frmSettingPLC>(f =>
            {
                Assert.Equal(new[] { "", "", "" }, Ui.Texts(f));
                Assert.Equal("- - - -", Ui.Options(f));
            }));
        }

        [Fact]
        public void SwitchFollowsTheTraceabilityRule()
        {
            Ui.Store("127.0.0.2", "8501", true, true, true, "P01", true);
            Ui.Run(new frmSettingPLC("tester"), Ui.On<frmSettingPLC>(f =>
            {
                // Turning traceability off must force skip process and duplicate to Not Use and
                // hold them there, so the Use clicks that follow leave N N N U. Re-input is
                // outside that rule.
                Ui.Click(f, "btnTNotUse");
                Assert.Equal("N N N U", Ui.Options(f));
                Ui.Click(f, "btnCSPUse", "btnCDUse");
                Assert.Equal("N N N U", Ui.Options(f));
                Ui.Click(f, "btnTUse", "btnCSPUse", "btnCDUse", "btnReInputNotUse");
                Assert.Equal("U U U N", Ui.Options(f));
                Ui.Click(f, "btnCSPNotUse", "btnCDNotUse", "btnReInputUse");
                Assert.Equal("U N N U", Ui.Options(f));
            }));
        }

        [Fact]
        public void SaveWithTheRightPasswordInsertsThenUpdates()
        {
            Ui.Store();
            // The second of slack covers the stored time keeping only whole seconds. A save at
            // 10:00:05.7 is stored as 10:00:05, which is earlier than the save itself but later
            // than a start at 10:00:04.7.
            DateTime before = DateTime.Now.AddSeconds(-1);
            Ui.Run(new frmSettingPLC("tester"),
                Ui.On<frmSettingPLC>(f =>
                {
                    Ui.Type(f, "txtIPAddress", "127.0.0.3");
                    Ui.Type(f, "txtPort", "9600");
                    Ui.Type(f, "txtProcessNo", "P02");
                    // Save opens the password dialog modally, and the click returns only after it
                    // closes. Run counts this step as taken first, so the dialog and message steps
                    // that follow answer it meanwhile.
                    Ui.Click(f, "btnTUse", "btnCSPUse", "btnCDNotUse", "btnReInputUse", "btnSave");
                }),
                Ui.On<frmInputPassword>(f => { Ui.Type(f, "txtPassword", "1234"); Ui.Click(f, "btnOK"); }),
                Ui.Message(Saved),
                Ui.On<frmSettingPLC>(f =>
                {
                    AssertStored("127.0.0.3", "9600", true, true, false, "P02", true);
                    Ui.Type(f, "txtPort", "9601");
                    // The second save must update the inserted row, not add another, because
                    // AssertStored requires exactly one row.
                    Ui.Click(f, "btnCSPNotUse", "btnCDUse", "btnReInputNotUse", "btnSave");
                }),
                Ui.On<frmInputPassword>(f => { Ui.Type(f, "txtPassword", "1234"); Ui.Click(f, "btnOK"); }),
                Ui.Message(Saved));
            AssertStored("127.0.0.3", "9601", true, false, true, "P02", false);
            DataRow row = Ui.Stored().Rows[0];
            Assert.Equal("tester", row["UPDATE_USER"]);
            DateTime saved = DateTime.ParseExact(row["UPDATE_DATE"] + "" + row["UPDATE_TIME"], "yyyyMMddHHmmss", CultureInfo.InvariantCulture);
            Assert.InRange(saved, before, DateTime.Now);
        }

        [Fact]
        public void SaveRefusedKeepsTheTableAndShowsItAgain()
        {
            Ui.Store("127.0.0.2", "8501", true, false, true, "P01", false);
            Ui.Run(new frmSettingPLC("tester"),
                Ui.On<frmSettingPLC>(f =>
                {
                    // A refused save must leave the table untouched, and the form must show the
                    // stored values again, dropping both the typed port and the re-input click.
                    Ui.Type(f, "txtPort", "9999");
                    Ui.Click(f, "btnReInputUse", "btnSave");
                }),
                Ui.On<frmInputPassword>(f => { Ui.Type(f, "txtPassword", "0000"); Ui.Click(f, "btnOK"); }),
                Ui.Message(WrongPassword),
                Ui.On<frmInputPassword>(f => Ui.Click(f, "btnClose")),
                Ui.On<frmSettingPLC>(f =>
                {
                    Assert.Equal(new[] { "127.0.0.2", "8501", "P01" }, Ui.Texts(f));
                    Assert.Equal("U N U N", Ui.Options(f));
                }));
            AssertStored("127.0.0.2", "8501", true, false, true, "P01", false);
        }

        [Fact]
        public void CloseClosesTheWindow()
        {
            Ui.Store();
            Assert.True(Ui.Run(new frmSettingPLC("tester"), Ui.On<frmSettingPLC>(f => Ui.Click(f, "btnClose"))));
        }

        [Fact]
        public void PasswordDialogConfirmsOnlyTheRightPassword()
        {
            // The flag starts true, so the check inside can pass only if Load reset it. The
            // prefilled 999 is rejected on the first OK.
            frmSettingPLC.blConfirm = true;
            Assert.True(Ui.Run(new frmInputPassword("999"),
                Ui.On<frmInputPassword>(f => Ui.Click(f, "btnOK")),
                Ui.Message(WrongPassword),
                Ui.On<frmInputPassword>(f =>
                {
                    Assert.False(frmSettingPLC.blConfirm);
                    Ui.Type(f, "txtPassword", "1234");
                    Ui.Click(f, "btnOK");
                })));
            Assert.True(frmSettingPLC.blConfirm);
        }

        [Fact]
        public void StartKeepsTheWindowOpen()
        {
            Ui.Store();
            // A program that exits within five seconds failed to keep its window up. One still
            // running is killed and counts as a pass.
            using (Process program = Process.Start(new ProcessStartInfo("mono", "PackingControlSystem.exe") { UseShellExecute = false }))
            {
                bool exited = program.WaitForExit(5000);
                if (!exited)
                {
                    program.Kill();
                }
                Assert.False(exited);
            }
        }

        static void AssertStored(string ip, string port, bool traceability, bool skipProcess, bool duplicate, string processNo, bool reInput)
        {
            DataTable dt = Ui.Stored();
            Assert.Equal(1, dt.Rows.Count);
            // The columns are compared by position, so the table's first seven columns must come
            // in this order.
            Assert.Equal(new object[] { ip, port, traceability, skipProcess, duplicate, processNo, reInput }, dt.Rows[0].ItemArray.Take(7));
        }
    }
}
