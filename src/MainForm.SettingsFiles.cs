/*
 * Lets the user save and reload form settings as small binary files picked through file dialogs.
 * Tire settings are read as one Int32 for the rim size track bar, then six Singles for the front
 * and rear width, profile and rim boxes. Wheel positions are written and read as four Int32 values
 * in one fixed order, so the save and load handlers must stay in step. Each dialog opens in a
 * folder under appDataPath, and any exception ends the action with a message box.
 */
using System;
using System.IO;
using System.Windows.Forms;

public partial class MainForm : System.Windows.Forms.Form
{
	#region Windows Form Designer generated code
	/// <summary>
	/// Clean up any resources being used.
	/// </summary>
	protected override void Dispose( bool disposing )
	{
		// Components are released only when disposing is true, not from a finalizer, while the
		// base call runs in both cases.
		if( disposing )
		{
			if(components != null)
			{
				components.Dispose();
			}
		}
		base.Dispose( disposing );
	}

	#endregion
	
	private void OnLoadSettingsClicked(object sender, System.EventArgs e)
	{
        cwsOpenDialog.InitialDirectory = appDataPath + "\\TireTools\\CWS";
		if (cwsOpenDialog.ShowDialog() == DialogResult.OK)
		{
			string FileAddress = cwsOpenDialog.FileName;
			// A file that ends early throws EndOfStreamException, so loading stops with a message
			// and the fields already read keep their new values.
			try
			{
				using (FileStream fs = new FileStream(FileAddress, FileMode.Open, FileAccess.Read))
				{
					BinaryReader br = new BinaryReader(fs);
	                // A stored value outside the track bar's Minimum to Maximum range makes this
	                // assignment throw, and the catch below reports it.
	                rimSizeTrack.Value = br.ReadInt32();
	                rimSizeTrack.Refresh();
	                // ToString uses the current culture, so 2.5 shows as "2,5" where a comma is
	                // the decimal separator.
	                textBoxFrontWidth.Text = br.ReadSingle().ToString();
	                textBoxFrontWidth.Refresh();
					textBoxFrontProfile.Text = br.ReadSingle().ToString();
	                textBoxFrontProfile.Refresh();
					textBoxFrontRim.Text = br.ReadSingle().ToString();
	                textBoxFrontRim.Refresh();
					textBoxRearWidth.Text = br.ReadSingle().ToString();
	                textBoxRearWidth.Refresh();
					textBoxRearProfile.Text = br.ReadSingle().ToString();
	                textBoxRearProfile.Refresh();
					textBoxRearRim.Text = br.ReadSingle().ToString();
					textBoxRearRim.Refresh();

					br.Close();
					fs.Close();
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}
	}

	private void btnSaveAsPRD_Click(object sender, EventArgs e)
	{
        wheelsPosSaveDialog.InitialDirectory = appDataPath + "\\TireTools\\WheelsPos";
		if (wheelsPosSaveDialog.ShowDialog() == DialogResult.OK)
		{
			string FileAddress = wheelsPosSaveDialog.FileName;
			try
			{
				// FileMode.Create overwrites any existing file, which ends up holding exactly 16
				// bytes: four 4-byte integers.
				using (FileStream fs = new FileStream(FileAddress, FileMode.Create, FileAccess.Write))
				{
					BinaryWriter bw = new BinaryWriter(fs);
					bw.Write(trackBarFoxtrot.Value);
					bw.Write(trackBarEcho.Value);
	                bw.Write(trackBarHotel.Value);
					bw.Write(trackBarGolf.Value);

					bw.Close();
					fs.Close();
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}
	}

	private void OnLoadWheelsPosClicked(object sender, EventArgs e)
	{
        wheelsPosOpenDialog.InitialDirectory = appDataPath + "\\TireTools\\WheelsPos";
		if (wheelsPosOpenDialog.ShowDialog() == DialogResult.OK)
		{
			string FileAddress = wheelsPosOpenDialog.FileName;
			try
			{
				using (FileStream fs = new FileStream(FileAddress, FileMode.Open, FileAccess.Read))
				{
					BinaryReader br = new BinaryReader(fs);
					// The read order must match the write order in btnSaveAsPRD_Click, or the
					// values land on the wrong track bars.
					trackBarFoxtrot.Value = br.ReadInt32();
	                trackBarFoxtrot.Refresh();
					trackBarEcho.Value = br.ReadInt32();
	                trackBarEcho.Refresh();
					trackBarHotel.Value = br.ReadInt32();
					trackBarHotel.Refresh();
					trackBarGolf.Value = br.ReadInt32();
					trackBarGolf.Refresh();

					br.Close();
					fs.Close();
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}
	}
	
	private void OnFirstEmptyClick(object sender, EventArgs e)
	{
	}
	
	private void txt1Listing_TextChanged(object sender, EventArgs e)
	{
	}
}
