/*
 * Runs the main window of a serial Modbus RTU monitor. It polls a range of up to 30 slave
 * addresses for temperature and humidity and shows each reading in one of 30 panels. Opening the
 * port checks the collect box, which starts three background loops. One sends a read request to
 * each address in turn. One reads replies, checks their CRC and writes the values into the panel
 * at index address minus start address. One counts missed replies per panel and turns stale panels
 * red. With timed saving on, accepted replies also go into a list that a fourth loop rewrites to
 * one .xlsx file per program start.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using UpgradeFirwareAndThreadManagementLib;
using System.Diagnostics;
using ConfigHelp;

namespace ModBus温湿度管理软件
{
    public partial class FrmMain : Form
    {
        const bool debugFlag = false;
        /// <summary>
        /// Shared by the UI thread, which adds to it, and the save thread, which copies it. Both
        /// take a lock on the list itself.
        /// </summary>
        List<TemperatureAndHumidityRecording> recordingList = new List<TemperatureAndHumidityRecording>();

        #region 设备数据存储文件路径初始化

        /// <summary>
        /// Set once in Form1_Load to a timestamped file name, so every save during one run
        /// overwrites the same workbook.
        /// </summary>
        string path = string.Empty; 

        #endregion

        public FrmMain()
        {
            // The designer call must come first, because the lists below hold references to the
            // labels and group boxes it creates.
            InitializeComponent();

            #region 初始化温度/湿度显示文本框

            // List order is the panel order: entry i is panel i+1, and receivers index it with
            // device address minus start address.
            Temp.Add(laTemp1);
            Temp.Add(laTemp2);
            Temp.Add(laTemp3);
            Temp.Add(laTemp4);
            Temp.Add(laTemp5);
            Temp.Add(laTemp6);
            Temp.Add(laTemp7);
            Temp.Add(laTemp8);
            Temp.Add(laTemp9);
            Temp.Add(laTemp10);
            Temp.Add(laTemp11);
            Temp.Add(laTemp12);
            Temp.Add(laTemp13);
            Temp.Add(laTemp14);
            Temp.Add(laTemp15);
            Temp.Add(laTemp16);
            Temp.Add(laTemp17);
            Temp.Add(laTemp18);
            Temp.Add(laTemp19);
            Temp.Add(laTemp20);
            Temp.Add(laTemp21);
            Temp.Add(laTemp22);
            Temp.Add(laTemp23);
            Temp.Add(laTemp24);
            Temp.Add(laTemp25);
            Temp.Add(laTemp26);
            Temp.Add(laTemp27);
            Temp.Add(laTemp28);
            Temp.Add(laTemp29);
            Temp.Add(laTemp30);

            // Built in the same order as Temp, so one index reaches both values of a panel.
            Humidity.Add(laH1);
            Humidity.Add(laH2);
            Humidity.Add(laH3);
            Humidity.Add(laH4);
            Humidity.Add(laH5);
            Humidity.Add(laH6);
            Humidity.Add(laH7);
            Humidity.Add(laH8);
            Humidity.Add(laH9);
            Humidity.Add(laH10);
            Humidity.Add(laH11);
            Humidity.Add(laH12);
            Humidity.Add(laH13);
            Humidity.Add(laH14);
            Humidity.Add(laH15);
            Humidity.Add(laH16);
            Humidity.Add(laH17);
            Humidity.Add(laH18);
            Humidity.Add(laH19);
            Humidity.Add(laH20);
            Humidity.Add(laH21);
            Humidity.Add(laH22);
            Humidity.Add(laH23);
            Humidity.Add(laH24);
            Humidity.Add(laH25);
            Humidity.Add(laH26);
            Humidity.Add(laH27);
            Humidity.Add(laH28);
            Humidity.Add(laH29);
            Humidity.Add(laH30);

            #endregion

            #region 初始化gbList

            // Also in panel order; InitGroupBox titles entry i from the config key Address(i+1).
            gbList.Add(gb1);
            gbList.Add(gb2);
            gbList.Add(gb3);
            gbList.Add(gb4);
            gbList.Add(gb5);
            gbList.Add(gb6);
            gbList.Add(gb7);
            gbList.Add(gb8);
            gbList.Add(gb9);
            gbList.Add(gb10);
            gbList.Add(gb11);
            gbList.Add(gb12);
            gbList.Add(gb13);
            gbList.Add(gb14);
            gbList.Add(gb15);
            gbList.Add(gb16);
            gbList.Add(gb17);
            gbList.Add(gb18);
            gbList.Add(gb19);
            gbList.Add(gb20);
            gbList.Add(gb21);
            gbList.Add(gb22);
            gbList.Add(gb23);
            gbList.Add(gb24);
            gbList.Add(gb25);
            gbList.Add(gb26);
            gbList.Add(gb27);
            gbList.Add(gb28);
            gbList.Add(gb29);
            gbList.Add(gb30);


            #endregion
        }

        /// <summary>
        /// 替换文本框的值
        /// </summary>
        /// <param name="Address">要替换的值</param>
        private void THDisplay(int Address,  double T, double H)
        {
            //在非UI线程更改UI线程的方法，加如下代码后当前进程中一段代码交给UI线程执行
            this.Invoke(new EventHandler((e, l) =>
                {
                    // The start address is read back from the text box on the UI thread. With
                    // start 5 and Address 7, index 2 updates laTemp3 and laH3. A value outside the
                    // 30 panels makes the list indexer throw.
                    int sAddress = Convert.ToInt32(tbStartAddress.Text);
                    // This callback formats with two decimals, while ModbusRecThread formats with
                    // one.
                    Temp[Address - sAddress].Text = T.ToString("F2");
                    Humidity[Address - sAddress].Text = H.ToString("F2");
                }
                ));
        }

        #region 初始化Lable显示的0-30文本

        /// <summary>
        /// 初始界面显示文字
        /// </summary>
        List<Label> Temp = new List<Label>();
        /// <summary>
        /// Parallel to Temp, one humidity label per panel.
        /// </summary>
        List<Label> Humidity = new List<Label>();
        /// <summary>
        /// Group boxes whose titles come from the app config, one per panel.
        /// </summary>
        List<GroupBox> gbList = new List<GroupBox>();

        #endregion      

        #region 声明线程对象
        /// <summary>
        /// 发送线程对象
        /// </summary>
        Thread readThread = null;
        /// <summary>
        /// 接收线程对象
        /// </summary>
        Thread recThread = null;
        /// <summary>
        /// 设备超时扫描线程
        /// </summary>
        Thread timeroutThread = null;

        /// <summary>
        /// Miss counter per panel, reset to 0 by the receive loop and incremented by the timeout
        /// loop. Its 30 entries match the 30 panels.
        /// </summary>
        byte[] timerout = new byte[30];

        /// <summary>
        /// 数据落地存储线程
        /// </summary>
        Thread saveLogThread = null;

        #endregion

        private void Form1_Load(object sender, EventArgs e)
        {
            // Index 0 is the first "9600" in the baud list.
            cmbPortBaud.SelectedIndex = 0;
            // Fills the port list on start-up by running the same handler as the refresh button.
            this.butUpdatePort.PerformClick();

            // Seeds the shared range from the designer defaults (1 and 30) before any TextChanged
            // validation has run.
            CModbus.startAddress = Convert.ToInt32(tbStartAddress.Text);
            CModbus.endAddress = Convert.ToInt32(tbEndAddress.Text);

            // Lets CModbus push readings to the panels through THDisplay, which marshals onto the
            // UI thread.
            CModbus.THDisplay = THDisplay;

            InitGroupBox();

            #region 初始存储文件路径

            string fileDir = System.AppDomain.CurrentDomain.BaseDirectory + "温湿度记录\\";

            #region 文件路径计算函数            

            // The timestamp is taken to the second, so each program start gets its own workbook in
            // the 温湿度记录 folder.
            string fileName = "温湿度记录_" + DateTime.Now.ToString("yyyyMMddHHmmss") +".xlsx";

            path = fileDir + fileName;

            #endregion

            #endregion

        }

        private void InitGroupBox()
        {
            for (int i = 0; i < gbList.Count; i++)
            {
                // Panel i+1 is titled with the config value for "Address" + (i+1) followed by a
                // full-width colon. The panel number shown by the designer is replaced.
                gbList[i].Text = ConfigHelper.GetAppConfig("Address" + (i + 1)) + "：";
            }
        }

        private void butPortCtl_Click(object sender, EventArgs e)
        {
            // The same button opens or closes the port, depending on its current state.
            if (CModbus.serialPort.IsOpen == false)
            {
                CModbus.serialPort.PortName = this.cmbPortName.Text;
                CModbus.serialPort.BaudRate = Convert.ToInt32(this.cmbPortBaud.Text);
                CModbus.serialPort.StopBits = System.IO.Ports.StopBits.One;

                try
                {
                    // On failure the message is shown and the method returns before the collect
                    // box is enabled, so no threads start.
                    CModbus.serialPort.Open();
                }
                catch (Exception exc)
                {
                    MessageBox.Show(exc.Message);
                    return;
                }
                cbAutoMode.Enabled = true;
                // Checking the box fires cbAutoMode_CheckedChanged. It only starts the threads
                // because the port is already open at this point.
                cbAutoMode.Checked = true;
                cktimeSave.Enabled = true;

                this.butPortCtl.Text = "关闭串口";
            }
            else//关闭串口
            {
                CloseSerialPort();
            }
        }

        private void CloseSerialPort()//关闭串口
        {
            // Runs through Invoke so the receive thread can also call it. Unchecking both boxes
            // fires their handlers, which abort the worker threads.
            this.Invoke(new EventHandler((e, l) =>
            {
                cktimeSave.Checked = false;
                cktimeSave.Enabled = false;
                cbAutoMode.Checked = false;
                cbAutoMode.Enabled = false;
                CModbus.serialPort.Close();
                this.butPortCtl.Text = "打开串口";
            }));
        }

        private void ModbusReadThread()
        {
            while (true)
            {
                try
                {
                    // The range is sampled once per pass, so a change takes effect on the next
                    // sweep.
                    int startAddress = CModbus.startAddress;
                    int endAddress = CModbus.endAddress;

                    // The interval is read through Invoke because the text box belongs to the UI
                    // thread. A non-numeric value throws, and the whole pass is retried by the
                    // outer loop.
                    int sleepTime = Convert.ToInt32((string)this.Invoke(new Func<string>(() => tbReadTime.Text)));

                    for (int i = startAddress; i <= endAddress; i++)
                    {
                        //处理线程安全的问题
                        lock (CModbus.crclock)
                        {
                            // Sends function 0x03 (read holding registers) for two registers from
                            // 0 to slave i. The lock is the same one the receive loop holds while
                            // computing a CRC.
                            CModbus.ModBusRTU_Read((byte)i, 0x03, 0x0000, 0x0002);
                        }
                        // One request per interval. With 30 addresses at 150 ms, a full sweep
                        // takes about 4.5 s.
                        Thread.Sleep(sleepTime);
                    }
                }
                catch (Exception exc)
                {
                    Debug.Print("ModbusReadThread:" + exc.Message);
                }

            }
        }

        private void ModbusTimeroutThread()
        {
            while (true)
            {
                try
                {
                    // With the range 1..30, addressCount is 30, so every panel is inside the
                    // polled range.
                    int addressCount = CModbus.endAddress - CModbus.startAddress + 1;

                    // Half a sweep: 30 addresses × 150 ms / 2 = 2250 ms between counter
                    // increments.
                    int sleepTime = addressCount * Convert.ToInt32((string)this.Invoke(new Func<string>(() => tbReadTime.Text)));

                    sleepTime /= 2;

                    Thread.Sleep(sleepTime);
                    for (int i = 0; i < 30; i++)
                    {
                        if (i < addressCount)
                        {
                            // Without a reply the counter reaches 3 after three waits, about 6.75
                            // s at the numbers above.
                            timerout[i]++;
                            if (timerout[i] >= 3)
                            {
                                this.Invoke(new EventHandler((e, l) =>
                                {
                                    // Only the colour changes here; the last value stays visible.
                                    // The receive loop turns the labels black again.
                                    Humidity[i].ForeColor = Color.Red;
                                    Temp[i].ForeColor = Color.Red;
                                }
                                ));
                            }
                        }
                        else
                        {
                            // Panels past the polled range show "-" on every pass, so values left
                            // from an older, wider range are cleared.
                            this.Invoke(new EventHandler((e, l) =>
                            {
                                Humidity[i].Text = "-";
                                Temp[i].Text = "-";
                            }
                            ));

                        }

                    }

                }
                catch (Exception exc)
                {
                    Debug.Print("ModbusTimeroutThread:" + exc.Message);
                }

            }
        }



        private void ModbusRecThread()
        {
            while (true)
            {
                try
                {
                    // Half the poll interval, e.g. 150 → 75 ms, is waited after the first byte
                    // arrives so the rest of the frame can come in.
                    int sleepTime = Convert.ToInt32((string)this.Invoke(new Func<string>(() => tbReadTime.Text))) / 2;


                    ushort crc;
                    try
                    {
                        // Spins until data arrives. Reading BytesToRead on a closed port throws,
                        // which is caught below.
                        while (CModbus.serialPort.BytesToRead == 0)
                        {

                        }
                    }
                    catch (Exception exc)
                    {
                        Debug.Print("异常位置：ModbusRecThread，异常信息：" + exc.Message);
                        // Closes the port only while collecting was on. The loop then continues.
                        if (IsAUTO) CloseSerialPort();
                        continue;
                    }

                    Thread.Sleep(sleepTime);

                    // Takes everything buffered at this moment as one frame.
                    byte[] buf = new byte[CModbus.serialPort.BytesToRead];

                    CModbus.serialPort.Read(buf, 0, buf.Length);

                    //处理线程安全的问题
                    lock (CModbus.crclock)
                    {
                        // The CRC covers all bytes but the last two. It uses the shared lock
                        // because the send loop calls CModbus under the same lock.
                        crc = CModbus.CRC16(buf, buf.Length - 2);
                    }

                    //crc校验
                    if (crc != buf[buf.Length - 2] + buf[buf.Length - 1] * 256) continue;

                    //接收是否是ID库里的ID                       
                    if (buf[0] < CModbus.startAddress || buf[0] > CModbus.endAddress) continue;

                    // Maps the address to a panel: start 1 and slave 5 give index 4, panel 5.
                    int cIndex = buf[0] - CModbus.startAddress;

                    if (cbAutoMode.Checked)
                    {
                        // A valid reply resets the miss counter and restores black text.
                        timerout[cIndex] = 0;
                        this.Invoke(new EventHandler((e, l) =>
                        {
                            Humidity[cIndex].ForeColor = Color.Black;
                            Temp[cIndex].ForeColor = Color.Black;
                        }
                        ));
                    }

                    this.Invoke(new EventHandler((e, l) =>
                    {
                        //红外温度
                        short shortData = (short)(buf[3] * 256 + buf[4]);

                        // Bytes 3–4 hold the first register, high byte first. It is cast to a
                        // signed short and divided by 10: 0x00FA gives "25.0" and 0xFF9C gives
                        // "-10.0".
                        Temp[cIndex].Text = (Convert.ToDouble(shortData) / 10.0).ToString("F1");

                        //湿度
                        shortData = (short)(buf[5] * 256 + buf[6]);

                        // Bytes 5–6 hold the second register, decoded the same way.
                        Humidity[cIndex].Text = (Convert.ToDouble(shortData) / 10.0).ToString("F1");

                        // Readings are kept only while timed save is on. The list is only added to
                        // here, on the UI thread, and is never cleared, so each save writes
                        // everything kept so far. The save thread copies it under the same lock.
                        if (cktimeSave.Checked)
                        {
                            TemperatureAndHumidityRecording thr = new TemperatureAndHumidityRecording();
                            thr.DevAddr = buf[0];
                            thr.TempVal = (Convert.ToDouble((short)(buf[3] * 256 + buf[4])) / 10.0).ToString("F1");
                            thr.HumidityVal = (Convert.ToDouble((short)(buf[5] * 256 + buf[6])) / 10.0).ToString("F1");
                            // Millisecond timestamp, so rows taken within the same second can
                            // still be told apart.
                            thr.RecordDt = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss fff");
                            lock (recordingList)
                            {
                                recordingList.Add(thr);
                            }
                        }
                    }
                    ));
                }
                catch (Exception exc)
                {
                    Debug.Print("ModbusRecThread:" + exc.Message);
                }

            }
        }

        /// <summary>
        /// 定时保存采集的数据（多线程）
        /// </summary>
        private void SaveLogThread()
        {
            while (true)
            {
                try
                {
                    // Waits the save interval in seconds, read from the UI thread each cycle, e.g.
                    // "1" waits 1000 ms.
                    Thread.Sleep(Convert.ToInt32((string)this.Invoke(new Func<string>(() => txtSaveTime.Text))) * 1000);
                    List<TemperatureAndHumidityRecording> list;
                    lock (recordingList)
                    {
                        // The copy is taken under the lock, so the receive loop can keep adding
                        // while the workbook is built.
                        list = new List<TemperatureAndHumidityRecording>(recordingList);
                    }
                    ExportListToExcel(list);
                }
                catch (Exception exc)
                {
                    Debug.Print("异常位置：SaveLogThread，异常消息：" + exc.Message);
                }
            }
        }
        //默认字体
        private NPOI.SS.UserModel.IFont GetDefaultFont(NPOI.SS.UserModel.IWorkbook workBook)
        {
            // Creates a new font inside the given workbook on each call; callers set size and
            // weight on their own instance.
            NPOI.SS.UserModel.IFont font = workBook.CreateFont();
            font.FontName = "Arial";
            return font;
        }

        /// <summary>
        /// 写入数据到Excel
        /// </summary>
        /// <param name="list">数据源</param>
        private void ExportListToExcel(List<TemperatureAndHumidityRecording> list)
        {
            //创建一个文档
            NPOI.XSSF.UserModel.XSSFWorkbook workBook = new NPOI.XSSF.UserModel.XSSFWorkbook();
            //创建第一行的样式
            NPOI.SS.UserModel.ICellStyle oneRowStyle = workBook.CreateCellStyle();
            // Header style: bold 11 pt, centred, thin borders and a solid fill.
            oneRowStyle.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Center;
            oneRowStyle.VerticalAlignment = NPOI.SS.UserModel.VerticalAlignment.Center;
            NPOI.SS.UserModel.IFont fondRow1 = GetDefaultFont(workBook);
            fondRow1.FontHeightInPoints = 11;
            fondRow1.IsBold = true;
            oneRowStyle.SetFont(fondRow1);
            oneRowStyle.BorderBottom = NPOI.SS.UserModel.BorderStyle.Thin;
            oneRowStyle.BorderLeft = NPOI.SS.UserModel.BorderStyle.Thin;
            oneRowStyle.BorderRight = NPOI.SS.UserModel.BorderStyle.Thin;
            oneRowStyle.BorderTop = NPOI.SS.UserModel.BorderStyle.Thin;
            oneRowStyle.FillPattern = NPOI.SS.UserModel.FillPattern.SolidForeground;
            oneRowStyle.FillForegroundColor = 22;
            NPOI.SS.UserModel.IFont fondRow2 = GetDefaultFont(workBook);
            fondRow2.FontHeightInPoints = 11;
            //创建第二行样式
            NPOI.SS.UserModel.ICellStyle otherRowStyle = workBook.CreateCellStyle();
            otherRowStyle.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Center;
            otherRowStyle.VerticalAlignment = NPOI.SS.UserModel.VerticalAlignment.Center;
            otherRowStyle.SetFont(fondRow2);
            otherRowStyle.BorderBottom = NPOI.SS.UserModel.BorderStyle.Thin;
            otherRowStyle.BorderLeft = NPOI.SS.UserModel.BorderStyle.Thin;
            otherRowStyle.BorderRight = NPOI.SS.UserModel.BorderStyle.Thin;
            otherRowStyle.BorderTop = NPOI.SS.UserModel.BorderStyle.Thin;
            //创建日期格式
            NPOI.SS.UserModel.ICellStyle dateStyle = workBook.CreateCellStyle();
            dateStyle.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Center;
            dateStyle.VerticalAlignment = NPOI.SS.UserModel.VerticalAlignment.Center;
            dateStyle.SetFont(fondRow2);
            dateStyle.BorderBottom = NPOI.SS.UserModel.BorderStyle.Thin;
            dateStyle.BorderLeft = NPOI.SS.UserModel.BorderStyle.Thin;
            dateStyle.BorderRight = NPOI.SS.UserModel.BorderStyle.Thin;
            dateStyle.BorderTop = NPOI.SS.UserModel.BorderStyle.Thin;
            NPOI.SS.UserModel.IDataFormat format = workBook.CreateDataFormat();
            dateStyle.DataFormat = format.GetFormat("yyyy/MM/dd");

            NPOI.SS.UserModel.ICellStyle dataformat = workBook.CreateCellStyle();
            dataformat.BorderBottom = NPOI.SS.UserModel.BorderStyle.Thin;
            dataformat.BorderLeft = NPOI.SS.UserModel.BorderStyle.Thin;
            dataformat.BorderRight = NPOI.SS.UserModel.BorderStyle.Thin;
            dataformat.BorderTop = NPOI.SS.UserModel.BorderStyle.Thin;


            NPOI.SS.UserModel.ICellStyle cellStyle = workBook.CreateCellStyle();
            cellStyle.BorderBottom = NPOI.SS.UserModel.BorderStyle.Thin;

            cellStyle.BorderLeft = NPOI.SS.UserModel.BorderStyle.Thin;

            cellStyle.BorderRight = NPOI.SS.UserModel.BorderStyle.Thin;

            cellStyle.BorderTop = NPOI.SS.UserModel.BorderStyle.Thin;
            // Uses the built-in "0.00" number format index.
            cellStyle.DataFormat = NPOI.HSSF.UserModel.HSSFDataFormat.GetBuiltinFormat("0.00");

            //创建一个Sheet
            NPOI.SS.UserModel.ISheet sheet1 = workBook.CreateSheet("设备温湿度记录");
            // Merges the title row across columns 0–3, matching the four data columns.
            sheet1.AddMergedRegion(new NPOI.SS.Util.CellRangeAddress(0, 0, 0, 4 - 1));
            NPOI.SS.UserModel.IRow sheet1Row_1 = sheet1.CreateRow(0);
            sheet1Row_1.HeightInPoints = 20;
            sheet1Row_1.CreateCell(0).SetCellValue("设备温湿度记录");
            NPOI.SS.UserModel.ICellStyle style1 = workBook.CreateCellStyle();
            style1.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Center;
            style1.VerticalAlignment = NPOI.SS.UserModel.VerticalAlignment.Center;
            NPOI.SS.UserModel.IFont fond1 = GetDefaultFont(workBook);
            fond1.FontHeightInPoints = 20;
            fond1.IsBold = true;
            style1.SetFont(fond1);
            sheet1Row_1.GetCell(0).CellStyle = style1;


            //行从0开始，列从0开始

            //创建第二行,从第2个开始
            int RowIndex_2 = 1;

            // Row 1 holds the column headings; data rows start at row 2.
            NPOI.SS.UserModel.IRow sheet1Row_2 = sheet1.CreateRow(RowIndex_2);

            sheet1Row_2.HeightInPoints = 16;

            sheet1Row_2.CreateCell(0).SetCellValue("设备地址");
            sheet1Row_2.GetCell(0).CellStyle = oneRowStyle;

            sheet1Row_2.CreateCell(1).SetCellValue("温度值");
            sheet1Row_2.GetCell(1).CellStyle = oneRowStyle;

            sheet1Row_2.CreateCell(2).SetCellValue("湿度值");
            sheet1Row_2.GetCell(2).CellStyle = oneRowStyle;

            sheet1Row_2.CreateCell(3).SetCellValue("记录时间");
            sheet1Row_2.GetCell(3).CellStyle = oneRowStyle;


            foreach (TemperatureAndHumidityRecording model in list)
            {
                // Increments before creating the row, so the first record lands on row 2, under
                // the headings.
                RowIndex_2 = RowIndex_2 + 1;
                NPOI.SS.UserModel.IRow newrow = sheet1.CreateRow(RowIndex_2);
                newrow.HeightInPoints = 16;

                // Every value, including the address, is written as text; TempVal and HumidityVal
                // are already formatted strings.
                newrow.CreateCell(0).SetCellValue(model.DevAddr.ToString());
                newrow.GetCell(0).CellStyle = otherRowStyle;

                newrow.CreateCell(1).SetCellValue(model.TempVal);
                newrow.GetCell(1).CellStyle = otherRowStyle;

                newrow.CreateCell(2).SetCellValue(model.HumidityVal);
                newrow.GetCell(2).CellStyle = otherRowStyle;

                newrow.CreateCell(3).SetCellValue(model.RecordDt);
                newrow.GetCell(3).CellStyle = otherRowStyle;
            }

            // Widths are in 1/256 of a character, so 3000 is about 11.7 characters; the time
            // column gets 8000.
            sheet1.SetColumnWidth(0, 3000);
            sheet1.SetColumnWidth(1, 3000);
            sheet1.SetColumnWidth(2, 3000);
            sheet1.SetColumnWidth(3, 8000);
            try
            {
                //写入到客户端
                using (System.IO.Stream ms = System.IO.File.OpenWrite(path))
                {
                    workBook.Write(ms);
                }
            }
            catch (Exception exc)
            {
                // Write failures, such as the file being open elsewhere, are only printed, and the
                // next cycle tries again.
                Debug.Print("异常位置：FrmOperationRecord >>>> ExportListToExcel，错误信息：{0}", exc.Message);
            }
        }

        private void butUpdatePort_Click(object sender, EventArgs e)//更新串口号
        {
            // Lists the serial port names the system currently reports.
            string[] ports = System.IO.Ports.SerialPort.GetPortNames();

            if (this.cmbPortName.Items.Count > 0) this.cmbPortName.Items.Clear();

            //倒序添加至下拉菜单中。
            for (int i = ports.Length - 1; i >= 0; i--)
            {
                // Added in reverse order, so the last name reported is listed and selected first.
                this.cmbPortName.Items.Add(ports[i]);
            }

            // With no ports found, nothing is selected and the port name stays empty.
            if (this.cmbPortName.Items.Count > 0) this.cmbPortName.SelectedIndex = 0;
        }

        private void tbStartAddress_TextChanged(object sender, EventArgs e)
        {
            // An empty box is allowed while typing; the range keeps its last value.
            if (tbStartAddress.Text == "") return;
            if (!CPublic.IsNumberic(tbStartAddress.Text))
            {
                MessageBox.Show("通讯地址必须为数值");

                // On bad input the start resets to end − 29, or to 1 when the end is below 30. An
                // end of 40 gives 11.
                int endAddress = Convert.ToInt32(tbEndAddress.Text);

                if (endAddress < 30)
                {
                    // Setting Text fires this handler again with the valid value, and that second
                    // run stores it in CModbus.
                    tbStartAddress.Text = "1";
                }
                else
                {
                    tbStartAddress.Text = (endAddress - 29).ToString();
                }
                return;
            }
            else
            {
                // 218 is the highest start whose 30-address range, 218 + 29 = 247, still fits.
                if (Convert.ToInt32(tbStartAddress.Text) > 218)
                {
                    MessageBox.Show("起始地址不能超过：" + 218);

                    int endAddress = Convert.ToInt32(tbEndAddress.Text);

                    if (endAddress < 30)
                    {
                        tbStartAddress.Text = "1";
                    }
                    else
                    {
                        tbStartAddress.Text = (endAddress - 29).ToString();
                    }

                    return;
                }

                CModbus.startAddress = Convert.ToInt32(tbStartAddress.Text);
                // A lower start can leave the end more than 29 above it, so the end is checked again.
                tbEndAddress_TextChanged(sender, e);
            }
        }

        private void tbEndAddress_TextChanged(object sender, EventArgs e)
        {
            if (tbEndAddress.Text == "") return;
            if (!CPublic.IsNumberic(tbEndAddress.Text))
            {
                MessageBox.Show("通讯地址必须为数值");
                int startAddress = Convert.ToInt32(tbStartAddress.Text);
                // Falls back to a full 30-address range from the current start. The assignment
                // also re-fires this handler.
                tbEndAddress.Text = (startAddress + 29).ToString();
                CModbus.endAddress = startAddress + 29;
                return;
            }
            else
            {
                // 247 is the highest slave address Modbus allows, and the 30 panels take at most
                // start + 29.
                int maxEndAddress = Math.Min(247, CModbus.startAddress + 29);
                // With start 10, an end of 50 exceeds 39 and is reset to 39.
                if (Convert.ToInt32(tbEndAddress.Text) > maxEndAddress)
                {
                    MessageBox.Show("结束地址不能超过：" + maxEndAddress);
                    int startAddress = Convert.ToInt32(tbStartAddress.Text);
                    tbEndAddress.Text = (startAddress + 29).ToString();
                    CModbus.endAddress = startAddress + 29;
                    return;
                }

                // Only values that passed both checks reach the shared range the threads read.
                CModbus.endAddress = Convert.ToInt32(tbEndAddress.Text);
            }
        }

        /// <summary>
        /// Read by the receive loop to decide whether a port error should close the port.
        /// </summary>
        bool IsAUTO = true;
        bool IsFirst = true;

        private void cbAutoMode_CheckedChanged(object sender, EventArgs e)
        {
            if (cbAutoMode.Checked)
            {
                // Returns without starting threads if the port is not open, e.g. when the box is
                // checked before the port opens.
                if (CModbus.serialPort == null) return;
                if (CModbus.serialPort.IsOpen == false) return;
                IsAUTO = true;

                // The send and timeout loops start and stop together, so one null check covers
                // both.
                if (readThread == null)
                {
                    readThread = new Thread(new ThreadStart(ModbusReadThread));
                    readThread.IsBackground = true;
                    readThread.Start();

                    timeroutThread = new Thread(new ThreadStart(ModbusTimeroutThread));
                    timeroutThread.IsBackground = true;
                    timeroutThread.Start();
                }

                if (recThread == null)
                {
                    recThread = new Thread(new ThreadStart(ModbusRecThread));
                    recThread.IsBackground = true;
                    recThread.Start();
                }

                // The range and interval boxes are locked while polling, because the loops read
                // them on every pass.
                tbStartAddress.Enabled = false;
                tbEndAddress.Enabled = false;
                tbReadTime.Enabled = false;
            }
            else
            {
                IsAUTO = false;
                tbStartAddress.Enabled = true;
                tbEndAddress.Enabled = true;
                tbReadTime.Enabled = true;

                if (readThread != null)
                {
                    // Aborted and nulled so the next check starts fresh threads.
                    readThread.Abort();
                    readThread = null;
                }

                if (recThread != null)
                {
                    recThread.Abort();
                    recThread = null;
                }

                if (timeroutThread != null)
                {
                    timeroutThread.Abort();
                    timeroutThread = null;
                }
            }
        }

        /// <summary>
        /// Stops all four worker loops before closing the port.
        /// </summary>
        private void FrmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            //thread end
            if (readThread != null)
            {
                readThread.Abort();
                readThread = null;
            }

            if (recThread != null)
            {
                recThread.Abort();
                recThread = null;
            }

            if (timeroutThread != null)
            {
                timeroutThread.Abort();
                timeroutThread = null;
            }

            // 关闭窗体
            if (saveLogThread != null)
            {
                saveLogThread.Abort();
                saveLogThread = null;
            }

            if(CModbus.serialPort.IsOpen)
            {
                CModbus.serialPort.Close();
            }

            Debug.Print("系统关闭。。。");
            
        }

        private void CallWe_Click(object sender, EventArgs e)
        {
            CPublic.OpenLink("https://shop.example/");
        }

        private void DeviceMana_Click(object sender, EventArgs e)
        {
            // The main window hides while the address dialog is open modally.
            this.Visible = false;
            FrmDeviceMana f = new FrmDeviceMana();
            f.ShowDialog();
            // Reloads panel titles so address names edited in the dialog show at once.
            InitGroupBox();
            this.Visible = true;
        }

        private void CreateDir(string dirName)
        {
            DirectoryInfo info = new DirectoryInfo(dirName);//创建目录信息
            // DirectoryInfo.Create is only called when the folder is missing.
            if (!info.Exists)//如果不存在该目录，即创建该目录
                info.Create();
        }

        private void cktimeSave_CheckedChanged(object sender, EventArgs e)
        {
            if (cktimeSave.Checked)
            {
                // The interval box is locked while saving, because the save loop reads it each
                // cycle.
                txtSaveTime.ReadOnly = true;

                // The folder must exist before the first File.OpenWrite on the save path.
                CreateDir(System.AppDomain.CurrentDomain.BaseDirectory + "温湿度记录");

                // Only one save loop runs at a time; unchecking aborts it and nulls the field.
                if (saveLogThread == null)
                {
                    saveLogThread = new Thread(new ThreadStart(SaveLogThread));
                    saveLogThread.IsBackground = true;
                    saveLogThread.Start();
                }
            }
            else
            {
                txtSaveTime.ReadOnly = false;

                if (saveLogThread != null)
                {
                    saveLogThread.Abort();
                    saveLogThread = null;
                }
            }
        }

        private void TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            //实现类似QQ的校验功能。           
            if (e.KeyChar != (char)8 && !char.IsDigit(e.KeyChar))//禁止输入非法字符
            {
                // Only digits and backspace (char 8) reach the box; every other key is swallowed.
                e.Handled = true;
            }
            else
            {
                if (e.KeyChar == '-' && ((TextBox)sender).Text.Length > 1)//禁止在非起始输入-字符
                {
                    e.Handled = true;
                }
            }
        }

        private void txtSaveTime_TextChanged(object sender, EventArgs e)
        {
            //保存间隔输入为空时
            if (txtSaveTime.Text == "")
            {
                // An empty interval is replaced with 1, so the save loop always finds a number to
                // convert.
                txtSaveTime.Text = "1";
            }
        }
    }
}
