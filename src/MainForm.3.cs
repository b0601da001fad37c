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
            memoryWriter.TargetProcess = LFS[0];
            memoryWriter.Attach();

            // This flag is set only by MarkFourthDialogAccepted, which shows colorDialogFive.
            if (soundEnabled) {
                sampleButton.BackColor = colorDialogFive.Color;
                Color SkinColor = colorDialogFive.Color;
                // Three bytes in R, G, B order are written at SecondaryValue02.
                ColorData = new Byte[] { SkinColor.R, SkinColor.G, SkinColor.B };
                memoryWriter.WriteBytes((IntPtr)SecondaryValues.SecondaryValue02, 3u, ColorData);
            }
        }
    }

    /// <summary>
    /// Each flag is set only when its dialog returns OK. These handlers never clear it.
    /// </summary>
    private void MarkFirstDialogAccepted(object sender, EventArgs e) {
        if (colorDialogEight.ShowDialog() == DialogResult.OK) {
            invertedMode = true;
        }
    }

    private void MarkSecondDialogAccepted(object sender, EventArgs e) {
        if (colorDialogThree.ShowDialog() == DialogResult.OK) {
            highlightEnabled = true;
        }
    }

    private void MarkThirdDialogAccepted(object sender, EventArgs e) {
        if (colorDialogFour.ShowDialog() == DialogResult.OK) {
            thirdOptionEnabled = true;
        }
    }

    private void MarkFourthDialogAccepted(object sender, EventArgs e) {
        if (colorDialogFive.ShowDialog() == DialogResult.OK) {
            soundEnabled = true;
        }
    }

    private void MarkFifthDialogAccepted(object sender, EventArgs e) {

        if (colorDialogNine.ShowDialog() == DialogResult.OK) {
            useAlternateMode = true;
        }
    }

    private void MarkSixthDialogAccepted(object sender, EventArgs e) {

        if (colorDialogTen.ShowDialog() == DialogResult.OK) {
            autoStartEnabled = true;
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
        saveFileDialog.InitialDirectory = rimsFolder + "\\TireTools\\CWS";

        if (saveFileDialog.ShowDialog() == DialogResult.OK) {
            // The dialog's chosen name is replaced by one built from six fields. For example,
            // fields 1, 2, 3, 4, 5 and 6 give "F_1^2R3-R_4^5R6".
            saveFileDialog.FileName = "F_" + pathTextBox.Text + "^" + nameTextBox.Text + "R" + valueTextBox.Text + "-R_" + keyTextBox.Text + "^" + hexTextBox.Text + "R" + filterTextBox.Text;

            String Path = saveFileDialog.FileName;

            try {
                FileStream F = new FileStream(Path, FileMode.Create, FileAccess.Write);
                BinaryWriter W = new BinaryWriter(F);

                // The field order must match LoadCwsSettings: an int, six floats, an int, three
                // bools and two floats. That makes 43 bytes.
                W.Write(Convert.ToInt32(intensityTrackBar.Value));
                // Text is parsed in the current culture. A FormatException is not an IOException,
                // so it escapes this handler.
                W.Write(Convert.ToSingle(pathTextBox.Text));
                W.Write(Convert.ToSingle(nameTextBox.Text));
                W.Write(Convert.ToSingle(valueTextBox.Text));
                W.Write(Convert.ToSingle(keyTextBox.Text));
                W.Write(Convert.ToSingle(hexTextBox.Text));
                W.Write(Convert.ToSingle(filterTextBox.Text));
                W.Write(Convert.ToInt32(contrastTrackBar.Value));
                W.Write(modeThreeRadio.Checked);
                W.Write(modeTwoRadio.Checked);
                W.Write(modeOneRadio.Checked);
                W.Write(Convert.ToSingle(sourceTextBox.Text));
                W.Write(Convert.ToSingle(targetTextBox.Text));

                W.Close();
                F.Close();
            } catch (IOException) { }
        }
    }

    private void LoadCwsSettings(object sender, EventArgs e) {
        openFileDialog.InitialDirectory = rimsFolder + "\\TireTools\\CWS";

        if (openFileDialog.ShowDialog() == DialogResult.OK) {
            String Path = openFileDialog.FileName;

            try {
                FileStream F = new FileStream(Path, FileMode.Open, FileAccess.Read);
                BinaryReader R = new BinaryReader(F);

                // A stored value outside the track bar's Minimum to Maximum throws
                // ArgumentOutOfRangeException, which this catch does not handle. A short file
                // raises EndOfStreamException, an IOException, which is caught, but any fields
                // already read stay applied.
                intensityTrackBar.Value = R.ReadInt32();
                intensityTrackBar.Refresh();

                pathTextBox.Text = R.ReadSingle().ToString();
                pathTextBox.Refresh();
                nameTextBox.Text = R.ReadSingle().ToString();
                nameTextBox.Refresh();
                valueTextBox.Text = R.ReadSingle().ToString();
                valueTextBox.Refresh();
                keyTextBox.Text = R.ReadSingle().ToString();
                keyTextBox.Refresh();
                hexTextBox.Text = R.ReadSingle().ToString();
                hexTextBox.Refresh();
                filterTextBox.Text = R.ReadSingle().ToString();
                filterTextBox.Refresh();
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
            } catch (IOException) { }
        }
    }

    private void SaveWheelsPosition(object sender, EventArgs e) {
        exportDialog.InitialDirectory = rimsFolder + "\\TireTools\\WheelsPos";

        if (exportDialog.ShowDialog() == DialogResult.OK) {
            String Path = exportDialog.FileName;

            try {
                FileStream F = new FileStream(Path, FileMode.Create, FileAccess.Write);
                BinaryWriter W = new BinaryWriter(F);

                // Each value is written as a 4-byte int, so the file is 16 bytes, read back in the
                // same order.
                W.Write(offsetTrackBar.Value);
                W.Write(sizeTrackBar.Value);
                W.Write(rangeTrackBar.Value);
                W.Write(thresholdTrackBar.Value);
                W.Close();
                F.Close();
            }
            catch (IOException)
            { }
        }
    }

    private void LoadWheelsPosition(object sender, EventArgs e) {
        importDialog.InitialDirectory = rimsFolder + "\\TireTools\\WheelsPos";

        if (importDialog.ShowDialog() == DialogResult.OK)
        {
            String Path = importDialog.FileName;

            try
            {
                FileStream F = new FileStream(Path, FileMode.Open, FileAccess.Read);
                BinaryReader R = new BinaryReader(F);

                offsetTrackBar.Value = R.ReadInt32();
                offsetTrackBar.Refresh();
                sizeTrackBar.Value = R.ReadInt32();
                sizeTrackBar.Refresh();
                rangeTrackBar.Value = R.ReadInt32();
                rangeTrackBar.Refresh();
                thresholdTrackBar.Value = R.ReadInt32();
                thresholdTrackBar.Refresh();
                R.Close();
                F.Close();
            } catch (IOException) { }
        }
    }

    private void OnSpacerClickFive(object sender, EventArgs e) {

    }

    private void OnSpacerClickSix(object sender, EventArgs e) {

    }

    private void ApplyRimsFromFile(object sender, EventArgs e) {
        presetOpenDialog.InitialDirectory = rimsFolder + "\\TireTools\\Rims";

        if (presetOpenDialog.ShowDialog() == DialogResult.OK) {
            String Path = presetOpenDialog.FileName;

            try {
                if (Process.GetProcessesByName("LFS").Length != 0) {
                    BinaryReader rimFile = new BinaryReader(File.Open(Path, FileMode.Open));

                    // The whole rim file is copied byte for byte to SecondaryValue12, with its
                    // stream length as the size. This handler only checks that an LFS process
                    // exists and does not attach, so it writes to whatever process memoryWriter
                    // was last attached to.
                    memoryWriter.WriteBytes((IntPtr)SecondaryValues.SecondaryValue12, (uint)rimFile.BaseStream.Length, rimFile.ReadBytes((int)rimFile.BaseStream.Length));
                    rimFile.Close();
                }
            } catch (IOException) { }
        }
    }
}
