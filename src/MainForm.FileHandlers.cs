/*
 * Handles the form's file buttons: each shows a dialog that starts in a TireTools subfolder of
 * appDataPath, then moves values between the chosen file and either the form or a running process.
 * Tire settings files fill a track bar and six text boxes. Wheel-position files save and restore
 * four track bar values as Int32s. Rim files are copied byte for byte into memory through
 * memoryHelper at a fixed GameMemory address. Errors while reading or writing are caught and shown
 * as a message box.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

public partial class MainForm : Form
{
	/// <summary>
	/// Reads a tire settings file into the rim size track bar and the six width, profile and rim
	/// text boxes; nothing changes if the dialog is cancelled.
	/// </summary>
	private void LoadCwsClick(object sender, EventArgs e)
	{
		cwsOpenDialog.InitialDirectory = appDataPath + "\\TireTools\\CWS";
		if (cwsOpenDialog.ShowDialog() == DialogResult.OK)
		{
			string path = cwsOpenDialog.FileName;
			try
			{
				using (Stream input = File.Open(path, FileMode.Open, FileAccess.Read))
				{
					BinaryReader binaryReader = new BinaryReader(input);
					// The layout is one Int32 for the rim size followed by six Singles, front width
					// to rear rim. A file shorter than 28 bytes raises EndOfStreamException,
					// which is shown, and the fields read before it keep their new values.
					// The value must lie within the track bar's Minimum and Maximum, or the setter
					// throws.
					rimSizeTrack.Value = binaryReader.ReadInt32();
					// Refresh repaints each control at once rather than waiting for the message
					// loop.
					rimSizeTrack.Refresh();
					// Each Single becomes text in the current culture's format, so 0.5 may appear
					// as 0,5 on some systems.
					textBoxFrontWidth.Text = binaryReader.ReadSingle().ToString();
					textBoxFrontWidth.Refresh();
					textBoxFrontProfile.Text = binaryReader.ReadSingle().ToString();
					textBoxFrontProfile.Refresh();
					textBoxFrontRim.Text = binaryReader.ReadSingle().ToString();
					textBoxFrontRim.Refresh();
					textBoxRearWidth.Text = binaryReader.ReadSingle().ToString();
					textBoxRearWidth.Refresh();
					textBoxRearProfile.Text = binaryReader.ReadSingle().ToString();
					textBoxRearProfile.Refresh();
					textBoxRearRim.Text = binaryReader.ReadSingle().ToString();
					textBoxRearRim.Refresh();
					binaryReader.Close();
					input.Close();
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}
	}

	/// <summary>
	/// Writes 16 bytes, four Int32s in the order Foxtrot, Echo, Hotel, Golf; FileMode.Create
	/// replaces any existing file at the path.
	/// </summary>
	private void SaveWheelsPosClick(object sender, EventArgs e)
	{
		wheelsPosSaveDialog.InitialDirectory = appDataPath + "\\TireTools\\WheelsPos";
		if (wheelsPosSaveDialog.ShowDialog() == DialogResult.OK)
		{
			string filename = wheelsPosSaveDialog.FileName;
			try
			{
				using (Stream output = File.Open(filename, FileMode.Create, FileAccess.Write))
				{
					BinaryWriter binaryWriter = new BinaryWriter(output);
					binaryWriter.Write(trackBarFoxtrot.Value);
					binaryWriter.Write(trackBarEcho.Value);
					binaryWriter.Write(trackBarHotel.Value);
					binaryWriter.Write(trackBarGolf.Value);
					binaryWriter.Close();
					output.Close();
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}
	}

	/// <summary>
	/// Reads the four Int32s back in the order SaveWheelsPosClick wrote them; changing one order
	/// without the other would swap values between bars.
	/// </summary>
	private void LoadWheelsPosClick(object sender, EventArgs e)
	{
		wheelsPosOpenDialog.InitialDirectory = appDataPath + "\\TireTools\\WheelsPos";
		if (wheelsPosOpenDialog.ShowDialog() == DialogResult.OK)
		{
			string path = wheelsPosOpenDialog.FileName;
			try
			{
				using (Stream input = File.Open(path, FileMode.Open, FileAccess.Read))
				{
					BinaryReader binaryReader = new BinaryReader(input);
					// A file under 16 bytes throws EndOfStreamException after the earlier bars are
					// already set, and a value outside a bar's range makes its setter throw; both
					// end in the message box.
					trackBarFoxtrot.Value = binaryReader.ReadInt32();
					trackBarFoxtrot.Refresh();
					trackBarEcho.Value = binaryReader.ReadInt32();
					trackBarEcho.Refresh();
					trackBarHotel.Value = binaryReader.ReadInt32();
					trackBarHotel.Refresh();
					trackBarGolf.Value = binaryReader.ReadInt32();
					trackBarGolf.Refresh();
					binaryReader.Close();
					input.Close();
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}
	}

	private void EmptyHandlerOne(object sender, EventArgs e)
	{
	}

	private void EmptyHandlerTwo(object sender, EventArgs e)
	{
	}

	/// <summary>
	/// Copies a chosen rim file unchanged into the running game's memory at the XfgRim address.
	/// </summary>
	private void LoadXfgRimClick(object sender, EventArgs e)
	{
		xfgRimOpenDialog.InitialDirectory = appDataPath + "\\TireTools\\Rims";
		if (xfgRimOpenDialog.ShowDialog() == DialogResult.OK)
		{
			string path = xfgRimOpenDialog.FileName;
			try
			{
				// With no process named LFS running, the file is never opened and the click does
				// nothing, showing no message.
				if (Process.GetProcessesByName("LFS").Length != 0)
				{
					BinaryReader binaryReader = new BinaryReader(File.Open(path, FileMode.Open, FileAccess.Read));
					// The whole file is copied, and its byte count is passed as the write size, so
					// the address receives exactly the file's contents. Each rim button writes to
					// its own address (XfgRim, XrgRim or FbmRim).
					memoryHelper.WriteMemory((IntPtr)GameMemory.Addresses.XfgRim, (uint)binaryReader.BaseStream.Length, binaryReader.ReadBytes((int)binaryReader.BaseStream.Length));
					binaryReader.Close();
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}
	}

	/// <summary>
	/// Works like LoadXfgRimClick, but writes to the XrgRim address.
	/// </summary>
	private void LoadXrgRimClick(object sender, EventArgs e)
	{
		xrgRimOpenDialog.InitialDirectory = appDataPath + "\\TireTools\\Rims";
		if (xrgRimOpenDialog.ShowDialog() == DialogResult.OK)
		{
			string path = xrgRimOpenDialog.FileName;
			try
			{
				if (Process.GetProcessesByName("LFS").Length != 0)
				{
					BinaryReader binaryReader = new BinaryReader(File.Open(path, FileMode.Open, FileAccess.Read));
					memoryHelper.WriteMemory((IntPtr)GameMemory.Addresses.XrgRim, (uint)binaryReader.BaseStream.Length, binaryReader.ReadBytes((int)binaryReader.BaseStream.Length));
					binaryReader.Close();
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}
	}

	/// <summary>
	/// Works like LoadXfgRimClick, but writes to the FbmRim address.
	/// </summary>
	private void LoadFbmRimClick(object sender, EventArgs e)
	{
		fbmRimOpenDialog.InitialDirectory = appDataPath + "\\TireTools\\Rims";
		if (fbmRimOpenDialog.ShowDialog() == DialogResult.OK)
		{
			string path = fbmRimOpenDialog.FileName;
			try
			{
				if (Process.GetProcessesByName("LFS").Length != 0)
				{
					BinaryReader binaryReader = new BinaryReader(File.Open(path, FileMode.Open, FileAccess.Read));
					memoryHelper.WriteMemory((IntPtr)GameMemory.Addresses.FbmRim, (uint)binaryReader.BaseStream.Length, binaryReader.ReadBytes((int)binaryReader.BaseStream.Length));
					binaryReader.Close();
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}
	}
}
