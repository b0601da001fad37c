using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

public partial class MainForm : Form {

    /// <summary>
    /// Pushes colour five into the first running LFS process, and only after that colour dialog has
    /// been accepted.
    /// </summary>
    private void ReadProcessColor(object sender, EventArgs e) {
        Byte[] ColorData = null;
        Process[] LFS = Process.GetProcessesByName("LFS");

        if (LFS.Length != 0) {
            memoryHelper.TargetProcess = LFS[0];
            memoryHelper.OpenProcess();

            // This flag is set only by MarkFourthDialogAccepted, which shows colorDialogFive.
            if (isArmed) {
                buttonFoxtrot.BackColor = colorDialogFive.Color;
                Color SkinColor = colorDialogFive.Color;
                // Three bytes in R, G, B order are written at Slot02.
                ColorData = new Byte[] { SkinColor.R, SkinColor.G, SkinColor.B };
                memoryHelper.WriteMemory((IntPtr)ConstantHolder.LookupValues.Slot02, 3u, ColorData);
            }
        }
    }

    /// <summary>
    /// Each flag is set only when its dialog returns OK. These handlers never clear it.
    /// </summary>
    private void MarkFirstDialogAccepted(object sender, EventArgs e) {
        if (ColorPicker.ShowDialog() == DialogResult.OK) {
            isVisible = true;
        }
    }

    private void MarkSecondDialogAccepted(object sender, EventArgs e) {
        if (colorDialogThree.ShowDialog() == DialogResult.OK) {
            isChanged = true;
        }
    }

    private void MarkThirdDialogAccepted(object sender, EventArgs e) {
        if (colorDialogFour.ShowDialog() == DialogResult.OK) {
            isSet = true;
        }
    }

    private void MarkFourthDialogAccepted(object sender, EventArgs e) {
        if (colorDialogFive.ShowDialog() == DialogResult.OK) {
            isArmed = true;
        }
    }

    private void MarkFifthDialogAccepted(object sender, EventArgs e) {

        if (colorDialogEight.ShowDialog() == DialogResult.OK) {
            isLocked = true;
        }
    }

    private void MarkSixthDialogAccepted(object sender, EventArgs e) {

        if (colorDialogNine.ShowDialog() == DialogResult.OK) {
            isActive = true;
        }
    }

    private void OnSpacerClickOne(object sender, EventArgs e) {
    }

    private void OnSpacerClickTwo(object sender, EventArgs e) {
    }

    private void OnSpacerClickThree(object sender, EventArgs e) {
    }

    private void OnSpacerClickFour(object sender, EventArgs e) {
    }

    private void SaveCwsSettings(object sender, EventArgs e) {
        saveDialogAlpha.InitialDirectory = appDataPath + "\\TireTools\\CWS";
        // The default name is built from six fields. For example, fields 1, 2, 3, 4, 5 and 6
        // give "F_1^2R3-R_4^5R6".
        saveDialogAlpha.FileName = "F_" + textBoxBravo.Text + "^" + textBoxCharlie.Text + "R" + textBoxDelta.Text + "-R_" + textBoxEcho.Text + "^" + textBoxFoxtrot.Text + "R" + textBoxGolf.Text;

        if (saveDialogAlpha.ShowDialog() == DialogResult.OK) {
            String Path = saveDialogAlpha.FileName;

            try {
                using (FileStream F = new FileStream(Path, FileMode.Create, FileAccess.Write)) {
                    BinaryWriter W = new BinaryWriter(F);

                    // The field order must match LoadCwsSettings: an int, six floats, an int, three
                    // bools and two floats. That makes 43 bytes.
                    W.Write(Convert.ToInt32(rimSizeTrack.Value));
                    // Text is parsed in the current culture. A FormatException is shown below.
                    W.Write(Convert.ToSingle(textBoxBravo.Text));
                    W.Write(Convert.ToSingle(textBoxCharlie.Text));
                    W.Write(Convert.ToSingle(textBoxDelta.Text));
                    W.Write(Convert.ToSingle(textBoxEcho.Text));
                    W.Write(Convert.ToSingle(textBoxFoxtrot.Text));
                    W.Write(Convert.ToSingle(textBoxGolf.Text));
                    W.Write(Convert.ToInt32(contrastTrackBar.Value));
                    W.Write(modeThreeRadio.Checked);
                    W.Write(modeTwoRadio.Checked);
                    W.Write(modeOneRadio.Checked);
                    W.Write(Convert.ToSingle(sourceTextBox.Text));
                    W.Write(Convert.ToSingle(targetTextBox.Text));

                    W.Close();
                    F.Close();
                }
            } catch (Exception ex) { MessageBox.Show(ex.Message); }
        }
    }

    private void LoadCwsSettings(object sender, EventArgs e) {
        cwsOpenDialog.InitialDirectory = appDataPath + "\\TireTools\\CWS";

        if (cwsOpenDialog.ShowDialog() == DialogResult.OK) {
            String Path = cwsOpenDialog.FileName;

            try {
                using (FileStream F = new FileStream(Path, FileMode.Open, FileAccess.Read)) {
                    BinaryReader R = new BinaryReader(F);

                    // A stored value outside the track bar's Minimum to Maximum throws
                    // ArgumentOutOfRangeException and a short file raises EndOfStreamException.
                    // Either is shown, and any fields already read stay applied.
                    rimSizeTrack.Value = R.ReadInt32();
                    rimSizeTrack.Refresh();

                    textBoxBravo.Text = R.ReadSingle().ToString();
                    textBoxBravo.Refresh();
                    textBoxCharlie.Text = R.ReadSingle().ToString();
                    textBoxCharlie.Refresh();
                    textBoxDelta.Text = R.ReadSingle().ToString();
                    textBoxDelta.Refresh();
                    textBoxEcho.Text = R.ReadSingle().ToString();
                    textBoxEcho.Refresh();
                    textBoxFoxtrot.Text = R.ReadSingle().ToString();
                    textBoxFoxtrot.Refresh();
                    textBoxGolf.Text = R.ReadSingle().ToString();
                    textBoxGolf.Refresh();
                    contrastTrackBar.Value = R.ReadInt32();
                    contrastTrackBar.Refresh();

                    modeThreeRadio.Checked = R.ReadBoolean();
                    modeThreeRadio.Refresh();
                    modeTwoRadio.Checked = R.ReadBoolean();
                    modeTwoRadio.Refresh();
                    modeOneRadio.Checked = R.ReadBoolean();
                    modeOneRadio.Refresh();

                    sourceTextBox.Text = R.ReadSingle().ToString();
                    sourceTextBox.Refresh();
                    targetTextBox.Text = R.ReadSingle().ToString();
                    targetTextBox.Refresh();
                    R.Close();
                    F.Close();
                }
            } catch (Exception ex) { MessageBox.Show(ex.Message); }
        }
    }

    private void SaveWheelsPosition(object sender, EventArgs e) {
        saveDialogBravo.InitialDirectory = appDataPath + "\\TireTools\\WheelsPos";

        if (saveDialogBravo.ShowDialog() == DialogResult.OK) {
            String Path = saveDialogBravo.FileName;

            try {
                using (FileStream F = new FileStream(Path, FileMode.Create, FileAccess.Write)) {
                    BinaryWriter W = new BinaryWriter(F);

                    // Each value is written as a 4-byte int, so the file is 16 bytes, read back in the
                    // same order.
                    W.Write(trackBarFoxtrot.Value);
                    W.Write(trackBarEcho.Value);
                    W.Write(trackBarHotel.Value);
                    W.Write(trackBarGolf.Value);
                    W.Close();
                    F.Close();
                }
            }
            catch (Exception ex)
            { MessageBox.Show(ex.Message); }
        }
    }

    private void LoadWheelsPosition(object sender, EventArgs e) {
        openDialogBravo.InitialDirectory = appDataPath + "\\TireTools\\WheelsPos";

        if (openDialogBravo.ShowDialog() == DialogResult.OK)
        {
            String Path = openDialogBravo.FileName;

            try
            {
                using (FileStream F = new FileStream(Path, FileMode.Open, FileAccess.Read)) {
                    BinaryReader R = new BinaryReader(F);

                    trackBarFoxtrot.Value = R.ReadInt32();
                    trackBarFoxtrot.Refresh();
                    trackBarEcho.Value = R.ReadInt32();
                    trackBarEcho.Refresh();
                    trackBarHotel.Value = R.ReadInt32();
                    trackBarHotel.Refresh();
                    trackBarGolf.Value = R.ReadInt32();
                    trackBarGolf.Refresh();
                    R.Close();
                    F.Close();
                }
            } catch (Exception ex) { MessageBox.Show(ex.Message); }
        }
    }

    private void OnSpacerClickFive(object sender, EventArgs e) {

    }

    private void OnSpacerClickSix(object sender, EventArgs e) {

    }

    private void ApplyRimsFromFile(object sender, EventArgs e) {
        openDialogDelta.InitialDirectory = appDataPath + "\\TireTools\\Rims";

        if (openDialogDelta.ShowDialog() == DialogResult.OK) {
            String Path = openDialogDelta.FileName;

            try {
                if (Process.GetProcessesByName("LFS").Length != 0) {
                    BinaryReader rimFile = new BinaryReader(File.Open(Path, FileMode.Open, FileAccess.Read));

                    // The whole rim file is copied byte for byte to Slot12, with its
                    // stream length as the size. This handler only checks that an LFS process
                    // exists and does not attach, so it writes to whatever process memoryHelper
                    // was last attached to.
                    memoryHelper.WriteMemory((IntPtr)ConstantHolder.LookupValues.Slot12, (uint)rimFile.BaseStream.Length, rimFile.ReadBytes((int)rimFile.BaseStream.Length));
                    rimFile.Close();
                }
            } catch (Exception ex) { MessageBox.Show(ex.Message); }
        }
    }
}
