/*
 * Builds a dialog of 30 label and text box pairs, each box filled from config keys Address1 to
 * Address30. Save writes every box back to its key and closes the dialog.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ConfigHelp;

namespace ModBus温湿度管理软件
{
    /// <summary>
    /// 设备地址管理：修改30个传感器的名称（配置 Address1..Address30）
    /// </summary>
    public class FrmDeviceMana : Form
    {
        TextBox[] tbNames = new TextBox[30];

        public FrmDeviceMana()
        {
            Text = "设备地址管理";
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(660, 370);
            for (int i = 0; i < tbNames.Length; i++)
            {
                // Three columns of ten rows; for example i=13 gives x=10+1*215=225 and
                // y=10+3*30=100.
                int x = 10 + (i / 10) * 215;
                int y = 10 + (i % 10) * 30;
                Controls.Add(new Label { Text = "地址" + (i + 1) + "：", Location = new Point(x, y + 3), Size = new Size(60, 20) });
                tbNames[i] = new TextBox { Location = new Point(x + 65, y), Size = new Size(140, 21) };
                tbNames[i].Text = ConfigHelper.GetAppConfig("Address" + (i + 1));
                Controls.Add(tbNames[i]);
            }
            Button butSave = new Button { Text = "保存", Location = new Point(570, 330), Size = new Size(75, 25) };
            butSave.Click += butSave_Click;
            Controls.Add(butSave);
        }

        private void butSave_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < tbNames.Length; i++)
            {
                // Writes all 30 keys whether changed or not, and each call opens and saves the
                // config file once.
                ConfigHelper.SetAppConfig("Address" + (i + 1), tbNames[i].Text);
            }
            Close();
        }
    }
}
