/*
 * Converts between temperature and the electrical signal (thermocouple mV or RTD Ω) for the
 * graduation type picked in cboType, whose item order must match the rows of Coef. ToEle evaluates
 * the piecewise polynomial for a temperature and also returns its derivative. ToTMP inverts any
 * increasing function by bisection, and btnToTMP_Click feeds it ToEle. Both button handlers pass
 * their result to SetResult, which writes the value field and the derivative field nudDC, or shows
 * an out-of-range error.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TCBase
{
    public class TMPCal : Form
    {
        public TMPCal()
        {
            this.InitializeComponent();
            // Preselects S so SelectedIndex is never -1 when a handler uses it to index Coef.
            this.cboType.SelectedIndex = 0;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(TMPCal));
            this.nudTMP = new NumericUpDown();
            this.cboType = new ComboBox();
            this.nudELECTR = new NumericUpDown();
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.nudDC = new NumericUpDown();
            this.label4 = new Label();
            this.btnToTMP = new Button();
            this.btnToEle = new Button();
            this.label5 = new Label();
            this.label6 = new Label();
            this.label7 = new Label();
            this.nudTMP.BeginInit();
            this.nudELECTR.BeginInit();
            this.nudDC.BeginInit();
            base.SuspendLayout();
            this.nudTMP.DecimalPlaces = 4;
            this.nudTMP.Font = new System.Drawing.Font("宋体", 26.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0x86);
            this.nudTMP.ForeColor = System.Drawing.Color.Blue;
            this.nudTMP.Location = new System.Drawing.Point(0xd1, 0x75);
            this.nudTMP.Maximum = new decimal(new int[] { 2000, 0, 0, 0 });
            this.nudTMP.Minimum = new decimal(new int[] { 280, 0, 0, -2147483648 });
            this.nudTMP.Name = "nudTMP";
            this.nudTMP.Size = new System.Drawing.Size(0x194, 0x2f);
            this.nudTMP.TabIndex = 0;
            this.nudTMP.TextAlign = HorizontalAlignment.Right;
            this.cboType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboType.Font = new System.Drawing.Font("宋体", 15.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0x86);
            this.cboType.Items.AddRange(new object[] { "S", "R", "B", "K", "N", "E", "J", "T", "Pt10", "Pt100", "Cu50", "Cu100" });
            this.cboType.Location = new System.Drawing.Point(0xd1, 0x26);
            this.cboType.MaxDropDownItems = 12;
            this.cboType.Name = "cboType";
            this.cboType.Size = new System.Drawing.Size(0x194, 0x1d);
            this.cboType.TabIndex = 1;
            this.nudELECTR.DecimalPlaces = 7;
            this.nudELECTR.Font = new System.Drawing.Font("宋体", 26.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0x86);
            this.nudELECTR.ForeColor = System.Drawing.Color.Purple;
            this.nudELECTR.Location = new System.Drawing.Point(0xd1, 0x132);
            this.nudELECTR.Maximum = new decimal(new int[] { 2000, 0, 0, 0 });
            this.nudELECTR.Minimum = new decimal(new int[] { 200, 0, 0, -2147483648 });
            this.nudELECTR.Name = "nudELECTR";
            this.nudELECTR.Size = new System.Drawing.Size(0x194, 0x2f);
            this.nudELECTR.TabIndex = 0;
            this.nudELECTR.TextAlign = HorizontalAlignment.Right;
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 14.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0x86);
            this.label1.Location = new System.Drawing.Point(0x38, 0x2b);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(133, 0x13);
            this.label1.TabIndex = 3;
            this.label1.Text = "分  度  号：";
            this.label1.TextAlign = ContentAlignment.MiddleLeft;
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 14.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0x86);
            this.label2.Location = new System.Drawing.Point(0x38, 0x85);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(0x87, 0x13);
            this.label2.TabIndex = 3;
            this.label2.Text = "温      度：";
            this.label2.TextAlign = ContentAlignment.MiddleLeft;
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("宋体", 14.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0x86);
            this.label3.Location = new System.Drawing.Point(0x38, 0x142);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(133, 0x13);
            this.label3.TabIndex = 3;
            this.label3.Text = "电  信  号：";
            this.label3.TextAlign = ContentAlignment.MiddleLeft;
            this.nudDC.DecimalPlaces = 7;
            this.nudDC.Font = new System.Drawing.Font("宋体", 26.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0x86);
            this.nudDC.Increment = new decimal(new int[] { 0, 0, 0, 0 });
            this.nudDC.Location = new System.Drawing.Point(0xd1, 0x193);
            this.nudDC.Maximum = new decimal(new int[] { 2000, 0, 0, 0 });
            this.nudDC.Minimum = new decimal(new int[] { 200, 0, 0, -2147483648 });
            this.nudDC.Name = "nudDC";
            this.nudDC.ReadOnly = true;
            this.nudDC.Size = new System.Drawing.Size(0x194, 0x2f);
            this.nudDC.TabIndex = 0;
            this.nudDC.TextAlign = HorizontalAlignment.Right;
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("宋体", 14.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0x86);
            this.label4.Location = new System.Drawing.Point(0x38, 0x1a3);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(0x81, 0x13);
            this.label4.TabIndex = 3;
            this.label4.Text = "微分电信号：";
            this.label4.TextAlign = ContentAlignment.MiddleLeft;
            this.btnToTMP.Font = new System.Drawing.Font("宋体", 14.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0x86);
            this.btnToTMP.Image = Properties.Resources.C024;
            this.btnToTMP.ImageAlign = ContentAlignment.MiddleRight;
            this.btnToTMP.Location = new System.Drawing.Point(0x1e5, 0xd6);
            this.btnToTMP.Name = "btnToTMP";
            this.btnToTMP.Size = new System.Drawing.Size(0x80, 42);
            this.btnToTMP.TabIndex = 2;
            this.btnToTMP.Text = " 温  度";
            this.btnToTMP.TextAlign = ContentAlignment.MiddleLeft;
            this.btnToTMP.Click += new EventHandler(this.btnToTMP_Click);
            this.btnToEle.Font = new System.Drawing.Font("宋体", 14.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0x86);
            this.btnToEle.Image = Properties.Resources.C026;
            this.btnToEle.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnToEle.Location = new System.Drawing.Point(0xd1, 0xd6);
            this.btnToEle.Name = "btnToEle";
            this.btnToEle.Size = new System.Drawing.Size(0x80, 42);
            this.btnToEle.TabIndex = 2;
            this.btnToEle.Text = "电信号 ";
            this.btnToEle.TextAlign = ContentAlignment.MiddleRight;
            this.btnToEle.Click += new EventHandler(this.btnToEle_Click);
            this.label5.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("宋体", 10.5f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0x86);
            this.label5.Location = new System.Drawing.Point(0x26b, 0x85);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(0x26, 14);
            this.label5.TabIndex = 4;
            this.label5.Text = "(℃)";
            this.label5.TextAlign = ContentAlignment.MiddleLeft;
            this.label6.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("宋体", 10.5f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0x86);
            this.label6.Location = new System.Drawing.Point(0x26b, 0x138);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(0x27, 0x2a);
            this.label6.TabIndex = 5;
            this.label6.Text = "(mV)\r\n\r\n(Ω)";
            this.label6.TextAlign = ContentAlignment.MiddleLeft;
            this.label7.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("宋体", 10.5f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0x86);
            this.label7.Location = new System.Drawing.Point(0x26b, 0x199);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(0x3e, 0x2a);
            this.label7.TabIndex = 6;
            this.label7.Text = "(mV/℃)\r\n\r\n(Ω/℃)";
            this.label7.TextAlign = ContentAlignment.MiddleLeft;
            base.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            base.ClientSize = new System.Drawing.Size(0x2db, 0x1e1);
            base.Controls.Add(this.label5);
            base.Controls.Add(this.label6);
            base.Controls.Add(this.label7);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.btnToTMP);
            base.Controls.Add(this.cboType);
            base.Controls.Add(this.nudTMP);
            base.Controls.Add(this.nudELECTR);
            base.Controls.Add(this.btnToEle);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.label3);
            base.Controls.Add(this.nudDC);
            base.Controls.Add(this.label4);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "frmTMPConvert";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "工业用热电偶/热电阻-----换算";
            base.TopMost = true;
            this.nudTMP.EndInit();
            this.nudELECTR.EndInit();
            this.nudDC.EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        //分度号系数表，顺序同cboType：首行为下限，其后各段为{上限, c0, c1, ...}，E(t)=c0+c1·t+c2·t²+...
        internal static readonly double[][][] Coef = new[]
        {
            new[] { new[] { -50d }, new[] { 1064.18, 0, 5.40313308631E-03, 1.25934289740E-05, -2.32477968689E-08, 3.22028823036E-11, -3.31465196389E-14, 2.55744251786E-17, -1.25068871393E-20, 2.71443176145E-24 }, new[] { 1664.5, 1.32900444085E+00, 3.34509311344E-03, 6.54805192818E-06, -1.64856259209E-09, 1.29989605174E-14 }, new[] { 1768.1, 1.46628232636E+02, -2.58430516752E-01, 1.63693574641E-04, -3.30439046987E-08, -9.43223690612E-15 } },  //S
            new[] { new[] { -50d }, new[] { 1064.18, 0, 5.28961729765E-03, 1.39166589782E-05, -2.38855693017E-08, 3.56916001063E-11, -4.62347666298E-14, 5.00777441034E-17, -3.73105886191E-20, 1.57716482367E-23, -2.81038625251E-27 }, new[] { 1664.5, 2.95157925316E+00, -2.52061251332E-03, 1.59564501865E-05, -7.64085947576E-09, 2.05305291024E-12, -2.93359668173E-16 }, new[] { 1768.1, 1.52232118209E+02, -2.68819888545E-01, 1.71280280471E-04, -3.45895706453E-08, -9.34633971046E-15 } },  //R
            new[] { new[] { 0d }, new[] { 630.615, 0, -2.4650818346E-04, 5.9040421171E-06, -1.3257931636E-09, 1.5668291901E-12, -1.6944529240E-15, 6.2990347094E-19 }, new[] { 1820, -3.8938168621E+00, 2.8571747470E-02, -8.4885104785E-05, 1.5785280164E-07, -1.6835344864E-10, 1.1109794013E-13, -4.4515431033E-17, 9.8975640821E-21, -9.3791330289E-25 } },  //B
            new[] { new[] { -270d }, new[] { 0, 0, 3.9450128025E-02, 2.3622373598E-05, -3.2858906784E-07, -4.9904828777E-09, -6.7509059173E-11, -5.7410327428E-13, -3.1088872894E-15, -1.0451609365E-17, -1.9889266878E-20, -1.6322697486E-23 }, new[] { 1372, -1.7600413686E-02, 3.8921204975E-02, 1.8558770032E-05, -9.9457592874E-08, 3.1840945719E-10, -5.6072844889E-13, 5.6075059059E-16, -3.2020720003E-19, 9.7151147152E-23, -1.2104721275E-26 } },  //K
            new[] { new[] { -270d }, new[] { 0, 0, 2.6159105962E-02, 1.0957484228E-05, -9.3841111554E-08, -4.6412039759E-11, -2.6303357716E-12, -2.2653438003E-14, -7.6089300791E-17, -9.3419667835E-20 }, new[] { 1300, 0, 2.5929394601E-02, 1.5710141880E-05, 4.3825627237E-08, -2.5261169794E-10, 6.4311819339E-13, -1.0063471519E-15, 9.9745338992E-19, -6.0863245607E-22, 2.0849229339E-25, -3.0682196151E-29 } },  //N
            new[] { new[] { -270d }, new[] { 0, 0, 5.8665508708E-02, 4.5410977124E-05, -7.7998048686E-07, -2.5800160843E-08, -5.9452583057E-10, -9.3214058667E-12, -1.0287605534E-13, -8.0370123621E-16, -4.3979497391E-18, -1.6414776355E-20, -3.9673619516E-23, -5.5827328721E-26, -3.4657842013E-29 }, new[] { 1000, 0, 5.8665508710E-02, 4.5032275582E-05, 2.8908407212E-08, -3.3056896652E-10, 6.5024403270E-13, -1.9197495504E-16, -1.2536600497E-18, 2.1489217569E-21, -1.4388041782E-24, 3.5960899481E-28 } },  //E
            new[] { new[] { -210d }, new[] { 760, 0, 5.0381187815E-02, 3.0475836930E-05, -8.5681065720E-08, 1.3228195295E-10, -1.7052958337E-13, 2.0948090697E-16, -1.2538395336E-19, 1.5631725697E-23 }, new[] { 1200, 2.9645625681E+02, -1.4976127786E+00, 3.1787103924E-03, -3.1847686701E-06, 1.5720819004E-09, -3.0691369056E-13 } },  //J
            new[] { new[] { -270d }, new[] { 0, 0, 3.8748106364E-02, 4.4194434347E-05, 1.1844323105E-07, 2.0032973554E-08, 9.0138019559E-10, 2.2651156593E-11, 3.6071154205E-13, 3.8493939883E-15, 2.8213521925E-17, 1.4251594779E-19, 4.8768662286E-22, 1.0795539270E-24, 1.3945027062E-27, 7.9795153927E-31 }, new[] { 400, 0, 3.8748106364E-02, 3.3292227880E-05, 2.0618243404E-07, -2.1882256846E-09, 1.0996880928E-11, -3.0815758772E-14, 4.5479135290E-17, -2.7512901673E-20 } },  //T
            new[] { new[] { -200d }, new[] { 0, 10, 3.9083E-02, -5.775E-06, 4.183E-09, -4.183E-11 }, new[] { 850, 10, 3.9083E-02, -5.775E-06 } },  //Pt10
            new[] { new[] { -200d }, new[] { 0, 100, 3.9083E-01, -5.775E-05, 4.183E-08, -4.183E-10 }, new[] { 850, 100, 3.9083E-01, -5.775E-05 } },  //Pt100
            new[] { new[] { -50d }, new[] { 150, 50, 2.144495E-01, -1.0665E-05, 6.165E-08 } },  //Cu50
            new[] { new[] { -50d }, new[] { 150, 100, 4.28899E-01, -2.133E-05, 1.233E-07 } }  //Cu100
        };

        //温度t换算为电信号，de为微分电信号；超出范围返回NaN
        internal static double ToEle(int type, double t, out double de)
        {
            // rows[0][0] is the lower limit and the last segment's first element is the upper
            // limit; each segment row holds its upper bound at index 0, so coefficient cj sits at
            // index j+1.
            double[][] rows = Coef[type];
            double e = 0;
            de = 0;
            // Written as a negated range test so that a NaN t also fails it and returns NaN,
            // leaving de at 0.
            if (!(t >= rows[0][0] && t <= rows[rows.Length - 1][0]))
            {
                return double.NaN;
            }
            // Picks the first segment whose upper bound is at least t; the range check keeps i
            // within rows. E.g. S at t=1200: 1200 > 1064.18, so i=2 (bound 1664.5).
            int i = 1;
            while (t > rows[i][0])
            {
                i++;
            }
            // Horner's scheme runs from the highest coefficient down to c0, with de updated from e
            // before e changes, so it accumulates the derivative. E.g. Pt100 at t=0 uses segment 1
            // and ends with e=100 Ω, de=0.39083 Ω/℃.
            for (int k = rows[i].Length - 1; k > 0; k--)
            {
                de = de * t + e;
                e = e * t + rows[i][k];
            }
            // Index 3 is K; the Gaussian term g is added to e, and its derivative,
            // −2·1.183432E-04·x·g, is added to de.
            if (type == 3 && t > 0)  //K型0℃以上另加指数项
            {
                double x = t - 126.9686, g = 1.185976E-01 * Math.Exp(-1.183432E-04 * x * x);
                e += g;
                de -= 2 * 1.183432E-04 * x * g;
            }
            return e;
        }

        //二分法在分度号rows的范围[lo, hi]内求f(t)=e的温度t；超出范围返回NaN
        internal static double ToTMP(Func<double, double> f, double[][] rows, double e)
        {
            double lo = rows[0][0], hi = rows[rows.Length - 1][0];
            // Bisection needs f rising over [lo, hi]; the end values bound e, and the negated test
            // also rejects a NaN e.
            if (!(e >= f(lo) && e <= f(hi)))
            {
                return double.NaN;
            }
            // 60 halvings shrink the interval by 2^60, e.g. K's 1642 ℃ span to about 1.4E-15 ℃,
            // which is under double resolution near these values.
            for (int i = 0; i < 60; i++)
            {
                double m = (lo + hi) / 2;
                if (f(m) < e) lo = m; else hi = m;
            }
            return (lo + hi) / 2;
        }

        //换算结果填入窗体：超出范围(NaN)则提示错误，各值不变
        internal static void SetResult(double value, double de, NumericUpDown nudValue, NumericUpDown nudDC)
        {
            // Checked before the decimal casts, which throw OverflowException on NaN.
            if (double.IsNaN(value))
            {
                MessageBox.Show("超出分度号测量范围！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // A value outside the control's Minimum..Maximum range throws
            // ArgumentOutOfRangeException.
            nudValue.Value = (decimal)value;
            nudDC.Value = (decimal)de;
        }

        /// <summary>
        /// Converts the temperature field to the signal field using the selected type.
        /// </summary>
        private void btnToEle_Click(object sender, EventArgs e)
        {
            double de;
            double ele = ToEle(this.cboType.SelectedIndex, (double)this.nudTMP.Value, out de);
            SetResult(ele, de, this.nudELECTR, this.nudDC);
        }

        private void btnToTMP_Click(object sender, EventArgs e)
        {
            int type = this.cboType.SelectedIndex;
            double de;
            // Each bisection probe overwrites de, so the next call recomputes it at the final t;
            // when t is NaN, ToEle returns NaN with de at 0, and SetResult stops at its NaN check.
            double t = ToTMP(x => ToEle(type, x, out de), Coef[type], (double)this.nudELECTR.Value);
            ToEle(type, t, out de);
            SetResult(t, de, this.nudTMP, this.nudDC);
        }

        private Button btnToEle;
        private Button btnToTMP;
        private ComboBox cboType;
        private Container components;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private NumericUpDown nudDC;
        private NumericUpDown nudELECTR;
        private NumericUpDown nudTMP;
    }
}
