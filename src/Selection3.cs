/*
 * Edits the reserved-lane settings for one side of a road in a grid and writes them back to the
 * owning analysis form as a list of ReservedLane objects. A constructor adds a right-of-way column
 * and three vehicle-type combo columns after the designer's columns. It then either seeds default
 * rows from the motorcycle, fast-lane and side-bay arguments, or leaves the grid empty so the Load
 * handler can fill it from a lane list passed in. Every cell holds a culture-dependent label
 * string: the revert helpers turn enum values into those labels and the get helpers turn them
 * back, so both directions must use identical strings. The editing handlers keep each vehicle-type
 * cell locked until the cell before it gets a selection. The confirm button validates every row,
 * stores the list on the parent's left or right field, and on failure restores the previous list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PRITAZA
{
    /// <summary>
    /// Column layout the rest of the class depends on by index: 0 lane name, 1 start point, 2 end
    /// point, 3 right-of-way, 4 to 6 vehicle types 1 to 3. Columns 0 to 2 come from
    /// InitializeComponent and columns 3 to 6 are inserted by the constructors.
    /// </summary>
    public class Selection3 : Form
    {
        /// <summary>
        /// Receives the finished lane list in reservedLaneLeft or reservedLaneRight, chosen by
        /// selectedLeft, both on confirm and on recovery.
        /// </summary>
        private FrmComplicatedAnalysis parent;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridView dgv;
        private System.Windows.Forms.Button btnConfirm;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNo;
        /// <summary>
        /// Start-point column (index 1); its designer settings give two decimal places and a
        /// maximum of 20.
        /// </summary>
        private DataGridViewNumericUpDownElements.DataGridViewNumericUpDownColumn Column1;
        /// <summary>
        /// End-point column (index 2), configured the same way as Column1.
        /// </summary>
        private DataGridViewNumericUpDownElements.DataGridViewNumericUpDownColumn Column2;
        /// <summary>
        /// Read once per instance, so filling and parsing in one form always agree on the label
        /// set. Only an exact "zh-TW" selects the Chinese labels; every other culture, including
        /// other Chinese variants, gets the English ones.
        /// </summary>
        private string userUICulture = System.Threading.Thread.CurrentThread.CurrentUICulture.Name;
        /// <summary>
        /// Combo item whose Display and Value are both set to the same label in every use here.
        /// Because the cells bind ValueMember to Value, a cell's Value is the visible label string
        /// itself, which is what getControlWay and getCarType compare against.
        /// </summary>
        public class ComboData
        {
            private string m_display = string.Empty;
            private string m_value = string.Empty;
            public ComboData(string display, string value)
            {
                this.m_display = display;
                this.m_value = value;
            }
            public string Display
            {
                get { return this.m_display; }
                set { this.m_display = value; }
            }
            public string Value
            {
                get { return this.m_value; }
                set { this.m_value = value; }
            }
        }
        /// <summary>
        /// Working list of lanes. It is handed in by the second constructor, rebuilt row by row in
        /// btnConfirm_Click, and passed to the parent on success.
        /// </summary>
        private List<ReservedLane> lanes = new List<ReservedLane>();
        /// <summary>
        /// Snapshot of lanes taken at the start of btnConfirm_Click so that recovery can put it
        /// back if validation or parsing fails.
        /// </summary>
        private List<ReservedLane> lanes_temp = new List<ReservedLane>();
        /// <summary>
        /// Side-bay start and end points. SetupGridView reads entry i-1 for side bay i, but only
        /// when the motorcycle lane is off.
        /// </summary>
        private List<DependentLane> shortLanes = new List<DependentLane>();
        /// <summary>
        /// Chooses the default row layout in SetupGridView. When it is false, it also locks the
        /// start, end and right-of-way cells of fast and mixed lanes.
        /// </summary>
        private bool motorcycleSelected = false;
        private bool fastlaneSelected = false;
        /// <summary>
        /// Number of side-bay rows SetupGridView appends. Zero or negative adds none.
        /// </summary>
        private int shortLaneNumbers = 0;
        /// <summary>
        /// True sends the confirmed or restored list to the parent's left-side field, false to the
        /// right-side field.
        /// </summary>
        private bool selectedLeft = false;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Designer-only constructor: the grid keeps only its three designer columns, so the
        /// handlers that index columns 3 to 6 would fail on this instance.
        /// </summary>
        public Selection3()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Used for a fresh setup: lanes stays empty, so the Load handler does nothing and
        /// SetupGridView provides the rows.
        /// </summary>
        public Selection3(FrmComplicatedAnalysis parent, bool motorcycleSelected, bool fastLaneSelected, int shortLaneNumbers,
            List<DependentLane> shortLanes, bool selectedLeft)
        {
            this.motorcycleSelected = motorcycleSelected;
            this.fastlaneSelected = fastLaneSelected;
            this.shortLaneNumbers = shortLaneNumbers;
            this.shortLanes = shortLanes;
            this.selectedLeft = selectedLeft;
            this.parent = parent;

            // Must run before the column inserts below, because it creates dgv and its three base
            // columns.
            InitializeComponent();
            //管制方式
            if (!dgv.Columns.Contains("controlWay"))
            {
                // The right-of-way column. Its four options appear in the order A, B, C, D
                // expected by getControlWay and revertcontrolWay.
                DataGridViewComboBoxColumn controlWay = new DataGridViewComboBoxColumn();
                DataGridViewComboBoxCell controlWayCell = new DataGridViewComboBoxCell();
                if (userUICulture == "zh-TW")
                {   // user interface是中文
                    controlWayCell.Items.Add(new ComboData("必須使用", "必須使用"));
                    controlWayCell.Items.Add(new ComboData("可選擇使用並走完全程", "可選擇使用並走完全程"));
                    controlWayCell.Items.Add(new ComboData("可選擇使用並可任意進出", "可選擇使用並可任意進出"));
                    controlWayCell.Items.Add(new ComboData("非專用道", "非專用道"));
                    controlWay.HeaderText = "管制方式";
                }
                else
                {   // user interface是英文或其他
                    controlWayCell.Items.Add(new ComboData("Exclusive Lane", "Exclusive Lane"));
                    controlWayCell.Items.Add(new ComboData("Reserved Lane (Not allowed to change lane)", "Reserved Lane (Not allowed to change lane)"));
                    controlWayCell.Items.Add(new ComboData("Reserved Lane (Allowed to change lane)", "Reserved Lane (Allowed to change lane)"));
                    controlWayCell.Items.Add(new ComboData("Non-restricted Lane", "Non-restricted Lane"));
                    controlWay.HeaderText = "Right-of-Way";
                }
                // Binding both members to properties of ComboData makes the cell store the label
                // string rather than the ComboData object.
                controlWayCell.DisplayMember = "Display";
                controlWayCell.ValueMember = "Value";
                controlWay.CellTemplate = controlWayCell;
                // Inserting at 3 places it right after the end-point column. The vehicle-type
                // inserts below assume it already sits there.
                dgv.Columns.Insert(3, controlWay);  // 管制方式為 第三個欄位
            }

            // 使用車種
            if ((dgv.Columns.Contains("VehicleType1") == false) && (dgv.Columns.Contains("VehicleType2") == false) && (dgv.Columns.Contains("VehicleType3") == false))
            {
                // Three columns share one cell template, so they offer the same vehicle list. The
                // leading blank item lets a cell be cleared back to "no vehicle", which getCarType
                // maps to CarType.NA.
                DataGridViewComboBoxColumn VehicleType1 = new DataGridViewComboBoxColumn();
                DataGridViewComboBoxColumn VehicleType2 = new DataGridViewComboBoxColumn();
                DataGridViewComboBoxColumn VehicleType3 = new DataGridViewComboBoxColumn();
                DataGridViewComboBoxCell carTypeCell = new DataGridViewComboBoxCell();
                if (userUICulture == "zh-TW")
                {   // user interface是中文
                    carTypeCell.Items.Add(new ComboData("", ""));
                    carTypeCell.Items.Add(new ComboData("小車", "小車"));
                    carTypeCell.Items.Add(new ComboData("機車", "機車"));
                    carTypeCell.Items.Add(new ComboData("遊覽車", "遊覽車"));
                    carTypeCell.Items.Add(new ComboData("公車", "公車"));
                    carTypeCell.Items.Add(new ComboData("大貨車", "大貨車"));
                    carTypeCell.Items.Add(new ComboData("半聯結車", "半聯結車"));
                    carTypeCell.Items.Add(new ComboData("全聯結車", "全聯結車"));

                    VehicleType1.HeaderText = "使用車種1";
                    VehicleType2.HeaderText = "使用車種2";
                    VehicleType3.HeaderText = "使用車種3";

                }
                else
                {   // user interface是英文或其他
                    carTypeCell.Items.Add(new ComboData("", ""));
                    carTypeCell.Items.Add(new ComboData("Car", "Car"));
                    carTypeCell.Items.Add(new ComboData("Motorcycle", "Motorcycle"));
                    carTypeCell.Items.Add(new ComboData("Tour Bus", "Tour Bus"));
                    carTypeCell.Items.Add(new ComboData("Bus", "Bus"));
                    carTypeCell.Items.Add(new ComboData("Truck", "Truck"));
                    carTypeCell.Items.Add(new ComboData("Tractor-Semi Trailer", "Tractor-Semi Trailer"));
                    carTypeCell.Items.Add(new ComboData("Tractor-Full Trailer", "Tractor-Full Trailer"));

                    VehicleType1.HeaderText = "Vehicle Type 1";
                    VehicleType2.HeaderText = "Vehicle Type 2";
                    VehicleType3.HeaderText = "Vehicle Type 3";
                }
                carTypeCell.DisplayMember = "Display";
                carTypeCell.ValueMember = "Value";
                VehicleType1.CellTemplate = carTypeCell;
                VehicleType2.CellTemplate = carTypeCell;
                VehicleType3.CellTemplate = carTypeCell;
                // Inserted in order 4, 5, 6 so that each lands after the previous one and after
                // the right-of-way column at 3.
                dgv.Columns.Insert(4, VehicleType1);  // 使用車種1為 第四個欄位
                dgv.Columns.Insert(5, VehicleType2);  // 使用車種2為 第五個欄位
                dgv.Columns.Insert(6, VehicleType3);  // 使用車種3為 第六個欄位
            }

            // Applied outside the insertion guards, so these indexes assume the four inserted
            // columns exist.
            dgv.Columns[3].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgv.Columns[4].Width = 130;
            dgv.Columns[5].Width = 130;
            dgv.Columns[6].Width = 130;
            // Vehicle-type cells start locked. They are unlocked one at a time by the
            // CarTypeN_SelectedIndexChanged handlers once the cell before them has a selection.
            dgv.Columns[4].ReadOnly = true;
            dgv.Columns[5].ReadOnly = true;
            dgv.Columns[6].ReadOnly = true;
            // Builds default rows only here; the second constructor skips this and relies on
            // Selection3_Load instead.
            this.SetupGridView();
        }
        /// <summary>
        /// Used to reopen saved settings: the given lanes become the rows when the form loads, and
        /// no default rows are built.
        /// </summary>
        public Selection3(FrmComplicatedAnalysis parent, bool motorcycleSelected, bool fastlaneSelected, int shortLaneNumbers,
            List<DependentLane> shortLanes, bool selectedLeft, List<ReservedLane> lanes)
        {
            this.motorcycleSelected = motorcycleSelected;
            this.fastlaneSelected = fastlaneSelected;
            this.shortLaneNumbers = shortLaneNumbers;
            this.shortLanes = shortLanes;
            this.selectedLeft = selectedLeft;
            this.parent = parent;
            // Keeps the caller's list reference; btnConfirm_Click later clears and refills this
            // same list object.
            this.lanes = lanes;

            InitializeComponent();
            //管制方式
            if (!dgv.Columns.Contains("controlWay"))
            {
                DataGridViewComboBoxColumn controlWay = new DataGridViewComboBoxColumn();
                DataGridViewComboBoxCell controlWayCell = new DataGridViewComboBoxCell();
                if (userUICulture == "zh-TW")
                {   // user interface是中文
                    controlWayCell.Items.Add(new ComboData("必須使用", "必須使用"));
                    controlWayCell.Items.Add(new ComboData("可選擇使用並走完全程", "可選擇使用並走完全程"));
                    controlWayCell.Items.Add(new ComboData("可選擇使用並可任意進出", "可選擇使用並可任意進出"));
                    controlWayCell.Items.Add(new ComboData("非專用道", "非專用道"));
                    controlWay.HeaderText = "管制方式";
                }
                else
                {   // user interface是英文或其他
                    controlWayCell.Items.Add(new ComboData("Exclusive Lane", "Exclusive Lane"));
                    controlWayCell.Items.Add(new ComboData("Reserved Lane (Not allowed to change lane)", "Reserved Lane (Not allowed to change lane)"));
                    controlWayCell.Items.Add(new ComboData("Reserved Lane (Allowed to change lane)", "Reserved Lane (Allowed to change lane)"));
                    controlWayCell.Items.Add(new ComboData("Non-restricted Lane", "Non-restricted Lane"));
                    controlWay.HeaderText = "Right-of-Way";
                }
                controlWayCell.DisplayMember = "Display";
                controlWayCell.ValueMember = "Value";
                controlWay.CellTemplate = controlWayCell;
                dgv.Columns.Insert(3, controlWay);  // 管制方式為 第三個欄位
            }

            // 使用車種
            if ((dgv.Columns.Contains("VehicleType1") == false) && (dgv.Columns.Contains("VehicleType2") == false) && (dgv.Columns.Contains("VehicleType3") == false))
            {
                DataGridViewComboBoxColumn VehicleType1 = new DataGridViewComboBoxColumn();
                DataGridViewComboBoxColumn VehicleType2 = new DataGridViewComboBoxColumn();
                DataGridViewComboBoxColumn VehicleType3 = new DataGridViewComboBoxColumn();
                DataGridViewComboBoxCell carTypeCell = new DataGridViewComboBoxCell();
                if (userUICulture == "zh-TW")
                {   // user interface是中文
                    carTypeCell.Items.Add(new ComboData("", ""));
                    carTypeCell.Items.Add(new ComboData("小車", "小車"));
                    carTypeCell.Items.Add(new ComboData("機車", "機車"));
                    carTypeCell.Items.Add(new ComboData("遊覽車", "遊覽車"));
                    carTypeCell.Items.Add(new ComboData("公車", "公車"));
                    carTypeCell.Items.Add(new ComboData("大貨車", "大貨車"));
                    carTypeCell.Items.Add(new ComboData("半聯結車", "半聯結車"));
                    carTypeCell.Items.Add(new ComboData("全聯結車", "全聯結車"));

                    VehicleType1.HeaderText = "使用車種1";
                    VehicleType2.HeaderText = "使用車種2";
                    VehicleType3.HeaderText = "使用車種3";

                }
                else
                {   // user interface是英文或其他
                    carTypeCell.Items.Add(new ComboData("", ""));
                    carTypeCell.Items.Add(new ComboData("Car", "Car"));
                    carTypeCell.Items.Add(new ComboData("Motorcycle", "Motorcycle"));
                    carTypeCell.Items.Add(new ComboData("Tour Bus", "Tour Bus"));
                    carTypeCell.Items.Add(new ComboData("Bus", "Bus"));
                    carTypeCell.Items.Add(new ComboData("Truck", "Truck"));
                    carTypeCell.Items.Add(new ComboData("Tractor-Semi Trailer", "Tractor-Semi Trailer"));
                    carTypeCell.Items.Add(new ComboData("Tractor-Full Trailer", "Tractor-Full Trailer"));

                    VehicleType1.HeaderText = "Vehicle Type 1";
                    VehicleType2.HeaderText = "Vehicle Type 2";
                    VehicleType3.HeaderText = "Vehicle Type 3";
                }
                carTypeCell.DisplayMember = "Display";
                carTypeCell.ValueMember = "Value";
                VehicleType1.CellTemplate = carTypeCell;
                VehicleType2.CellTemplate = carTypeCell;
                VehicleType3.CellTemplate = carTypeCell;
                dgv.Columns.Insert(4, VehicleType1);  // 使用車種1為 第四個欄位
                dgv.Columns.Insert(5, VehicleType2);  // 使用車種2為 第五個欄位
                dgv.Columns.Insert(6, VehicleType3);  // 使用車種3為 第六個欄位
            }

            dgv.Columns[3].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgv.Columns[4].Width = 130;
            dgv.Columns[5].Width = 130;
            dgv.Columns[6].Width = 130;
            dgv.Columns[4].ReadOnly = true;
            dgv.Columns[5].ReadOnly = true;
            dgv.Columns[6].ReadOnly = true;
        }
        /// <summary>
        /// Runs after the constructors. An empty lane list leaves the grid as SetupGridView built
        /// it.
        /// </summary>
        private void Selection3_Load(object sender, EventArgs e)
        {
            // If come from Advance Setting ()
            if (lanes.Count != 0)
            {
                this.FillInDataToGridView(true);
            }
        }
        /// <summary>
        /// Writes one grid row per ReservedLane, with row index matching list position. When
        /// isInitialization is false, the rows must already exist; otherwise Rows[temp] throws, and
        /// the catch stops the loop, leaving earlier rows filled and later ones unchanged.
        /// </summary>
        private void FillInDataToGridView(bool isInitialization)
        {
            int temp = 0;
            foreach (ReservedLane lane in lanes)
            {
                try
                {
                    if (isInitialization == true)
                        dgv.Rows.Add();
                    // Converts each enum back to the same label text the combo items and the get
                    // helpers use, so an unchanged row confirms to the same lane.
                    dgv.Rows[temp].Cells[0].Value = revertlaneType(lane.laneType);
                    // -1 is the value btnConfirm_Click stores for an empty start or end cell, so
                    // it is left blank here rather than shown as -1.
                    if (lane.startPoint != -1)
                        dgv.Rows[temp].Cells[1].Value = lane.startPoint;
                    if (lane.endPoint != -1)
                        dgv.Rows[temp].Cells[2].Value = lane.endPoint;
                    dgv.Rows[temp].Cells[3].Value = revertcontrolWay(lane.controlWay);
                    dgv.Rows[temp].Cells[4].Value = revertcarType(lane.carType1);
                    dgv.Rows[temp].Cells[5].Value = revertcarType(lane.carType2);
                    dgv.Rows[temp].Cells[6].Value = revertcarType(lane.carType3);

                    // [情況1] 機慢車道"關閉"時，快車道/混合車道的 startpoint/endpoint/controlway GridViewCell 不可編輯
                    if (motorcycleSelected == false && (lane.laneType == LaneType.Fast || lane.laneType == LaneType.Mixed))
                    {
                        // Repeats the lock that SetupGridView applies to the fast or mixed row
                        // when there is no motorcycle lane.
                        dgv.Rows[temp].Cells[1].ReadOnly = true;
                        dgv.Rows[temp].Cells[2].ReadOnly = true;
                        dgv.Rows[temp].Cells[3].ReadOnly = true;
                    }
                    temp++;
                }

                catch
                {
                    // Any failure, such as a missing row or a value a cell rejects, ends the fill
                    // silently instead of showing an error.
                    break;
                }
            }
        }
        /// <summary>
        /// Maps a vehicle enum to its combo label. NA gives null, so the cell shows as empty, and
        /// btnConfirm_Click then reads that null cell as the default value 0. Values not listed
        /// give an empty string.
        /// </summary>
        private string revertcarType(CarType carType)
        {
            if (userUICulture == "zh-TW")
            {   // user interface是中文
                switch (carType)
                {
                    case CarType.NA:
                        return null;
                    case CarType.SmallCar:
                        return "小車";
                    case CarType.Motorcycle:
                        return "機車";
                    case CarType.Tour:
                        return "遊覽車";
                    case CarType.Bus:
                        return "公車";
                    case CarType.Truck:
                        return "大貨車";
                    case CarType.SemiTrailer:
                        return "半聯結車";
                    case CarType.Trailer:
                        return "全聯結車";
                    default:
                        return "";
                }
            }
            else
            {   // user interface是英文或其他
                switch (carType)
                {
                    case CarType.NA:
                        return null;
                    case CarType.SmallCar:
                        return "Car";
                    case CarType.Motorcycle:
                        return "Motorcycle";
                    case CarType.Tour:
                        return "Tour Bus";
                    case CarType.Bus:
                        return "Bus";
                    case CarType.Truck:
                        return "Truck";
                    case CarType.SemiTrailer:
                        return "Tractor-Semi Trailer";
                    case CarType.Trailer:
                        return "Tractor-Full Trailer";
                    default:
                        return "";
                }
            }
        }
        /// <summary>
        /// Maps A to D to the four right-of-way labels in combo order. Any other value gives an
        /// empty string, which getControlWay would read back as D.
        /// </summary>
        private string revertcontrolWay(ControlWay controlWay)
        {
            if (userUICulture == "zh-TW")
            {   // user interface是中文
                switch (controlWay)
                {
                    case ControlWay.A:
                        return "必須使用";
                    case ControlWay.B:
                        return "可選擇使用並走完全程";
                    case ControlWay.C:
                        return "可選擇使用並可任意進出";
                    case ControlWay.D:
                        return "非專用道";
                    default:
                        return "";
                }
            }
            else
            {
                // user interface是英文或其他
                switch (controlWay)
                {
                    case ControlWay.A:
                        return "Exclusive Lane";
                    case ControlWay.B:
                        return "Reserved Lane (Not allowed to change lane)";
                    case ControlWay.C:
                        return "Reserved Lane (Allowed to change lane)";
                    case ControlWay.D:
                        return "Non-restricted Lane";
                    default:
                        return "";
                }
            }
        }
        /// <summary>
        /// Lane-name labels must match getLaneType exactly. The "Side Bay n" and short-lane strings
        /// built in SetupGridView must agree with the Short1 to Short3 labels here.
        /// </summary>
        private string revertlaneType(LaneType laneType)
        {
            if (userUICulture == "zh-TW")
            {
                // user interface是中文
                switch (laneType)
                {
                    case LaneType.Mixed:
                        return "混合車道";
                    case LaneType.MotorcycleShort:
                        return "機慢車道";
                    case LaneType.Fast:
                        return "快車道";
                    case LaneType.Short1:
                        return "短車道1";
                    case LaneType.Short2:
                        return "短車道2";
                    case LaneType.Short3:
                        return "短車道3";
                    default:
                        return "";
                }
            }
            else
            {
                // user interface是英文或其他
                switch (laneType)
                {
                    case LaneType.Mixed:
                        return "All-purpose Lane";
                    case LaneType.MotorcycleShort:
                        return "Motor Lane";
                    case LaneType.Fast:
                        return "Fast Lane";
                    case LaneType.Short1:
                        return "Side Bay 1";
                    case LaneType.Short2:
                        return "Side Bay 2";
                    case LaneType.Short3:
                        return "Side Bay 3";
                    default:
                        return "";
                }
            }
        }
        /// <summary>
        /// Builds the default rows. Without a motorcycle lane, row 0 is the fast or mixed lane and
        /// rows 1 to n are side bays. With one, row 0 is the motorcycle lane, row 1 the fast or
        /// mixed lane, and rows 2 to n+1 the side bays. For example, shortLaneNumbers = 2 with the
        /// motorcycle lane on gives four rows.
        /// </summary>
        private void SetupGridView()
        {
            if (!motorcycleSelected)
            {
                dgv.Rows.Add();
                if (userUICulture == "zh-TW")
                {   // user interface是中文
                    // Chooses fast versus mixed from fastlaneSelected; the label must match
                    // getLaneType's Fast or Mixed string.
                    dgv.Rows[0].Cells[0].Value = ((fastlaneSelected == true) ? "快車道" : "混合車道");
                }
                else
                {   // user interface是英文或其他
                    dgv.Rows[0].Cells[0].Value = ((fastlaneSelected == true) ? "Fast Lane" : "All-purpose Lane");
                }

                // 機慢車道"關閉"時，快車道/混合車道的 startpoint/endpoint/controlway GridViewCell 不可編輯
                dgv.Rows[0].Cells[1].ReadOnly = true;
                // Together with the cell-1 lock above, this keeps the start point, end point and
                // right-of-way of this row fixed. Its right-of-way is still set to non-restricted
                // at the end of this method.
                dgv.Rows[0].Cells[2].ReadOnly = true;
                dgv.Rows[0].Cells[3].ReadOnly = true;

                //shortLane
                if (shortLaneNumbers > 0)
                {
                    // Side bay i reads shortLanes[i - 1], so shortLanes needs at least
                    // shortLaneNumbers entries, or indexing throws inside the constructor.
                    for (int i = 1; i <= shortLaneNumbers; i++)
                    {
                        dgv.Rows.Add();
                        // Only bays 1 to 3 have matching labels in getLaneType. A fourth bay's
                        // name would fall through to Short3 there.
                        dgv.Rows[i].Cells[0].Value = (userUICulture == "zh-TW" ? "短車道" + i.ToString() : "Side Bay " + i.ToString());
                        dgv.Rows[i].Cells[1].Value = shortLanes[i - 1].startPoint;
                        dgv.Rows[i].Cells[2].Value = shortLanes[i - 1].endPoint;
                        // Side-bay positions come from shortLanes and cannot be edited here.
                        dgv.Rows[i].Cells[1].ReadOnly = true;
                        dgv.Rows[i].Cells[2].ReadOnly = true;
                    }
                }
            }
            else
            {
                // Two fixed rows come first, so side bay i goes at row i + 1 in the loop below.
                dgv.Rows.Add();
                dgv.Rows.Add();
                dgv.Rows[0].Cells[0].Value = (userUICulture == "zh-TW" ? "機慢車道" : "Motor Lane");
                if (userUICulture == "zh-TW")
                {   // user interface是中文
                    dgv.Rows[1].Cells[0].Value = ((fastlaneSelected == true) ? "快車道" : "混合車道");
                }
                else
                {   // user interface是英文或其他
                    dgv.Rows[1].Cells[0].Value = ((fastlaneSelected == true) ? "Fast Lane" : "All-purpose Lane");
                }
                if (shortLaneNumbers > 0)
                {
                    for (int i = 1; i <= shortLaneNumbers; i++)
                    {
                        dgv.Rows.Add();
                        // No start or end point is filled in this layout, so these cells stay null
                        // and confirm to -1 unless the user edits them.
                        dgv.Rows[i + 1].Cells[0].Value = (userUICulture == "zh-TW" ? "短車道" + i.ToString() : "Side Bay " + i.ToString());
                    }
                }
            }
            // Every row starts as the non-restricted option. That is the only option
            // btnConfirm_Click accepts with no vehicle type chosen.
            foreach (DataGridViewRow row in dgv.Rows)
            {
                // 預設 控制方式選項
                row.Cells[3].Value = (userUICulture == "zh-TW" ? "非專用道" : "Non-restricted Lane");
            }
        }
        /// <summary>
        /// Snapshots the current list, rebuilds it from the grid, and validates each row as it
        /// goes. The first failing row shows a message, calls recovery and returns, so no partial
        /// list reaches the parent.
        /// </summary>
        private void btnConfirm_Click(object sender, EventArgs e)
        {
            // Copies references into lanes_temp before the clear below, so recovery can restore
            // the list that existed before this click.
            lanes.ForEach(i => lanes_temp.Add(i));
            lanes.Clear();
            try
            {
                // A row whose name, right-of-way or number cell cannot be read throws here, for
                // example a null lane name or text that double.Parse rejects. The catch below then
                // reports it and restores the snapshot.
                foreach (DataGridViewRow row in dgv.Rows)
                {
                    //取得變數
                    LaneType laneType = getLaneType(row.Cells[0].Value.ToString());
                    // An empty start or end cell becomes -1, the same sentinel
                    // FillInDataToGridView skips when refilling.
                    double startPoint = row.Cells[1].Value != null ? double.Parse(row.Cells[1].Value.ToString()) : -1;
                    double endPoint = row.Cells[2].Value != null ? double.Parse(row.Cells[2].Value.ToString()) : -1;
                    ControlWay controlWay = getControlWay(row.Cells[3].Value.ToString());
                    // A null vehicle cell gives the enum value 0. A cell cleared to the blank item
                    // holds an empty string instead and goes through getCarType, giving
                    // CarType.NA.
                    CarType carType1 = row.Cells[4].Value != null ? getCarType(row.Cells[4].Value.ToString()) : 0;
                    CarType carType2 = row.Cells[5].Value != null ? getCarType(row.Cells[5].Value.ToString()) : 0;
                    CarType carType3 = row.Cells[6].Value != null ? getCarType(row.Cells[6].Value.ToString()) : 0;

                    // [問題1] 使用車種相同
                    if ((carType2 != 0) && (carType1 == carType2 || carType2 == carType3 || carType3 == carType1))
                    {
                        // Runs only when carType2 is not 0, and then compares all three pairs.
                        // Car, Car, blank fails because 1 equals 2. Car, Bus, blank passes,
                        // assuming Bus and NA differ from each other and from Car. Car with a null
                        // type 2 skips the check entirely.
                        string ad_temp = (userUICulture == "zh-TW" ? "  使用車種重複" : " - Same Vehicle type is been selected.");
                        MessageBox.Show(row.Cells[0].Value.ToString() + ad_temp);
                        this.recovery();
                        return;
                    }
                    // [問題2] 使用車種 為 不為"非專用道" 但 沒有加入車種
                    if (controlWay != ControlWay.D && carType1 == CarType.NA)
                    {
                        // Any right-of-way other than non-restricted needs a first vehicle type. A
                        // null cell 4 gives 0 rather than NA, so this test only catches a cell
                        // holding the blank item or unrecognised text.
                        string message = (userUICulture == "zh-TW" ? "  請選擇使用車種" : " - Please select at least one vehicle type.");
                        MessageBox.Show(row.Cells[0].Value.ToString() + message);
                        this.recovery();
                        return;
                    }

                    // Added only after both checks pass, so lanes holds validated rows in grid
                    // order.
                    ReservedLane lane = new ReservedLane(laneType, startPoint, endPoint, controlWay, carType1, carType2, carType3);
                    this.lanes.Add(lane);
                }

                // [問題3] 沒有加入資料
                if (lanes.Count == 0)
                {
                    // Reached only when the grid has no rows. It returns without calling recovery,
                    // so lanes stays empty and the snapshot remains in lanes_temp.
                    string message_temp = (userUICulture == "zh-TW" ? "您尚未新增任何資料" : "No data is filled in.");
                    MessageBox.Show(message_temp);
                    return;
                }

                // The parent gets this form's list object itself, not a copy.
                switch (this.selectedLeft)
                {
                    case true:
                        parent.reservedLaneLeft = lanes;
                        break;
                    case false:
                        parent.reservedLaneRight = lanes;
                        break;
                }

                // Clearing the snapshot after success means a later click's snapshot holds only
                // the list confirmed here.
                this.lanes_temp.Clear();
                this.Close();
            }
            catch
            {
                // Catches any exception from the loop above, such as a null cell or a bad number,
                // and falls back to the pre-click list.
                string message = (userUICulture == "zh-TW" ? "輸入欄位有誤,請檢查資料是否正確!" :
                    "Please check the advance setting.");
                MessageBox.Show(message);
                this.recovery();
                return;
            }
        }
        /// <summary>
        /// Undoes a failed confirm: the parent side this form edits gets the snapshot back, lanes
        /// points to it, and a new empty list becomes the next snapshot.
        /// </summary>
        private void recovery()
        {
            switch (this.selectedLeft)
            {
                case true:
                    parent.reservedLaneLeft = lanes_temp;
                    break;
                case false:
                    parent.reservedLaneRight = lanes_temp;
                    break;
            }
            lanes = lanes_temp;
            lanes_temp = new List<ReservedLane>();
        }
        /// <summary>
        /// Exact-match lookup from lane label to enum. Any text not matched, including a fourth
        /// side bay's label, becomes Short3.
        /// </summary>
        private LaneType getLaneType(string input)
        {
            if (userUICulture == "zh-TW")
            {
                // user interface是中文
                if (input == "混合車道")
                    return LaneType.Mixed;
                else if (input == "機慢車道")
                    return LaneType.MotorcycleShort;
                else if (input == "快車道")
                    return LaneType.Fast;
                else if (input == "短車道1")
                    return LaneType.Short1;
                else if (input == "短車道2")
                    return LaneType.Short2;
                else
                    return LaneType.Short3;
            }
            else
            {
                // user interface是英文或其他
                if (input == "All-purpose Lane")
                    return LaneType.Mixed;
                else if (input == "Motor Lane")
                    return LaneType.MotorcycleShort;
                else if (input == "Fast Lane")
                    return LaneType.Fast;
                else if (input == "Side Bay 1")
                    return LaneType.Short1;
                else if (input == "Side Bay 2")
                    return LaneType.Short2;
                else
                    return LaneType.Short3;
            }
        }
        /// <summary>
        /// Exact-match lookup for the right-of-way label. Anything not matching A to C, including
        /// an empty string, becomes D, the non-restricted option.
        /// </summary>
        private ControlWay getControlWay(string input)
        {
            if (userUICulture == "zh-TW")
            {
                // user interface是中文
                if (input == "必須使用")
                    return ControlWay.A;
                else if (input == "可選擇使用並走完全程")
                    return ControlWay.B;
                else if (input == "可選擇使用並可任意進出")
                    return ControlWay.C;
                else
                    return ControlWay.D;
            }
            else
            {
                // user interface是英文或其他
                if (input == "Exclusive Lane")
                    return ControlWay.A;
                else if (input == "Reserved Lane (Not allowed to change lane)")
                    return ControlWay.B;
                else if (input == "Reserved Lane (Allowed to change lane)")
                    return ControlWay.C;
                else
                    return ControlWay.D;
            }
        }
        /// <summary>
        /// Exact-match lookup for the vehicle label. The blank combo item and any unknown text
        /// become CarType.NA.
        /// </summary>
        private CarType getCarType(string input)
        {
            if (userUICulture == "zh-TW")
            {
                // user interface是中文
                if (input == "小車")
                    return CarType.SmallCar;
                else if (input == "機車")
                    return CarType.Motorcycle;
                else if (input == "遊覽車")
                    return CarType.Tour;
                else if (input == "公車")
                    return CarType.Bus;
                else if (input == "大貨車")
                    return CarType.Truck;
                else if (input == "半聯結車")
                    return CarType.SemiTrailer;
                else if (input == "全聯結車")
                    return CarType.Trailer;
                else
                    return CarType.NA;
            }
            else
            {
                // user interface是英文或其他
                if (input == "Car")
                    return CarType.SmallCar;
                else if (input == "Motorcycle")
                    return CarType.Motorcycle;
                else if (input == "Tour Bus")
                    return CarType.Tour;
                else if (input == "Bus")
                    return CarType.Bus;
                else if (input == "Truck")
                    return CarType.Truck;
                else if (input == "Tractor-Semi Trailer")
                    return CarType.SemiTrailer;
                else if (input == "Tractor-Full Trailer")
                    return CarType.Trailer;
                else
                    return CarType.NA;
            }
        }
        /// <summary>
        /// https://stackoverflow.com/questions/12036242/datagridview-editingcontrolshowing-event-not-firing-until-after-second-cell-is-c#12037115
        /// https://stackoverflow.com/questions/22839814/combobox-in-datagridview-selectedvalue-not-updating-until-enter-key-is-pressed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgv_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // [Column: control way]
            if (this.dgv.CurrentCell.ColumnIndex == 3)
            {
                // 歸零
                dgv.Rows[dgv.CurrentCell.RowIndex].Cells[4].Value = "";
                // Choosing a new right-of-way clears all three vehicle types. The handler attached
                // below unlocks vehicle type 1 as soon as this combo's selection changes, so
                // vehicle types are always re-chosen in order after a right-of-way change.
                dgv.Rows[dgv.CurrentCell.RowIndex].Cells[5].Value = "";
                dgv.Rows[dgv.CurrentCell.RowIndex].Cells[6].Value = "";
                ((ComboBox)e.Control).SelectedIndexChanged += new EventHandler(this.CarType1_SelectedIndexChanged);
            }

            // [Column: carType1]
            if (this.dgv.CurrentCell.ColumnIndex == 4)
            {
                // 歸零
                dgv.Rows[dgv.CurrentCell.RowIndex].Cells[5].Value = "";
                // Editing vehicle type 1 clears types 2 and 3, so a later type can never hold a
                // value chosen against an older first type.
                dgv.Rows[dgv.CurrentCell.RowIndex].Cells[6].Value = "";
                // This test reads cell 3's Value with ToString, so it needs the right-of-way cell
                // to be non-null. SetupGridView's default and FillInDataToGridView both set it.
                if (dgv.Rows[this.dgv.CurrentCell.RowIndex].Cells[3].Value.ToString() == "非專用道" || dgv.Rows[this.dgv.CurrentCell.RowIndex].Cells[3].Value.ToString() == "Non-restricted Lane")
                {
                    // A non-restricted row keeps vehicle type 1 locked. No handler is attached in
                    // that case, so type 2 stays locked too.
                    this.dgv.Rows[this.dgv.CurrentCell.RowIndex].Cells[4].ReadOnly = true;
                }
                else
                {
                    ((ComboBox)e.Control).SelectedIndexChanged += new EventHandler(this.CarType2_SelectedIndexChanged);
                }
            }

            // [Column: carType2]
            if (this.dgv.CurrentCell.ColumnIndex == 5)
            {
                // 歸零
                dgv.Rows[dgv.CurrentCell.RowIndex].Cells[6].Value = "";
                // Convert.ToString turns a null cell into an empty string, so an unset or cleared
                // type 1 counts as empty and keeps type 2 locked.
                if (this.dgv.Rows[this.dgv.CurrentCell.RowIndex].Cells[3].Value.ToString() == "非專用道" || dgv.Rows[this.dgv.CurrentCell.RowIndex].Cells[3].Value.ToString() == "Non-restricted Lane" || Convert.ToString(dgv.Rows[dgv.CurrentCell.RowIndex].Cells[4].Value) == "")
                {
                    // No unlock handler is attached in this branch, so vehicle type 3 stays locked
                    // as well.
                    this.dgv.Rows[this.dgv.CurrentCell.RowIndex].Cells[5].ReadOnly = true;
                }
                else
                {
                    ((ComboBox)e.Control).SelectedIndexChanged += new EventHandler(this.CarType3_SelectedIndexChanged);
                }
            }
            // [Column: carType3]
            if (this.dgv.CurrentCell.ColumnIndex == 6)
            {
                // Type 3 is only ever locked here; it is unlocked by
                // CarType3_SelectedIndexChanged, which is attached while type 2 is being edited.
                if (this.dgv.Rows[this.dgv.CurrentCell.RowIndex].Cells[3].Value.ToString() == "非專用道" || this.dgv.Rows[this.dgv.CurrentCell.RowIndex].Cells[3].Value.ToString() == "Non-restricted Lane" || Convert.ToString(dgv.Rows[dgv.CurrentCell.RowIndex].Cells[4].Value) == "" || Convert.ToString(dgv.Rows[dgv.CurrentCell.RowIndex].Cells[5].Value) == "")
                {
                    // Locking the cell while its editor is already showing stops later edits to
                    // it, but not the one in progress.
                    this.dgv.Rows[dgv.CurrentCell.RowIndex].Cells[6].ReadOnly = true;
                }
            }
        }
        /// <summary>
        /// Attached while vehicle type 2 is being edited; unlocks type 3 in the current row on the
        /// first selection change.
        /// </summary>
        private void CarType3_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Uses the grid's current cell row rather than the sender, so it assumes the row has
            // not changed since the handler was attached.
            dgv.Rows[dgv.CurrentCell.RowIndex].Cells[6].ReadOnly = false;
            ((ComboBox)sender).SelectedIndexChanged -= new EventHandler(this.CarType3_SelectedIndexChanged);
        }
        /// <summary>
        /// Attached while vehicle type 1 is being edited; unlocks type 2 the same way.
        /// </summary>
        private void CarType2_SelectedIndexChanged(object sender, EventArgs e)
        {
            dgv.Rows[dgv.CurrentCell.RowIndex].Cells[5].ReadOnly = false;
            ((ComboBox)sender).SelectedIndexChanged -= new EventHandler(this.CarType2_SelectedIndexChanged);
        }
        /// <summary>
        /// Attached while the right-of-way is being edited; unlocks vehicle type 1 once a
        /// right-of-way is picked.
        /// </summary>
        private void CarType1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each of these handlers removes itself after running, so one selection change unlocks
            // exactly one cell.
            dgv.Rows[dgv.CurrentCell.RowIndex].Cells[4].ReadOnly = false;
            ((ComboBox)sender).SelectedIndexChanged -= new EventHandler(this.CarType1_SelectedIndexChanged);
        }
        /// <summary>
        /// Opens the drop-down as soon as a combo cell is entered, so a single click both selects
        /// the cell and shows its list.
        /// </summary>
        private void dgv_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 is the header row, which has no editable cell.
            if (((dgv.Columns[e.ColumnIndex] is DataGridViewComboBoxColumn) == true) &&
                ((e.RowIndex != -1)))
            {

                // Sends F4, the key that opens a combo box's list, to the editing control that the
                // grid shows for the entered cell.
                System.Windows.Forms.SendKeys.Send("{F4}");
            }
        }
        /// <summary>
        /// Standard form disposal: disposes designer components when they exist, then the base
        /// form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Creates the grid's three base columns in the order 0, 1, 2 that the constructors'
        /// inserts at 3 to 6 build on. It also wires CellEnter, EditingControlShowing, the confirm
        /// click and Load.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle colNoCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Selection3));
            this.panel1 = new System.Windows.Forms.Panel();
            this.dgv = new System.Windows.Forms.DataGridView();
            this.btnConfirm = new System.Windows.Forms.Button();
            this.colNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new DataGridViewNumericUpDownElements.DataGridViewNumericUpDownColumn();
            this.Column2 = new DataGridViewNumericUpDownElements.DataGridViewNumericUpDownColumn();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.dgv);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToResizeColumns = false;
            this.dgv.AllowUserToResizeRows = false;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colNo,
            this.Column1,
            this.Column2});
            resources.ApplyResources(this.dgv, "dgv");
            this.dgv.Name = "dgv";
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowTemplate.Height = 24;
            this.dgv.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_CellEnter);
            this.dgv.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgv_EditingControlShowing);
            // 
            // btnConfirm
            // 
            resources.ApplyResources(this.btnConfirm, "btnConfirm");
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.UseVisualStyleBackColor = true;
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // colNo
            // 
            colNoCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colNo.DefaultCellStyle = colNoCellStyle;
            this.colNo.FillWeight = 78.17261F;
            resources.ApplyResources(this.colNo, "colNo");
            this.colNo.Name = "colNo";
            this.colNo.ReadOnly = true;
            this.colNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column1
            // 
            this.Column1.DecimalPlaces = 2;
            resources.ApplyResources(this.Column1, "Column1");
            this.Column1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.Column1.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.Column1.Name = "Column1";
            this.Column1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // Column2
            // 
            this.Column2.DecimalPlaces = 2;
            resources.ApplyResources(this.Column2, "Column2");
            this.Column2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.Column2.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.Column2.Name = "Column2";
            this.Column2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // Selection3
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnConfirm);
            this.Controls.Add(this.panel1);
            this.MaximizeBox = false;
            this.Name = "Selection3";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.Selection3_Load);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
