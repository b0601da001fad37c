/*
 * Part of the main form that holds colour-dialog handlers, binary save and load of tyre and
 * wheel-position settings, and two handlers that write into the memory of a running LFS process.
 * Each colour dialog's handler only sets a picked flag on OK, and WriteAnimatedColorFour reads the
 * fourth flag before it copies that dialog's colour into game memory. CWS settings and wheel
 * positions are stored as fixed sequences of binary values, so each Load handler must read fields
 * in the same order and types its Save handler wrote. Every file handler catches any exception and
 * shows its message in a message box.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

public partial class MainForm : Form {

    /// <summary>
    /// Pushes animated colour four into the first running LFS process, and only after that colour dialog has
    /// been accepted.
    /// </summary>
    private void WriteAnimatedColorFour(object sender, EventArgs e) {
        Byte[] ColorData = null;
        // Process names are matched without the extension, and an empty array when no LFS is
        // running makes the handler do nothing at all.
        Process[] LFS = Process.GetProcessesByName("LFS");

        if (LFS.Length != 0) {
            // Only the first match is used, so with several LFS instances running the choice among
            // them is not controlled here.
            memoryHelper.TargetProcess = LFS[0];
            memoryHelper.OpenProcess();

            // This flag is set once animatedColorDialogFour returns OK.
            if (animatedColorFourPicked) {
                // The button face mirrors the colour being written, so the user sees the value now
                // in game memory.
                buttonAnimatedColorFour.BackColor = animatedColorDialogFour.Color;
                Color SkinColor = animatedColorDialogFour.Color;
                // Three bytes in R, G, B order are written at SmokeColor.
                ColorData = new Byte[] { SkinColor.R, SkinColor.G, SkinColor.B };
                // The length 3u matches the three-byte array, so exactly R, G and B are written
                // and nothing past them.
                memoryHelper.WriteMemory((IntPtr)GameMemory.Addresses.SmokeColor, 3u, ColorData);
            }
        }
    }

    private void MarkAnimatedColorOneAccepted(object sender, EventArgs e) {
        if (animatedColorDialogOne.ShowDialog() == DialogResult.OK) {
            // The flag is only ever set here, never cleared, so a later cancelled dialog leaves it
            // true.
            animatedColorOnePicked = true;
        }
    }

    private void MarkAnimatedColorTwoAccepted(object sender, EventArgs e) {
        if (animatedColorDialogTwo.ShowDialog() == DialogResult.OK) {
            animatedColorTwoPicked = true;
        }
    }

    private void MarkAnimatedColorThreeAccepted(object sender, EventArgs e) {
        if (animatedColorDialogThree.ShowDialog() == DialogResult.OK) {
            animatedColorThreePicked = true;
        }
    }

    private void MarkAnimatedColorFourAccepted(object sender, EventArgs e) {
        if (animatedColorDialogFour.ShowDialog() == DialogResult.OK) {
            animatedColorFourPicked = true;
        }
    }

    private void MarkRearSideColorAccepted(object sender, EventArgs e) {

        if (rearSideColorDialog.ShowDialog() == DialogResult.OK) {
            rearSideColorPicked = true;
        }
    }

    private void MarkTiresDecalsColorAccepted(object sender, EventArgs e) {

        if (tiresDecalsColorDialog.ShowDialog() == DialogResult.OK) {
            tiresDecalsColorPicked = true;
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
        // Load uses the same folder, so saved CWS files show up in its dialog by default.
        cwsSaveDialog.InitialDirectory = appDataPath + "\\TireTools\\CWS";
        // The default name is built from six fields. For example, fields 1, 2, 3, 4, 5 and 6
        // give "F_1^2R3-R_4^5R6".
        cwsSaveDialog.FileName = "F_" + textBoxFrontWidth.Text + "^" + textBoxFrontProfile.Text + "R" + textBoxFrontRim.Text + "-R_" + textBoxRearWidth.Text + "^" + textBoxRearProfile.Text + "R" + textBoxRearRim.Text;

        // Cancelling the dialog writes nothing and leaves any existing file untouched.
        if (cwsSaveDialog.ShowDialog() == DialogResult.OK) {
            String Path = cwsSaveDialog.FileName;

            try {
                // FileMode.Create replaces an existing file, and if a later Convert.ToSingle
                // throws, the file keeps only the values already written before it.
                using (FileStream F = new FileStream(Path, FileMode.Create, FileAccess.Write)) {
                    BinaryWriter W = new BinaryWriter(F);

                    // The layout is one Int32, six Singles, one Int32, three Booleans and two
                    // Singles, which is 4 + 24 + 4 + 3 + 8 = 43 bytes; LoadCwsSettings reads the
                    // same sequence.
                    W.Write(rimSizeTrack.Value);
                    // Text is parsed in the current culture. A FormatException is shown below.
                    W.Write(Convert.ToSingle(textBoxFrontWidth.Text));
                    W.Write(Convert.ToSingle(textBoxFrontProfile.Text));
                    W.Write(Convert.ToSingle(textBoxFrontRim.Text));
                    W.Write(Convert.ToSingle(textBoxRearWidth.Text));
                    W.Write(Convert.ToSingle(textBoxRearProfile.Text));
                    W.Write(Convert.ToSingle(textBoxRearRim.Text));
                    W.Write(contrastTrackBar.Value);
                    // Each Boolean takes one byte, written in the order three, two, one, which the
                    // loader must match.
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
                // FileMode.Open throws if the chosen file no longer exists, and the message box
                // shows that error.
                using (FileStream F = new FileStream(Path, FileMode.Open, FileAccess.Read)) {
                    BinaryReader R = new BinaryReader(F);

                    // A stored value outside the track bar's Minimum to Maximum throws
                    // ArgumentOutOfRangeException and a short file raises EndOfStreamException.
                    // Either is shown, and any fields already read stay applied.
                    rimSizeTrack.Value = R.ReadInt32();
                    rimSizeTrack.Refresh();

                    // ToString uses the current culture, so a value saved from "205" comes back as
                    // "205" and parses again on the next save under the same culture.
                    textBoxFrontWidth.Text = R.ReadSingle().ToString();
                    textBoxFrontWidth.Refresh();
                    textBoxFrontProfile.Text = R.ReadSingle().ToString();
                    textBoxFrontProfile.Refresh();
                    textBoxFrontRim.Text = R.ReadSingle().ToString();
                    textBoxFrontRim.Refresh();
                    textBoxRearWidth.Text = R.ReadSingle().ToString();
                    textBoxRearWidth.Refresh();
                    textBoxRearProfile.Text = R.ReadSingle().ToString();
                    textBoxRearProfile.Refresh();
                    textBoxRearRim.Text = R.ReadSingle().ToString();
                    textBoxRearRim.Refresh();
                    // This second Int32 is subject to the same Minimum to Maximum rule as the rim
                    // size track bar.
                    contrastTrackBar.Value = R.ReadInt32();
                    contrastTrackBar.Refresh();

                    // Reading in the order three, two, one mirrors the save, and a swapped order
                    // would assign each saved state to a different radio button.
                    modeThreeRadio.Checked = R.ReadBoolean();
                    modeThreeRadio.Refresh();
                    modeTwoRadio.Checked = R.ReadBoolean();
                    modeTwoRadio.Refresh();
                    modeOneRadio.Checked = R.ReadBoolean();
                    modeOneRadio.Refresh();

                    // The last two Singles end the 43-byte layout, and a file longer than that has
                    // its trailing bytes ignored.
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
        wheelsPosSaveDialog.InitialDirectory = appDataPath + "\\TireTools\\WheelsPos";

        if (wheelsPosSaveDialog.ShowDialog() == DialogResult.OK) {
            String Path = wheelsPosSaveDialog.FileName;

            try {
                using (FileStream F = new FileStream(Path, FileMode.Create, FileAccess.Write)) {
                    BinaryWriter W = new BinaryWriter(F);

                    // Four Int32 values make a 16-byte file in the order Foxtrot, Echo, Hotel,
                    // Golf, which LoadWheelsPosition reads back in the same order.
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
        wheelsPosOpenDialog.InitialDirectory = appDataPath + "\\TireTools\\WheelsPos";

        if (wheelsPosOpenDialog.ShowDialog() == DialogResult.OK)
        {
            String Path = wheelsPosOpenDialog.FileName;

            try
            {
                using (FileStream F = new FileStream(Path, FileMode.Open, FileAccess.Read)) {
                    BinaryReader R = new BinaryReader(F);

                    // As with the CWS loader, a value outside a track bar's range throws, and
                    // track bars already set keep their new positions.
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
        xfgRimOpenDialog.InitialDirectory = appDataPath + "\\TireTools\\Rims";

        // Nothing is read or written unless a file is chosen.
        if (xfgRimOpenDialog.ShowDialog() == DialogResult.OK) {
            String Path = xfgRimOpenDialog.FileName;

            try {
                // With no LFS process running the rim file is never opened and no message is
                // shown.
                if (Process.GetProcessesByName("LFS").Length != 0) {
                    // File.Open throws on a missing or locked file, and the catch below reports
                    // it.
                    BinaryReader rimFile = new BinaryReader(File.Open(Path, FileMode.Open, FileAccess.Read));

                    // The whole rim file is copied byte for byte to XfgRim, with its
                    // stream length as the size. This handler only checks that an LFS process
                    // exists and does not attach, so it writes to whatever process memoryHelper
                    // was last attached to.
                    memoryHelper.WriteMemory((IntPtr)GameMemory.Addresses.XfgRim, (uint)rimFile.BaseStream.Length, rimFile.ReadBytes((int)rimFile.BaseStream.Length));
                    // The reader closes only after the write, so the full byte array has been read
                    // before the stream is released.
                    rimFile.Close();
                }
            } catch (Exception ex) { MessageBox.Show(ex.Message); }
        }
    }
}
