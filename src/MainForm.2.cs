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
        OpenFileDialogOne.InitialDirectory = Title + "\\TireTools\\CWS";
		// This runs at most once. The break leaves after a single dialog, and Cancel skips
		// loading.
		while (OpenFileDialogOne.ShowDialog() == DialogResult.OK)
		{
			string FileAddress = OpenFileDialogOne.FileName;
			// A file that ends early throws EndOfStreamException, which is an IOException, so
			// loading stops silently and the fields already read keep their new values.
			try
			{
				// The file is one Int32 then six Singles, little-endian, 28 bytes in all. They are
				// read in this order, so reordering breaks existing files.
				FileStream fs = new FileStream(FileAddress, FileMode.Open, FileAccess.Read);
				BinaryReader br = new BinaryReader(fs);
                int CG = br.ReadInt32();
                LeadTrackBar.Value = CG;
                LeadTrackBar.Refresh();
				float SPr = br.ReadSingle();
                // ToString uses the current culture, so the decimal separator depends on the
                // machine.
                TextBoxTwo.Text = SPr.ToString();
                TextBoxTwo.Refresh();
				float DCh =  br.ReadSingle();
				TextBoxThree.Text = DCh.ToString();
                TextBoxThree.Refresh();
				float Str = br.ReadSingle();
				TextBoxFour.Text = Str.ToString();
                TextBoxFour.Refresh();
				float Rbr = br.ReadSingle();
				TextBoxFive.Text = Rbr.ToString();
                TextBoxFive.Refresh();
				float Cap = br.ReadSingle();
				TextBoxSix.Text = Cap.ToString();
                TextBoxSix.Refresh();
				float MSteer = br.ReadSingle();
				TextBoxSeven.Text = MSteer.ToString();
				TextBoxSeven.Refresh();

				br.Close();
				fs.Close();
			}
			catch (IOException)
			{
			}

			break;
		}
	}

	private void btnSaveAsPRD_Click(object sender, EventArgs e)
	{
        SaveFileDialogTwo.InitialDirectory = Title + "\\TireTools\\WheelsPos";
		while (SaveFileDialogTwo.ShowDialog() == DialogResult.OK)
		{
			string FileAddress = SaveFileDialogTwo.FileName;
			try
			{
				// Create overwrites an existing file. Four Int32 values, 16 bytes, are written in
				// the order OnLoadWheelsPosClicked reads them.
				FileStream fs = new FileStream(FileAddress, FileMode.Create, FileAccess.Write);
				BinaryWriter bw = new BinaryWriter(fs);
				bw.Write(FirstTrackBar.Value);
				bw.Write(SecondTrackBar.Value);
                bw.Write(ThirdTrackBar.Value);
				bw.Write(FourthTrackBar.Value);

				bw.Close();
				fs.Close();
			}
			catch (IOException)
			{
			}
			break;
		}
	}

	private void OnLoadWheelsPosClicked(object sender, EventArgs e)
	{
        OpenFileDialogTwo.InitialDirectory = Title + "\\TireTools\\WheelsPos";
		while (OpenFileDialogTwo.ShowDialog() == DialogResult.OK)
		{
			string FileAddress = OpenFileDialogTwo.FileName;
			try
			{
				FileStream fs = new FileStream(FileAddress, FileMode.Open, FileAccess.Read);
				BinaryReader br = new BinaryReader(fs);
				FirstTrackBar.Value = br.ReadInt32();
                FirstTrackBar.Refresh();
				SecondTrackBar.Value = br.ReadInt32();
                SecondTrackBar.Refresh();
				ThirdTrackBar.Value = br.ReadInt32();
				ThirdTrackBar.Refresh();
				FourthTrackBar.Value = br.ReadInt32();
				FourthTrackBar.Refresh();

				br.Close();
				fs.Close();
			}
			catch (IOException)
			{
			}

			break;
		}
	}
	
	private void OnFirstEmptyClick(object sender, EventArgs e)
	{
	}
	
	private void txt1Listing_TextChanged(object sender, EventArgs e)
	{
	}
}
