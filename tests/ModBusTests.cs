using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ConfigHelp;
using ModBus温湿度管理软件;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The serial sensor stand-in on a socat pty pair whose program end is /dev/ttyUSB0.
    /// The test run has the ioctl shim preloaded (build.sh).
    /// </summary>
    public class SensorFixture : IDisposable
    {
        readonly Process socat, sensors;

        public SensorFixture()
        {
            // raw,echo=0 on both ends passes bytes unchanged and unechoed, and the two links give
            // fixed paths for the program end and the sensor end.
            socat = Process.Start(new ProcessStartInfo("socat", "pty,raw,echo=0,link=/dev/ttyUSB0 pty,raw,echo=0,link=/tmp/modbus-test-sensors") { UseShellExecute = false });
            // The sensor-end link appears only once socat is up, so the script starts after it
            // exists.
            LibraryTests.WaitFor(() => File.Exists("/tmp/modbus-test-sensors"));
            // Address 7 answers -10.5 and 60.2, and address 12 answers 30.1 and 55.5; the tests
            // expect every other address to stay silent.
            sensors = Process.Start(new ProcessStartInfo("python3", $"\"{DeviceFixture.Root}/stubs/sensors.py\" /tmp/modbus-test-sensors 7=-10.5,60.2 12=30.1,55.5")
            { UseShellExecute = false, RedirectStandardOutput = true });
            // Blocks until the script prints its first line, so no form opens the port before the
            // script has started.
            sensors.StandardOutput.ReadLine();
        }

        public void Dispose()
        {
            sensors.Kill();
            socat.Kill();
        }
    }

    public class ModBusTests : IClassFixture<SensorFixture>
    {
        // As on Windows under a debugger: a control touched from another thread throws.
        public ModBusTests()
        {
            // The flag is static, so it holds for every form created afterwards in the process.
            Control.CheckForIllegalCrossThreadCalls = true;
        }

        static T Field<T>(FrmMain form, string name)
        {
            // Reads a private instance field of FrmMain by name. GetField returns null for a wrong
            // name, and GetValue then throws.
            return (T)typeof(FrmMain).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        static void Pump(Func<bool> condition, int milliseconds = 10000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition() && watch.ElapsedMilliseconds < milliseconds)
            {
                // DoEvents runs queued Invoke calls from worker threads on this thread while it
                // waits, which WaitFor's plain sleep would leave blocked.
                Application.DoEvents();
                Thread.Sleep(20);
            }
            Assert.True(condition());
        }

        /// <summary>
        /// Hands every modal window (message box or dialog) that opens while the test runs to action.
        /// </summary>
        static System.Windows.Forms.Timer OnModal(Action<Form> action)
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // ToList copies the set first, because the action closes forms and would change
                // OpenForms during enumeration.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    action(f);
            };
            timer.Start();
            // Returned so callers dispose it with using, which stops the ticks when the block
            // ends.
            return timer;
        }

        static void Run(Action<FrmMain> test)
        {
            FrmMain form = new FrmMain();
            form.Show();
            try
            {
                test(form);
            }
            finally
            {
                // Runs even when an assertion fails, so threads end and the port is released for
                // the next test.
                Close(form);
            }
        }

        // An abort that the receive thread takes while waiting for a reply ends in CloseSerialPort,
        // whose Invoke needs this thread to pump before the thread can end.
        static void Close(FrmMain form)
        {
            // Read before Close, because the closing test shows the field is set to null once the
            // form closes.
            Thread recThread = Field<Thread>(form, "recThread");
            form.Close();
            // A null thread covers a form whose port was never opened.
            Pump(() => recThread == null || !recThread.IsAlive);
        }

        static void OpenPort(FrmMain form, string readTime)
        {
            // Set before the click so that opening the port takes this value.
            Field<TextBox>(form, "tbReadTime").Text = readTime;
            Field<ComboBox>(form, "cmbPortName").SelectedItem = "/dev/ttyUSB0";
            Field<Button>(form, "butPortCtl").PerformClick();
            // The port is the static one in CModbus, so this also checks what ModBusRTU_Read will
            // write to.
            Assert.True(CModbus.serialPort.IsOpen);
        }

        [Fact]
        public void Start_CaptionsThirtyPanelsFromTheConfig()
        {
            Run(form =>
            {
                List<GroupBox> panels = Field<List<GroupBox>>(form, "gbList");
                Assert.Equal(30, panels.Count);
                // A caption is the configured name plus a full-width colon; Address1 to Address30
                // hold 1 to 30 here.
                Assert.Equal("1：", panels[0].Text);
                Assert.Equal("30：", panels[29].Text);
            });
        }

        [Fact]
        public void Refresh_ListsThePortsInReverse()
        {
            Run(form =>
            {
                Field<Button>(form, "butUpdatePort").PerformClick();
                Assert.Equal(SerialPort.GetPortNames().Reverse(), Field<ComboBox>(form, "cmbPortName").Items.Cast<string>());
            });
        }

        [Fact]
        public void PortControl_ShowsOpenErrorsOpensAndCloses()
        {
            Run(form =>
            {
                int messages = 0;
                using (OnModal(f => { messages++; f.Close(); }))
                {
                    // A port that was listed but can no longer be opened.
                    ComboBox ports = Field<ComboBox>(form, "cmbPortName");
                    // Add returns the new item's index, so the item is selected at once.
                    ports.SelectedIndex = ports.Items.Add("/dev/ttyNONE");
                    Field<Button>(form, "butPortCtl").PerformClick();
                }
                // The failed open raised exactly one message box and left the port closed.
                Assert.Equal(1, messages);
                Assert.False(CModbus.serialPort.IsOpen);

                OpenPort(form, "150");
                // Opening sets 9600 baud, turns on auto mode and switches the button caption.
                Assert.Equal(9600, CModbus.serialPort.BaudRate);
                Assert.True(Field<CheckBox>(form, "cbAutoMode").Checked);
                Assert.Equal("关闭串口", Field<Button>(form, "butPortCtl").Text);

                Field<Button>(form, "butPortCtl").PerformClick();
                // Pumped because closing can wait on work sent to this thread.
                Pump(() => !CModbus.serialPort.IsOpen);
                Assert.Null(Field<Thread>(form, "readThread"));
                Assert.Equal("打开串口", Field<Button>(form, "butPortCtl").Text);
            });
        }

        [Fact]
        public void Acquisition_ShowsReadingsMarksSilentPanelsAndBlanksUnpolledOnes()
        {
            Run(form =>
            {
                Field<TextBox>(form, "tbStartAddress").Text = "5";
                Field<TextBox>(form, "tbEndAddress").Text = "20";
                OpenPort(form, "50");
                List<Label> temp = Field<List<Label>>(form, "Temp");
                List<Label> humidity = Field<List<Label>>(form, "Humidity");

                // Address 7 is panel 2 and address 12 panel 7; addresses 5..20 fill panels 0..15.
                Pump(() => temp[2].Text == "-10.5" && temp[7].Text == "30.1" && temp[0].ForeColor == Color.Red && temp[16].Text == "-");
                Assert.Equal("60.2", humidity[2].Text);
                Assert.Equal(Color.Black, temp[2].ForeColor);
                // Panel 15 is address 20, which is polled but silent, so it turns red like panel 0
                // (address 5).
                Assert.Equal(Color.Red, temp[15].ForeColor);
                // Panel 29 is past the 16 polled addresses, so it is blanked like panel 16.
                Assert.Equal("-", humidity[29].Text);
            });
        }

        [Fact]
        public void AddressSettings_FallBackToWhatCModbusPolls()
        {
            Run(form =>
            {
                TextBox start = Field<TextBox>(form, "tbStartAddress");
                TextBox end = Field<TextBox>(form, "tbEndAddress");
                int messages = 0;
                using (OnModal(f => { messages++; f.Close(); }))
                {
                    end.Text = "20";
                    start.Text = "a";
                    // Non-numeric text falls back to 1, and CModbus.startAddress follows the box.
                    Assert.Equal("1", start.Text);
                    Assert.Equal(1, CModbus.startAddress);

                    start.Text = "60";
                    end.Text = "80";
                    start.Text = "300";
                    // 300 is refused, and with end at 80 the start becomes 80 - 29 = 51, so the 30
                    // panels still end at 80.
                    Assert.Equal("51", start.Text);
                    Assert.Equal(51, CModbus.startAddress);

                    // The 30 panels hold start to start + 29, whichever box moves.
                    end.Text = "81";
                    // 51 to 81 would need 31 panels, so end falls back to 51 + 29 = 80.
                    Assert.Equal("80", end.Text);
                    start.Text = "5";
                    // Moving start down to 5 pulls end to 5 + 29 = 34.
                    Assert.Equal("34", end.Text);
                    Assert.Equal(34, CModbus.endAddress);

                    end.Text = "x";
                    // A non-numeric end keeps the last accepted value.
                    Assert.Equal("34", end.Text);
                    end.Text = "300";
                    // An end too far above start is refused as well, and CModbus.endAddress stays
                    // 34.
                    Assert.Equal("34", end.Text);
                    Assert.Equal(34, CModbus.endAddress);
                }
                Assert.Equal(6, messages);
            });
        }

        [Fact]
        public void TimedSave_WritesTheKeptReadingsToTheWorkbook()
        {
            Run(form =>
            {
                TextBox saveTime = Field<TextBox>(form, "txtSaveTime");
                saveTime.Text = "";
                // An empty save interval falls back to 1.
                Assert.Equal("1", saveTime.Text);
                // Started from another folder, the program still makes the folder where it saves.
                Directory.SetCurrentDirectory(Path.GetTempPath());
                // Separators in the form's path are turned into / for the Linux file calls.
                string path = Field<string>(form, "path").Replace('\\', '/');
                // Deleting the folder first makes the save have to create it again.
                if (Directory.Exists(Path.GetDirectoryName(path)))
                    Directory.Delete(Path.GetDirectoryName(path), true);
                // Enough kept readings that new ones arrive while a save writes them.
                List<TemperatureAndHumidityRecording> kept = Field<List<TemperatureAndHumidityRecording>>(form, "recordingList");
                for (int i = 0; i < 10000; i++)
                    kept.Add(new TemperatureAndHumidityRecording { DevAddr = 1, TempVal = "0.0", HumidityVal = "0.0", RecordDt = "" });
                // Addresses 7 to 12 include both answering sensors.
                Field<TextBox>(form, "tbStartAddress").Text = "7";
                Field<TextBox>(form, "tbEndAddress").Text = "12";
                OpenPort(form, "20");
                Field<CheckBox>(form, "cktimeSave").Checked = true;

                // Waits for a non-empty workbook and for an address 12 reading among the kept
                // ones.
                Pump(() => File.Exists(path) && new FileInfo(path).Length > 0
                    && Field<List<TemperatureAndHumidityRecording>>(form, "recordingList").Any(r => r.DevAddr == 12));
                // Leaves time for another timed save after the address 12 reading has been kept.
                Thread.Sleep(1500);
                using (FileStream stream = File.OpenRead(path))
                {
                    NPOI.SS.UserModel.ISheet sheet = new NPOI.XSSF.UserModel.XSSFWorkbook(stream).GetSheetAt(0);
                    // Row 1 holds the headers, so data rows run from index 2 to LastRowNum; for
                    // example LastRowNum 5 gives rows 2, 3, 4 and 5.
                    Assert.Equal("设备地址", sheet.GetRow(1).GetCell(0).StringCellValue);
                    List<string> rows = Enumerable.Range(2, sheet.LastRowNum - 1).Select(i => sheet.GetRow(i))
                        .Select(r => r.GetCell(0).StringCellValue + " " + r.GetCell(1).StringCellValue + " " + r.GetCell(2).StringCellValue).ToList();
                    // Each row's first three cells are read as strings: address, temperature,
                    // humidity.
                    Assert.Contains("7 -10.5 60.2", rows);
                    Assert.Contains("12 30.1 55.5", rows);
                }
            });
        }

        [Fact]
        public void DeviceManagement_SavesNamesThatThePanelsShow()
        {
            Run(form =>
            {
                try
                {
                    using (OnModal(f =>
                    {
                        // Renames the dialog's first text box, Address1, and clicks its first
                        // button.
                        f.Controls.OfType<TextBox>().First().Text = "温室A";
                        f.Controls.OfType<Button>().First().PerformClick();
                    }))
                    {
                        // The handler is private, so it is invoked by reflection with a null
                        // sender.
                        form.GetType().GetMethod("DeviceMana_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
                    }
                    // The panel caption picks up the new name once the dialog has closed.
                    Assert.Equal("温室A：", Field<List<GroupBox>>(form, "gbList")[0].Text);
                    // Checks the saved config file itself, not only what the form shows.
                    Assert.Contains("value=\"温室A\"", File.ReadAllText(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile));
                }
                finally
                {
                    // Restores Address1 to 1, the caption the startup test expects.
                    ConfigHelper.SetAppConfig("Address1", "1");
                }
            });
        }

        [Fact]
        public void CallWe_HandsTheShopLinkToXdgOpen()
        {
            string bin = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(bin);
            // A stub xdg-open that writes its first argument to a file named url in its own
            // folder.
            File.WriteAllText(bin + "/xdg-open", "#!/bin/sh\necho \"$1\" > \"$(dirname \"$0\")/url\"\n");
            Process.Start("chmod", "+x " + bin + "/xdg-open").WaitForExit();
            // Prepended so that OpenLink's xdg-open finds the stub first; PATH stays changed for
            // the rest of the process.
            Environment.SetEnvironmentVariable("PATH", bin + ":" + Environment.GetEnvironmentVariable("PATH"));
            Run(form =>
            {
                Field<ToolStripButton>(form, "CallWe").PerformClick();
                Pump(() => File.Exists(bin + "/url"));
                // The trailing newline comes from echo.
                Assert.Equal("https://shop.example/\n", File.ReadAllText(bin + "/url"));
            });
        }

        [Fact]
        public void Closing_StopsTheThreadsAndClosesThePort()
        {
            FrmMain form = new FrmMain();
            form.Show();
            OpenPort(form, "50");
            // With timed save on as well, closing must end both threads and close the port.
            Field<CheckBox>(form, "cktimeSave").Checked = true;
            Close(form);
            Assert.False(CModbus.serialPort.IsOpen);
            Assert.Null(Field<Thread>(form, "recThread"));
            Assert.Null(Field<Thread>(form, "saveLogThread"));
        }

        [Fact]
        public void Crc16_MatchesTheModbusCheckOfAReadRequest()
        {
            // A function 3 request to slave 1 for 2 registers from 0. The CRC 0x0BC4 goes on the
            // wire as C4 0B.
            Assert.Equal(0x0BC4, CModbus.CRC16(new byte[] { 1, 3, 0, 0, 0, 2 }, 6));
        }
    }
}
