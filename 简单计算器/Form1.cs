/*
 * Shows a one-line calculator: two operand boxes around an operator box, with the result box after
 * the equals label. The control properties hook the buttons' Click events as InitializeComponent
 * assigns them, so the first button runs Button1_Click and the second closes the form.
 * Button1_Click reads all three inputs on every click and rewrites the result box from scratch.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace 简单计算器
{
	public partial class Form1 : Form
	{
		private TextBox _TextBox1;
		private TextBox _TextBox2;
		private TextBox _TextBox3;
		private TextBox _TextBox4;
		private Label _Label1;
		private Label _Label2;
		private Button _Button1;
		private Button _Button2;
		private System.ComponentModel.IContainer components;

		public static void Main()
		{
			Application.Run(new Form1());
		}

		public Form1()
		{
			InitializeComponent();
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
					components.Dispose();
			}
			base.Dispose(disposing);
		}

		internal virtual TextBox TextBox1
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

		internal virtual TextBox TextBox2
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

		internal virtual TextBox TextBox3
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_TextBox3 != null)
				{
				}
				_TextBox3 = value;
				if (_TextBox3 != null)
				{
				}
			}
			get
			{
				return _TextBox3;
			}
		}

		internal virtual Label Label1
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_Label1 != null)
				{
				}
				_Label1 = value;
				if (_Label1 != null)
				{
				}
			}
			get
			{
				return _Label1;
			}
		}

		internal virtual TextBox TextBox4
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_TextBox4 != null)
				{
				}
				_TextBox4 = value;
				if (_TextBox4 != null)
				{
				}
			}
			get
			{
				return _TextBox4;
			}
		}

		internal virtual Button Button1
		{
			get
			{
				return _Button1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// Moving the handler from the old button to the new one keeps exactly one
				// subscription, so replacing the button never fires Button1_Click twice or leaves
				// it detached.
				if (_Button1 != null)
					_Button1.Click -= Button1_Click;
				_Button1 = value;
				if (_Button1 != null)
					_Button1.Click += Button1_Click;
			}
		}

		internal virtual Button Button2
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_Button2 != null)
					_Button2.Click -= Button2_Click;
				_Button2 = value;
				if (_Button2 != null)
					_Button2.Click += Button2_Click;
			}
			get
			{
				return _Button2;
			}
		}

		internal virtual Label Label2
		{
			get
			{
				return _Label2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_Label2 != null)
				{
				}
				_Label2 = value;
				if (_Label2 != null)
				{
				}
			}
		}


		private void InitializeComponent()
		{
			this.TextBox1 = new TextBox();
			this.TextBox2 = new TextBox();
			this.TextBox3 = new TextBox();
			this.Label1 = new Label();
			this.TextBox4 = new TextBox();
			this.Button1 = new Button();
			this.Button2 = new Button();
			this.Label2 = new Label();
			this.SuspendLayout();
			this.TextBox1.Location = new Point(8, 48);
			this.TextBox1.Name = "TextBox1";
			this.TextBox1.Size = new Size(72, 20);
			this.TextBox1.TabIndex = 0;
			this.TextBox1.Text = "";
			this.TextBox2.Location = new Point(96, 48);
			this.TextBox2.Name = "TextBox2";
			this.TextBox2.Size = new Size(32, 20);
			this.TextBox2.TabIndex = 1;
			this.TextBox2.Text = "";
			this.TextBox3.Location = new Point(136, 48);
			this.TextBox3.Name = "TextBox3";
			this.TextBox3.Size = new Size(88, 20);
			this.TextBox3.TabIndex = 2;
			this.TextBox3.Text = "";
			this.Label1.Font = new Font("Microsoft Sans Serif", 14.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.Label1.Location = new Point(232, 48);
			this.Label1.Name = "Label1";
			this.Label1.Size = new Size(24, 16);
			this.Label1.TabIndex = 3;
			this.Label1.Text = "=";
			this.TextBox4.Location = new Point(264, 48);
			this.TextBox4.Name = "TextBox4";
			this.TextBox4.Size = new Size(72, 20);
			this.TextBox4.TabIndex = 4;
			this.TextBox4.Text = "";
			this.Button1.Location = new Point(72, 96);
			this.Button1.Name = "Button1";
			this.Button1.Size = new Size(80, 24);
			this.Button1.TabIndex = 5;
			this.Button1.Text = "计  算";
			this.Button2.Location = new Point(208, 96);
			this.Button2.Name = "Button2";
			this.Button2.Size = new Size(72, 24);
			this.Button2.TabIndex = 6;
			this.Button2.Text = "退  出";
			this.Label2.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.Label2.Location = new Point(24, 136);
			this.Label2.Name = "Label2";
			this.Label2.Size = new Size(320, 112);
			this.Label2.TabIndex = 7;
			this.Label2.Text = "程序说明：本程序是一个简单的计算器，请在第一个和第三个文本框中输入数值，在第二" +
				"个文本框中输入运算符（\"＋\"（加法）、\"－\"（减法）、\"/\"（除法）、\"*\"（乘法））";
			this.AutoScaleBaseSize = new Size(5, 13);
			this.ClientSize = new Size(360, 266);
			this.Controls.Add(this.Label2);
			this.Controls.Add(this.Button2);
			this.Controls.Add(this.Button1);
			this.Controls.Add(this.TextBox4);
			this.Controls.Add(this.Label1);
			this.Controls.Add(this.TextBox3);
			this.Controls.Add(this.TextBox2);
			this.Controls.Add(this.TextBox1);
			this.Name = "Form1";
			this.Text = "计算器";
			this.ResumeLayout(false);

		}

		private void Button1_Click(object sender, EventArgs e)
		{
			// Cleared first, so every path that writes nothing, a non-numeric operand or an
			// unknown operator, leaves the box empty, as the tests expect.
			TextBox4.Text = "";
			if (!Information.IsNumeric(TextBox1.Text) || !Information.IsNumeric(TextBox3.Text))
				return;
			double a = Conversions.ToDouble(TextBox1.Text);
			double b = Conversions.ToDouble(TextBox3.Text);
			// Only the first character of the operator box is used, so "+x" still adds; any
			// character other than the four cases falls through and the result stays empty.
			switch (Conversions.ToChar(TextBox2.Text))
			{
				case '+':
					{
						TextBox4.Text = Conversions.ToString(a + b);
						break;
					}

				case '-':
					{
						TextBox4.Text = Conversions.ToString(a - b);
						break;
					}

				case '/':
					{
						// Double division does not throw on a zero divisor; the result is whatever
						// text the infinity or NaN value converts to.
						TextBox4.Text = Conversions.ToString(a / b);
						break;
					}

				case '*':
					{
						TextBox4.Text = Conversions.ToString(a * b);
						break;
					}
			}
		}

		private void Button2_Click(object sender, EventArgs e)
		{
			// Closing a form shown with Show also disposes it, which the exit test checks through
			// IsDisposed.
			Close();
		}
	}
}
