// 替代品：DataGridViewNumericUpDownElements（數值上下調整的 DataGridView 欄位，取得不到），只含 PRITAZA 呼叫的成員。
// 儲存格以文字方塊編輯，輸入值依欄位的 Minimum/Maximum 限制並四捨五入至 DecimalPlaces 位。
using System;
using System.Globalization;
using System.Windows.Forms;

namespace DataGridViewNumericUpDownElements
{
    public class DataGridViewNumericUpDownColumn : DataGridViewColumn
    {
        public DataGridViewNumericUpDownColumn() : base(new DataGridViewNumericUpDownCell()) { }

        private DataGridViewNumericUpDownCell Template { get { return (DataGridViewNumericUpDownCell)CellTemplate; } }

        public int DecimalPlaces { get { return Template.DecimalPlaces; } set { Template.DecimalPlaces = value; } }
        public decimal Increment { get { return Template.Increment; } set { Template.Increment = value; } }
        public decimal Maximum { get { return Template.Maximum; } set { Template.Maximum = value; } }
        public decimal Minimum { get { return Template.Minimum; } set { Template.Minimum = value; } }
    }

    /// <summary>
    /// Without an EditType override this cell edits in the base text box, so Increment is stored
    /// and cloned but never steps a value; the library's cell edits through a NumericUpDown editing
    /// control.
    /// </summary>
    public class DataGridViewNumericUpDownCell : DataGridViewTextBoxCell
    {
        public int DecimalPlaces { get; set; }
        public decimal Increment { get; set; } = 1;
        public decimal Maximum { get; set; } = 100;
        public decimal Minimum { get; set; }

        public override Type ValueType { get { return typeof(decimal); } }

        public override object Clone()
        {
            DataGridViewNumericUpDownCell cell = (DataGridViewNumericUpDownCell)base.Clone();
            cell.DecimalPlaces = DecimalPlaces;
            cell.Increment = Increment;
            cell.Maximum = Maximum;
            cell.Minimum = Minimum;
            return cell;
        }

        public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle,
            System.ComponentModel.TypeConverter formattedValueTypeConverter, System.ComponentModel.TypeConverter valueTypeConverter)
        {
            decimal value = decimal.Parse(formattedValue.ToString(), NumberStyles.Number, CultureInfo.CurrentCulture);
            return Math.Round(Math.Min(Maximum, Math.Max(Minimum, value)), DecimalPlaces, MidpointRounding.AwayFromZero);
        }
    }
}
