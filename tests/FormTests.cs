/*
 * Drives the two forms through their public controls: each helper shows a form, fills the input
 * boxes, clicks the button in code and reads the output box back, so the tests check the click
 * handlers end to end.
 */
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
	public class 进制转换Tests
	{
		private static string Convert(string input)
		{
			using (var form = new 进制转换.Form1())
			{
				// PerformClick raises Click only when the button can be selected, which needs the
				// form to be shown.
				form.Show();
				// Seeding the output with a marker lets NoNumberIsSkipped tell that the handler
				// left the box untouched rather than writing an empty result.
				form.TextBox2.Text = "unchanged";
				form.TextBox1.Text = input;
				form.Button1.PerformClick();
				return form.TextBox2.Text;
			}
		}

		[Fact]
		public void WholeNumberBecomesBinary()
		{
			Assert.Equal("1010", Convert("10"));
			Assert.Equal("11111111", Convert("255"));
			Assert.Equal("-11", Convert("-3"));
		}

		[Fact]
		public void NoNumberIsSkipped()
		{
			Assert.Equal("unchanged", Convert("abc"));
		}
	}

	public class 简单计算器Tests
	{
		private static string Calculate(string a, string op, string b)
		{
			using (var form = new 简单计算器.Form1())
			{
				form.Show();
				form.TextBox4.Text = "unchanged";
				form.TextBox1.Text = a;
				form.TextBox2.Text = op;
				form.TextBox3.Text = b;
				form.Button1.PerformClick();
				return form.TextBox4.Text;
			}
		}

		[Fact]
		public void FourOperatorsCalculate()
		{
			Assert.Equal("9", Calculate("6", "+", "3"));
			Assert.Equal("3", Calculate("6", "-", "3"));
			Assert.Equal("42", Calculate("6", "*", "7"));
			Assert.Equal("3.5", Calculate("7", "/", "2"));
		}

		[Fact]
		public void UnknownOperatorOrNoNumberClearsResult()
		{
			Assert.Equal("", Calculate("6", "%", "3"));
			Assert.Equal("", Calculate("", "+", "3"));
		}

		[Fact]
		public void ExitButtonClosesForm()
		{
			var form = new 简单计算器.Form1();
			form.Show();
			form.Button2.PerformClick();
			Assert.True(form.IsDisposed);
		}
	}
}
