using System;
using System.Globalization;
using System.Windows.Forms;

namespace MainProject.Controls
{
    public class TextBoxEx : TextBox
    {
        public enum DataTypeEnum
        {
            Generic,
            Number,
            OnlyNumber
        }

        // Generic accetta qualsiasi testo, OnlyNumber solo cifre, Number un numero con segno e
        // separatore decimale della cultura corrente.
        public DataTypeEnum DataType { get; set; } = DataTypeEnum.Generic;

        // Formato applicato al valore di un campo Number quando si lascia il campo.
        public string NumberFormat { get; set; } = "0.000";

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar))
            {
                NumberFormatInfo nfi = CultureInfo.CurrentCulture.NumberFormat;
                string c = e.KeyChar.ToString();
                switch (DataType)
                {
                    case DataTypeEnum.OnlyNumber:
                        e.Handled = !char.IsDigit(e.KeyChar);
                        break;
                    case DataTypeEnum.Number:
                        e.Handled = !(char.IsDigit(e.KeyChar) || c == nfi.NumberDecimalSeparator || c == nfi.NegativeSign || c == nfi.PositiveSign);
                        break;
                }
            }
            base.OnKeyPress(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            double valore;
            if (DataType == DataTypeEnum.Number && double.TryParse(Text, out valore))
                Text = valore.ToString(NumberFormat);
            base.OnLeave(e);
        }
    }
}
