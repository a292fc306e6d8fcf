using System;
using System.Windows.Forms;
using THCSCommon;

using DataGridViewNumericUpDownElements;
using System.IO;
using Ionic.Zip;

namespace PRITAZA
{
    public partial class FrmComplicatedAnalysis : Form
    {
        /// <summary>
        /// 每當DataGridView編輯內容時，觸發此事件。
        /// </summary>
        /// <param name="sender">觸發事件的物件。</param>
        /// <param name="e">相關事件內容。</param>
        private void dgv602_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            dgv602.Rows[e.RowIndex].ErrorText = "";
            
            //判定使用者輸入值是否為正整數
            if (e.ColumnIndex == 1)
            {
                double result = 0;

                if (double.TryParse(e.FormattedValue.ToString(), out result))
                {
                    if (result < 1 || result > 9999)
                    {
                        e.Cancel = true;
                        dgv602.Rows[e.RowIndex].ErrorText = "";
                        string message = userUICulture == "zh-TW" ? "流率欄位為正整數，值域1~9999，請重新輸入。" :
                            "Flow of each nodes need to be a positive integer between 1 to 9999.";
                        MessageBox.Show(message);
                    }
                }
            }

            //判定使用者輸入值是否為百分比
            //機車
            if (e.ColumnIndex == 2)
            {
                double result = 0;

                if (double.TryParse(e.FormattedValue.ToString(), out result))
                {
                    if (result < 0 || result > 100)
                    {
                        e.Cancel = true;
                        dgv602.Rows[e.RowIndex].ErrorText = "";
                        string message = userUICulture == "zh-TW" ? "節點的車種比例欄位為0或正整數，值域0~100，請重新輸入。" :
                            "Node setting error: % of every vehicle type must be a nonnegative integer.";
                        MessageBox.Show(message);

                    }
                }
            }

            //大客車
            if (e.ColumnIndex == 3)
            {
                double result = 0;

                if (double.TryParse(e.FormattedValue.ToString(), out result))
                {
                    if (result < 0 || result > 100)
                    {
                        e.Cancel = true;
                        dgv602.Rows[e.RowIndex].ErrorText = "";
                        string message = userUICulture == "zh-TW" ? "節點的車種比例欄位為0或正整數，值域0~100，請重新輸入。" :
                            "Node setting error: % of every vehicle type must be a nonnegative integer.";
                        MessageBox.Show(message);
                    }
                }
            }

            //大貨車
            if (e.ColumnIndex == 4)
            {
                double result = 0;

                if (double.TryParse(e.FormattedValue.ToString(), out result))
                {
                    if (result < 0 || result > 100)
                    {
                        e.Cancel = true;
                        dgv602.Rows[e.RowIndex].ErrorText = "";
                        string message = userUICulture == "zh-TW" ? "節點的車種比例欄位為0或正整數，值域0~100，請重新輸入。" :
                            "Node setting error: % of every vehicle type must be a nonnegative integer.";
                        MessageBox.Show(message);
                    }
                }
            }

            //自小客
            if (e.ColumnIndex == 5)
            {
                double result = 0;

                if (double.TryParse(e.FormattedValue.ToString(), out result))
                {
                    if (result < 0 || result > 100)
                    {
                        e.Cancel = true;
                        dgv602.Rows[e.RowIndex].ErrorText = "";
                        string message = userUICulture == "zh-TW" ? "節點的車種比例欄位為0或正整數，值域0~100，請重新輸入。" :
                            "Node setting error: % of every vehicle type must be a nonnegative integer.";
                        MessageBox.Show(message);
                    }
                }
            }

            //小貨車
            if (e.ColumnIndex == 6)
            {
                double result = 0;

                if (double.TryParse(e.FormattedValue.ToString(), out result))
                {
                    if (result < 0 || result > 100)
                    {
                        e.Cancel = true;
                        dgv602.Rows[e.RowIndex].ErrorText = "";
                        string message = userUICulture == "zh-TW" ? "節點的車種比例欄位為0或正整數，值域0~100，請重新輸入。" :
                            "Node setting error: % of every vehicle type must be a nonnegative integer.";
                        MessageBox.Show(message);
                    }
                }
            }

            //拖車
            if (e.ColumnIndex == 7)
            {
                double result = 0;

                if (double.TryParse(e.FormattedValue.ToString(), out result))
                {
                    if (result < 0 || result > 100)
                    {
                        e.Cancel = true;
                        dgv602.Rows[e.RowIndex].ErrorText = "";
                        string message = userUICulture == "zh-TW" ? "節點的車種比例欄位為0或正整數，值域0~100，請重新輸入。" :
                            "Node setting error: % of every vehicle type must be a nonnegative integer.";
                        MessageBox.Show(message);
                    }
                }
            }
        }

 
        /// <summary>
        /// 每當nudAlenLeft改變值時，觸發此事件。
        /// </summary>
        /// <param name="sender">觸發事件的物件。</param>
        /// <param name="e">相關事件內容。</param>
        private void nudAlenLeft_ValueChanged(object sender, EventArgs e)
        {
            if (nudAlenRight.Value != nudAlenLeft.Value)
            {
                nudAlenRight.Value = nudAlenLeft.Value;
            }

            // 若是區域型分析有跑過，則重新檢查進階設定使用者參數設定的狀態。
            if (this.shortLanesLeft.Count != 0 || this.overTakeAreaLeft.Count != 0 || this.reservedLaneLeft.Count != 0
                || this.slopeLeft.Count != 0 || this.flatCurveLeft.Count != 0)
            {
               string message = userUICulture == "zh-TW" ? "請使用者重新確認進階設定參數!" : 
                   "Because of data re-entering, please check the advance setting.";
               MessageBox.Show(message);
            }
        }

        /// <summary>
        /// 每當nudAlenRight改變值時，觸發此事件。
        /// </summary>
        /// <param name="sender">觸發事件的物件。</param>
        /// <param name="e">相關事件內容。</param>
        private void nudAlenRight_ValueChanged(object sender, EventArgs e)
        {
            if (nudAlenRight.Value != nudAlenLeft.Value)
            {
                nudAlenLeft.Value = nudAlenRight.Value;
            }
        }

        /// <summary>
        /// 每當Button1點選時，觸發此事件。
        /// </summary>
        /// <param name="sender">觸發事件的物件。</param>
        /// <param name="e">相關事件內容。</param>
        private void button1_Click(object sender, EventArgs e)
        {
            FrmShowAnalysisList frmShowAnalysisList = new FrmShowAnalysisList(this, this.AnalysisList);
            frmShowAnalysisList.ShowDialog();
        }

        private void FrmComplicatedAnalysis_Activated(object sender, EventArgs e)
        {
            string fileName = Path.GetFileNameWithoutExtension(this.Text);
            string filepath = SysFuns.userAppPath + "\\Data\\PRITAZA\\" + fileName + ".txt";
            frmMain parent = (frmMain)this.MdiParent;

            if (File.Exists(filepath))
                parent.SimFunEnable(true, fileName);
            else
                parent.SimFunEnable(false, fileName);
        }


        private void FrmComplicatedAnalysis_FormClosed(object sender, FormClosedEventArgs e)
        {
            // 每次關閉FrmComplicatedAnalysis視窗時，清掉 PRITAZA 資料夾裡的圖，省下清空資料夾的時間
            string fileName = Path.GetFileNameWithoutExtension(this.Text);
            string imgPath = SysFuns.userAppPath + "\\Data\\PRITAZA\\" + fileName + ".jpg";
            if (File.Exists(imgPath))
                File.Delete(imgPath);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
