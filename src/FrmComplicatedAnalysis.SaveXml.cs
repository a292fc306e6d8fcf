/*
 * Serialises the analysis form's current inputs into an XML file and range-checks the flow-table
 * cells as the user edits them. SaveFileToXml builds one XmlDocument with a single root element.
 * Under it sit a base-information section and an analysis section that holds the simulation
 * settings and, for each of the two sides, the geometry lists and the flow grid (dgv601 for the
 * first side, dgv602 for the second). Both AddXmlNode overloads create an element, append it to a
 * given parent and return it, so each call that returns a section node becomes the parent for the
 * next group of calls. dgv601_CellValidating rejects out-of-range numbers in the first flow grid
 * before the value is committed.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Security.Permissions;
using Microsoft.Win32;


using System.Xml;

using System.Linq;

using THCSCommon;

namespace PRITAZA
{
    public partial class FrmComplicatedAnalysis : Form
    {
        /// <summary>
        /// 另存檔案(XML檔)
        /// </summary>
        /// <param name="strPath">檔案所擺放的路徑</param>
        public void SaveFileToXml(String strPath)
        {
            // The wait cursor is set before any building starts, so it shows for the whole time
            // the document is assembled and saved.
            Cursor = Cursors.WaitCursor;
            XmlDocument xmlDoc = new XmlDocument();
            XmlNode xmlNode;
            XmlAttribute xmlAttr;
            // The declaration is appended before the root element, so it is written first in the
            // file; passing an empty standalone string leaves the standalone attribute out of the
            // declaration.
            xmlDoc.AppendChild(xmlDoc.CreateXmlDeclaration("1.0", "UTF-8", ""));//設定版本編碼格式
            // The root element has no namespace, and every element below it is created the same
            // way, so the whole file uses unqualified names.
            xmlNode = xmlDoc.CreateNode(XmlNodeType.Element, "THCS_PRITAZA", "");
            xmlAttr = xmlDoc.CreateAttribute("Description");
            xmlAttr.Value = "雙車道郊區公路分析程式_分析資料檔案";
            xmlNode.Attributes.Append(xmlAttr);

            // The root is attached only after its Description attribute is set; an XmlDocument
            // accepts one document element, so every later section must hang under xmlNode rather
            // than xmlDoc.
            xmlDoc.AppendChild(xmlNode);//建立根節點

            // xmlNodeA holds the current top-level section and is reassigned when the next section
            // starts; xmlNodeS later does the same for the subsections inside the analysis
            // section.
            XmlNode xmlNodeA;
 
            //基本資料
            xmlNodeA = AddXmlNode(xmlDoc, xmlNode, "BaseInfomation", "", "Description", "基本資料");
            // Text boxes are written exactly as typed; an empty box gives an element with no text
            // child, because AddXmlNode skips the text node for empty content.
            AddXmlNode(xmlDoc, xmlNodeA, "People", txtPeople.Text);
            AddXmlNode(xmlDoc, xmlNodeA, "Company", txtCompany.Text);
            AddXmlNode(xmlDoc, xmlNodeA, "Boss", txtBoss.Text);
            AddXmlNode(xmlDoc, xmlNodeA, "Period", txtPeriod.Text);
            AddXmlNode(xmlDoc, xmlNodeA, "Peroject", txtProject.Text);
            AddXmlNode(xmlDoc, xmlNodeA, "Path", txtPath.Text);
            AddXmlNode(xmlDoc, xmlNodeA, "StoE", txtStoE.Text);
            // DateTimePicker.Text is the date as currently formatted on screen, not a fixed
            // machine format, so the stored string follows the control's format settings.
            AddXmlNode(xmlDoc, xmlNodeA, "Date", dtpDate.Text);
            AddXmlNode(xmlDoc, xmlNodeA, "AnalysisYear", txtAnalysisYear.Text);

            //模擬時間資料
            xmlNodeA = AddXmlNode(xmlDoc, xmlNode, "AnalysisData", "", "Description", "分析資料");
            // The Setting subsection stores the setting object's six values in a fixed order, each
            // converted with its own ToString.
            XmlNode xmlNodeS = AddXmlNode(xmlDoc, xmlNodeA, "Setting", "", "Description", "模擬設定");
            AddXmlNode(xmlDoc, xmlNodeS, "Run", setting.nRun.ToString());
            AddXmlNode(xmlDoc, xmlNodeS, "P", setting.nP.ToString());
            AddXmlNode(xmlDoc, xmlNodeS, "warm", setting.warm.ToString());
            AddXmlNode(xmlDoc, xmlNodeS, "dur", setting.dur.ToString());
            AddXmlNode(xmlDoc, xmlNodeS, "Beg", setting.tBeg.ToString());
            AddXmlNode(xmlDoc, xmlNodeS, "End", setting.tEnd.ToString());

            //節線1設定
            xmlNodeS = AddXmlNode(xmlDoc, xmlNodeA, "LenLeft", "", "Description", "節線1設定");
            // NumericUpDown.Value is a decimal and is written with its default ToString, so the
            // text follows the current culture's number format.
            AddXmlNode(xmlDoc, xmlNodeS, "AlenLeft", nudAlenLeft.Value.ToString());
            AddXmlNode(xmlDoc, xmlNodeS, "LaneType1", LaneType1.ToString());
            AddXmlNode(xmlDoc, xmlNodeS, "MotorcycleLeftType", MotorcycleLeftType.ToString());
            AddXmlNode(xmlDoc, xmlNodeS, "WidLeft", nudWidLeft.Value.ToString());
            AddXmlNode(xmlDoc, xmlNodeS, "W2Left", nudW2Left.Value.ToString());
            AddXmlNode(xmlDoc, xmlNodeS, "ShrLeft", nudShrLeft.Value.ToString());
            AddXmlNode(xmlDoc, xmlNodeS, "ShlLeft", nudShlLeft.Value.ToString());
            // The selected index is stored instead of the displayed text, so the saved value
            // depends on the combo box's item order; with nothing selected it is -1.
            AddXmlNode(xmlDoc, xmlNodeS, "SpeedLimitLeft", cboSpeedLimitLeft.SelectedIndex.ToString());
            //節線1短車道設定
            xmlNodeS = AddXmlNode(xmlDoc, xmlNodeA, "shortLanesLeft", "", "Description", "節線1短車道設定");
            // Each list section starts with a count element and then writes the items as flat,
            // index-suffixed siblings. For example, two short lanes give sLLeft=2, then iSide0,
            // startPoint0, endPoint0, laneNumbers0, laneWidth0, followed by the same five names
            // ending in 1.
            if (shortLanesLeft.Count > 0)
            {
                AddXmlNode(xmlDoc, xmlNodeS, "sLLeft", shortLanesLeft.Count.ToString());
                for (int i = 0; i < shortLanesLeft.Count; i++)
                {
                    // The suffix is the loop index, so names are unique only within this
                    // subsection; other subsections reuse names such as startPoint0 under a
                    // different parent.
                    AddXmlNode(xmlDoc, xmlNodeS, "iSide" + i.ToString(), shortLanesLeft[i].iSide.ToString());
                    AddXmlNode(xmlDoc, xmlNodeS, "startPoint" + i.ToString(), shortLanesLeft[i].startPoint.ToString());
                    AddXmlNode(xmlDoc, xmlNodeS, "endPoint" + i.ToString(), shortLanesLeft[i].endPoint.ToString());
                    AddXmlNode(xmlDoc, xmlNodeS, "laneNumbers" + i.ToString(), shortLanesLeft[i].laneNumbers.ToString());
                    AddXmlNode(xmlDoc, xmlNodeS, "laneWidth" + i.ToString(), shortLanesLeft[i].laneWidth.ToString());
                }//end for i
            }
            else
            {
                // An empty list still writes its count element as "0", so the section always has
                // at least one child holding the count.
                AddXmlNode(xmlDoc, xmlNodeS, "sLLeft", "0");
            }
            //節線1超車區資料
            xmlNodeS = AddXmlNode(xmlDoc, xmlNodeA, "overTakeAreaLeft", "", "Description", "節線1超車區設定");
            // Overtaking areas keep only a start and an end per item; with three areas the
            // children are oTALeft=3, then startPoint0/endPoint0 through startPoint2/endPoint2.
            if (overTakeAreaLeft.Count > 0)
            {
                AddXmlNode(xmlDoc, xmlNodeS, "oTALeft", overTakeAreaLeft.Count.ToString());
                for (int i = 0; i < overTakeAreaLeft.Count; i++)
                {
                    AddXmlNode(xmlDoc, xmlNodeS, "startPoint" + i.ToString(), overTakeAreaLeft[i].startPoint.ToString());
                    AddXmlNode(xmlDoc, xmlNodeS, "endPoint" + i.ToString(), overTakeAreaLeft[i].endPoint.ToString());
                }
            }
            else
            {
                AddXmlNode(xmlDoc, xmlNodeS, "oTALeft", "0");
            }
            //節線1坡度路段設定
            xmlNodeS = AddXmlNode(xmlDoc, xmlNodeA, "slopeLeft", "", "Description", "節線1坡度路段設定");
            // Elevation points win over slope segments: if elevationLeft has any entries,
            // slopeLeft is not written even when it is also filled. Both count elements are
            // written in every branch, so the pair tells which item layout follows.
            if (elevationLeft != null && elevationLeft.Count != 0)
            {
                AddXmlNode(xmlDoc, xmlNodeS, "eLeft", elevationLeft.Count.ToString());
                // With elevations chosen, sLeft is fixed at "0". For example, three elevation
                // points give eLeft=3, sLeft=0, then start0/elevation0 through start2/elevation2.
                AddXmlNode(xmlDoc, xmlNodeS, "sLeft", "0");
                for (int i = 0; i < elevationLeft.Count; i++)
                {
                    AddXmlNode(xmlDoc, xmlNodeS, "start" + i.ToString(), elevationLeft[i].start.ToString());
                    AddXmlNode(xmlDoc, xmlNodeS, "elevation" + i.ToString(), elevationLeft[i].elevation.ToString());
                }//end for i
            }
            else if (slopeLeft != null && slopeLeft.Count != 0)
            {
                // Here eLeft is "0" and each slope segment writes three values (start, end and
                // slope), so the item layout differs from the elevation branch even though both
                // use start-suffixed names.
                AddXmlNode(xmlDoc, xmlNodeS, "eLeft", "0");
                AddXmlNode(xmlDoc, xmlNodeS, "sLeft", slopeLeft.Count.ToString());
                for (int i = 0; i < slopeLeft.Count; i++)
                {
                    AddXmlNode(xmlDoc, xmlNodeS, "start" + i.ToString(), slopeLeft[i].start.ToString());
                    AddXmlNode(xmlDoc, xmlNodeS, "end" + i.ToString(), slopeLeft[i].end.ToString());
                    AddXmlNode(xmlDoc, xmlNodeS, "slope" + i.ToString(), slopeLeft[i].slope.ToString());
                }//end for i
            }
            else
            {
                // A list that is null or empty leads here, so both counts are "0" and the
                // subsection holds no item elements.
                AddXmlNode(xmlDoc, xmlNodeS, "eLeft", "0");
                AddXmlNode(xmlDoc, xmlNodeS, "sLeft", "0");
            }
            //節線1平曲線設定
            xmlNodeS = AddXmlNode(xmlDoc, xmlNodeA, "flatCurveLeft", "", "Description", "節線1平曲線設定");
            // Unlike the slope lists, flatCurveLeft is read without a null check before Count, as
            // are the short-lane, overtaking and reserved-lane lists.
            if (flatCurveLeft.Count > 0)
            {
                AddXmlNode(xmlDoc, xmlNodeS, "fCLeft", flatCurveLeft.Count.ToString());
                for (int i = 0; i < flatCurveLeft.Count; i++)
                {
                    AddXmlNode(xmlDoc, xmlNodeS, "dependentLanePosition" + i.ToString(), flatCurveLeft[i].dependentLanePosition.ToString());
                    AddXmlNode(xmlDoc, xmlNodeS, "start" + i.ToString(), flatCurveLeft[i].start.ToString());
                    AddXmlNode(xmlDoc, xmlNodeS, "end" + i.ToString(), flatCurveLeft[i].end.ToString());
                    AddXmlNode(xmlDoc, xmlNodeS, "curvatureRadius" + i.ToString(), flatCurveLeft[i].curvatureRadius.ToString());
                    AddXmlNode(xmlDoc, xmlNodeS, "superelevationRate" + i.ToString(), flatCurveLeft[i].superelevationRate.ToString());
                }//end for i
            }
            else
            {
                AddXmlNode(xmlDoc, xmlNodeS, "fCLeft", "0");
            }
            //節線1保留專用道設定
            xmlNodeS = AddXmlNode(xmlDoc, xmlNodeA, "reservedLaneLeft", "", "Description", "節線1保留專用道設定");
            // Each reserved lane writes seven indexed values: the lane type, its start and end
            // points, the control way and three car-type values.
            if (reservedLaneLeft.Count > 0)
            {
                AddXmlNode(xmlDoc, xmlNodeS, "rLeft", reservedLaneLeft.Count.ToString());
                for (int i = 0; i < reservedLaneLeft.Count; i++)
                {
                    AddXmlNode(xmlDoc, xmlNodeS, "laneType" + i.ToString(), reservedLaneLeft[i].laneType.ToString());
                    AddXmlNode(xmlDoc, xmlNodeS, "startPoint" + i.ToString(), reservedLaneLeft[i].startPoint.ToString());
                    AddXmlNode(xmlDoc, xmlNodeS, "endPoint" + i.ToString(), reservedLaneLeft[i].endPoint.ToString());
                    AddXmlNode(xmlDoc, xmlNodeS, "controlWay" + i.ToString(), reservedLaneLeft[i].controlWay.ToString());
                    AddXmlNode(xmlDoc, xmlNodeS, "carType1" + i.ToString(), reservedLaneLeft[i].carType1.ToString());
                    AddXmlNode(xmlDoc, xmlNodeS, "carType2" + i.ToString(), reservedLaneLeft[i].carType2.ToString());
                    AddXmlNode(xmlDoc, xmlNodeS, "carType3" + i.ToString(), reservedLaneLeft[i].carType3.ToString());
                }//end for i
            }
            else
            {
                AddXmlNode(xmlDoc, xmlNodeS, "rLeft", "0");
            }


            //dgv601資料
            xmlNodeS = AddXmlNode(xmlDoc, xmlNodeA, "dgv610", "", "Description", "節點610流率設定");
            // The count is the grid's Rows.Count, and the loop below writes exactly that many
            // index-suffixed rows.
            AddXmlNode(xmlDoc, xmlNodeS, "dgv610", dgv601.Rows.Count.ToString());
            for (int i = 0; i < dgv601.Rows.Count; i++)
            {
                // Cell 0 is converted without a null check. Cells 1 to 7 are checked: a null value
                // is saved as an empty string, which AddXmlNode turns into an element with no
                // text.
                AddXmlNode(xmlDoc, xmlNodeS, "colNo" + i.ToString(), dgv601.Rows[i].Cells[0].Value.ToString());
                // Cell index maps to element name as 1→colName and 2..7→Column1..Column6, so the
                // column number in the name is the cell index minus one.
                if (dgv601.Rows[i].Cells[1].Value != null)
                    AddXmlNode(xmlDoc, xmlNodeS, "colName" + i.ToString(), dgv601.Rows[i].Cells[1].Value.ToString());
                else
                    AddXmlNode(xmlDoc, xmlNodeS, "colName" + i.ToString(), "");
                if (dgv601.Rows[i].Cells[2].Value != null)
                    AddXmlNode(xmlDoc, xmlNodeS, "Column1" + i.ToString(), dgv601.Rows[i].Cells[2].Value.ToString());
                else
                    AddXmlNode(xmlDoc, xmlNodeS, "Column1" + i.ToString(), "");
                if (dgv601.Rows[i].Cells[3].Value != null)
                    AddXmlNode(xmlDoc, xmlNodeS, "Column2" + i.ToString(), dgv601.Rows[i].Cells[3].Value.ToString());
                else
                    AddXmlNode(xmlDoc, xmlNodeS, "Column2" + i.ToString(), "");
                if (dgv601.Rows[i].Cells[4].Value != null)
                    AddXmlNode(xmlDoc, xmlNodeS, "Column3" + i.ToString(), dgv601.Rows[i].Cells[4].Value.ToString());
                else
                    AddXmlNode(xmlDoc, xmlNodeS, "Column3" + i.ToString(), "");
                if (dgv601.Rows[i].Cells[5].Value != null)
                    AddXmlNode(xmlDoc, xmlNodeS, "Column4" + i.ToString(), dgv601.Rows[i].Cells[5].Value.ToString());
                else
                    AddXmlNode(xmlDoc, xmlNodeS, "Column4" + i.ToString(), "");
                if (dgv601.Rows[i].Cells[6].Value != null)
                    AddXmlNode(xmlDoc, xmlNodeS, "Column5" + i.ToString(), dgv601.Rows[i].Cells[6].Value.ToString());
                else
                    AddXmlNode(xmlDoc, xmlNodeS, "Column5" + i.ToString(), "");
                if (dgv601.Rows[i].Cells[7].Value != null)
                    AddXmlNode(xmlDoc, xmlNodeS, "Column6" + i.ToString(), dgv601.Rows[i].Cells[7].Value.ToString());
                else
                    AddXmlNode(xmlDoc, xmlNodeS, "Column6" + i.ToString(), "");
            

            }//end for i

            //*******************************************************
            //節線2設定
            xmlNodeS = AddXmlNode(xmlDoc, xmlNodeA, "LenRight", "", "Description", "節線2設定");
            // The second side repeats the first side's layout, with the name suffix Right, the
            // counts sLRight/oTARight/eRight/sRight/fCRight/rRight and the second set of controls
            // and lists.
            AddXmlNode(xmlDoc, xmlNodeS, "AlenRight", nudAlenRight.Value.ToString());
            AddXmlNode(xmlDoc, xmlNodeS, "LaneType2", LaneType2.ToString());
            AddXmlNode(xmlDoc, xmlNodeS, "MotorcycleRightType", MotorcycleRightType.ToString());
            AddXmlNode(xmlDoc, xmlNodeS, "WidRight", nudWidRight.Value.ToString());
            AddXmlNode(xmlDoc, xmlNodeS, "W2Right", nudW2Right.Value.ToString());
            AddXmlNode(xmlDoc, xmlNodeS, "ShrRight", nudShrRight.Value.ToString());
            AddXmlNode(xmlDoc, xmlNodeS, "ShlRight", nudShlRight.Value.ToString());
            AddXmlNode(xmlDoc, xmlNodeS, "SpeedLimitRight", cboSpeedLimitRight.SelectedIndex.ToString());
            //節線2短車道設定
            xmlNodeS = AddXmlNode(xmlDoc, xmlNodeA, "shortLanesRight", "", "Description", "節線2短車道設定");
            if (shortLanesRight.Count > 0)
            {
                AddXmlNode(xmlDoc, xmlNodeS, "sLRight", shortLanesRight.Count.ToString());
                for (int i = 0; i < shortLanesRight.Count; i++)
                {
                    AddXmlNode(xmlDoc, xmlNodeS, "iSide" + i.ToString(), shortLanesRight[i].iSide.ToString());
                    AddXmlNode(xmlDoc, xmlNodeS, "startPoint" + i.ToString(), shortLanesRight[i].startPoint.ToString());
                    AddXmlNode(xmlDoc, xmlNodeS, "endPoint" + i.ToString(), shortLanesRight[i].endPoint.ToString());
                    AddXmlNode(xmlDoc, xmlNodeS, "laneNumbers" + i.ToString(), shortLanesRight[i].laneNumbers.ToString());
                    AddXmlNode(xmlDoc, xmlNodeS, "laneWidth" + i.ToString(), shortLanesRight[i].laneWidth.ToString());
                }//end for i
            }
            else
            {
                AddXmlNode(xmlDoc, xmlNodeS, "sLRight", "0");
            }
            //節線2超車區設定
            xmlNodeS = AddXmlNode(xmlDoc, xmlNodeA, "overTakeAreaRight", "", "Description", "節線2超車區設定");
            if (overTakeAreaRight.Count > 0)
            {
                AddXmlNode(xmlDoc, xmlNodeS, "oTARight", overTakeAreaRight.Count.ToString());
                for (int i = 0; i < overTakeAreaRight.Count; i++)
                {
                    AddXmlNode(xmlDoc, xmlNodeS, "startPoint" + i.ToString(), overTakeAreaRight[i].startPoint.ToString());
                    AddXmlNode(xmlDoc, xmlNodeS, "endPoint" + i.ToString(), overTakeAreaRight[i].endPoint.ToString());
                }
            }
            else
            {
                AddXmlNode(xmlDoc, xmlNodeS, "oTARight", "0");
            }
            //節線2坡度路段設定
            xmlNodeS = AddXmlNode(xmlDoc, xmlNodeA, "slopeRight", "", "Description", "節線2坡度路段設定");
            // The same precedence holds as on the first side: elevationRight, when it has entries,
            // is saved instead of slopeRight.
            if (elevationRight != null && elevationRight.Count != 0)
            {
                AddXmlNode(xmlDoc, xmlNodeS, "eRight", elevationRight.Count.ToString());
                AddXmlNode(xmlDoc, xmlNodeS, "sRight", "0");
                for (int i = 0; i < elevationRight.Count; i++)
                {
                    AddXmlNode(xmlDoc, xmlNodeS, "start" + i.ToString(), elevationRight[i].start.ToString());
                    AddXmlNode(xmlDoc, xmlNodeS, "elevation" + i.ToString(), elevationRight[i].elevation.ToString());
                }
            }
            else if (slopeRight != null && slopeRight.Count != 0)
            {
                AddXmlNode(xmlDoc, xmlNodeS, "eRight", "0");
                AddXmlNode(xmlDoc, xmlNodeS, "sRight", slopeRight.Count.ToString());
                for (int i = 0; i < slopeRight.Count; i++)
                {
                    AddXmlNode(xmlDoc, xmlNodeS, "start" + i.ToString(), slopeRight[i].start.ToString());
                    AddXmlNode(xmlDoc, xmlNodeS, "end" + i.ToString(), slopeRight[i].end.ToString());
                    AddXmlNode(xmlDoc, xmlNodeS, "slope" + i.ToString(), slopeRight[i].slope.ToString());
                }//end for i
            }
            else
            {
                AddXmlNode(xmlDoc, xmlNodeS, "eRight", "0");
                AddXmlNode(xmlDoc, xmlNodeS, "sRight", "0");
            }
            //節線2平曲線設定
            xmlNodeS = AddXmlNode(xmlDoc, xmlNodeA, "flatCurveRight", "", "Description", "節線2平曲線設定");
            if (flatCurveRight.Count > 0)
            {
                AddXmlNode(xmlDoc, xmlNodeS, "fCRight", flatCurveRight.Count.ToString());
                for (int i = 0; i < flatCurveRight.Count; i++)
                {
                    AddXmlNode(xmlDoc, xmlNodeS, "dependentLanePosition" + i.ToString(), flatCurveRight[i].dependentLanePosition.ToString());
                    AddXmlNode(xmlDoc, xmlNodeS, "start" + i.ToString(), flatCurveRight[i].start.ToString());
                    AddXmlNode(xmlDoc, xmlNodeS, "end" + i.ToString(), flatCurveRight[i].end.ToString());
                    AddXmlNode(xmlDoc, xmlNodeS, "curvatureRadius" + i.ToString(), flatCurveRight[i].curvatureRadius.ToString());
                    AddXmlNode(xmlDoc, xmlNodeS, "superelevationRate" + i.ToString(), flatCurveRight[i].superelevationRate.ToString());
                }//end for i
            }
            else
            {
                AddXmlNode(xmlDoc, xmlNodeS, "fCRight", "0");
            }
            //節線2保留專用道設定
            xmlNodeS = AddXmlNode(xmlDoc, xmlNodeA, "reservedLaneRight", "", "Description", "節線2保留專用道設定");
            if (reservedLaneRight.Count > 0)
            {
                AddXmlNode(xmlDoc, xmlNodeS, "rRight", reservedLaneRight.Count.ToString());
                for (int i = 0; i < reservedLaneRight.Count; i++)
                {
                    AddXmlNode(xmlDoc, xmlNodeS, "laneType" + i.ToString(), reservedLaneRight[i].laneType.ToString());
                    AddXmlNode(xmlDoc, xmlNodeS, "startPoint" + i.ToString(), reservedLaneRight[i].startPoint.ToString());
                    AddXmlNode(xmlDoc, xmlNodeS, "endPoint" + i.ToString(), reservedLaneRight[i].endPoint.ToString());
                    AddXmlNode(xmlDoc, xmlNodeS, "controlWay" + i.ToString(), reservedLaneRight[i].controlWay.ToString());
                    AddXmlNode(xmlDoc, xmlNodeS, "carType1" + i.ToString(), reservedLaneRight[i].carType1.ToString());
                    AddXmlNode(xmlDoc, xmlNodeS, "carType2" + i.ToString(), reservedLaneRight[i].carType2.ToString());
                    AddXmlNode(xmlDoc, xmlNodeS, "carType3" + i.ToString(), reservedLaneRight[i].carType3.ToString());
                }//end for i
            }
            else
            {
                AddXmlNode(xmlDoc, xmlNodeS, "rRight", "0");
            }

            //dgv602資料
            xmlNodeS = AddXmlNode(xmlDoc, xmlNodeA, "dgv611", "", "Description", "節點611流率設定");
            // The second grid is saved under the section name dgv611, its count element has that
            // name too, and its cell-to-name mapping is the same as for dgv601.
            AddXmlNode(xmlDoc, xmlNodeS, "dgv611", dgv602.Rows.Count.ToString());
            for (int i = 0; i < dgv602.Rows.Count; i++)
            {
                AddXmlNode(xmlDoc, xmlNodeS, "colNo" + i.ToString(), dgv602.Rows[i].Cells[0].Value.ToString());
                if (dgv602.Rows[i].Cells[1].Value != null)
                    AddXmlNode(xmlDoc, xmlNodeS, "colName" + i.ToString(), dgv602.Rows[i].Cells[1].Value.ToString());
                else
                    AddXmlNode(xmlDoc, xmlNodeS, "colName" + i.ToString(), "");
                if (dgv602.Rows[i].Cells[2].Value != null)
                    AddXmlNode(xmlDoc, xmlNodeS, "Column1" + i.ToString(), dgv602.Rows[i].Cells[2].Value.ToString());
                else
                    AddXmlNode(xmlDoc, xmlNodeS, "Column1" + i.ToString(), "");
                if (dgv602.Rows[i].Cells[3].Value != null)
                    AddXmlNode(xmlDoc, xmlNodeS, "Column2" + i.ToString(), dgv602.Rows[i].Cells[3].Value.ToString());
                else
                    AddXmlNode(xmlDoc, xmlNodeS, "Column2" + i.ToString(), "");
                if (dgv602.Rows[i].Cells[4].Value != null)
                    AddXmlNode(xmlDoc, xmlNodeS, "Column3" + i.ToString(), dgv602.Rows[i].Cells[4].Value.ToString());
                else
                    AddXmlNode(xmlDoc, xmlNodeS, "Column3" + i.ToString(), "");
                if (dgv602.Rows[i].Cells[5].Value != null)
                    AddXmlNode(xmlDoc, xmlNodeS, "Column4" + i.ToString(), dgv602.Rows[i].Cells[5].Value.ToString());
                else
                    AddXmlNode(xmlDoc, xmlNodeS, "Column4" + i.ToString(), "");
                if (dgv602.Rows[i].Cells[6].Value != null)
                    AddXmlNode(xmlDoc, xmlNodeS, "Column5" + i.ToString(), dgv602.Rows[i].Cells[6].Value.ToString());
                else
                    AddXmlNode(xmlDoc, xmlNodeS, "Column5" + i.ToString(), "");
                if (dgv602.Rows[i].Cells[7].Value != null)
                    AddXmlNode(xmlDoc, xmlNodeS, "Column6" + i.ToString(), dgv602.Rows[i].Cells[7].Value.ToString());
                else
                    AddXmlNode(xmlDoc, xmlNodeS, "Column6" + i.ToString(), "");
            }

          


            // The file is written only after the whole document has been built in memory, so
            // exceptions from this block come from XmlDocument.Save alone.
            try
            {//寫入檔案
                // XmlDocument.Save with a path creates or overwrites the file at strPath, using
                // the encoding named in the declaration.
                xmlDoc.Save(strPath);
            }
            catch (Exception errMsg)
            {
                // The failure is logged under the form's module id and method name. Then the bare
                // throw rethrows it with its stack trace intact, so the caller still sees the
                // exception.
                SysFuns.WriteErrLog(errMsg, SysFuns.THCSModules.frmPRITAZAInput, "SaveFileToXml()");
                throw;
            }

        }//end SaveFileToXml

        
        
        /// <summary>
        /// XMLNode增加結點
        /// </summary>
        /// <param name="xmlDoc">XMLDocument</param>
        /// <param name="PreNode">該結點的父結點</param>
        /// <param name="NodeName">結點名稱</param>
        /// <param name="NodeContent">結點內容</param>
        /// <returns></returns>
        private XmlNode AddXmlNode(XmlDocument xmlDoc,XmlNode PreNode,String NodeName,String NodeContent)
        {
            XmlNode node;
            // This overload creates an element with no namespace and no attributes and fills it
            // only with optional text; it is used for leaf values.
            node = xmlDoc.CreateNode(XmlNodeType.Element, NodeName, "");
            // Empty content adds no text child, so a value of "" saves as an empty element rather
            // than one holding an empty text node.
            if (NodeContent.Length > 0)
            {
              XmlText Context = xmlDoc.CreateTextNode(NodeContent);
              node.AppendChild(Context);
            }
            // The node is appended to PreNode before it is returned, so the returned node is
            // already in the tree and can take children as a section.
            PreNode.AppendChild(node);
            return node;}

        /// <summary>
        /// XMLNode增加結點及屬性
        /// </summary>
        /// <param name="xmlDoc">XMLDocument</param>
        /// <param name="PreNode">該結點的父結點</param>
        /// <param name="NodeName">結點名稱</param>
        /// <param name="NodeContent">結點內容</param>
        /// <param name="AttributeName">屬性名稱</param>
        /// <param name="AttributeContent">屬性內容</param>
        /// <returns></returns>
        private XmlNode AddXmlNode(XmlDocument xmlDoc, XmlNode PreNode, String NodeName, String NodeContent,
            String AttributeName, String AttributeContent)
        {
            XmlNode node;
            // This overload adds one optional attribute; the save method uses it with the name
            // Description and empty content to create section elements that hold only children.
            node = xmlDoc.CreateNode(XmlNodeType.Element, NodeName, "");
            // An empty AttributeName skips the attribute entirely, so the attribute value is
            // ignored in that case.
            if (AttributeName.Length>0)
            {
                XmlAttribute xmlAttr;
                xmlAttr = xmlDoc.CreateAttribute(AttributeName);
                xmlAttr.Value = AttributeContent;
                node.Attributes.Append(xmlAttr); 
            }
            // The text is appended after the attribute. Text and attribute are independent, so an
            // element can have both, either or neither.
            if (NodeContent.Length > 0)
            {
                XmlText Context = xmlDoc.CreateTextNode(NodeContent);
                node.AppendChild(Context);
            }
            PreNode.AppendChild(node);
            return node;
        }

        /// <summary>
        /// 輸入驗證
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgv601_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            //輸入項目錯誤訊息清空

            this.dgv601.Rows[e.RowIndex].ErrorText = "";

            // The handler runs before an edited cell's value is committed. The row's error text is
            // cleared first, then only the edited column's branch applies. Only text that parses
            // as a number is range-checked; text that does not parse is not rejected by this
            // handler.
            if (e.ColumnIndex == 1)
            {
                double nNum = 0;
                // Column 1 accepts 1 to 9999. For example, "0" and "10000" are rejected, while
                // "1", "9999" and "12.5" pass, because the value is parsed as a double and only
                // its range is tested.
                if (double.TryParse(e.FormattedValue.ToString(), out nNum) && (nNum < 1 || nNum > 9999))
                {
                    // Setting Cancel keeps the user in the cell with the edit uncommitted until a
                    // valid value is entered or the edit is abandoned.
                    e.Cancel = true;
                    this.dgv601.Rows[e.RowIndex].ErrorText = "";
                    // The message language depends only on userUICulture: exactly "zh-TW" gives
                    // Chinese text, and any other value gives English.
                    string sMessage = userUICulture == "zh-TW" ? "流率欄位為正整數，值域1~9999，請重新輸入。" : "Flow of each nodes need to be a positive integer between 1 to 9999.";

                    MessageBox.Show(sMessage);
                    // The return ends the handler after the first failing column; since each
                    // branch tests a different column index, at most one branch can run anyway.
                    return;
                }
            }

            // Columns 2 to 7 share the range 0 to 100 and the same message. For example, "-1" and
            // "100.5" are rejected, while "0" and "100" pass.
            if (e.ColumnIndex ==2)
            {
                double nNum = 0;
                if (double.TryParse(e.FormattedValue.ToString(), out nNum) && (nNum < 0 || nNum > 100))
                {
                    e.Cancel = true;
                    this.dgv601.Rows[e.RowIndex].ErrorText = "";
                    string sMessage = userUICulture == "zh-TW" ? "節點的車種比例欄位為0或正整數，值域0~100，請重新輸入。" : "Node setting error: % of every vehicle type must be a nonnegative integer.";
                    MessageBox.Show(sMessage);
                    return;
                }
            }
            if (e.ColumnIndex ==3)
            {
                double nNum = 0;
                if (double.TryParse(e.FormattedValue.ToString(), out nNum) && (nNum < 0 || nNum > 100))
                {
                    e.Cancel = true;
                    this.dgv601.Rows[e.RowIndex].ErrorText = "";
                    string sMessage = userUICulture == "zh-TW" ? "節點的車種比例欄位為0或正整數，值域0~100，請重新輸入。" : "Node setting error: % of every vehicle type must be a nonnegative integer.";
                    MessageBox.Show(sMessage);
                    return;
                }
            }

            if (e.ColumnIndex ==4)
            {
                double nNum = 0;
                if (double.TryParse(e.FormattedValue.ToString(), out nNum) && (nNum < 0 || nNum > 100))
                {
                    e.Cancel = true;
                    this.dgv601.Rows[e.RowIndex].ErrorText = "";
                    string sMessage = userUICulture == "zh-TW" ? "節點的車種比例欄位為0或正整數，值域0~100，請重新輸入。" : "Node setting error: % of every vehicle type must be a nonnegative integer.";
                    MessageBox.Show(sMessage);
                    return;
                }
            }

            if (e.ColumnIndex ==5)
            {
                double nNum = 0;
                if (double.TryParse(e.FormattedValue.ToString(), out nNum) && (nNum < 0 || nNum > 100))
                {
                    e.Cancel = true;
                    this.dgv601.Rows[e.RowIndex].ErrorText = "";
                    string sMessage = userUICulture == "zh-TW" ? "節點的車種比例欄位為0或正整數，值域0~100，請重新輸入。" : "Node setting error: % of every vehicle type must be a nonnegative integer.";
                    MessageBox.Show(sMessage);
                    return;
                }
            }

            if (e.ColumnIndex ==6)
            {
                double nNum = 0;
                if (double.TryParse(e.FormattedValue.ToString(), out nNum) && (nNum < 0 || nNum > 100))
                {
                    e.Cancel = true;
                    this.dgv601.Rows[e.RowIndex].ErrorText = "";
                    string sMessage = userUICulture == "zh-TW" ? "節點的車種比例欄位為0或正整數，值域0~100，請重新輸入。" : "Node setting error: % of every vehicle type must be a nonnegative integer.";
                    MessageBox.Show(sMessage);
                    return;
                }
            }

            if (e.ColumnIndex  ==7)
            {
                double nNum = 0;
                if (double.TryParse(e.FormattedValue.ToString(), out nNum) && (nNum < 0 || nNum > 100))
                {
                    e.Cancel = true;
                    this.dgv601.Rows[e.RowIndex].ErrorText = "";

                    string sMessage = userUICulture == "zh-TW" ? "節點的車種比例欄位為0或正整數，值域0~100，請重新輸入。" : "Node setting error: % of every vehicle type must be a nonnegative integer.";

                    // This branch has no return after the message because it is the last check in
                    // the handler, so control reaches the end either way.
                    MessageBox.Show(sMessage); 
             
                }

            }
            



        }//dgv601_CellValidating

    }//end class
}//end namespace
