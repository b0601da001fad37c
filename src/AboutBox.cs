/*
 * Builds a fixed-border dialog in code that shows the application's product name and version, with
 * an OK button whose Click handler closes the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Shows the product name and version of the assembly; OK closes it.
/// </summary>
public class AboutBox : Form
{
	public AboutBox()
	{
		Label productLabel = new Label();
		productLabel.AutoSize = true;
		productLabel.Location = new Point(12, 12);
		productLabel.Text = Application.ProductName + " " + Application.ProductVersion;
		Button okButton = new Button();
		okButton.Location = new Point(12, 40);
		okButton.Text = "OK";
		okButton.Click += new EventHandler(this.OkClick);
		// Making OK the accept button lets Enter close the box through the same Click handler.
		this.AcceptButton = okButton;
		this.Controls.Add(productLabel);
		this.Controls.Add(okButton);
		this.FormBorderStyle = FormBorderStyle.FixedDialog;
		this.Text = "About " + Application.ProductName;
	}

	private void OkClick(object sender, EventArgs e)
	{
		this.Close();
	}
}
