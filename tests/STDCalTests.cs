/*
 * Drives STDCal through its buttons with fixed certificate readings and compares the rounded boxes
 * with expected values.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace TCBase.Tests
{
    public class STDCalTests
    {
        /// <summary>
        /// Overwrites the designer defaults so the expected numbers depend only on these three
        /// readings.
        /// </summary>
        private static STDCal Open()
        {
            var frm = new STDCal();
            frm.Show();
            TMPCalTests.Nud(frm, "nudZn").Value = 3.45m;
            TMPCalTests.Nud(frm, "nudAl").Value = 5.865m;
            TMPCalTests.Nud(frm, "nudCu").Value = 10.58m;
            return frm;
        }

        // 证书 3.4500/5.8650/10.5800 mV；修正量各段：锌点以下、铝点与铜点间、铜点以上
        [Theory]
        [InlineData(300, 2.3252671, 0.009139)]
        [InlineData(1000, 9.5922313, 0.0115401)]
        [InlineData(1200, 11.9558369, 0.0120292)]
        public void ToEle_CorrectedByCertificate(int t, double ele, double dc)
        {
            // Disposing the form at the end of each case closes it before the next one.
            using (STDCal frm = Open())
            {
                TMPCalTests.Nud(frm, "nudTMP").Value = t;
                ((Button)frm.Controls["btnToEle"]).PerformClick();
                Assert.Equal((decimal)ele, Math.Round(TMPCalTests.Nud(frm, "nudELECTR").Value, 7));
                Assert.Equal((decimal)dc, Math.Round(TMPCalTests.Nud(frm, "nudDC").Value, 7));
            }
        }

        [Fact]
        public void ToTMP_SolvesCorrectedSignal()
        {
            using (STDCal frm = Open())
            {
                TMPCalTests.Nud(frm, "nudELECTR").Value = 9.5922m;
                ((Button)frm.Controls["btnToTMP"]).PerformClick();
                // 9.5922 is 0.0000313 below the 1000 °C result, and at about 0.01154 per °C that
                // is 0.0027 °C lower, which gives 999.9973.
                Assert.Equal(999.9973m, Math.Round(TMPCalTests.Nud(frm, "nudTMP").Value, 4));
            }
        }
    }
}
