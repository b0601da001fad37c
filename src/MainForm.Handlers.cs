/*
 * A window whose main timer keeps its controls in step with their checkboxes and, while a process
 * named "LFS" runs, writes the chosen settings into that process through MemoryHelper at fixed
 * GameMemory.Addresses. These settings are the smoke modifier, colours, toggles, a 28-byte
 * wheel-size record and 16 bytes of wheel positions. A colour is written only after its dialog has
 * returned OK once, as the picked flags record. Turning animated smoke off stops
 * smokeAnimationTimer and the four colour timers, and while it is on they write to the
 * smoke-colour address instead of the main tick. The export handler saves the same 28-byte
 * wheel-size layout to a file.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;

public partial class MainForm : Form
{
	/// <summary>
	/// Base folder for the export dialog, which opens in its TireTools\CWS subfolder.
	/// </summary>
	private string appDataPath;
	/// <summary>
	/// One helper is shared by every handler; each write first points it at the current LFS process
	/// and reopens it.
	/// </summary>
	private MemoryHelper memoryHelper = new MemoryHelper();
	// Set once the matching colour dialog has returned OK; never cleared.
	private bool frontTopColorPicked, smokeColorPicked, rearTopColorPicked, frontSideColorPicked, animatedColorOnePicked, animatedColorTwoPicked, animatedColorThreePicked, animatedColorFourPicked, rearSideColorPicked, tiresDecalsColorPicked;
	// StepSmokeAnimation counts its steps here.
	private int smokeAnimationStep;
	// Used only by SaveCwsSettings and LoadCwsSettings (MainForm.CwsSettings.cs), which this window does not wire.
	private TrackBar contrastTrackBar;
	private RadioButton modeOneRadio, modeTwoRadio, modeThreeRadio;
	private TextBox sourceTextBox, targetTextBox;

	public MainForm()
	{
		InitializeComponent();
		// Read once here, so later changes to the working directory do not move the export folder.
		appDataPath = Environment.CurrentDirectory;
	}

	private void CwsCheckedChanged(object sender, EventArgs e)
	{
		checkBoxCws.Text = checkBoxCws.Checked ? "ON" : "OFF";
	}

	/// <summary>
	/// The control syncing runs before the process check, so the form stays consistent even when
	/// the game is not running.
	/// </summary>
	private void MainTimerTick(object sender, EventArgs e)
	{
		checkBoxRimsChanger.Text = checkBoxRimsChanger.Checked ? "ON" : "OFF";
		buttonXrgRim.Enabled = checkBoxRimsChanger.Checked;
		buttonFbmRim.Enabled = checkBoxRimsChanger.Checked;
		buttonXfgRim.Enabled = checkBoxRimsChanger.Checked;

		trackBarFoxtrot.Enabled = checkBoxEditWheelsPos.Checked;
		trackBarEcho.Enabled = checkBoxEditWheelsPos.Checked;
		trackBarHotel.Enabled = checkBoxEditWheelsPos.Checked;
		trackBarGolf.Enabled = checkBoxEditWheelsPos.Checked;
		buttonLoadWheelsPos.Enabled = checkBoxEditWheelsPos.Checked;
		buttonSaveWheelsPos.Enabled = checkBoxEditWheelsPos.Checked;
		labelJuliet.Text = trackBarFoxtrot.Value.ToString();
		labelKilo.Text = trackBarEcho.Value.ToString();
		labelNovember.Text = trackBarHotel.Value.ToString();
		labelOscar.Text = trackBarGolf.Value.ToString();

		// Stopping the four colour timers here means no animated colour keeps reaching the game
		// once the box is unchecked.
		if (checkBoxAnimatedSmoke.Checked)
		{
			smokeAnimationTimer.Start();
		}
		else
		{
			smokeAnimationTimer.Stop();
			animatedColorTimerOne.Stop();
			animatedColorTimerTwo.Stop();
			animatedColorTimerThree.Stop();
			animatedColorTimerFour.Stop();
		}

		// The name is matched without ".exe"; if several match, only the first is used.
		Process[] processes = Process.GetProcessesByName("LFS");
		statusLabelLfs.Text = processes.Length != 0 ? "LFS is running" : "LFS is not running";
		if (processes.Length == 0)
		{
			return;
		}
		// Re-targeted and reopened on every tick, so a restarted game is picked up without
		// restarting this window.
		memoryHelper.TargetProcess = processes[0];
		memoryHelper.OpenProcess();

		int smokeMod;
		// Text that is not an integer skips the write, leaving whatever value the game already
		// holds; "12" writes the four bytes of Int32 12.
		if (int.TryParse(textBoxSmokeMod.Text, out smokeMod))
		{
			memoryHelper.WriteMemory((IntPtr)GameMemory.Addresses.SmokeMod, 4U, BitConverter.GetBytes(smokeMod));
		}
		// Skipped while animated smoke is on so this static colour does not overwrite what the
		// animation timers write.
		if (smokeColorPicked && !checkBoxAnimatedSmoke.Checked)
		{
			WriteColor(GameMemory.Addresses.SmokeColor, smokeColorDialog);
		}
		// Toggles are written on every tick, as one byte of 1 or 0, whether or not they changed.
		WriteCheckBox(GameMemory.Addresses.SmokeOnColdTires, checkBoxSmokeOnColdTires);
		WriteCheckBox(GameMemory.Addresses.InstantTireMarks, checkBoxInstantTireMarks);
		WriteCheckBox(GameMemory.Addresses.SlickMod, checkBoxSlickMod);
		// Until a dialog returns OK its flag stays false, so the game's own colour is not replaced
		// by the dialog's default.
		if (frontTopColorPicked)
		{
			WriteColor(GameMemory.Addresses.FrontTopColor, frontTopColorDialog);
		}
		if (frontSideColorPicked)
		{
			WriteColor(GameMemory.Addresses.FrontSideColor, frontSideColorDialog);
		}
		if (rearTopColorPicked)
		{
			WriteColor(GameMemory.Addresses.RearTopColor, rearTopColorDialog);
		}
		if (rearSideColorPicked)
		{
			WriteColor(GameMemory.Addresses.RearSideColor, rearSideColorDialog);
		}
		if (tiresDecalsColorPicked)
		{
			WriteColor(GameMemory.Addresses.TiresDecalsColor, tiresDecalsColorDialog);
		}

		// The same layouts as the .cws and .wpos files.
		TextBox[] sizeBoxes = { textBoxFrontWidth, textBoxFrontProfile, textBoxFrontRim, textBoxRearWidth, textBoxRearProfile, textBoxRearRim };
		// All six must parse for the record to be written; "195" parses but one "abc" skips the
		// whole record, and &= still parses every box.
		float[] sizes = new float[sizeBoxes.Length];
		bool sizesParse = true;
		for (int i = 0; i < sizeBoxes.Length; i++)
		{
			sizesParse &= float.TryParse(sizeBoxes[i].Text, out sizes[i]);
		}
		// One Int32 plus six floats make 4 + 24 = 28 bytes, the length passed to WriteMemory.
		if (checkBoxCws.Checked && sizesParse)
		{
			MemoryStream record = new MemoryStream();
			BinaryWriter writer = new BinaryWriter(record);
			writer.Write(rimSizeTrack.Value);
			foreach (float size in sizes)
			{
				writer.Write(size);
			}
			memoryHelper.WriteMemory((IntPtr)GameMemory.Addresses.CustomWheelShop, 28U, record.ToArray());
		}
		// Four Int32 values give 16 bytes, written in the order Foxtrot, Echo, Hotel, Golf.
		if (checkBoxEditWheelsPos.Checked)
		{
			MemoryStream positions = new MemoryStream();
			BinaryWriter writer = new BinaryWriter(positions);
			writer.Write(trackBarFoxtrot.Value);
			writer.Write(trackBarEcho.Value);
			writer.Write(trackBarHotel.Value);
			writer.Write(trackBarGolf.Value);
			memoryHelper.WriteMemory((IntPtr)GameMemory.Addresses.WheelsPositions, 16U, positions.ToArray());
		}
	}

	/// <summary>
	/// Writes three bytes in R, G, B order; the alpha channel is dropped.
	/// </summary>
	private void WriteColor(int address, ColorDialog dialog)
	{
		Color color = dialog.Color;
		memoryHelper.WriteMemory((IntPtr)address, 3U, new byte[] { color.R, color.G, color.B });
	}

	private void WriteCheckBox(int address, CheckBox checkBox)
	{
		memoryHelper.WriteMemory((IntPtr)address, 1U, new byte[] { checkBox.Checked ? (byte)1 : (byte)0 });
	}

	private void ToggleCheckBox(CheckBox checkBox)
	{
		checkBox.Checked = !checkBox.Checked;
	}

	/// <summary>
	/// Cancelling leaves the flag unchanged, and no code shown here clears it, so a picked colour
	/// keeps being written on every tick.
	/// </summary>
	private void pickFrontTopColor_Click(object sender, EventArgs e)
	{
		if (frontTopColorDialog.ShowDialog() == DialogResult.OK)
		{
			frontTopColorPicked = true;
		}
	}

	private void pickSmokeColor_Click(object sender, EventArgs e)
	{
		if (smokeColorDialog.ShowDialog() == DialogResult.OK)
		{
			smokeColorPicked = true;
		}
	}

	private void pickRearTopColor_Click(object sender, EventArgs e)
	{
		if (rearTopColorDialog.ShowDialog() == DialogResult.OK)
		{
			rearTopColorPicked = true;
		}
	}

	private void handlerOne_Click(object sender, EventArgs e)
	{
	}

	private void pickFrontSideColor_Click(object sender, EventArgs e)
	{
		if (frontSideColorDialog.ShowDialog() == DialogResult.OK)
		{
			frontSideColorPicked = true;
		}
	}

	/// <summary>
	/// Application.Run starts a message loop on the calling thread and returns only when the box
	/// closes.
	/// </summary>
	public static void ShowAboutBox()
	{
		Application.Run(new AboutBox());
	}

	/// <summary>
	/// The box gets its own thread and message loop, so the main window keeps running; a new Thread
	/// is foreground by default, so the process stays alive while the box is open.
	/// </summary>
	private void aboutButton_Click(object sender, EventArgs e)
	{
		new Thread(new ThreadStart(ShowAboutBox)).Start();
	}

	/// <summary>
	/// All four animated timers write to the same smoke-colour address, so the colour the game
	/// shows is whichever timer ticked last. The button's BackColor is updated as a swatch only
	/// while LFS is running.
	/// </summary>
	private void applyAnimatedColorOne_Tick(object sender, EventArgs e)
	{
		byte[] colorBytes = null;
		Process[] processes = Process.GetProcessesByName("LFS");
		if (processes.Length > 0)
		{
			memoryHelper.TargetProcess = processes[0];
			memoryHelper.OpenProcess();
			if (animatedColorOnePicked)
			{
				buttonAnimatedColorOne.BackColor = animatedColorDialogOne.Color;
				Color color = animatedColorDialogOne.Color;
				colorBytes = new byte[]
				{
					color.R,
					color.G,
					color.B
				};
			}
			memoryHelper.WriteMemory((IntPtr)GameMemory.Addresses.SmokeColor, 3U, colorBytes);
		}
	}

	/// <summary>
	/// The same as the first animated timer, using the second dialog and flag.
	/// </summary>
	private void applyAnimatedColorTwo_Tick(object sender, EventArgs e)
	{
		byte[] colorBytes = null;
		Process[] processes = Process.GetProcessesByName("LFS");
		if (processes.Length > 0)
		{
			memoryHelper.TargetProcess = processes[0];
			memoryHelper.OpenProcess();
			if (animatedColorTwoPicked)
			{
				buttonAnimatedColorTwo.BackColor = animatedColorDialogTwo.Color;
				Color color = animatedColorDialogTwo.Color;
				colorBytes = new byte[]
				{
					color.R,
					color.G,
					color.B
				};
			}
			memoryHelper.WriteMemory((IntPtr)GameMemory.Addresses.SmokeColor, 3U, colorBytes);
		}
	}

	/// <summary>
	/// The same as the first animated timer, using the third dialog and flag.
	/// </summary>
	private void applyAnimatedColorThree_Tick(object sender, EventArgs e)
	{
		byte[] colorBytes = null;
		Process[] processes = Process.GetProcessesByName("LFS");
		if (processes.Length > 0)
		{
			memoryHelper.TargetProcess = processes[0];
			memoryHelper.OpenProcess();
			if (animatedColorThreePicked)
			{
				buttonAnimatedColorThree.BackColor = animatedColorDialogThree.Color;
				Color color = animatedColorDialogThree.Color;
				colorBytes = new byte[]
				{
					color.R,
					color.G,
					color.B
				};
			}
			memoryHelper.WriteMemory((IntPtr)GameMemory.Addresses.SmokeColor, 3U, colorBytes);
		}
	}

	/// <summary>
	/// The same as the first animated timer, using the fourth dialog and flag.
	/// </summary>
	private void applyAnimatedColorFour_Tick(object sender, EventArgs e)
	{
		byte[] colorBytes = null;
		Process[] processes = Process.GetProcessesByName("LFS");
		if (processes.Length > 0)
		{
			memoryHelper.TargetProcess = processes[0];
			memoryHelper.OpenProcess();
			if (animatedColorFourPicked)
			{
				buttonAnimatedColorFour.BackColor = animatedColorDialogFour.Color;
				Color color = animatedColorDialogFour.Color;
				colorBytes = new byte[]
				{
					color.R,
					color.G,
					color.B
				};
			}
			memoryHelper.WriteMemory((IntPtr)GameMemory.Addresses.SmokeColor, 3U, colorBytes);
		}
	}

	/// <summary>
	/// Sets the flag the first animated timer checks before it builds colour bytes.
	/// </summary>
	private void pickAnimatedColorOne_Click(object sender, EventArgs e)
	{
		if (animatedColorDialogOne.ShowDialog() == DialogResult.OK)
		{
			animatedColorOnePicked = true;
		}
	}

	private void pickAnimatedColorTwo_Click(object sender, EventArgs e)
	{
		if (animatedColorDialogTwo.ShowDialog() == DialogResult.OK)
		{
			animatedColorTwoPicked = true;
		}
	}

	private void pickAnimatedColorThree_Click(object sender, EventArgs e)
	{
		if (animatedColorDialogThree.ShowDialog() == DialogResult.OK)
		{
			animatedColorThreePicked = true;
		}
	}

	private void pickAnimatedColorFour_Click(object sender, EventArgs e)
	{
		if (animatedColorDialogFour.ShowDialog() == DialogResult.OK)
		{
			animatedColorFourPicked = true;
		}
	}

	/// <summary>
	/// Picking the rear-side colour lets MainTimerTick start writing it.
	/// </summary>
	private void pickRearSideColor_Click(object sender, EventArgs e)
	{
		if (rearSideColorDialog.ShowDialog() == DialogResult.OK)
		{
			rearSideColorPicked = true;
		}
	}

	private void pickTiresDecalsColor_Click(object sender, EventArgs e)
	{
		if (tiresDecalsColorDialog.ShowDialog() == DialogResult.OK)
		{
			tiresDecalsColorPicked = true;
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

	/// <summary>
	/// The suggested name is built from the six size boxes; front 195, 55, 15 and rear 205, 50, 16
	/// give "F_195^55R15-R_205^50R16".
	/// </summary>
	private void exportButton_Click(object sender, EventArgs e)
	{
		cwsSaveDialog.InitialDirectory = string.Concat(appDataPath, "\\TireTools\\CWS");
		cwsSaveDialog.FileName = string.Concat(new string[]
		{
			"F_",
			textBoxFrontWidth.Text,
			"^",
			textBoxFrontProfile.Text,
			"R",
			textBoxFrontRim.Text,
			"-R_",
			textBoxRearWidth.Text,
			"^",
			textBoxRearProfile.Text,
			"R",
			textBoxRearRim.Text
		});
		if (cwsSaveDialog.ShowDialog() == DialogResult.OK)
		{
			string fileName = cwsSaveDialog.FileName;
			try
			{
				// FileMode.Create creates or empties the file before any value is converted, so a
				// failure leaves it holding only the values written before it.
				using (FileStream fileStream = new FileStream(fileName, FileMode.Create, FileAccess.Write))
				{
					BinaryWriter binaryWriter = new BinaryWriter(fileStream);
					binaryWriter.Write(rimSizeTrack.Value);
					// Convert.ToSingle parses with the current culture and throws on non-numeric
					// text; the catch below shows that message.
					binaryWriter.Write(Convert.ToSingle(textBoxFrontWidth.Text));
					binaryWriter.Write(Convert.ToSingle(textBoxFrontProfile.Text));
					binaryWriter.Write(Convert.ToSingle(textBoxFrontRim.Text));
					binaryWriter.Write(Convert.ToSingle(textBoxRearWidth.Text));
					binaryWriter.Write(Convert.ToSingle(textBoxRearProfile.Text));
					binaryWriter.Write(Convert.ToSingle(textBoxRearRim.Text));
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
