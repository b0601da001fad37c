using System;
using System.Diagnostics;
using System.IO;
public partial class MainForm : System.Windows.Forms.Form
{
	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	private void OnLoadRimClick(object sender, EventArgs e)
	{
		// Starts the picker in TireTools\Rims under rimsFolder.
		loadDialog.InitialDirectory = rimsFolder + "\\TireTools\\Rims";
		if (loadDialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
		{
			return;
		}
		string fileName = loadDialog.FileName;
		try
		{
			// Nothing is read or written unless a process named LFS is running; otherwise the
			// click just returns.
			if (Process.GetProcessesByName("LFS").Length == 0)
			{
				return;
			}
			BinaryReader binaryReader = new BinaryReader(File.Open(fileName, FileMode.Open));
			// Load writes to SecondaryValue13 and import to SecondaryValue14. The file length is
			// passed as the byte count, and the whole file is read in one call.
			memoryWriter._iSyN5LjCqjkqGU14IkGAbKsKOV9((IntPtr)SecondaryValues.SecondaryValue13, (uint)binaryReader.BaseStream.Length, binaryReader.ReadBytes((int)binaryReader.BaseStream.Length));
			binaryReader.Close();
		}
		catch (IOException)
		{
		}
	}

	private void OnImportRimClick(object sender, EventArgs e)
	{
		profileOpenDialog.InitialDirectory = rimsFolder + "\\TireTools\\Rims";
		if (profileOpenDialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
		{
			return;
		}
		string fileName = profileOpenDialog.FileName;
		try
		{
			if (Process.GetProcessesByName("LFS").Length == 0)
			{
				return;
			}
			BinaryReader binaryReader = new BinaryReader(File.Open(fileName, FileMode.Open));
			memoryWriter._iSyN5LjCqjkqGU14IkGAbKsKOV9((IntPtr)SecondaryValues.SecondaryValue14, (uint)binaryReader.BaseStream.Length, binaryReader.ReadBytes((int)binaryReader.BaseStream.Length));
			binaryReader.Close();
		}
		catch (IOException)
		{
		}
	}
}
