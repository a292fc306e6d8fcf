/*
 * Runs an external simulation and turns its text output into level-of-service results, builds an
 * HTML report from the form's inputs and results, and saves or loads the form's data as a zip
 * holding one XML file. A simulation run starts with Change_RunEXE, which rewrites the input file
 * htss.txt with two flow values and then calls RunEXE. RunEXE starts the executable in the user
 * app folder, waits for it to finish and reads Htssout.txt as one space-separated token stream
 * through txtNormalization. It picks values at fixed token offsets, and in one mode it fills the
 * result boxes using Interval and IntervalU. BindHtml reads those boxes and the input controls
 * into a template and shows the written file in the browser control.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Text.RegularExpressions;
using Ionic.Zip;
using THCSCommon;
namespace PRITAZA
{
    public partial class FrmComplicatedAnalysis : Form
    {
        private List<string> Change_RunEXE(string input1, string input2)
        {
            string txtread = txtNormalization();
            // Tokens are runs of letters, digits, underscores, hyphens and dots, so "-1.5" is one
            // token and spaces or tabs separate tokens.
            string str = @"[\-\w\.]+";
            Regex r = new Regex(str, RegexOptions.IgnoreCase);
            var m = r.Matches(txtread);

            // If the marker line is never found, n stays 0 and the rewrite starts at the first
            // line of the file.
            int n = 0;
            int nP = (int)setting.nP;
            // Removing carriage returns before splitting on '\n' lets CRLF and LF files split the
            // same way. A trailing newline leaves an empty last element, which is written back as
            // an empty line.
            string txt = System.IO.File.ReadAllText(SysFuns.userAppPath + "\\htss.txt");
            string[] txts = txt.Replace("\r", "").Split('\n');
            if (txts.Length > 0)
            {
                for (int j = 0; j < txts.Length; j++)
                {
                    if (txts[j] == "5555 30")
                    {
                        n = j + 1;
                        break;
                    }
                }
                for (int i = n; i < n + nP; i++)
                {
                    m = r.Matches(txts[i]);
                    // Trace: "600 1 A 100 B C D E F G" has m[0] = "600", m[2] = "A" and m[3] =
                    // "100", so the result is "610 1 A <input1> B C D E F G". The old token 3 is
                    // dropped.
                    txts[i] = string.Format("610 1 {0} {1} {2} {3} {4} {5} {6} {7}", m[2].Value, input1, m[4].Value, m[5].Value, m[6].Value, m[7].Value, m[8].Value, m[9].Value); //左車道1 SL PV TQHtype, nativepcu, laneposition, laneordoub, drivingbeh
                }
                for (int i = n + nP; i < n + 2 * nP; i++)
                {
                    m = r.Matches(txts[i]);
                    txts[i] = string.Format("611 1 {0} {1} {2} {3} {4} {5} {6} {7}", m[2].Value, input2, m[4].Value, m[5].Value, m[6].Value, m[7].Value, m[8].Value, m[9].Value); //左車道2 LD TQHtype, nativepcu, laneposition, laneordoub, drivingbeh
                }
            }
            // The whole file is replaced. Every array element, edited or not, is written back with
            // WriteLine, so each line now ends with the platform newline.
            System.IO.File.Delete(SysFuns.userAppPath + "\\htss.txt");
            System.IO.StreamWriter sw1 = new System.IO.StreamWriter(SysFuns.userAppPath + "\\htss.txt");
            foreach (var linetxt in txts)
            {
                sw1.WriteLine(linetxt);
            }
            sw1.Close();
            // The edited htss.txt is in place before the executable starts, so the run reads the
            // new flows.
            return RunEXE(input1, input2);
        }

        /// <summary>
        /// Returns an empty list when the executable is missing. Otherwise it returns flow pairs
        /// parsed from Htssout.txt, or a single "Error" entry when none are found. The process runs
        /// hidden with its working directory set to the user app folder, so it reads and writes its
        /// files there.
        /// </summary>
        private List<string> RunEXE(string InputFlow1, string InputFlow2)
        {
            string link, outputflow;
            link = outputflow = "";
            List<string> s = new List<string>();
            string exePath = SysFuns.userAppPath + "\\HTSS_PRITAZA.exe";
            if (File.Exists(exePath))
            {
                System.Diagnostics.Process proc = new System.Diagnostics.Process();
                proc.StartInfo.FileName = exePath;
                proc.StartInfo.WorkingDirectory = SysFuns.userAppPath;
                proc.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
                proc.EnableRaisingEvents = true;
                proc.StartInfo.UseShellExecute = false;
                proc.StartInfo.RedirectStandardOutput = true;
                proc.StartInfo.CreateNoWindow = true;
                // HTSS_Exited stays attached only for runs that print nothing to standard output,
                // because it is removed below once any output has been read.
                proc.Exited += HTSS_Exited;
                proc.Start();

                // ReadToEnd returns only when the process closes its output. Reading it before
                // WaitForExit keeps the child from blocking on a full output pipe while this
                // thread waits for it to exit.
                string result = proc.StandardOutput.ReadToEnd();
                if (result.Length > 0)
                {
                    proc.Exited -= HTSS_Exited;
                    Console.Write(result);
                }
                proc.WaitForExit();
                proc.Close();

                //txt normalization
                string txtread = txtNormalization();
                // txtNormalization has already reduced all whitespace to single spaces, so token
                // positions depend only on the order of values in Htssout.txt, not on its layout.
                string str = @"[\-\w\.]+";
                Regex r = new Regex(str, RegexOptions.IgnoreCase);
                var m = r.Matches(txtread);
                if (m.Count > 0)
                {
                    for (int i = 0; i < m.Count; i++)
                    {
                        // Each "LINK STATISTICS" pair adds four entries: input flow 1, the token
                        // 23 places after "STATISTICS", input flow 2, and the token 34 places
                        // after it. For example, {"1200", "1180", "800", "795"}. A second pair in
                        // the output appends four more.
                        if (m[i].Value == "STATISTICS" && m[i - 1].Value == "LINK")
                        {
                            link = m[i + 23].Value;
                            s.Add(InputFlow1);
                            // Parsing and printing again normalises the number text, so "1180.00"
                            // becomes "1180". A token that is not a number throws here.
                            s.Add(double.Parse(link).ToString());

                            outputflow = m[i + 34].Value;
                            s.Add(InputFlow2);
                            s.Add(double.Parse(outputflow).ToString());
                        }

                        // Only when N is 51 does the scan also read speeds and fill the result
                        // boxes. The break after that block ends the scan, so "LINK STATISTICS"
                        // pairs that come after "AVERAGE SPEED" are not read.
                        if (N == 51)
                        {
                            if (m[i].Value == "SPEED" && m[i - 1].Value == "AVERAGE")
                            {
                                txtVf.Text = m[i + 17].Value;
                                txtV.Text = m[i + 18].Value;
                                // U is speed over free-flow speed for the first direction. For
                                // example, V = 72 and Vf = 90 give 0.80, and IntervalU(0.8) gives
                                // "2".
                                float a = float.Parse(txtV.Text) / float.Parse(txtVf.Text);
                                txtU.Text = a.ToString("F2");
                                string sa = IntervalU(a);

                                // Vc is Q15e over Qmax, read from the form rather than the output
                                // file. For example, 1500 / 2000 = 0.75 gives "C", so txtLos shows
                                // "C2", with the capacity letter first and the speed digit second.
                                float q = float.Parse(txtQ15e.Text) / float.Parse(txtQmax.Text);
                                txtVc.Text = q.ToString("F2");
                                string sq = Interval(q);
                                txtLos.Text = sq + sa;

                                // The second direction's free-flow and average speeds sit at
                                // offsets 22 and 23, right after the first direction's pair.
                                txtVf2.Text = m[i + 22].Value;
                                txtV2.Text = m[i + 23].Value;
                                float a2 = float.Parse(txtV2.Text) / float.Parse(txtVf2.Text);
                                txtU2.Text = a2.ToString("F2");
                                string sa2 = IntervalU(a2);

                                float q2 = float.Parse(txtQ15e2.Text) / float.Parse(txtQmax2.Text);
                                txtVc2.Text = q2.ToString("F2");
                                string sq2 = Interval(q2);
                                txtLos2.Text = sq2 + sa2;
                                break;
                            }
                        }

                        // On the last token, if nothing was collected, a single "Error" entry
                        // marks a run with no usable output.
                        if (i == (m.Count - 1) && s.Count == 0)
                        {
                            s.Add("Error");
                            break;
                        }
                    }
                }
                else
                {
                    // An empty output file produces no tokens. txtNormalization creates that empty
                    // file when it is missing.
                    s.Add("Error");
                }
            }
            return s;
        }

        /// <summary>
        /// Maps a volume-to-capacity ratio to a letter. Each band's upper bound is inclusive: 0.25
        /// gives A, 0.5 gives B, 0.8 gives C, 0.85 gives D, 1.0 gives E and 1.01 gives F. Negative
        /// values give A. NaN fails every comparison and gives F.
        /// </summary>
        private string Interval(float vc)
        {
            string s = "";
            if (vc <= 0.25)
            {
                s = "A";
            }
            else if (vc > 0.25 && vc <= 0.5)
            {
                s = "B";
            }
            else if (vc > 0.5 && vc <= 0.8)
            {
                s = "C";
            }
            else if (vc > 0.8 && vc <= 0.9)
            {
                s = "D";
            }
            else if (vc > 0.9 && vc <= 1)
            {
                s = "E";
            }
            else
            {
                s = "F";
            }
            return s;
        }

        /// <summary>
        /// Maps a speed ratio to a digit, where a lower ratio gives a higher digit. Each band's
        /// lower bound is inclusive: 0.19 gives "6", 0.2 gives "5", 0.6 gives "3", and 0.9 or more
        /// gives "1". NaN fails every comparison and falls to "1".
        /// </summary>
        private string IntervalU(double U)
        {
            string s = "";
            if (U < 0.2)
            {
                s = "6";
            }
            else if (U >= 0.2 && U < 0.4)
            {
                s = "5";
            }
            else if (U >= 0.4 && U < 0.6)
            {
                s = "4";
            }
            else if (U >= 0.6 && U < 0.8)
            {
                s = "3";
            }
            else if (U >= 0.8 && U < 0.9)
            {
                s = "2";
            }
            else
            {
                s = "1";
            }
            return s;
        }

        /// <summary>
        /// Returns the whole of Htssout.txt as one line with each run of whitespace turned into one
        /// space. For example, "A\r\n\r\n  B\tC" becomes "A B C". Leading and trailing whitespace
        /// each become a single space.
        /// </summary>
        private string txtNormalization()
        {
            string txtread;
            if (!File.Exists(SysFuns.userAppPath + "\\Htssout.txt"))
            {
                // Creating an empty file when none exists lets the read below succeed and return
                // "", which RunEXE treats as having no tokens.
                System.IO.StreamWriter swt = new System.IO.StreamWriter(SysFuns.userAppPath + "\\Htssout.txt");
                swt.Close();
            }

            FileInfo file = new FileInfo(SysFuns.userAppPath + "\\Htssout.txt");
            StreamReader sr = file.OpenText();
            txtread = sr.ReadToEnd();
            Regex r1 = new Regex("\\r\\n\\s*\\r\\n");
            txtread = r1.Replace(txtread, "\r\n");
            txtread = new Regex(@"[\s]+").Replace(txtread, " ");
            sr.Close();
            return txtread;
        }

        /// <summary>
        /// Turns a vehicle class into the code string used for it. NA and any value not listed both
        /// give "0".
        /// </summary>
        private string getCarType(CarType carType)
        {
            switch (carType)
            {
                case CarType.Bus:
                    return "10";
                case CarType.Motorcycle:
                    return "2";
                case CarType.NA:
                    return "0";
                case CarType.SemiTrailer:
                    return "5";
                case CarType.SmallCar:
                    return "1";
                case CarType.Tour:
                    return "3";
                case CarType.Trailer:
                    return "6";
                case CarType.Truck:
                    return "4";
                default:
                    return "0";
            }
        }

        /// <summary>
        /// Checking enables the width box with a default of 2.5 and empties shortLanesLeft and
        /// reservedLaneLeft. Unchecking sets the width to 0, so the report shows "0 m". Setting 2.5
        /// or 0 throws if the value is outside the control's Minimum and Maximum.
        /// </summary>
        private void chkMotorcycleLeft_CheckedChanged(object sender, EventArgs e)
        {
            if (chkMotorcycleLeft.Checked)
            {
                nudW2Left.Enabled = true;
                nudW2Left.Value = (decimal)2.5;
                shortLanesLeft.Clear();
                reservedLaneLeft.Clear();
            }
            else
            {
                nudW2Left.Value = 0;
                nudW2Left.Enabled = false;
            }
        }

        /// <summary>
        /// Does the same as the left-side handler for the right-side controls and lists.
        /// </summary>
        private void chkMotorcycleRight_CheckedChanged(object sender, EventArgs e)
        {
            if (chkMotorcycleRight.Checked)
            {
                nudW2Right.Enabled = true;
                nudW2Right.Value = (decimal)2.5;
                shortLanesRight.Clear();
                reservedLaneRight.Clear();
            }
            else
            {
                nudW2Right.Value = 0;
                nudW2Right.Enabled = false;
            }
        }

        /// <summary>
        /// The report is rebuilt each time its tab is selected, so it shows the inputs and results
        /// at that moment.
        /// </summary>
        private void tabs_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabs.SelectedTab == tabReport)
            {
                BindHtml();
            }
        }

        /// <summary>
        /// Fills an HTML template by inserting each value directly after the opening tag that
        /// carries the matching id. It writes the result to the module data folder and opens it in
        /// the browser control.
        /// </summary>
        public void BindHtml()
        {
            this.Cursor = Cursors.WaitCursor;
            var main = (frmMain)this.MdiParent;
            // If the form caption is the path of an existing file, the report is named after that
            // file's base name. Otherwise the caption text is used as the name.
            string fileName = File.Exists(this.Text) ? Path.GetFileNameWithoutExtension(this.Text) : this.Text;
            string path = SysFuns.appPath;
            // Compares the whole UI culture name with the enum member's name, so only a culture
            // with exactly that name gets the English template.
            if (System.Threading.Thread.CurrentThread.CurrentUICulture.Name == enumLanguage.en.ToString())
                path += "\\Temp\\PRITAZA\\CATemp_en.htm";
            else
                path += "\\Temp\\PRITAZA\\CATemp.htm";

            // Encoding.Default is used both here and when the report is written, so the template's
            // bytes are read and written with the same code page.
            StreamReader sr = new StreamReader(path, System.Text.Encoding.Default);
            string strAll = sr.ReadToEnd();
            sr.Close();


            string searchString = "id=\"txtPeople\">";
            // Each Insert makes the string longer, so every field searches for its marker again.
            // The value goes in as the element's content, ahead of anything already between the
            // tags.
            strAll = strAll.Insert(strAll.IndexOf(searchString) + searchString.Length, txtPeople.Text);
            searchString = "id=\"txtCompany\">";
            strAll = strAll.Insert(strAll.IndexOf(searchString) + searchString.Length, txtCompany.Text);
            searchString = "id=\"txtBoss\">";
            strAll = strAll.Insert(strAll.IndexOf(searchString) + searchString.Length, txtBoss.Text);
            searchString = "id=\"txtPeriod\">";
            strAll = strAll.Insert(strAll.IndexOf(searchString) + searchString.Length, txtPeriod.Text);
            searchString = "id=\"txtProject\">";
            strAll = strAll.Insert(strAll.IndexOf(searchString) + searchString.Length, txtProject.Text);
            searchString = "id=\"txtPath\">";
            strAll = strAll.Insert(strAll.IndexOf(searchString) + searchString.Length, txtPath.Text);
            searchString = "id=\"txtStoE\">";
            strAll = strAll.Insert(strAll.IndexOf(searchString) + searchString.Length, txtStoE.Text);
            searchString = "id=\"dtpDate\">";
            strAll = strAll.Insert(strAll.IndexOf(searchString) + searchString.Length, dtpDate.Text);
            searchString = "id=\"txtAnalysisYear\">";
            strAll = strAll.Insert(strAll.IndexOf(searchString) + searchString.Length, txtAnalysisYear.Text);
            searchString = "id=\"aAlenLeft\">";
            strAll = strAll.Insert(strAll.IndexOf(searchString) + searchString.Length, nudAlenLeft.Value.ToString() + " km");

            // If neither lane-type option is checked, an empty string is inserted and the field
            // stays blank.
            searchString = "id=\"aLeftLaneType\">";
            string laneType_Left = "";
            if (rdoFastLaneLeft.Checked)
            {
                laneType_Left = rdoFastLaneLeft.Text;
            }
            else if (rdoMixedLaneLeft.Checked)
            {
                laneType_Left = rdoMixedLaneLeft.Text;
            }
            strAll = strAll.Insert(strAll.IndexOf(searchString) + searchString.Length, laneType_Left);

            // Whether the motorcycle option is on appears as "O" or "X".
            searchString = "id=\"aMotorcycleLeft\">";
            string motorcycle_Left = "";
            if (chkMotorcycleLeft.Checked)
            {
                motorcycle_Left = "O";
            }
            else
            {
                motorcycle_Left = "X";
            }
            strAll = strAll.Insert(strAll.IndexOf(searchString) + searchString.Length, motorcycle_Left);

            searchString = "id=\"aWidLeft\">";
            strAll = strAll.Insert(strAll.IndexOf(searchString) + searchString.Length, nudWidLeft.Value.ToString() + " m");
            searchString = "id=\"aW2Left\">";
            strAll = strAll.Insert(strAll.IndexOf(searchString) + searchString.Length, nudW2Left.Value.ToString() + " m");
            searchString = "id=\"aShrLeft\">";
            strAll = strAll.Insert(strAll.IndexOf(searchString) + searchString.Length, nudShrLeft.Value.ToString() + " m");
            searchString = "id=\"aShlLeft\">";
            strAll = strAll.Insert(strAll.IndexOf(searchString) + searchString.Length, nudShlLeft.Value.ToString() + " m");
            searchString = "id=\"aSpeedLimitLeft\">";
            strAll = strAll.Insert(strAll.IndexOf(searchString) + searchString.Length, cboSpeedLimitLeft.SelectedItem.ToString() + " kph");

            searchString = "id=\"aAlenRight\">";
            strAll = strAll.Insert(strAll.IndexOf(searchString) + searchString.Length, nudAlenRight.Value.ToString() + " km");

            searchString = "id=\"aRightLaneType\">";
            string laneType_Right = "";
            if (rdoFastLaneRight.Checked)
            {
                laneType_Right = rdoFastLaneRight.Text;
            }
            else if (rdoMixedLaneRight.Checked)
            {
                laneType_Right = rdoMixedLaneRight.Text;
            }
            strAll = strAll.Insert(strAll.IndexOf(searchString) + searchString.Length, laneType_Right);

            searchString = "id=\"aMotorcycleRight\">";
            string motorcycle_Right = "";
            if (chkMotorcycleRight.Checked)
            {
                motorcycle_Right = "O";
            }
            else
            {
                motorcycle_Right = "X";
            }
            strAll = strAll.Insert(strAll.IndexOf(searchString) + searchString.Length, motorcycle_Right);

            searchString = "id=\"aWidRight\">";
            strAll = strAll.Insert(strAll.IndexOf(searchString) + searchString.Length, nudWidRight.Value.ToString() + " m");
            searchString = "id=\"aW2Right\">";
            strAll = strAll.Insert(strAll.IndexOf(searchString) + searchString.Length, nudW2Right.Value.ToString() + " m");
            searchString = "id=\"aShrRight\">";
            strAll = strAll.Insert(strAll.IndexOf(searchString) + searchString.Length, nudShrRight.Value.ToString() + " m");
            searchString = "id=\"aShlRight\">";
            strAll = strAll.Insert(strAll.IndexOf(searchString) + searchString.Length, nudShlRight.Value.ToString() + " m");
            searchString = "id=\"aSpeedLimitRight\">";
            strAll = strAll.Insert(strAll.IndexOf(searchString) + searchString.Length, cboSpeedLimitRight.SelectedItem.ToString() + " kph");

            // Traffic values come from the grid's last row, columns 1 to 7. A null cell is skipped
            // and leaves its field empty. Parsing and printing again normalises the text, so
            // "0.50" becomes "0.5".
            if (dgv601.Rows.Count > 0)
            {
                if (dgv601.Rows[dgv601.Rows.Count - 1].Cells[1].Value != null)
                {
                    double vph1 = double.Parse(dgv601.Rows[dgv601.Rows.Count - 1].Cells[1].Value.ToString()); //VPH
                    searchString = "id=\"avph1\">";
                    strAll = strAll.Insert(strAll.IndexOf(searchString) + searchString.Length, vph1.ToString());
                }
                if (dgv601.Rows[dgv601.Rows.Count - 1].Cells[2].Value != null)
                {
                    double smallCarRate1 = double.Parse(dgv601.Rows[dgv601.Rows.Count - 1].Cells[2].Value.ToString()); //SmallCar
                    searchString = "id=\"asmallCarRate1\">";
                    strAll = strAll.Insert(strAll.IndexOf(searchString) + searchString.Length, smallCarRate1.ToString());
                }
                if (dgv601.Rows[dgv601.Rows.Count - 1].Cells[3].Value != null)
                {
                    double motorcycleRate1 = double.Parse(dgv601.Rows[dgv601.Rows.Count - 1].Cells[3].Value.ToString()); //Motorcycle
                    searchString = "id=\"amotorcycleRate1\">";
                    strAll = strAll.Insert(strAll.IndexOf(searchString) + searchString.Length, motorcycleRate1.ToString());
                }
                if (dgv601.Rows[dgv601.Rows.Count - 1].Cells[4].Value != null)
                {
                    double tourRate1 = double.Parse(dgv601.Rows[dgv601.Rows.Count - 1].Cells[4].Value.ToString()); //Tour
                    searchString = "id=\"atourRate1\">";
                    strAll = strAll.Insert(strAll.IndexOf(searchString) + searchString.Length, tourRate1.ToString());
                }
                if (dgv601.Rows[dgv601.Rows.Count - 1].Cells[5].Value != null)
                {
                    double truckRate1 = double.Parse(dgv601.Rows[dgv601.Rows.Count - 1].Cells[5].Value.ToString()); //Truck
                    searchString = "id=\"atruckRate1\">";
                    strAll = strAll.Insert(strAll.IndexOf(searchString) + searchString.Length, truckRate1.ToString());
                }
                if (dgv601.Rows[dgv601.Rows.Count - 1].Cells[6].Value != null)
                {
                    double semiTrailerRate1 = double.Parse(dgv601.Rows[dgv601.Rows.Count - 1].Cells[6].Value.ToString()); //SemiTrailer
                    searchString = "id=\"asemiTrailerRate1\">";
                    strAll = strAll.Insert(strAll.IndexOf(searchString) + searchString.Length, semiTrailerRate1.ToString());
                }
                if (dgv601.Rows[dgv601.Rows.Count - 1].Cells[7].Value != null)
                {
                    double trailerRate1 = double.Parse(dgv601.Rows[dgv601.Rows.Count - 1].Cells[7].Value.ToString()); //Trailer(Full)
                    searchString = "id=\"atrailerRate1\">";
                    strAll = strAll.Insert(strAll.IndexOf(searchString) + searchString.Length, trailerRate1.ToString());
                }
            }
            // Does the same as the block above for the second grid and its "2" ids.
            if (dgv602.Rows.Count > 0)
            {
                if (dgv602.Rows[dgv602.Rows.Count - 1].Cells[1].Value != null)
                {
                    double vph2 = double.Parse(dgv602.Rows[dgv602.Rows.Count - 1].Cells[1].Value.ToString()); //VPH
                    searchString = "id=\"avph2\">";
                    strAll = strAll.Insert(strAll.IndexOf(searchString) + searchString.Length, vph2.ToString());
                }
                if (dgv602.Rows[dgv602.Rows.Count - 1].Cells[2].Value != null)
                {
                    double smallCarRate2 = double.Parse(dgv602.Rows[dgv602.Rows.Count - 1].Cells[2].Value.ToString()); //SmallCar
                    searchString = "id=\"asmallCarRate2\">";
                    strAll = strAll.Insert(strAll.IndexOf(searchString) + searchString.Length, smallCarRate2.ToString());
                }
                if (dgv602.Rows[dgv602.Rows.Count - 1].Cells[3].Value != null)
                {
                    double motorcycleRate2 = double.Parse(dgv602.Rows[dgv602.Rows.Count - 1].Cells[3].Value.ToString()); //Motorcycle
                    searchString = "id=\"amotorcycleRate2\">";
                    strAll = strAll.Insert(strAll.IndexOf(searchString) + searchString.Length, motorcycleRate2.ToString());
                }
                if (dgv602.Rows[dgv602.Rows.Count - 1].Cells[4].Value != null)
                {
                    double tourRate2 = double.Parse(dgv602.Rows[dgv602.Rows.Count - 1].Cells[4].Value.ToString()); //Tour
                    searchString = "id=\"atourRate2\">";
                    strAll = strAll.Insert(strAll.IndexOf(searchString) + searchString.Length, tourRate2.ToString());
                }
                if (dgv602.Rows[dgv602.Rows.Count - 1].Cells[5].Value != null)
                {
                    double truckRate2 = double.Parse(dgv602.Rows[dgv602.Rows.Count - 1].Cells[5].Value.ToString()); //Truck
                    searchString = "id=\"atruckRate2\">";
                    strAll = strAll.Insert(strAll.IndexOf(searchString) + searchString.Length, truckRate2.ToString());
                }
                if (dgv602.Rows[dgv602.Rows.Count - 1].Cells[6].Value != null)
                {
                    double semiTrailerRate2 = double.Parse(dgv602.Rows[dgv602.Rows.Count - 1].Cells[6].Value.ToString()); //SemiTrailer
                    searchString = "id=\"asemiTrailerRate2\">";
                    strAll = strAll.Insert(strAll.IndexOf(searchString) + searchString.Length, semiTrailerRate2.ToString());
                }
                if (dgv602.Rows[dgv602.Rows.Count - 1].Cells[7].Value != null)
                {
                    double trailerRate2 = double.Parse(dgv602.Rows[dgv602.Rows.Count - 1].Cells[7].Value.ToString()); //Trailer(Full)
                    searchString = "id=\"atrailerRate2\">";
                    strAll = strAll.Insert(strAll.IndexOf(searchString) + searchString.Length, trailerRate2.ToString());
                }
            }

            string userDataPath = SysFuns.ModuleDataPath(SysFuns.THCSModules.PRITAZA_Complicated);
            string faName = Path.GetFileNameWithoutExtension(this.Text);
            // The image placeholder is replaced with the absolute path of a .jpg in the module
            // data folder that has the same base name as the caption. If no such file exists, the
            // placeholder text stays in the page.
            if (File.Exists(userDataPath + @"\" + faName + ".jpg"))
            {
                string strfoldPath = "【ImgFile】";
                strAll = strAll.Replace(strfoldPath, userDataPath + @"\" + faName + ".jpg");
            }


            // These values are the ones RunEXE wrote into the text boxes. The first direction uses
            // the named ids and the second uses the aBox ids, listed out of numeric order.
            searchString = "id=\"aVf\">";
            strAll = strAll.Insert(strAll.IndexOf(searchString) + searchString.Length, txtVf.Text + " kph");
            searchString = "id=\"aV\">";
            strAll = strAll.Insert(strAll.IndexOf(searchString) + searchString.Length, txtV.Text + " kph");
            searchString = "id=\"aQmax\">";
            strAll = strAll.Insert(strAll.IndexOf(searchString) + searchString.Length, txtQmax.Text);
            searchString = "id=\"aU\">";
            strAll = strAll.Insert(strAll.IndexOf(searchString) + searchString.Length, txtU.Text);
            searchString = "id=\"aQ15e\">";
            strAll = strAll.Insert(strAll.IndexOf(searchString) + searchString.Length, txtQ15e.Text);
            searchString = "id=\"aLos\">";
            strAll = strAll.Insert(strAll.IndexOf(searchString) + searchString.Length, txtLos.Text);
            searchString = "id=\"aVc\">";
            strAll = strAll.Insert(strAll.IndexOf(searchString) + searchString.Length, txtVc.Text);

            searchString = "id=\"aBox3\">";
            strAll = strAll.Insert(strAll.IndexOf(searchString) + searchString.Length, txtVf2.Text + " kph");
            searchString = "id=\"aBox5\">";
            strAll = strAll.Insert(strAll.IndexOf(searchString) + searchString.Length, txtV2.Text + " kph");
            searchString = "id=\"aBox7\">";
            strAll = strAll.Insert(strAll.IndexOf(searchString) + searchString.Length, txtQmax2.Text);
            searchString = "id=\"aBox4\">";
            strAll = strAll.Insert(strAll.IndexOf(searchString) + searchString.Length, txtU2.Text);
            searchString = "id=\"aBox9\">";
            strAll = strAll.Insert(strAll.IndexOf(searchString) + searchString.Length, txtQ15e2.Text);
            searchString = "id=\"aBox2\">";
            strAll = strAll.Insert(strAll.IndexOf(searchString) + searchString.Length, txtLos2.Text);
            searchString = "id=\"aBox8\">";
            strAll = strAll.Insert(strAll.IndexOf(searchString) + searchString.Length, txtVc2.Text);

            path = SysFuns.ModuleDataPath(SysFuns.THCSModules.PRITAZA_Complicated);
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }
            // Each build overwrites the same .htm file for this case, and the browser loads it
            // through a file URI.
            path = path + "\\" + fileName + ".htm";
            System.IO.StreamWriter sw1 = new System.IO.StreamWriter(path, false, System.Text.Encoding.Default);
            sw1.Write(strAll);
            sw1.Flush();
            sw1.Close();
            htmlbrowser.Navigate(new Uri(path));
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Writes the form's data with SaveFileToXml to a temporary .dmx in the module data folder,
        /// zips it into an archive named like the target, and copies that archive to strPath. For
        /// example, strPath ending in "\Case1.ext" gives "Case1.dmx" and a temporary "Case1.ext" in
        /// the folder. Both temporary files are removed in the finally block.
        /// </summary>
        public void SavePRITAZAFiles(string strPath)
        {
            this.Cursor = Cursors.WaitCursor;
            bool blSaved = false;
            string userPath = SysFuns.ModuleDataPath(SysFuns.THCSModules.PRITAZA_Complicated);
            string filePRITAZA = Path.GetFileName(strPath);
            string fileXML = Path.GetFileNameWithoutExtension(strPath) + ".dmx";
            ZipFile zip = new ZipFile(System.Text.Encoding.UTF8);
            try
            {
                SaveFileToXml(userPath + "\\" + fileXML);
                // An empty directory-in-archive puts the .dmx at the archive root, which
                // ReadPRITAZAFiles then extracts straight into the module folder.
                zip.AddFile(userPath + "\\" + fileXML, "");
                zip.Save(userPath + "\\" + Path.GetFileName(strPath));
                File.Copy(userPath + "\\" + filePRITAZA, strPath, true);
                blSaved = true;
            }
            catch (Exception ex)
            {
                // Only an exception whose type is exactly UnauthorizedAccessException offers the
                // fallback, because a derived type fails this equality test. If the user agrees,
                // the archive already built in the module folder is copied under the same name to
                // the user's Documents folder. If the zip was never saved, that file is missing
                // and nothing is saved.
                if (ex.GetType() == typeof(UnauthorizedAccessException)) //多使用者權限問題 (要考慮安裝路徑與User權限)
                {
                    if (MessageBox.Show(SysFuns.GetContentMsg("Alert-UAC", strPath, System.Globalization.CultureInfo.CurrentUICulture.Name), "程式訊息...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                    {
                        string strNewPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                        if (File.Exists(userPath + "\\" + filePRITAZA))
                        {
                            strPath = strNewPath + "\\" + Path.GetFileName(strPath);
                            File.Copy(userPath + "\\" + filePRITAZA, strPath, true);
                            blSaved = true;
                        }
                    }
                }
                else
                {
                    // Other failures are only logged here, and the finally block reports the save
                    // as failed.
                    SysFuns.WriteErrLog(ex, SysFuns.THCSModules.PRITAZA_Complicated, "SavePRITAZAFiles()");
                }
            }
            finally
            {
                zip.Dispose();
                // The temporary files are deleted whether or not the save worked. Only the copy at
                // strPath, or the Documents fallback, is kept.
                if (File.Exists(userPath + "\\" + fileXML)) { File.Delete(userPath + "\\" + fileXML); }
                if (File.Exists(userPath + "\\" + filePRITAZA)) { File.Delete(userPath + "\\" + filePRITAZA); }
                if (blSaved)
                {
                    // The form caption becomes the saved path, so later report builds and saves
                    // use this file's name.
                    this.Text = strPath;
                    MessageBox.Show(SysFuns.GetContentMsg("Alert-SaveSuccessfully", strPath, System.Globalization.CultureInfo.CurrentUICulture.Name), "程式訊息...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    MessageBox.Show(SysFuns.GetContentMsg("Alert-SaveFailed", System.Globalization.CultureInfo.CurrentUICulture.Name), "程式訊息...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Extracts every archive entry into the module data folder, overwriting files already
        /// there, then loads the .dmx entry with ReadXmlFile. Any failure, including a missing
        /// .dmx, is shown as a format error and logged, and the form keeps whatever it held before.
        /// </summary>
        public void ReadPRITAZAFiles(string strPath)
        {
            this.Cursor = Cursors.WaitCursor;
            string userPath = SysFuns.ModuleDataPath(SysFuns.THCSModules.PRITAZA_Complicated);
            string readfileXML = string.Empty;

            try
            {
                using (ZipFile zipFile = ZipFile.Read(strPath))
                foreach (var e in zipFile)
                {
                    // Each entry is checked before it is extracted. A rejected entry stops the
                    // loop, but entries extracted before it stay on disk.
                    if (!IsInsideFolder(userPath, e.FileName))
                    {
                        throw new Exception("Invalid entry path: " + e.FileName);
                    }
                    // The extension comparison is case-sensitive, so ".DMX" is not recognised. If
                    // there is more than one .dmx entry, the last one is loaded.
                    if (Path.GetExtension(e.FileName) == ".dmx")
                    {
                        readfileXML = e.FileName;
                    }
                    e.Extract(userPath, ExtractExistingFileAction.OverwriteSilently);
                }
                if (readfileXML.Length > 0)
                {
                    ReadXmlFile(userPath + "\\" + readfileXML);
                }
                else
                {
                    throw new Exception("No .dmx file.");
                }
            }
            catch (Exception ex)
            {
                string errMsg = SysFuns.GetContentMsg("XmlError-FormatError", strPath, System.Globalization.CultureInfo.CurrentUICulture.Name) + "\n";
                MessageBox.Show(errMsg, "程式訊息...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SysFuns.WriteErrLog(ex, SysFuns.THCSModules.PRITAZA_Complicated, "ReadPRITAZAFiles");
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Tells whether entryName, resolved against baseFolder, lands inside that folder. The base
        /// is given exactly one trailing separator, so "C:\data" does not accept "C:\data2\x". An
        /// entry such as "..\x" resolves above the base and fails. A rooted entry replaces the base
        /// in Path.Combine and fails unless it already points inside.
        /// </summary>
        private static bool IsInsideFolder(string baseFolder, string entryName)
        {
            string basePath = Path.GetFullPath(baseFolder).TrimEnd('\\', '/') + Path.DirectorySeparatorChar;
            string target = Path.GetFullPath(Path.Combine(basePath, entryName));
            return target.StartsWith(basePath, StringComparison.OrdinalIgnoreCase);
        }
    }
}
