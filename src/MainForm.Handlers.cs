using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;

public partial class MainForm : Form
{
	private string appDataPath;
	private MemoryHelper memoryHelper = new MemoryHelper();
	// Set once the matching colour dialog has returned OK; never cleared.
	private bool isRunning, isReady, isEnabled, isHidden, isVisible, isChanged, isSet, isArmed, isLocked, isActive;
	// RunCalibrationSequence counts its steps here; Form.Width would resize the window.
	private new int Width;
	// Used only by SaveCwsSettings and LoadCwsSettings (MainForm.CwsSettings.cs), which this window does not wire.
	private TrackBar contrastTrackBar;
	private RadioButton modeOneRadio, modeTwoRadio, modeThreeRadio;
	private TextBox sourceTextBox, targetTextBox;

	public MainForm()
	{
		InitializeComponent();
		appDataPath = Environment.CurrentDirectory;
	}

	private void CwsCheckedChanged(object sender, EventArgs e)
	{
		checkBoxMike.Text = checkBoxMike.Checked ? "ON" : "OFF";
	}

	private void MainTimerTick(object sender, EventArgs e)
	{
		checkBoxLima.Text = checkBoxLima.Checked ? "ON" : "OFF";
		buttonPapa.Enabled = checkBoxLima.Checked;
		buttonQuebec.Enabled = checkBoxLima.Checked;
		buttonRomeo.Enabled = checkBoxLima.Checked;

		trackBarFoxtrot.Enabled = checkBoxJuliet.Checked;
		trackBarEcho.Enabled = checkBoxJuliet.Checked;
		trackBarHotel.Enabled = checkBoxJuliet.Checked;
		trackBarGolf.Enabled = checkBoxJuliet.Checked;
		buttonNovember.Enabled = checkBoxJuliet.Checked;
		buttonOscar.Enabled = checkBoxJuliet.Checked;
		labelJuliet.Text = trackBarFoxtrot.Value.ToString();
		labelKilo.Text = trackBarEcho.Value.ToString();
		labelNovember.Text = trackBarHotel.Value.ToString();
		labelOscar.Text = trackBarGolf.Value.ToString();

		if (checkBoxCharlie.Checked)
		{
			timerOne.Start();
		}
		else
		{
			timerOne.Stop();
			timerTwo.Stop();
			timerThree.Stop();
			timerFour.Stop();
			timerFive.Stop();
		}

		Process[] processes = Process.GetProcessesByName("LFS");
		statusLabelD.Text = processes.Length != 0 ? "LFS is running" : "LFS is not running";
		if (processes.Length == 0)
		{
			return;
		}
		memoryHelper.TargetProcess = processes[0];
		memoryHelper.OpenProcess();

		int smokeMod;
		if (int.TryParse(textBoxAlpha.Text, out smokeMod))
		{
			memoryHelper.WriteMemory((IntPtr)ConstantHolder.LookupValues.Slot01, 4U, BitConverter.GetBytes(smokeMod));
		}
		if (isReady && !checkBoxCharlie.Checked)
		{
			WriteColor(ConstantHolder.LookupValues.Slot02, colorDialogSeven);
		}
		WriteCheckBox(ConstantHolder.LookupValues.Slot03, checkBoxAlpha);
		WriteCheckBox(ConstantHolder.LookupValues.Slot04, checkBoxBravo);
		WriteCheckBox(ConstantHolder.LookupValues.Slot05, checkBoxDelta);
		if (isRunning)
		{
			WriteColor(ConstantHolder.LookupValues.Slot06, colorDialogOne);
		}
		if (isHidden)
		{
			WriteColor(ConstantHolder.LookupValues.Slot07, colorDialogSix);
		}
		if (isEnabled)
		{
			WriteColor(ConstantHolder.LookupValues.Slot08, colorDialogTwo);
		}
		if (isLocked)
		{
			WriteColor(ConstantHolder.LookupValues.Slot09, colorDialogEight);
		}
		if (isActive)
		{
			WriteColor(ConstantHolder.LookupValues.Slot10, colorDialogNine);
		}

		// The same layouts as the .cws and .wpos files.
		TextBox[] sizeBoxes = { textBoxBravo, textBoxCharlie, textBoxDelta, textBoxEcho, textBoxFoxtrot, textBoxGolf };
		float[] sizes = new float[sizeBoxes.Length];
		bool sizesParse = true;
		for (int i = 0; i < sizeBoxes.Length; i++)
		{
			sizesParse &= float.TryParse(sizeBoxes[i].Text, out sizes[i]);
		}
		if (checkBoxMike.Checked && sizesParse)
		{
			MemoryStream record = new MemoryStream();
			BinaryWriter writer = new BinaryWriter(record);
			writer.Write(rimSizeTrack.Value);
			foreach (float size in sizes)
			{
				writer.Write(size);
			}
			memoryHelper.WriteMemory((IntPtr)ConstantHolder.LookupValues.Slot11, 28U, record.ToArray());
		}
		if (checkBoxJuliet.Checked)
		{
			MemoryStream positions = new MemoryStream();
			BinaryWriter writer = new BinaryWriter(positions);
			writer.Write(trackBarFoxtrot.Value);
			writer.Write(trackBarEcho.Value);
			writer.Write(trackBarHotel.Value);
			writer.Write(trackBarGolf.Value);
			memoryHelper.WriteMemory((IntPtr)ConstantHolder.LookupValues.Slot15, 16U, positions.ToArray());
		}
	}

	private void WriteColor(int slot, ColorDialog dialog)
	{
		Color color = dialog.Color;
		memoryHelper.WriteMemory((IntPtr)slot, 3U, new byte[] { color.R, color.G, color.B });
	}

	private void WriteCheckBox(int slot, CheckBox checkBox)
	{
		memoryHelper.WriteMemory((IntPtr)slot, 1U, new byte[] { checkBox.Checked ? (byte)1 : (byte)0 });
	}

	private void ToggleCheckBox(CheckBox checkBox)
	{
		checkBox.Checked = !checkBox.Checked;
	}

	private void pickColorOne_Click(object sender, EventArgs e)
	{
		if (colorDialogOne.ShowDialog() == DialogResult.OK)
		{
			isRunning = true;
		}
	}

	private void pickColorSeven_Click(object sender, EventArgs e)
	{
		if (colorDialogSeven.ShowDialog() == DialogResult.OK)
		{
			isReady = true;
		}
	}

	private void pickColorTwo_Click(object sender, EventArgs e)
	{
		if (colorDialogTwo.ShowDialog() == DialogResult.OK)
		{
			isEnabled = true;
		}
	}

	private void handlerOne_Click(object sender, EventArgs e)
	{
	}

	private void pickColorSix_Click(object sender, EventArgs e)
	{
		if (colorDialogSix.ShowDialog() == DialogResult.OK)
		{
			isHidden = true;
		}
	}

	public static void ShowAboutBox()
	{
		Application.Run(new AboutBox());
	}

	private void aboutButton_Click(object sender, EventArgs e)
	{
		// Application.Run gives the about box its own message loop on this new thread, so the main
		// form keeps handling input while it is open.
		new Thread(new ThreadStart(ShowAboutBox)).Start();
	}

	private void applyColorPicker_Click(object sender, EventArgs e)
	{
		byte[] colorBytes = null;
		// Only the first process named LFS is used. With none running, nothing is written and the
		// button colour is left unchanged.
		Process[] processes = Process.GetProcessesByName("LFS");
		if (processes.Length > 0)
		{
			memoryHelper.TargetProcess = processes[0];
			memoryHelper.OpenProcess();
			if (isVisible)
			{
				buttonIndia.BackColor = ColorPicker.Color;
				System.Drawing.Color color = ColorPicker.Color;
				// The colour goes out as three bytes in R, G, B order, which matches the 3-byte
				// write. The alpha channel is dropped.
				colorBytes = new byte[]
				{
					color.R,
					color.G,
					color.B
				};
			}
			memoryHelper.WriteMemory((IntPtr)ConstantHolder.LookupValues.Slot02, 3U, colorBytes);
		}
	}

	private void applyColorThree_Click(object sender, EventArgs e)
	{
		byte[] colorBytes = null;
		Process[] processes = Process.GetProcessesByName("LFS");
		if (processes.Length > 0)
		{
			memoryHelper.TargetProcess = processes[0];
			memoryHelper.OpenProcess();
			if (isChanged)
			{
				buttonHotel.BackColor = colorDialogThree.Color;
				Color color = colorDialogThree.Color;
				colorBytes = new byte[]
				{
					color.R,
					color.G,
					color.B
				};
			}
			memoryHelper.WriteMemory((IntPtr)ConstantHolder.LookupValues.Slot02, 3U, colorBytes);
		}
	}

	private void applyColorFour_Click(object sender, EventArgs e)
	{
		byte[] colorBytes = null;
		Process[] processes = Process.GetProcessesByName("LFS");
		if (processes.Length > 0)
		{
			memoryHelper.TargetProcess = processes[0];
			memoryHelper.OpenProcess();
			if (isSet)
			{
				buttonGolf.BackColor = colorDialogFour.Color;
				Color color = colorDialogFour.Color;
				colorBytes = new byte[]
				{
					color.R,
					color.G,
					color.B
				};
			}
			memoryHelper.WriteMemory((IntPtr)ConstantHolder.LookupValues.Slot02, 3U, colorBytes);
		}
	}

	private void applyColorFive_Click(object sender, EventArgs e)
	{
		byte[] colorBytes = null;
		Process[] processes = Process.GetProcessesByName("LFS");
		if (processes.Length > 0)
		{
			memoryHelper.TargetProcess = processes[0];
			memoryHelper.OpenProcess();
			if (isArmed)
			{
				buttonFoxtrot.BackColor = colorDialogFive.Color;
				Color color = colorDialogFive.Color;
				colorBytes = new byte[]
				{
					color.R,
					color.G,
					color.B
				};
			}
			memoryHelper.WriteMemory((IntPtr)ConstantHolder.LookupValues.Slot02, 3U, colorBytes);
		}
	}

	private void pickColorPicker_Click(object sender, EventArgs e)
	{
		// The flag is set only on OK, so cancelling the dialog keeps any earlier choice.
		if (ColorPicker.ShowDialog() == DialogResult.OK)
		{
			isVisible = true;
		}
	}

	private void pickColorThree_Click(object sender, EventArgs e)
	{
		if (colorDialogThree.ShowDialog() == DialogResult.OK)
		{
			isChanged = true;
		}
	}

	private void pickColorFour_Click(object sender, EventArgs e)
	{
		if (colorDialogFour.ShowDialog() == DialogResult.OK)
		{
			isSet = true;
		}
	}

	private void pickColorFive_Click(object sender, EventArgs e)
	{
		if (colorDialogFive.ShowDialog() == DialogResult.OK)
		{
			isArmed = true;
		}
	}

	private void pickColorEight_Click(object sender, EventArgs e)
	{
		if (colorDialogEight.ShowDialog() == DialogResult.OK)
		{
			isLocked = true;
		}
	}

	private void pickColorNine_Click(object sender, EventArgs e)
	{
		if (colorDialogNine.ShowDialog() == DialogResult.OK)
		{
			isActive = true;
		}
	}

	private void handlerTwo_Click(object sender, EventArgs e)
	{
	}

	private void handlerThree_Click(object sender, EventArgs e)
	{
	}

	private void handlerFour_Click(object sender, EventArgs e)
	{
	}

	private void handlerFive_Click(object sender, EventArgs e)
	{
	}

	private void exportButton_Click(object sender, EventArgs e)
	{
		saveDialogAlpha.InitialDirectory = string.Concat(appDataPath, "\\TireTools\\CWS");
		// The default name is built from the six size boxes, so 205, 55, 16, 225, 45 and 17 give
		// "F_205^55R16-R_225^45R17".
		saveDialogAlpha.FileName = string.Concat(new string[]
		{
			"F_",
			textBoxBravo.Text,
			"^",
			textBoxCharlie.Text,
			"R",
			textBoxDelta.Text,
			"-R_",
			textBoxEcho.Text,
			"^",
			textBoxFoxtrot.Text,
			"R",
			textBoxGolf.Text
		});
		if (saveDialogAlpha.ShowDialog() == DialogResult.OK)
		{
			string fileName = saveDialogAlpha.FileName;
			try
			{
				using (FileStream fileStream = new FileStream(fileName, FileMode.Create, FileAccess.Write))
				{
					// The file is 28 bytes: one Int32 rim size, then six floats in the same order as
					// the file name, little-endian as BinaryWriter always writes.
					BinaryWriter binaryWriter = new BinaryWriter(fileStream);
					binaryWriter.Write(Convert.ToInt32(rimSizeTrack.Value));
					binaryWriter.Write(Convert.ToSingle(textBoxBravo.Text));
					binaryWriter.Write(Convert.ToSingle(textBoxCharlie.Text));
					binaryWriter.Write(Convert.ToSingle(textBoxDelta.Text));
					binaryWriter.Write(Convert.ToSingle(textBoxEcho.Text));
					binaryWriter.Write(Convert.ToSingle(textBoxFoxtrot.Text));
					binaryWriter.Write(Convert.ToSingle(textBoxGolf.Text));
					// Closing the writer also closes fileStream, so the second Close has nothing left
					// to do.
					binaryWriter.Close();
					fileStream.Close();
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}
	}
}
