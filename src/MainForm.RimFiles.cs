using System;
using System.Diagnostics;
using System.IO;
public partial class MainForm : System.Windows.Forms.Form
{
	private void OnLoadRimClick(object sender, EventArgs e)
	{
		// Starts the picker in TireTools\Rims under appDataPath.
		xrgRimOpenDialog.InitialDirectory = appDataPath + "\\TireTools\\Rims";
		if (xrgRimOpenDialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
		{
			return;
		}
		string fileName = xrgRimOpenDialog.FileName;
		try
		{
			// Nothing is read or written unless a process named LFS is running; otherwise the
			// click just returns.
			if (Process.GetProcessesByName("LFS").Length == 0)
			{
				return;
			}
			BinaryReader binaryReader = new BinaryReader(File.Open(fileName, FileMode.Open, FileAccess.Read));
			// Load writes to XrgRim and import to FbmRim. The file length is
			// passed as the byte count, and the whole file is read in one call.
			memoryHelper.WriteMemory((IntPtr)GameMemory.Addresses.XrgRim, (uint)binaryReader.BaseStream.Length, binaryReader.ReadBytes((int)binaryReader.BaseStream.Length));
			binaryReader.Close();
		}
		catch (Exception ex)
		{
			System.Windows.Forms.MessageBox.Show(ex.Message);
		}
	}

	private void OnImportRimClick(object sender, EventArgs e)
	{
		fbmRimOpenDialog.InitialDirectory = appDataPath + "\\TireTools\\Rims";
		if (fbmRimOpenDialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
		{
			return;
		}
		string fileName = fbmRimOpenDialog.FileName;
		try
		{
			if (Process.GetProcessesByName("LFS").Length == 0)
			{
				return;
			}
			BinaryReader binaryReader = new BinaryReader(File.Open(fileName, FileMode.Open, FileAccess.Read));
			memoryHelper.WriteMemory((IntPtr)GameMemory.Addresses.FbmRim, (uint)binaryReader.BaseStream.Length, binaryReader.ReadBytes((int)binaryReader.BaseStream.Length));
			binaryReader.Close();
		}
		catch (Exception ex)
		{
			System.Windows.Forms.MessageBox.Show(ex.Message);
		}
	}
}
