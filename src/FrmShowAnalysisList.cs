/*
 * Fills a read-only grid with one row per inner list, deriving N from the first value and showing
 * four values as text.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace PRITAZA
{
    /// <summary>
    /// 容量搜尋明細：每次模擬的 N 與兩方向輸入、輸出流率
    /// </summary>
    public partial class FrmShowAnalysisList : Form
    {
        public FrmShowAnalysisList(FrmComplicatedAnalysis parent, List<List<string>> analysisList)
        {
            InitializeComponent();
            this.Owner = parent.MdiParent;
            foreach (List<string> result in analysisList)
            {
                // N is the first value divided by 60, truncated, e.g. "1830" gives 30; each list
                // needs four entries and an integer first value.
                dgvList.Rows.Add(int.Parse(result[0]) / 60, result[0], result[1], result[2], result[3]);
            }
        }
    }
}
