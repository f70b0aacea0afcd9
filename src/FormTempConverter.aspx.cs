/*
 * Converts temperatures between two text boxes and shows what the requesting browser can do.
 * OnInit wires each box's TextChanged handler. On a postback, the box whose text changed is parsed
 * and the converted value is written into the other box. Unparseable or out-of-range input puts
 * "Format" or "Overflow" there instead. A separate button fills TextBox1 with a multi-line listing
 * of Request.Browser properties.
 */
namespace webtempconverter
{
	using System;
	using System.Web;
	using System.Web.SessionState;
	using System.Web.UI;
	using System.Web.UI.WebControls;
	using System.Web.UI.HtmlControls;

	/// <summary>
	///		Summary description for FormTempConverter.
	/// </summary>
	public class FormTempConverter : System.Web.UI.Page
	{
		protected System.Web.UI.WebControls.TextBox editCelsius;
		protected System.Web.UI.WebControls.Label labelCelsius;
		protected System.Web.UI.WebControls.Label labelFahrenheight;
		protected System.Web.UI.WebControls.Label Label1;
		protected System.Web.UI.WebControls.TextBox TextBox1;
		protected System.Web.UI.WebControls.Button bConvert;
		protected System.Web.UI.WebControls.Button bCheckBrowser;
		protected System.Web.UI.WebControls.TextBox editFahrenheight;

		private void Page_Load(object sender, System.EventArgs e)
		{
		}

		protected override void OnInit(EventArgs e)
		{
			// Handlers are attached before base.OnInit, so they are in place before the page
			// raises its later lifecycle and change events.
			InitializeComponent();
			base.OnInit(e);
		}

		private void InitializeComponent()
		{   
			this.editCelsius.TextChanged += 
				new System.EventHandler(this.cbCelsius_TextChanged);
			this.editFahrenheight.TextChanged += 
				new System.EventHandler(this.cbFahrenheight_TextChanged);
			this.bCheckBrowser.Click += 
				new System.EventHandler(this.bCheckBrowser_Click);
			this.Load += new System.EventHandler(this.Page_Load);
		}

		private void cbCelsius_TextChanged(Object sender, EventArgs e) 
		{
			// An empty box or a lone minus sign counts as unfinished input, so it clears the
			// Fahrenheit box instead of reporting a format error.
			if (this.editCelsius.Text.Length == 0 || (this.editCelsius.Text.Length == 1 && this.editCelsius.Text.Equals("-")))
				this.editFahrenheight.Text = "";
			else
			{
				float fahrenheight = 0;

				try
				{   fahrenheight = Convert.ToSingle(this.editCelsius.Text);
					// This is evaluated left to right in float, so 100 becomes 900, then 180, then
					// 212.
					fahrenheight = fahrenheight * 9/5 + 32;
				}
				catch (FormatException)
				{   this.editFahrenheight.Text = "Format";
					// Returning here keeps the error word in the Fahrenheit box instead of
					// overwriting it with a number.
					return;
				}
				catch (OverflowException)
				{   this.editFahrenheight.Text = "Overflow";
					return;
				}

				// Concatenating with an empty string writes the float in its default string form.
				this.editFahrenheight.Text = fahrenheight + "";
			}
		}

		private void cbFahrenheight_TextChanged(Object sender, EventArgs e)
		{
			if (this.editFahrenheight.Text.Length == 0 || (this.editFahrenheight.Text.Length == 1 && this.editFahrenheight.Text.Equals("-")))
				this.editCelsius.Text = "";
			else
			{
				float celsius = 0;

				try
				{   celsius = Convert.ToSingle(this.editFahrenheight.Text);
					// For example, 212 becomes 180, then 900, then 100.
					celsius = (celsius - 32) * 5 / 9;
				}
				catch (FormatException)
				{   this.editCelsius.Text = "Format";
					return;
				}
				catch (OverflowException)
				{   this.editCelsius.Text = "Overflow";
					return;
				}

				this.editCelsius.Text = celsius + "";
			}
		}

		private void bCheckBrowser_Click(object sender, System.EventArgs e)
		{
			System.Web.HttpBrowserCapabilities bc = Request.Browser;
			// Each capability goes on its own "Name = value" line, joined by newline characters.
			System.String s = 
				"Browser Capabilities\n" 
				+ "Type = " + bc.Type + "\n"
				+ "Name = " + bc.Browser + "\n" 
				+ "Version = " + bc.Version + "\n"
				+ "Major Version = " + bc.MajorVersion + "\n"
				+ "Minor Version = " + bc.MinorVersion + "\n"
				+ "Platform = " + bc.Platform + "\n"
				+ "Is Beta = " + bc.Beta + "\n"
				+ "Is Crawler = " + bc.Crawler + "\n"
				+ "Is AOL = " + bc.AOL + "\n"
				+ "Is Win16 = " + bc.Win16 + "\n"
				+ "Is Win32 = " + bc.Win32 + "\n"
				+ "Supports Frames = " + bc.Frames + "\n"
				+ "Supports Tables = " + bc.Tables + "\n"
				+ "Supports Cookies = " + bc.Cookies + "\n"
				+ "Supports VBScript = " + bc.VBScript + "\n"
				+ "Supports JavaScript = " + bc.JavaScript + "\n"
				+ "Supports Java Applets = " + bc.JavaApplets + "\n"
				+ "Supports ActiveX Controls = " + bc.ActiveXControls 
				+ "\n";
			this.TextBox1.Text = s;
		}
	}
}
