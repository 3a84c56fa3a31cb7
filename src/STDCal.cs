/*
 * Converts between temperature and signal for a standard thermocouple calibrated at the zinc,
 * aluminium and copper points. ToEle adds a correction to TMPCal's type 0 table value,
 * interpolated from the certificate deviations. The temperature button gives that corrected
 * function to TMPCal.ToTMP to invert. Both buttons then hand the value and its derivative to
 * TMPCal.SetResult.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TCBase
{
    public class STDCal : Form
    {
        public STDCal()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Each decimal(int[]) keeps its scale in bits 16–23 of the last element, so
        /// {34469,0,0,0x40000} is 3.4469; the sign bit makes nudTMP's minimum −280.
        /// </summary>
        private void InitializeComponent()
        {
            this.nudZn = new NumericUpDown();
            this.nudAl = new NumericUpDown();
            this.nudCu = new NumericUpDown();
            this.nudTMP = new NumericUpDown();
            this.nudELECTR = new NumericUpDown();
            this.nudDC = new NumericUpDown();
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.label5 = new Label();
            this.label6 = new Label();
            this.label7 = new Label();
            this.label8 = new Label();
            this.label9 = new Label();
            this.btnToTMP = new Button();
            this.btnToEle = new Button();
            this.nudZn.BeginInit();
            this.nudAl.BeginInit();
            this.nudCu.BeginInit();
            this.nudTMP.BeginInit();
            this.nudELECTR.BeginInit();
            this.nudDC.BeginInit();
            base.SuspendLayout();
            this.nudZn.DecimalPlaces = 4;
            this.nudZn.Font = new Font("宋体", 15.75f, FontStyle.Bold, GraphicsUnit.Point, 0x86);
            this.nudZn.Increment = new decimal(new int[] { 1, 0, 0, 0x40000 });
            this.nudZn.Value = new decimal(new int[] { 34469, 0, 0, 0x40000 });
            this.nudZn.Location = new Point(0xd1, 16);
            this.nudZn.Name = "nudZn";
            this.nudZn.Size = new Size(0x194, 0x1d);
            this.nudZn.TextAlign = HorizontalAlignment.Right;
            this.label1.AutoSize = true;
            this.label1.Font = new Font("宋体", 10.5f, FontStyle.Bold, GraphicsUnit.Point, 0x86);
            this.label1.Location = new Point(0x38, 24);
            this.label1.Text = "锌点(419.527℃)：";
            this.nudAl.DecimalPlaces = 4;
            this.nudAl.Font = new Font("宋体", 15.75f, FontStyle.Bold, GraphicsUnit.Point, 0x86);
            this.nudAl.Increment = new decimal(new int[] { 1, 0, 0, 0x40000 });
            this.nudAl.Value = new decimal(new int[] { 58601, 0, 0, 0x40000 });
            this.nudAl.Location = new Point(0xd1, 58);
            this.nudAl.Name = "nudAl";
            this.nudAl.Size = new Size(0x194, 0x1d);
            this.nudAl.TextAlign = HorizontalAlignment.Right;
            this.label2.AutoSize = true;
            this.label2.Font = new Font("宋体", 10.5f, FontStyle.Bold, GraphicsUnit.Point, 0x86);
            this.label2.Location = new Point(0x38, 66);
            this.label2.Text = "铝点(660.323℃)：";
            this.nudCu.DecimalPlaces = 4;
            this.nudCu.Font = new Font("宋体", 15.75f, FontStyle.Bold, GraphicsUnit.Point, 0x86);
            this.nudCu.Increment = new decimal(new int[] { 1, 0, 0, 0x40000 });
            this.nudCu.Value = new decimal(new int[] { 105748, 0, 0, 0x40000 });
            this.nudCu.Location = new Point(0xd1, 100);
            this.nudCu.Name = "nudCu";
            this.nudCu.Size = new Size(0x194, 0x1d);
            this.nudCu.TextAlign = HorizontalAlignment.Right;
            this.label3.AutoSize = true;
            this.label3.Font = new Font("宋体", 10.5f, FontStyle.Bold, GraphicsUnit.Point, 0x86);
            this.label3.Location = new Point(0x38, 108);
            this.label3.Text = "铜点(1084.62℃)：";
            this.nudTMP.DecimalPlaces = 4;
            this.nudTMP.Font = new Font("宋体", 26.25f, FontStyle.Bold, GraphicsUnit.Point, 0x86);
            this.nudTMP.ForeColor = Color.Blue;
            this.nudTMP.Maximum = new decimal(new int[] { 2000, 0, 0, 0 });
            this.nudTMP.Minimum = new decimal(new int[] { 280, 0, 0, -2147483648 });
            this.nudTMP.Location = new Point(0xd1, 150);
            this.nudTMP.Name = "nudTMP";
            this.nudTMP.Size = new Size(0x194, 0x2f);
            this.nudTMP.TextAlign = HorizontalAlignment.Right;
            this.nudELECTR.DecimalPlaces = 7;
            this.nudELECTR.Font = new Font("宋体", 26.25f, FontStyle.Bold, GraphicsUnit.Point, 0x86);
            this.nudELECTR.ForeColor = Color.Purple;
            this.nudELECTR.Maximum = new decimal(new int[] { 2000, 0, 0, 0 });
            this.nudELECTR.Minimum = new decimal(new int[] { 200, 0, 0, -2147483648 });
            this.nudELECTR.Location = new Point(0xd1, 339);
            this.nudELECTR.Name = "nudELECTR";
            this.nudELECTR.Size = new Size(0x194, 0x2f);
            this.nudELECTR.TextAlign = HorizontalAlignment.Right;
            this.nudDC.DecimalPlaces = 7;
            this.nudDC.Font = new Font("宋体", 26.25f, FontStyle.Bold, GraphicsUnit.Point, 0x86);
            this.nudDC.Increment = new decimal(new int[] { 0, 0, 0, 0 });
            this.nudDC.Maximum = new decimal(new int[] { 2000, 0, 0, 0 });
            this.nudDC.Minimum = new decimal(new int[] { 200, 0, 0, -2147483648 });
            this.nudDC.ReadOnly = true;
            this.nudDC.Location = new Point(0xd1, 436);
            this.nudDC.Name = "nudDC";
            this.nudDC.Size = new Size(0x194, 0x2f);
            this.nudDC.TextAlign = HorizontalAlignment.Right;
            this.label4.AutoSize = true;
            this.label4.Font = new Font("宋体", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 0x86);
            this.label4.Location = new Point(0x38, 166);
            this.label4.Text = "温      度：";
            this.label5.AutoSize = true;
            this.label5.Font = new Font("宋体", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 0x86);
            this.label5.Location = new Point(0x38, 355);
            this.label5.Text = "电  信  号：";
            this.label6.AutoSize = true;
            this.label6.Font = new Font("宋体", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 0x86);
            this.label6.Location = new Point(0x38, 452);
            this.label6.Text = "微分电信号：";
            this.btnToTMP.Font = new Font("宋体", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 0x86);
            this.btnToTMP.Image = Properties.Resources.C024;
            this.btnToTMP.ImageAlign = ContentAlignment.MiddleRight;
            this.btnToTMP.Location = new Point(0x1e5, 247);
            this.btnToTMP.Name = "btnToTMP";
            this.btnToTMP.Size = new Size(0x80, 42);
            this.btnToTMP.Text = " 温  度";
            this.btnToTMP.TextAlign = ContentAlignment.MiddleLeft;
            this.btnToTMP.Click += new EventHandler(this.btnToTMP_Click);
            this.btnToEle.Font = new Font("宋体", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 0x86);
            this.btnToEle.Image = Properties.Resources.C026;
            this.btnToEle.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnToEle.Location = new Point(0xd1, 247);
            this.btnToEle.Name = "btnToEle";
            this.btnToEle.Size = new Size(0x80, 42);
            this.btnToEle.Text = "电信号 ";
            this.btnToEle.TextAlign = ContentAlignment.MiddleRight;
            this.btnToEle.Click += new EventHandler(this.btnToEle_Click);
            this.label7.AutoSize = true;
            this.label7.Font = new Font("宋体", 10.5f, FontStyle.Bold, GraphicsUnit.Point, 0x86);
            this.label7.Location = new Point(0x26b, 166);
            this.label7.Text = "(℃)";
            this.label8.AutoSize = true;
            this.label8.Font = new Font("宋体", 10.5f, FontStyle.Bold, GraphicsUnit.Point, 0x86);
            this.label8.Location = new Point(0x26b, 355);
            this.label8.Text = "(mV)";
            this.label9.AutoSize = true;
            this.label9.Font = new Font("宋体", 10.5f, FontStyle.Bold, GraphicsUnit.Point, 0x86);
            this.label9.Location = new Point(0x26b, 452);
            this.label9.Text = "(mV/℃)";
            base.AutoScaleBaseSize = new Size(6, 14);
            base.ClientSize = new Size(0x2db, 0x202);
            base.Controls.Add(this.label7);
            base.Controls.Add(this.label8);
            base.Controls.Add(this.label9);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.label3);
            base.Controls.Add(this.label4);
            base.Controls.Add(this.label5);
            base.Controls.Add(this.label6);
            base.Controls.Add(this.btnToTMP);
            base.Controls.Add(this.btnToEle);
            base.Controls.Add(this.nudZn);
            base.Controls.Add(this.nudAl);
            base.Controls.Add(this.nudCu);
            base.Controls.Add(this.nudTMP);
            base.Controls.Add(this.nudELECTR);
            base.Controls.Add(this.nudDC);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "frmSTDConvert";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "标准铂铑10-铂热电偶-----换算";
            base.TopMost = true;
            this.nudZn.EndInit();
            this.nudAl.EndInit();
            this.nudCu.EndInit();
            this.nudTMP.EndInit();
            this.nudELECTR.EndInit();
            this.nudDC.EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        //标准器电信号：S型分度号加证书修正量（0℃、锌点、铝点、铜点间分段线性），de为微分电信号
        private double ToEle(double t, out double de)
        {
            double[] x = { 0, 419.527, 660.323, 1084.62 };
            double[] y = { 0, (double)this.nudZn.Value, (double)this.nudAl.Value, (double)this.nudCu.Value };
            for (int k = 1; k < 4; k++)
            {
                y[k] -= TMPCal.ToEle(0, x[k], out _);
            }
            // Below zinc, negative t included, the 0–zinc segment is used, and above copper the
            // aluminium–copper line is extrapolated; t = 1200 gives i = 2.
            int i = t < x[1] ? 0 : (t < x[2] ? 1 : 2);
            double slope = (y[i + 1] - y[i]) / (x[i + 1] - x[i]);
            double e = TMPCal.ToEle(0, t, out de) + y[i] + slope * (t - x[i]);
            de += slope;
            return e;
        }

        private void btnToEle_Click(object sender, EventArgs e)
        {
            double de;
            double ele = this.ToEle((double)this.nudTMP.Value, out de);
            TMPCal.SetResult(ele, de, this.nudELECTR, this.nudDC);
        }

        private void btnToTMP_Click(object sender, EventArgs e)
        {
            double de;
            double t = TMPCal.ToTMP(x => this.ToEle(x, out de), TMPCal.Coef[0], (double)this.nudELECTR.Value);
            // The lambda leaves de from its last trial point, so de is recomputed here at the
            // solved t.
            this.ToEle(t, out de);
            TMPCal.SetResult(t, de, this.nudTMP, this.nudDC);
        }

        private Button btnToEle;
        private Button btnToTMP;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label label8;
        private Label label9;
        private NumericUpDown nudAl;
        private NumericUpDown nudCu;
        private NumericUpDown nudDC;
        private NumericUpDown nudELECTR;
        private NumericUpDown nudTMP;
        private NumericUpDown nudZn;
    }
}
