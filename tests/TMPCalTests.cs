/*
 * Tests TMPCal through its form, by choosing a type in cboType and pressing a button, and also
 * through its static ToEle and ToTMP at range limits. Results are read from NumericUpDown boxes
 * found by name and rounded before comparing.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace TCBase.Tests
{
    public class TMPCalTests
    {
        /// <summary>
        /// Searches only the form's direct controls; an unknown name gives null, and the later
        /// Value access then throws.
        /// </summary>
        internal static NumericUpDown Nud(Form frm, string name)
        {
            return (NumericUpDown)frm.Controls[name];
        }

        /// <summary>
        /// Selecting by the type string works only if cboType's items are those strings.
        /// </summary>
        private static TMPCal Open(string type)
        {
            var frm = new TMPCal();
            frm.Show();
            ((ComboBox)frm.Controls["cboType"]).SelectedItem = type;
            return frm;
        }

        // 电信号按钮：每个分度号一个表值，各行系数抄错即失败
        [Theory]
        [InlineData("S", 1000, 9.5870977, 0.0115393), InlineData("R", 1000, 10.5059579), InlineData("B", 1000, 4.8343387)]
        [InlineData("K", 100, 4.0962302, 0.0413686), InlineData("N", 500, 16.7478569), InlineData("E", -100, -5.2371843)]
        [InlineData("J", 760, 42.9186413), InlineData("T", -200, -5.6029607), InlineData("Pt10", 850, 39.0481125)]
        [InlineData("Pt100", 100, 138.5055, 0.37928), InlineData("Cu50", 100, 71.39995, 0.214166), InlineData("Cu100", -50, 78.4863125)]
        public void ToEle_EachType_MatchesTable(string type, int t, double ele, double dc = double.NaN)
        {
            using (TMPCal frm = Open(type))
            {
                Nud(frm, "nudTMP").Value = t;
                ((Button)frm.Controls["btnToEle"]).PerformClick();
                Assert.Equal((decimal)ele, Math.Round(Nud(frm, "nudELECTR").Value, 7));
                // A NaN dc, which is the default, leaves the derivative unchecked for that row.
                Assert.True(double.IsNaN(dc) || (decimal)dc == Math.Round(Nud(frm, "nudDC").Value, 7));
            }
        }

        // 温度按钮：负温段的铂电阻
        [Fact]
        public void ToTMP_Pt100_60_2558Ohm_GivesMinus100()
        {
            using (TMPCal frm = Open("Pt100"))
            {
                Nud(frm, "nudELECTR").Value = 60.2558m;
                ((Button)frm.Controls["btnToTMP"]).PerformClick();
                Assert.Equal(-100.0001m, Math.Round(Nud(frm, "nudTMP").Value, 4));
            }
        }

        [Fact]
        public void Range_EndsAccepted_OutsideRefused()
        {
            // Type 3 accepts its lower end of −270, while type 7 at 500 gives NaN rather than a
            // value.
            Assert.Equal(-6.457738, TMPCal.ToEle(3, -270, out _), 6);
            Assert.True(double.IsNaN(TMPCal.ToEle(7, 500, out _)));
            Func<double, double> k = t => TMPCal.ToEle(3, t, out _);
            // ToTMP inverts k: 54.886364 maps to the upper end of 1372, while 60 lies beyond it
            // and gives NaN.
            Assert.Equal(1372, TMPCal.ToTMP(k, TMPCal.Coef[3], 54.886364), 3);
            Assert.True(double.IsNaN(TMPCal.ToTMP(k, TMPCal.Coef[3], 60)));
        }
    }
}
