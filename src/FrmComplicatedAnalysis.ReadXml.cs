/*
 * Restores a saved road analysis from an XML file into this form. It loads the document, copies
 * base information into text boxes and the date picker, and builds a new Setting from the
 * simulation values. It then reads the left and right road sides in turn. For each side it fills
 * numeric and combo controls and rebuilds the short-lane, overtaking, elevation, slope, flat-curve
 * and reserved-lane lists from a count node plus numbered sibling nodes. It also writes cells of
 * dgv601 or dgv602. Three helpers map stored enum names back to LaneType, ControlWay and CarType,
 * and any failure stops the rest of the read.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Xml;
using THCSCommon;


namespace PRITAZA
{
    public partial class FrmComplicatedAnalysis : Form
    {
        #region 基本資料讀取

        /// <summary>
        /// 基本資料讀取，並且修改既有textbox與datetimepicker值
        /// </summary>
        /// <param name="strPath"></param>
        public void ReadXmlFile(string strPath)
        {
            XmlDocument xDoc = new XmlDocument();

            // When the path does not exist nothing on the form changes; the else branch only shows
            // a message and writes no error log.
            if (File.Exists(strPath))
            {
                // Every XPath lookup below is dereferenced with .InnerText directly, and
                // SelectSingleNode returns null when nothing matches, so one missing element
                // raises NullReferenceException and jumps to the catch. A failed Parse, an
                // out-of-range control value or a grid row that does not exist does the same.
                // Values assigned before that point stay on the form, so a failed load can leave
                // it partly updated.
                try
                {
                    // Load throws XmlException for malformed XML, which the catch reports as a
                    // format error like any other exception.
                    xDoc.Load(strPath);

                    #region 第一二頁的內容

                    //解析人
                    txtPeople.Text = xDoc.SelectSingleNode("/THCS_PRITAZA/BaseInfomation/People").InnerText;

                    //合作單位
                    txtCompany.Text = xDoc.SelectSingleNode("/THCS_PRITAZA/BaseInfomation/Company").InnerText;

                    //主持人
                    txtBoss.Text = xDoc.SelectSingleNode("/THCS_PRITAZA/BaseInfomation/Boss").InnerText;

                    //計畫時程
                    txtPeriod.Text = xDoc.SelectSingleNode("/THCS_PRITAZA/BaseInfomation/Period").InnerText;

                    // The project text comes from an element spelled Peroject under
                    // BaseInfomation; XPath names must match exactly, so the saved file has to use
                    // that same spelling.
                    txtProject.Text = xDoc.SelectSingleNode("/THCS_PRITAZA/BaseInfomation/Peroject").InnerText;

                    //檔案存放地點
                    txtPath.Text = xDoc.SelectSingleNode("/THCS_PRITAZA/BaseInfomation/Path").InnerText;

                    //設計速率／設計服務水準
                    txtStoE.Text = xDoc.SelectSingleNode("/THCS_PRITAZA/BaseInfomation/StoE").InnerText;

                    //分析日期
                    dtpDate.Text = xDoc.SelectSingleNode("/THCS_PRITAZA/BaseInfomation/Date").InnerText;

                    //分析年配
                    txtAnalysisYear.Text = xDoc.SelectSingleNode("/THCS_PRITAZA/BaseInfomation/AnalysisYear").InnerText;

                    //Simulation setting
                    double run = double.Parse(xDoc.SelectSingleNode("/THCS_PRITAZA/AnalysisData/Setting/Run").InnerText);
                    double p = double.Parse(xDoc.SelectSingleNode("/THCS_PRITAZA/AnalysisData/Setting/P").InnerText);
                    // The warm and dur elements are lower case while Run, P, Beg and End are
                    // capitalised; XPath is case-sensitive, so each spelling must match the file
                    // exactly. All six values go through double.Parse, which follows the current
                    // culture's number format.
                    double warm = double.Parse(xDoc.SelectSingleNode("/THCS_PRITAZA/AnalysisData/Setting/warm").InnerText);
                    double dur = double.Parse(xDoc.SelectSingleNode("/THCS_PRITAZA/AnalysisData/Setting/dur").InnerText);
                    double beg = double.Parse(xDoc.SelectSingleNode("/THCS_PRITAZA/AnalysisData/Setting/Beg").InnerText);
                    double end = double.Parse(xDoc.SelectSingleNode("/THCS_PRITAZA/AnalysisData/Setting/End").InnerText);

                    // Constructor order is run, p, warm, dur, beg, end. The previous setting
                    // object is replaced outright before any side data is read, so a later failure
                    // still leaves this new setting in place.
                    setting = new Setting(run, p, warm, dur, beg, end);

                    // Runs after the new setting is stored and before any grid cell is written;
                    // the grid loops further down index Rows[i] directly, so dgv601 and dgv602
                    // must by then hold at least as many rows as the dgv610 and dgv611 counts. The
                    // values that follow go into NumericUpDown.Value and ComboBox.SelectedIndex,
                    // which throw ArgumentOutOfRangeException when outside the control's range or
                    // item list, ending the load in the catch.
                    setting601And602GridViews();

                    //A路基長度
                    nudAlenLeft.Value = decimal.Parse(xDoc.SelectSingleNode("/THCS_PRITAZA/AnalysisData/LenLeft/AlenLeft").InnerText);

                    //道路原現有車道(左)
                    LaneType1 = int.Parse(xDoc.SelectSingleNode("/THCS_PRITAZA/AnalysisData/LenLeft/LaneType1").InnerText);

                    //摩托車混合及禁行形式(左)
                    MotorcycleLeftType = int.Parse(xDoc.SelectSingleNode("/THCS_PRITAZA/AnalysisData/LenLeft/MotorcycleLeftType").InnerText);

                    //標線車道寬(左)
                    nudWidLeft.Value = decimal.Parse(xDoc.SelectSingleNode("/THCS_PRITAZA/AnalysisData/LenLeft/WidLeft").InnerText);

                    //(標準車道寬+兩側側向淨寬)*2(左)
                    nudW2Left.Value = decimal.Parse(xDoc.SelectSingleNode("/THCS_PRITAZA/AnalysisData/LenLeft/W2Left").InnerText);

                    //右側路肩實寬(左)
                    nudShrLeft.Value = decimal.Parse(xDoc.SelectSingleNode("/THCS_PRITAZA/AnalysisData/LenLeft/ShrLeft").InnerText);

                    //左側路肩實寬(左)
                    nudShlLeft.Value = decimal.Parse(xDoc.SelectSingleNode("/THCS_PRITAZA/AnalysisData/LenLeft/ShlLeft").InnerText);

                    //速限規劃(左)
                    cboSpeedLimitLeft.SelectedIndex = int.Parse(xDoc.SelectSingleNode("/THCS_PRITAZA/AnalysisData/LenLeft/SpeedLimitLeft").InnerText);

                    #region 短插(左)

                    //短插(左)
                    DependentLane dL;
                    // dL declared just above is reused by the right-side short-lane loop; each
                    // pass creates a fresh object, so no instance is shared between the two lists.
                    List<DependentLane> sLLeft = new List<DependentLane>();


                    //所有短插的內容
                    int sLLeftCount = int.Parse(xDoc.SelectSingleNode("/THCS_PRITAZA/AnalysisData/shortLanesLeft/sLLeft").InnerText);
                    // The list is built locally and copied into shortLanesLeft only when the count
                    // is positive; with a count of 0 the field keeps whatever it held before this
                    // call, so earlier data is not cleared.
                    if (sLLeftCount > 0)
                    {
                        // Entries are stored as sibling elements with the index appended to the
                        // name: for a count of 2 the loop reads startPoint0, endPoint0,
                        // laneNumbers0, laneWidth0, iSide0, then the same names ending in 1.
                        for (int i = 0; i < sLLeftCount; i++)
                        {
                            //短插起點里程(km)
                            double startPoint = double.Parse(xDoc.SelectSingleNode("/THCS_PRITAZA/AnalysisData/shortLanesLeft/startPoint" + i).InnerText);

                            //短插終點里程(km)
                            double endPoint = double.Parse(xDoc.SelectSingleNode("/THCS_PRITAZA/AnalysisData/shortLanesLeft/endPoint" + i).InnerText);

                            //設置車道數
                            int laneNumber = int.Parse(xDoc.SelectSingleNode("/THCS_PRITAZA/AnalysisData/shortLanesLeft/laneNumbers" + i).InnerText);

                            //車道寬度(m)
                            double laneWidth = double.Parse(xDoc.SelectSingleNode("/THCS_PRITAZA/AnalysisData/shortLanesLeft/laneWidth" + i).InnerText);

                            //何側式
                            if (xDoc.SelectSingleNode("/THCS_PRITAZA/AnalysisData/shortLanesLeft/iSide" + i).InnerText == "Inside")
                            {
                                dL = new DependentLane(DependentLanePosition.Inside, startPoint, endPoint, laneNumber, laneWidth);
                            }
                            else
                            {
                                // Any iSide text other than exactly Inside, such as inside in
                                // lower case or an empty element, lands here as Outside.
                                dL = new DependentLane(DependentLanePosition.Outside, startPoint, endPoint, laneNumber, laneWidth);
                            }

                            // Entries are appended in index order, so list order follows the
                            // numbering in the XML, not mileage.
                            sLLeft.Add(dL);
                        }

                        // The field is assigned only after the whole loop, so a parse failure
                        // partway through skips this line and leaves shortLanesLeft untouched.
                        shortLanesLeft = sLLeft;
                    }

                    #endregion

                    #region 可超車區(左)


                    //可超車區(左)
                    List<OverTakeArea> oTALeft = new List<OverTakeArea>();
                    // Declared once and reused by the right-side overtaking loop; each iteration
                    // assigns a new instance before adding it.
                    OverTakeArea overTakeArea;

                    //所有內容
                    int oTALeftCount = int.Parse(xDoc.SelectSingleNode("/THCS_PRITAZA/AnalysisData/overTakeAreaLeft/oTALeft").InnerText);
                    // A count of 0 or less skips the block and leaves overTakeAreaLeft as it was.
                    if (oTALeftCount > 0)
                    {
                        // Each area needs only startPoint and endPoint with the index appended; a
                        // count of 3 reads indexes 0, 1 and 2.
                        for (int i = 0; i < oTALeftCount; i++)
                        {
                            //起始里程(km)
                            double startPoint = double.Parse(xDoc.SelectSingleNode("/THCS_PRITAZA/AnalysisData/overTakeAreaLeft/startPoint" + i).InnerText);

                            //終止里程(km)
                            double endPoint = double.Parse(xDoc.SelectSingleNode("/THCS_PRITAZA/AnalysisData/overTakeAreaLeft/endPoint" + i).InnerText);

                            overTakeArea = new OverTakeArea(startPoint, endPoint);

                            oTALeft.Add(overTakeArea);
                        }

                        // As with the short lanes, the whole list replaces the field only after
                        // every entry parsed.
                        overTakeAreaLeft = oTALeft;
                    }

                    #endregion

                    #region 海拔(左)

                    //海拔(左)
                    List<Elevation> eLeft = new List<Elevation>();
                    Elevation elevation;


                    //所有內容
                    int eLeftCount = int.Parse(xDoc.SelectSingleNode("/THCS_PRITAZA/AnalysisData/slopeLeft/eLeft").InnerText);
                    // Elevation and slope data live under the same slopeLeft element, each with
                    // its own count node (eLeft and sLeft).
                    if (eLeftCount > 0)
                    {
                        // slopeSelection is written by each nonzero count in the order left
                        // elevation, left slope, right elevation, right slope, and the last one
                        // wins: with 3 left elevations and 2 right slopes the result is Slope;
                        // with every count 0 the previous value stays.
                        slopeSelection = SlopeSelection.Elevation;

                        // This loop reads start plus index from the same slopeLeft element as the
                        // slope loop below, so when both counts are nonzero the i-th elevation and
                        // the i-th slope get the same start mileage.
                        for (int i = 0; i < eLeftCount; i++)
                        {
                            //起始里程
                            double start = double.Parse(xDoc.SelectSingleNode("/THCS_PRITAZA/AnalysisData/slopeLeft/start" + i).InnerText);

                            //海拔
                            double altitude = double.Parse(xDoc.SelectSingleNode("/THCS_PRITAZA/AnalysisData/slopeLeft/elevation" + i).InnerText);

                            // An elevation is a single point, start mileage plus altitude, with no
                            // end value.
                            elevation = new Elevation(start, altitude);

                            eLeft.Add(elevation);
                        }

                        // elevationLeft changes only when at least one elevation was listed.
                        elevationLeft = eLeft;
                    }

                    #endregion

                    #region 上下坡(左)

                    //上下坡(左)
                    List<Slope> sLeft = new List<Slope>();
                    Slope slope;


                    //所有內容
                    int sLeftCount = int.Parse(xDoc.SelectSingleNode("/THCS_PRITAZA/AnalysisData/slopeLeft/sLeft").InnerText);
                    // Because this runs after the elevation block, a nonzero left slope count
                    // overrides a left elevation choice.
                    if (sLeftCount > 0)
                    {
                        slopeSelection = SlopeSelection.Slope;

                        // Each slope reads start, end and slope with the index appended; for a
                        // count of 1 that is start0, end0 and slope0.
                        for (int i = 0; i < sLeftCount; i++)
                        {
                            //起始里程
                            double startLeft = double.Parse(xDoc.SelectSingleNode("/THCS_PRITAZA/AnalysisData/slopeLeft/start" + i).InnerText);

                            //結束里程
                            double endLeft = double.Parse(xDoc.SelectSingleNode("/THCS_PRITAZA/AnalysisData/slopeLeft/end" + i).InnerText);

                            //坡度
                            double slopeLeft = double.Parse(xDoc.SelectSingleNode("/THCS_PRITAZA/AnalysisData/slopeLeft/slope" + i).InnerText);

                            slope = new Slope(startLeft, endLeft, slopeLeft);

                            sLeft.Add(slope);
                        }

                        // A loop-local double is also named slopeLeft, so the field is written
                        // through this.
                        this.slopeLeft = sLeft;
                    }

                    #endregion

                    #region 平曲線(左)

                    //平曲線(左)
                    List<FlatCurve> flatCurveLeft = new List<FlatCurve>();
                    FlatCurve flatCurve;

                    //所有內容
                    int fCLeftCount = int.Parse(xDoc.SelectSingleNode("/THCS_PRITAZA/AnalysisData/flatCurveLeft/fCLeft").InnerText);
                    if (fCLeftCount > 0)
                    {
                        // Each curve reads five indexed elements: start, end, curvatureRadius,
                        // superelevationRate and dependentLanePosition, all ending in the same
                        // index.
                        for (int i = 0; i < fCLeftCount; i++)
                        {
                            //起始里程
                            double startLeft = double.Parse(xDoc.SelectSingleNode("/THCS_PRITAZA/AnalysisData/flatCurveLeft/start" + i).InnerText);

                            //結束里程
                            double endLeft = double.Parse(xDoc.SelectSingleNode("/THCS_PRITAZA/AnalysisData/flatCurveLeft/end" + i).InnerText);

                            //曲率半徑
                            double curvatureRadiusLeft = double.Parse(xDoc.SelectSingleNode("/THCS_PRITAZA/AnalysisData/flatCurveLeft/curvatureRadius" + i).InnerText);


                            //超高比
                            double superelevationRateLeft = double.Parse(xDoc.SelectSingleNode("/THCS_PRITAZA/AnalysisData/flatCurveLeft/superelevationRate" + i).InnerText);


                            // As with iSide, only the exact text Inside gives the inside position;
                            // any other text builds the curve as Outside with the same four
                            // numbers.
                            if (xDoc.SelectSingleNode("/THCS_PRITAZA/AnalysisData/flatCurveLeft/dependentLanePosition" + i).InnerText == "Inside")
                            {
                                flatCurve = new FlatCurve(DependentLanePosition.Inside, startLeft, endLeft, curvatureRadiusLeft, superelevationRateLeft);
                            }
                            else
                            {
                                flatCurve = new FlatCurve(DependentLanePosition.Outside, startLeft, endLeft, curvatureRadiusLeft, superelevationRateLeft);
                            }

                            flatCurveLeft.Add(flatCurve);
                        }

                        // The local list has the same name as the flatCurveLeft field, so this is
                        // needed here to reach the field rather than the local.
                        this.flatCurveLeft = flatCurveLeft;
                    }

                    #endregion

                    #region 保留車道(左)

                    //保留車道(左)
                    List<ReservedLane> rLeft = new List<ReservedLane>();
                    ReservedLane reservedLane;
                    

                    //所有內容
                    int rLeftCount = int.Parse(xDoc.SelectSingleNode("/THCS_PRITAZA/AnalysisData/reservedLaneLeft/rLeft").InnerText);
                    if (rLeftCount > 0)
                    {
                        // Each reserved lane combines three kinds of enum text mapped through the
                        // helpers below with two parsed mileages; an unrecognised enum text does
                        // not throw but becomes the helper's fallback value (Short3, D or NA).
                        for (int i = 0; i < rLeftCount; i++)
                        {
                            //保留車道種類
                            LaneType laneType = getLaneType(xDoc.SelectSingleNode("/THCS_PRITAZA/AnalysisData/reservedLaneLeft/laneType" + i).InnerText);


                            //起始里程
                            double startPoint = double.Parse(xDoc.SelectSingleNode("/THCS_PRITAZA/AnalysisData/reservedLaneLeft/startPoint" + i).InnerText);

                            //終點里程
                            double endPoint = double.Parse(xDoc.SelectSingleNode("/THCS_PRITAZA/AnalysisData/reservedLaneLeft/endPoint" + i).InnerText);

                            //管制方式
                            ControlWay controlWay = getControlWay(xDoc.SelectSingleNode("/THCS_PRITAZA/AnalysisData/reservedLaneLeft/controlWay" + i).InnerText);

                            //車種一
                            CarType carType1 = getCarType(xDoc.SelectSingleNode("/THCS_PRITAZA/AnalysisData/reservedLaneLeft/carType1" + i).InnerText);

                            //車種二
                            CarType carType2 = getCarType(xDoc.SelectSingleNode("/THCS_PRITAZA/AnalysisData/reservedLaneLeft/carType2" + i).InnerText);

                            //車種三
                            CarType carType3 = getCarType(xDoc.SelectSingleNode("/THCS_PRITAZA/AnalysisData/reservedLaneLeft/carType3" + i).InnerText);

                            // Arguments go in the order lane type, start, end, control way, then
                            // the three car types.
                            reservedLane = new ReservedLane(laneType, startPoint, endPoint, controlWay, carType1, carType2, carType3);
                            rLeft.Add(reservedLane);
                        }

                        // reservedLaneLeft is replaced only after every entry was read.
                        reservedLaneLeft = rLeft;
                    }

                    #endregion

                    #region 第三頁左邊的內容

                    // dgv610 entries from the file go into the dgv601 grid; cell indexes 0 to 7
                    // take colNo, colName and Column1 to Column6 in that order.
                    int dgv610Count = int.Parse(xDoc.SelectSingleNode("/THCS_PRITAZA/AnalysisData/dgv610/dgv610").InnerText);
                    // An element with empty text is skipped, so that cell keeps its current value
                    // instead of being cleared; each non-empty element is looked up twice, once
                    // for the check and once for the value. Rows[i] throws
                    // ArgumentOutOfRangeException when row i does not exist.
                    for (int i = 0; i < dgv610Count; i++)
                    {
                        //哪一欄
                        if (xDoc.SelectSingleNode("/THCS_PRITAZA/AnalysisData/dgv610/colNo" + i).InnerText != "")
                            dgv601.Rows[i].Cells[0].Value = xDoc.SelectSingleNode("/THCS_PRITAZA/AnalysisData/dgv610/colNo" + i).InnerText;

                        //哪一列
                        if (xDoc.SelectSingleNode("/THCS_PRITAZA/AnalysisData/dgv610/colName" + i).InnerText != "")
                            dgv601.Rows[i].Cells[1].Value = xDoc.SelectSingleNode("/THCS_PRITAZA/AnalysisData/dgv610/colName" + i).InnerText;

                        //路外（黃）:大型車車種／傳統機慢型
                        if (xDoc.SelectSingleNode("/THCS_PRITAZA/AnalysisData/dgv610/Column1" + i).InnerText != "")
                            dgv601.Rows[i].Cells[2].Value = xDoc.SelectSingleNode("/THCS_PRITAZA/AnalysisData/dgv610/Column1" + i).InnerText;

                        //路外（紅）:大型車車種／傳統機慢型
                        if (xDoc.SelectSingleNode("/THCS_PRITAZA/AnalysisData/dgv610/Column2" + i).InnerText != "")
                            dgv601.Rows[i].Cells[3].Value = xDoc.SelectSingleNode("/THCS_PRITAZA/AnalysisData/dgv610/Column2" + i).InnerText;

                        //路外（紫）:路肩機慢型
                        if (xDoc.SelectSingleNode("/THCS_PRITAZA/AnalysisData/dgv610/Column3" + i).InnerText != "")
                            dgv601.Rows[i].Cells[4].Value = xDoc.SelectSingleNode("/THCS_PRITAZA/AnalysisData/dgv610/Column3" + i).InnerText;

                        //路外（灰）:行人
                        if (xDoc.SelectSingleNode("/THCS_PRITAZA/AnalysisData/dgv610/Column4" + i).InnerText != "")
                            dgv601.Rows[i].Cells[5].Value = xDoc.SelectSingleNode("/THCS_PRITAZA/AnalysisData/dgv610/Column4" + i).InnerText;

                        //混合（綠）:摩托車權重／傳統機慢型
                        if (xDoc.SelectSingleNode("/THCS_PRITAZA/AnalysisData/dgv610/Column5" + i).InnerText != "")
                            dgv601.Rows[i].Cells[6].Value = xDoc.SelectSingleNode("/THCS_PRITAZA/AnalysisData/dgv610/Column5" + i).InnerText;

                        //混合（藍）:摩托車權重／快慢分隔
                        if (xDoc.SelectSingleNode("/THCS_PRITAZA/AnalysisData/dgv610/Column6" + i).InnerText != "")
                            dgv601.Rows[i].Cells[7].Value = xDoc.SelectSingleNode("/THCS_PRITAZA/AnalysisData/dgv610/Column6" + i).InnerText;
                    }

                    #endregion

                    #endregion

                    #region 第二頁右邊的內容

                    //A路基長度
                    nudAlenRight.Value = decimal.Parse(xDoc.SelectSingleNode("/THCS_PRITAZA/AnalysisData/LenRight/AlenRight").InnerText);

                    //道路原現有車道(右)
                    LaneType2 = int.Parse(xDoc.SelectSingleNode("/THCS_PRITAZA/AnalysisData/LenRight/LaneType2").InnerText);

                    //摩托車混合及禁行形式(右)
                    MotorcycleRightType = int.Parse(xDoc.SelectSingleNode("/THCS_PRITAZA/AnalysisData/LenRight/MotorcycleRightType").InnerText);

                    //標線車道寬(右)
                    nudWidRight.Value = decimal.Parse(xDoc.SelectSingleNode("/THCS_PRITAZA/AnalysisData/LenRight/WidRight").InnerText);

                    //(標準車道寬+兩側側向淨寬)*2(右)
                    nudW2Right.Value = decimal.Parse(xDoc.SelectSingleNode("/THCS_PRITAZA/AnalysisData/LenRight/W2Right").InnerText);

                    //右側路肩實寬(右)
                    nudShrRight.Value = decimal.Parse(xDoc.SelectSingleNode("/THCS_PRITAZA/AnalysisData/LenRight/ShrRight").InnerText);

                    //左側路肩實寬(右)
                    nudShlRight.Value = decimal.Parse(xDoc.SelectSingleNode("/THCS_PRITAZA/AnalysisData/LenRight/ShlRight").InnerText);

                    //速限規劃(右)
                    cboSpeedLimitRight.SelectedIndex = int.Parse(xDoc.SelectSingleNode("/THCS_PRITAZA/AnalysisData/LenRight/SpeedLimitRight").InnerText);

                    #region 短插(右)

                    //短插(右)
                    List<DependentLane> sLRight = new List<DependentLane>();
                    
                    //所有短插的內容
                    int sLRightCount = int.Parse(xDoc.SelectSingleNode("/THCS_PRITAZA/AnalysisData/shortLanesRight/sLRight").InnerText);
                    // The right side mirrors the left: each field changes only when its count is
                    // positive.
                    if (sLRightCount > 0)
                    {
                        for (int i = 0; i < sLRightCount; i++)
                        {
                            //短插起點里程(km)
                            double startPoint = double.Parse(xDoc.SelectSingleNode("/THCS_PRITAZA/AnalysisData/shortLanesRight/startPoint" + i).InnerText);

                            //短插終點里程(km)
                            double endPoint = double.Parse(xDoc.SelectSingleNode("/THCS_PRITAZA/AnalysisData/shortLanesRight/endPoint" + i).InnerText);

                            //設置車道數
                            int laneNumber = int.Parse(xDoc.SelectSingleNode("/THCS_PRITAZA/AnalysisData/shortLanesRight/laneNumbers" + i).InnerText);

                            //車道寬度(m)
                            double laneWidth = double.Parse(xDoc.SelectSingleNode("/THCS_PRITAZA/AnalysisData/shortLanesRight/laneWidth" + i).InnerText);

                            // Case-sensitive match; anything but exactly Inside becomes Outside.
                            if (xDoc.SelectSingleNode("/THCS_PRITAZA/AnalysisData/shortLanesRight/iSide" + i).InnerText == "Inside")
                            {
                                dL = new DependentLane(DependentLanePosition.Inside, startPoint, endPoint, laneNumber, laneWidth);
                            }
                            else
                            {
                                dL = new DependentLane(DependentLanePosition.Outside, startPoint, endPoint, laneNumber, laneWidth);
                            }

                            sLRight.Add(dL);
                        }

                        shortLanesRight = sLRight;
                    }

                    #endregion

                    #region 可超車區(右)

                    //可超車區(右)
                    List<OverTakeArea> oTARight = new List<OverTakeArea>();

                    //所有內容
                    int oTARightCount = int.Parse(xDoc.SelectSingleNode("/THCS_PRITAZA/AnalysisData/overTakeAreaRight/oTARight").InnerText);
                    // A count of 0 or less leaves overTakeAreaRight as it was.
                    if (oTARightCount > 0)
                    {
                        for (int i = 0; i < oTARightCount; i++)
                        {
                            //起始里程(km)
                            double startPoint = double.Parse(xDoc.SelectSingleNode("/THCS_PRITAZA/AnalysisData/overTakeAreaRight/startPoint" + i).InnerText);

                            //終止里程(km)
                            double endPoint = double.Parse(xDoc.SelectSingleNode("/THCS_PRITAZA/AnalysisData/overTakeAreaRight/endPoint" + i).InnerText);

                            overTakeArea = new OverTakeArea(startPoint, endPoint);

                            oTARight.Add(overTakeArea);
                        }

                        overTakeAreaRight = oTARight;
                    }

                    #endregion

                    #region 海拔(右)

                    //海拔(右)
                    List<Elevation> eRight = new List<Elevation>();

                    //所有內容
                    int eRightCount = int.Parse(xDoc.SelectSingleNode("/THCS_PRITAZA/AnalysisData/slopeRight/eRight").InnerText);
                    if (eRightCount > 0)
                    {
                        // A nonzero right elevation count overrides whatever the left side chose
                        // for slopeSelection, and is itself overridden by a nonzero right slope
                        // count below.
                        slopeSelection = SlopeSelection.Elevation;

                        // As on the left, elevation and slope entries here both read start plus
                        // index from slopeRight.
                        for (int i = 0; i < eRightCount; i++)
                        {
                            //起始里程
                            double start = double.Parse(xDoc.SelectSingleNode("/THCS_PRITAZA/AnalysisData/slopeRight/start" + i).InnerText);

                            //海拔
                            double altitude = double.Parse(xDoc.SelectSingleNode("/THCS_PRITAZA/AnalysisData/slopeRight/elevation" + i).InnerText);

                            elevation = new Elevation(start, altitude);

                            eRight.Add(elevation);
                        }

                        elevationRight = eRight;
                    }

                    #endregion

                    #region 上下坡(右)

                    //上下坡(右)
                    List<Slope> sRight = new List<Slope>();

                    //所有內容
                    int sRightCount = int.Parse(xDoc.SelectSingleNode("/THCS_PRITAZA/AnalysisData/slopeRight/sRight").InnerText);
                    if (sRightCount > 0)
                    {
                        // This is the last write to slopeSelection, so a nonzero right slope count
                        // decides the final value regardless of the other three counts.
                        slopeSelection = SlopeSelection.Slope;

                        for (int i = 0; i < sRightCount; i++)
                        {
                            //起始里程
                            double startRight = double.Parse(xDoc.SelectSingleNode("/THCS_PRITAZA/AnalysisData/slopeRight/start" + i).InnerText);

                            //結束里程
                            double endRight = double.Parse(xDoc.SelectSingleNode("/THCS_PRITAZA/AnalysisData/slopeRight/end" + i).InnerText);

                            //坡度
                            double slopeRight = double.Parse(xDoc.SelectSingleNode("/THCS_PRITAZA/AnalysisData/slopeRight/slope" + i).InnerText);

                            slope = new Slope(startRight, endRight, slopeRight);

                            sRight.Add(slope);
                        }

                        // The loop's local double slopeRight shares the field's name, hence the
                        // this qualifier.
                        this.slopeRight = sRight;
                    }

                    #endregion

                    #region 平曲線(右)

                    //平曲線(右)

                    List<FlatCurve> flatCurveRight = new List<FlatCurve>();

                    //所有內容
                    int fCRightCount = int.Parse(xDoc.SelectSingleNode("/THCS_PRITAZA/AnalysisData/flatCurveRight/fCRight").InnerText);
                    if (fCRightCount > 0)
                    {
                        for (int i = 0; i < fCRightCount; i++)
                        {
                            //起始里程
                            double startRight = double.Parse(xDoc.SelectSingleNode("/THCS_PRITAZA/AnalysisData/flatCurveRight/start" + i).InnerText);

                            //結束里程
                            double endRight = double.Parse(xDoc.SelectSingleNode("/THCS_PRITAZA/AnalysisData/flatCurveRight/end" + i).InnerText);

                            //曲率半徑
                            double curvatureRadius = double.Parse(xDoc.SelectSingleNode("/THCS_PRITAZA/AnalysisData/flatCurveRight/curvatureRadius" + i).InnerText);

                            //超高比(%)
                            double superelevationRate = double.Parse(xDoc.SelectSingleNode("/THCS_PRITAZA/AnalysisData/flatCurveRight/superelevationRate" + i).InnerText);

                            // Same position rule as the left curves: exact Inside, otherwise
                            // Outside.
                            if (xDoc.SelectSingleNode("/THCS_PRITAZA/AnalysisData/flatCurveRight/dependentLanePosition" + i).InnerText == "Inside")
                            {
                                flatCurve = new FlatCurve(DependentLanePosition.Inside, startRight, endRight, curvatureRadius, superelevationRate);
                            }
                            else
                            {
                                flatCurve = new FlatCurve(DependentLanePosition.Outside, startRight, endRight, curvatureRadius, superelevationRate);
                            }

                            flatCurveRight.Add(flatCurve);
                        }

                        // The local list named flatCurveRight hides the field, so only
                        // this.flatCurveRight reaches it.
                        this.flatCurveRight = flatCurveRight;
                    }

                    #endregion

                    #region 保留車道(右)

                    //保留車道(右)
                    List<ReservedLane> rRight = new List<ReservedLane>();

                    //所有內容
                    int rRightCount = int.Parse(xDoc.SelectSingleNode("/THCS_PRITAZA/AnalysisData/reservedLaneRight/rRight").InnerText);
                    if (rRightCount > 0)
                    {
                        // Enum texts go through the same helpers as the left side, so unknown
                        // names become Short3, D or NA rather than an error.
                        for (int i = 0; i < rRightCount; i++)
                        {
                            //保留車道種類
                            LaneType laneType = getLaneType(xDoc.SelectSingleNode("/THCS_PRITAZA/AnalysisData/reservedLaneRight/laneType" + i).InnerText);


                            //起始里程
                            double startPoint = double.Parse(xDoc.SelectSingleNode("/THCS_PRITAZA/AnalysisData/reservedLaneRight/startPoint" + i).InnerText);

                            //終點里程
                            double endPoint = double.Parse(xDoc.SelectSingleNode("/THCS_PRITAZA/AnalysisData/reservedLaneRight/endPoint" + i).InnerText);

                            //管制方式
                            ControlWay controlWay = getControlWay(xDoc.SelectSingleNode("/THCS_PRITAZA/AnalysisData/reservedLaneRight/controlWay" + i).InnerText);

                            //車種一
                            CarType carType1 = getCarType(xDoc.SelectSingleNode("/THCS_PRITAZA/AnalysisData/reservedLaneRight/carType1" + i).InnerText);

                            //車種二
                            CarType carType2 = getCarType(xDoc.SelectSingleNode("/THCS_PRITAZA/AnalysisData/reservedLaneRight/carType2" + i).InnerText);

                            //車種三
                            CarType carType3 = getCarType(xDoc.SelectSingleNode("/THCS_PRITAZA/AnalysisData/reservedLaneRight/carType3" + i).InnerText);

                            reservedLane = new ReservedLane(laneType, startPoint, endPoint, controlWay, carType1, carType2, carType3);
                            rRight.Add(reservedLane);
                        }

                        this.reservedLaneRight = rRight;
                    }

                    #endregion

                    #region 第三頁右邊的內容

                    // dgv611 entries fill dgv602 with the same column mapping, empty-text skipping
                    // and row requirement as the dgv610 loop.
                    int dgv611Count = int.Parse(xDoc.SelectSingleNode("/THCS_PRITAZA/AnalysisData/dgv611/dgv611").InnerText);
                    for (int i = 0; i < dgv611Count; i++)
                    {
                        //哪一欄
                        if (xDoc.SelectSingleNode("/THCS_PRITAZA/AnalysisData/dgv611/colNo" + i).InnerText != "")
                            dgv602.Rows[i].Cells[0].Value = xDoc.SelectSingleNode("/THCS_PRITAZA/AnalysisData/dgv611/colNo" + i).InnerText;

                        //哪一列
                        if (xDoc.SelectSingleNode("/THCS_PRITAZA/AnalysisData/dgv611/colName" + i).InnerText != "")
                            dgv602.Rows[i].Cells[1].Value = xDoc.SelectSingleNode("/THCS_PRITAZA/AnalysisData/dgv611/colName" + i).InnerText;

                        //路外（黃）:大型車車種／傳統機慢型
                        if (xDoc.SelectSingleNode("/THCS_PRITAZA/AnalysisData/dgv611/Column1" + i).InnerText != "")
                            dgv602.Rows[i].Cells[2].Value = xDoc.SelectSingleNode("/THCS_PRITAZA/AnalysisData/dgv611/Column1" + i).InnerText;

                        //路外（紅）:大型車車種／傳統機慢型
                        if (xDoc.SelectSingleNode("/THCS_PRITAZA/AnalysisData/dgv611/Column2" + i).InnerText != "")
                            dgv602.Rows[i].Cells[3].Value = xDoc.SelectSingleNode("/THCS_PRITAZA/AnalysisData/dgv611/Column2" + i).InnerText;

                        //路外（紫）:路肩機慢型
                        if (xDoc.SelectSingleNode("/THCS_PRITAZA/AnalysisData/dgv611/Column3" + i).InnerText != "")
                            dgv602.Rows[i].Cells[4].Value = xDoc.SelectSingleNode("/THCS_PRITAZA/AnalysisData/dgv611/Column3" + i).InnerText;

                        //路外（灰）:行人
                        if (xDoc.SelectSingleNode("/THCS_PRITAZA/AnalysisData/dgv611/Column4" + i).InnerText != "")
                            dgv602.Rows[i].Cells[5].Value = xDoc.SelectSingleNode("/THCS_PRITAZA/AnalysisData/dgv611/Column4" + i).InnerText;

                        //混合（綠）:摩托車權重／傳統機慢型
                        if (xDoc.SelectSingleNode("/THCS_PRITAZA/AnalysisData/dgv611/Column5" + i).InnerText != "")
                            dgv602.Rows[i].Cells[6].Value = xDoc.SelectSingleNode("/THCS_PRITAZA/AnalysisData/dgv611/Column5" + i).InnerText;

                        //混合（藍）:摩托車權重／快慢分隔
                        if (xDoc.SelectSingleNode("/THCS_PRITAZA/AnalysisData/dgv611/Column6" + i).InnerText != "")
                            dgv602.Rows[i].Cells[7].Value = xDoc.SelectSingleNode("/THCS_PRITAZA/AnalysisData/dgv611/Column6" + i).InnerText;
                    }

                    #endregion

                    #endregion
                }
                catch (Exception ex)
                {
                    // Every exception from the try lands here: the user sees a format-error
                    // message for the path, and the exception goes to the error log with the
                    // HCIEditer module and this method's name. Nothing is rethrown and the method
                    // returns void, so the caller cannot tell that the load failed.
                    string errstr = SysFuns.GetContentMsg("XmlError-FormatError", strPath, CultureInfo.CurrentUICulture.Name) + "\n";
                    MessageBox.Show(errstr, "程式訊息...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    SysFuns.WriteErrLog(ex, SysFuns.THCSModules.HCIEditer, "ReadXmlFile");
                }
            }
            else
            {
                // The missing-file case uses a different message key and, unlike the catch, writes
                // nothing to the error log.
                string errstr = SysFuns.GetContentMsg("XmlError-FileNotExist", strPath, CultureInfo.CurrentUICulture.Name) + "\n";
                MessageBox.Show(errstr, "程式訊息...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Maps a stored lane type name back to the enum by exact, case-sensitive string
        /// comparison; unmatched text, including null or an empty string, returns Short3, so Short3
        /// is also what bad data turns into.
        /// </summary>
        private LaneType getLaneType(string input)
        {
            // For example Fast returns LaneType.Fast, while fast fails every test and returns
            // Short3.
            if (input == "Mixed") return LaneType.Mixed;
            else if (input == "MotorcycleShort") return LaneType.MotorcycleShort;
            else if (input == "Fast") return LaneType.Fast;
            else if (input == "Short1") return LaneType.Short1;
            else if (input == "Short2") return LaneType.Short2;
            else return LaneType.Short3;
        }

        /// <summary>
        /// Only A, B and C are tested explicitly; D and every unrecognised text both come back as
        /// ControlWay.D.
        /// </summary>
        private ControlWay getControlWay(string input)
        {
            if (input == "A") return ControlWay.A;
            else if (input == "B") return ControlWay.B;
            else if (input == "C") return ControlWay.C;
            else return ControlWay.D;
        }

        /// <summary>
        /// Seven names are matched exactly; all other text, including an empty element, becomes
        /// CarType.NA.
        /// </summary>
        private CarType getCarType(string input)
        {
            // Matching is ordinal and case-sensitive: Bus maps to CarType.Bus, but BUS maps to NA.
            if (input == "SmallCar") return CarType.SmallCar;
            else if (input == "Motorcycle") return CarType.Motorcycle;
            else if (input == "Tour") return CarType.Tour;
            else if (input == "Bus") return CarType.Bus;
            else if (input == "Truck") return CarType.Truck;
            else if (input == "SemiTrailer") return CarType.SemiTrailer;
            else if (input == "Trailer") return CarType.Trailer;
            else return CarType.NA;
        }

        #endregion
    }
}
