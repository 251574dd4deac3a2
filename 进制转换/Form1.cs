/*
 * Converts a whole number typed in the first box into its binary digits in the second box when the
 * button is clicked. Button1_Click passes only numeric text on to DecToBin, which works on the
 * magnitude by repeated halving, collecting remainder digits lowest first, then reverses them and
 * restores the sign. Fractional input is refused with a message box instead of a result.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace 进制转换
{
	/// <summary>
	/// Summary description for Form1.
	/// </summary>
	public class Form1 : System.Windows.Forms.Form
	{
        private System.Windows.Forms.Button _Button1;
        private System.Windows.Forms.TextBox _TextBox1;
        private System.Windows.Forms.TextBox _TextBox2;
        private System.ComponentModel.IContainer components;

		[STAThread]
		public static void Main()
		{
			Application.Run(new Form1());
		}

		public Form1()
		{
			InitializeComponent();
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}
        internal virtual System.Windows.Forms.TextBox TextBox1
        {
            get
            {
                return _TextBox1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_TextBox1 != null)
                {
                }
                _TextBox1 = value;
                if (_TextBox1 != null)
                {
                }
            }
        }
        internal virtual System.Windows.Forms.Button Button1
        {
            get
            {
                return _Button1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Button1 != null)
                    _Button1.Click -= Button1_Click;
                _Button1 = value;
                if (_Button1 != null)
                    _Button1.Click += Button1_Click;
            }
        }
        internal virtual System.Windows.Forms.TextBox TextBox2
        {
            get
            {
                return _TextBox2;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_TextBox2 != null)
                {
                }
                _TextBox2 = value;
                if (_TextBox2 != null)
                {
                }
            }
        }

        //注意: 以下过程是 Windows 窗体设计器所必需的
        //可以使用 Windows 窗体设计器修改它。
        //不要使用代码编辑器修改它。
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            TextBox1 = new TextBox();
            Button1 = new Button();
            TextBox2 = new TextBox();
            SuspendLayout();
            // 
            // TextBox1
            // 
            TextBox1.Location = new Point(24, 32);
            TextBox1.Name = "TextBox1";
            TextBox1.Size = new Size(72, 20);
            TextBox1.TabIndex = 0;
            TextBox1.Text = "";
            // 
            // Button1
            // 
            Button1.Location = new Point(112, 32);
            Button1.Name = "Button1";
            Button1.Size = new Size(72, 24);
            Button1.TabIndex = 1;
            Button1.Text = "转换—>";
            // 
            // TextBox2
            // 
            TextBox2.Location = new Point(200, 32);
            TextBox2.Name = "TextBox2";
            TextBox2.Size = new Size(168, 20);
            TextBox2.TabIndex = 2;
            TextBox2.Text = "";
            // 
            // Form1
            // 
            AutoScaleBaseSize = new Size(5, 13);
            ClientSize = new Size(384, 118);
            Controls.Add(TextBox2);
            Controls.Add(Button1);
            Controls.Add(TextBox1);
            Name = "Form1";
            Text = "Form1";
            ResumeLayout(false);
        }

        private void Button1_Click(System.Object sender, System.EventArgs e)
        {
            // Non-numeric text is ignored, so the output box keeps its previous contents.
            if (Information.IsNumeric(TextBox1.Text))
                TextBox2.Text = DecToBin(Conversions.ToDouble(TextBox1.Text));

        }

        public System.String DecToBin(double inputdata)
        {   // 10进制到2进制
            System.String result, tempData, returnValue = default(System.String);
            int i;
            double data;
            // A number counts as fractional when its culture-formatted text holds the current
            // decimal separator; that path leaves returnValue at null.
            if (Strings.InStr(1, Conversions.ToString(inputdata), System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator, CompareMethod.Binary) != 0)
            {
                //小数点
                Interaction.MsgBox("只有整数能够被转换", MsgBoxStyle.Critical, null);
            }
            else
            {
                result = "";
                data = Math.Abs(inputdata);
                do
                {
                    data = data / 2;
                    // A quotient containing the decimal separator means the halved value was odd,
                    // so the remainder digit is 1.
                    if (Strings.InStr(1, Conversions.ToString(data), System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator, CompareMethod.Binary) != 0)
                    {
                        result = result + "1";
                        // Formatting x.5 with "#0" yields the next whole number here, so
                        // subtracting 1 leaves the quotient rounded down: 10 halves to 5, then 2.5
                        // becomes 3 and then 2, then 1, then 0.5 becomes 0, collecting 0, 1, 0, 1.
                        data = Conversions.ToDouble(Strings.Format(data, "#0"));
                        data = data - 1;
                        if (data < 1)
                        {
                            break;
                        }
                    }
                    else
                    {
                        result = result + "0";
                        // In this branch data is whole, so this is reached only when it is 0, as
                        // from input 0, which yields the single digit 0.
                        if (data < 1)
                        {
                            break;
                        }
                    }
                }
                while (true);
                //反序处理
                tempData = "";
                // Digits were appended lowest first, so walking the string backwards from its last
                // character turns 0101 into 1010.
                for (i = Strings.Len(result); i >= 1; i--)
                {
                    tempData = tempData + Strings.Mid(result, i, 1);
                }
                result = tempData;
                // The sign is taken from the original input because the loop only saw Math.Abs, so
                // -3 gives -11.
                returnValue = (inputdata < 0 ? "-" : "") + result;
            }
            return returnValue;
            //相当于从最后余数到第一个余数
        }
	}
}
