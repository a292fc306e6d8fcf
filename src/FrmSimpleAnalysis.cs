/*
 * Turns road and traffic inputs into capacity, speed and service-level results through the Formula
 * singleton, saves and loads those inputs as a zipped XML file, and fills an HTML report with
 * them. The Inputs list is shared by saving, loading and the report: each control's Name is the
 * XML element name and the report placeholder id, so renaming a control stops older files from
 * loading. Analysis runs from the button or, in auto mode, on every input change. The report reads
 * whatever the output boxes hold, so it shows empty or stale results if Analysis has not run.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using Ionic.Zip;
using THCSCommon;

namespace PRITAZA
{
    /// <summary>
    /// 簡易模式：以 Formula 的公式計算自由車流速率、容量、當量流率、平均旅行速率與服務水準
    /// </summary>
    public partial class FrmSimpleAnalysis : Form
    {
        public FrmSimpleAnalysis(frmMain main)
        {
            InitializeComponent();
            this.MdiParent = main;
            //新表單依主視窗目前的模式：自動模式不需按分析
            btnAnalysis.Enabled = !main.IsAutoMode;
            // Picks the third listed speed limit as the default; saved files store this index
            // rather than the speed value, so reordering the list changes what old files mean.
            cboSpeedLimit.SelectedIndex = 2;
        }

        /// <summary>
        /// Runs the main constructor first, so file values overwrite its defaults.
        /// </summary>
        public FrmSimpleAnalysis(string strPath, frmMain main) : this(main)
        {
            ReadPRITAZAFiles(strPath);
            // Set even when loading failed, because ReadPRITAZAFiles reports its own errors
            // instead of throwing; BindHtml takes the report file name from this title.
            this.Text = strPath;
        }

        /// <summary>輸入項目(存檔、讀檔與報表依控制項名稱)</summary>
        private Control[] Inputs
        {
            get
            {
                // A new array on every call. The three radio buttons each store their own Checked
                // flag, and every name must be unique because files and the report look controls
                // up by name.
                return new Control[] { cboSpeedLimit, chkSingleCurve, nudCurvatureRadius, nudSuperelevationRate, nudQ60, nudPhf,
                    nudDirection, nudPm, nudUm, nudPt, nudEt, rdoDualLane, rdoMixedLane, rdoNoneLane };
            }
        }

        private Control[] Outputs
        {
            get { return new Control[] { txtVf, txtQmax, txtQ15e, txtV, txtU, txtVc, txtLos }; }
        }

        #region 分析
        private void Input_Changed(object sender, EventArgs e)
        {
            //自動模式：輸入改變即重新分析
            if (this.MdiParent != null && ((frmMain)this.MdiParent).IsAutoMode)
            {
                Analysis();
            }
        }

        private void btnAnalysis_Click(object sender, EventArgs e)
        {
            Analysis();
        }

        /// <summary>
        /// 依公式順序計算：vfs → vf → Qmax；q15、pm2、em → q15e；v；u；v/c；LOS
        /// </summary>
        public void Analysis()
        {
            Formula formula = Formula.Instance;
            // The item text is parsed as a number in the current culture, and SelectedItem must
            // not be null; nothing here catches a failure.
            double speedLimit = double.Parse(cboSpeedLimit.SelectedItem.ToString());
            double pm = (double)nudPm.Value, um = (double)nudUm.Value;

            double vfs = formula.vfs(speedLimit);
            double vf = formula.vf((double)nudCurvatureRadius.Value, speedLimit, (double)nudSuperelevationRate.Value, vfs, chkSingleCurve.Checked);
            int qMax = formula.qMax(vf);
            // The two flags encode the lane type; rdoNoneLane is the case where both are false.
            double q15 = formula.q15(pm, um, (double)nudQ60.Value, (double)nudPhf.Value, (double)nudDirection.Value, rdoDualLane.Checked, rdoMixedLane.Checked);
            double pm2 = formula.pm2(pm, um);
            double em = formula.em(pm2);
            int q15e = formula.q15e(q15, pm2, em, (double)nudPt.Value, (double)nudEt.Value);
            double v = formula.v(vf, q15e);
            double u = formula.u(v, speedLimit);
            double vc = formula.vc(q15e, qMax);

            // The report reads these boxes, so it shows rounded values; for example, v = 57.26
            // appears as 57.3.
            txtVf.Text = vf.ToString("F1");
            txtQmax.Text = qMax.ToString();
            txtQ15e.Text = q15e.ToString();
            txtV.Text = v.ToString("F1");
            txtU.Text = u.ToString("F2");
            txtVc.Text = vc.ToString("F2");
            // Uses the unrounded vc and u, not the displayed text.
            txtLos.Text = formula.los(vc, u);
        }
        #endregion

        #region 專案檔
        private static string GetValue(Control c)
        {
            // InvariantCulture keeps the decimal point the same in every UI culture; a combo box
            // saves its index, not its text.
            if (c is NumericUpDown nud) return nud.Value.ToString(CultureInfo.InvariantCulture);
            if (c is ComboBox cbo) return cbo.SelectedIndex.ToString();
            if (c is CheckBox chk) return chk.Checked.ToString();
            // Any other control type is cast to RadioButton, so adding an input of a new type
            // throws InvalidCastException here and in SetValue.
            return ((RadioButton)c).Checked.ToString();
        }

        private static void SetValue(Control c, string value)
        {
            if (c is NumericUpDown nud) nud.Value = decimal.Parse(value, CultureInfo.InvariantCulture);
            else if (c is ComboBox cbo) cbo.SelectedIndex = int.Parse(value);
            else if (c is CheckBox chk) chk.Checked = bool.Parse(value);
            else ((RadioButton)c).Checked = bool.Parse(value);
        }

        /// <summary>
        /// 存檔(XML檔)
        /// </summary>
        public void SaveFileToXml(string strPath)
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.AppendChild(xmlDoc.CreateXmlDeclaration("1.0", "UTF-8", ""));
            XmlElement root = xmlDoc.CreateElement("THCS_PRITAZA");
            root.SetAttribute("Description", "雙車道郊區公路分析程式_簡易模式分析資料檔案");
            xmlDoc.AppendChild(root);
            XmlNode data = root.AppendChild(xmlDoc.CreateElement("AnalysisData"));
            foreach (Control c in Inputs)
            {
                data.AppendChild(xmlDoc.CreateElement(c.Name)).InnerText = GetValue(c);
            }
            xmlDoc.Save(strPath);
        }

        /// <summary>
        /// 存成 .pritaza(內含一個 .dmx XML 檔的壓縮檔)
        /// </summary>
        public void SavePRITAZAFiles(string strPath)
        {
            // The temporary .dmx file is named after the target; for example, saving to
            // D:\x\road.pritaza writes Data\PRITAZA\road.dmx.
            string fileXML = SysFuns.ModuleDataPath(SysFuns.THCSModules.PRITAZA) + "\\" + Path.GetFileNameWithoutExtension(strPath) + ".dmx";
            string culture = CultureInfo.CurrentUICulture.Name;
            try
            {
                SaveFileToXml(fileXML);
                using (ZipFile zip = new ZipFile(Encoding.UTF8))
                {
                    // An empty directory name puts the entry at the root of the zip.
                    zip.AddFile(fileXML, "");
                    zip.Save(strPath);
                }
                // Runs only after the zip is saved, so a failed save keeps the old title.
                this.Text = strPath;
                MessageBox.Show(SysFuns.GetContentMsg("Alert-SaveSuccessfully", strPath, culture), "程式訊息...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                SysFuns.WriteErrLog(ex, SysFuns.THCSModules.PRITAZA, "SavePRITAZAFiles()");
                MessageBox.Show(SysFuns.GetContentMsg("Alert-SaveFailed", culture), "程式訊息...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Runs whether saving succeeded or not. A .dmx file that already had this name is
                // overwritten and then removed.
                File.Delete(fileXML);
            }
        }

        /// <summary>
        /// 讀取 .pritaza 內的 .dmx XML 檔並還原輸入
        /// </summary>
        public void ReadPRITAZAFiles(string strPath)
        {
            try
            {
                XmlDocument xDoc = new XmlDocument();
                using (ZipFile zip = ZipFile.Read(strPath))
                using (MemoryStream ms = new MemoryStream())
                {
                    // Takes the first entry whose extension is exactly ".dmx" (case-sensitive).
                    // First throws if there is none, and the catch below reports it as a format
                    // error.
                    zip.First(e => Path.GetExtension(e.FileName) == ".dmx").Extract(ms);
                    // Rewinds the stream after Extract so that Load reads it from the start.
                    ms.Position = 0;
                    xDoc.Load(ms);
                }
                foreach (Control c in Inputs)
                {
                    // A missing element makes SelectSingleNode return null and throws; inputs set
                    // before that point keep their new values.
                    SetValue(c, xDoc.SelectSingleNode("/THCS_PRITAZA/AnalysisData/" + c.Name).InnerText);
                }
            }
            catch (Exception ex)
            {
                string errMsg = SysFuns.GetContentMsg("XmlError-FormatError", strPath, CultureInfo.CurrentUICulture.Name) + "\n";
                MessageBox.Show(errMsg, "程式訊息...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SysFuns.WriteErrLog(ex, SysFuns.THCSModules.PRITAZA, "ReadPRITAZAFiles");
            }
        }
        #endregion

        #region 報表
        private void tabs_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Rebuilds the page every time the tab is shown.
            if (tabs.SelectedTab == tabReport)
            {
                BindHtml();
            }
        }

        /// <summary>
        /// 以輸入與分析結果填入報表範本，寫出 Data\PRITAZA\檔名.htm 並顯示
        /// </summary>
        public void BindHtml()
        {
            string fileName = Path.GetFileNameWithoutExtension(this.Text);
            string path = SysFuns.appPath;
            // Only the exact culture name "en" picks the English template; "en-US", for example,
            // gets the Chinese one.
            if (Thread.CurrentThread.CurrentUICulture.Name == enumLanguage.en.ToString())
                path += "\\Temp\\PRITAZA\\SATemp_en.htm";
            else
                path += "\\Temp\\PRITAZA\\SATemp.htm";
            string strAll = File.ReadAllText(path, Encoding.UTF8);

            foreach (Control c in Inputs.Concat(Outputs))
            {
                // Check boxes and radio buttons print O or X; other controls print their displayed
                // Text.
                string text = c is CheckBox chk ? (chk.Checked ? "O" : "X") : c is RadioButton rdo ? (rdo.Checked ? "O" : "X") : c.Text;
                string searchString = "id=\"" + c.Name + "\">";
                // Inserts right after the first matching opening tag, so each placeholder must
                // appear once with exactly this attribute form.
                strAll = strAll.Insert(strAll.IndexOf(searchString) + searchString.Length, text);
            }

            path = SysFuns.ModuleDataPath(SysFuns.THCSModules.PRITAZA) + "\\" + fileName + ".htm";
            // Overwrites the report from any earlier view of the same project.
            File.WriteAllText(path, strAll, Encoding.UTF8);
            htmlbrowser.Navigate(new Uri(path));
        }
        #endregion
    }
}
