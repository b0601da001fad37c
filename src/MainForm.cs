using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
public partial class MainForm : System.Windows.Forms.Form
{
    // Methods
    private void ToggleCheck(System.Windows.Forms.CheckBox owner)
    {
        owner.Checked = !owner.Checked;
    }

    /// <summary>
    /// These flags are only ever set to true. Cancelling a dialog leaves the flag as it was. The
    /// flag names do not follow the method names, so check the pairing before renaming.
    /// </summary>
    private void ConfirmFirstOption(object sender, System.EventArgs e)
    {
        if (this.ColorDialogOne.ShowDialog() == System.Windows.Forms.DialogResult.OK)
        {
            this.OptionTwoEnabled = true;
        }
    }

    private void ConfirmSecondOption(object sender, System.EventArgs e)
    {
        if (this.ColorDialogSeven.ShowDialog() == System.Windows.Forms.DialogResult.OK)
        {
            this.OptionOneEnabled = true;
        }
    }

    private void ConfirmThirdOption(object sender, System.EventArgs e)
    {
        if (this.ColorDialogTwo.ShowDialog() == System.Windows.Forms.DialogResult.OK)
        {
            this.OptionThreeEnabled = true;
        }
    }

    private void IdleHandlerOne(object sender, System.EventArgs e)
    {
    }

    private void ConfirmFourthOption(object sender, System.EventArgs e)
    {
        if (this.ColorDialogSix.ShowDialog() == System.Windows.Forms.DialogResult.OK)
        {
            this.OptionFiveEnabled = true;
        }
    }

    public static void LaunchSetupForm()
    {
        Application.Run(new AboutBox());
    }

    private void StartSetupThread(object sender, System.EventArgs e)
    {
        // Application.Run gives the box its own message loop on this thread, so the main form
        // keeps handling input. The thread is foreground, so the process stays alive until the box
        // is closed.
        new Thread(new ThreadStart(MainForm.LaunchSetupForm)).Start();
    }

    /// <summary>
    /// Only the first process returned for the name is used. Nothing happens if none is running.
    /// </summary>
    private void PushColorToProcessA(object sender, System.EventArgs e)
    {
        Process[] processesByName = Process.GetProcessesByName("LFS");
        if (processesByName.Length != 0)
        {
            this.Worker.TargetProcess = processesByName[0];
            this.Worker.OpenProcess();
            // This flag is set only by ConfirmFifthOption, after its dialog returns OK.
            if (this.OptionSixEnabled)
            {
                this.ButtonNine.BackColor = this.ColorDialogEight.Color;
                Color color = this.ColorDialogEight.Color;
                // Three bytes in R, G, B order, with alpha not written. For example, (255, 128, 0)
                // goes out as FF 80 00.
                byte[] data = new byte[] { color.R, color.G, color.B };
                this.Worker.WriteMemory((IntPtr)ConstantTables.KeyTable.Key02, 3u, data);
            }
        }
    }

    private void PushColorToProcessB(object sender, System.EventArgs e)
    {
        Process[] processesByName = Process.GetProcessesByName("LFS");
        if (processesByName.Length != 0)
        {
            this.Worker.TargetProcess = processesByName[0];
            this.Worker.OpenProcess();
            // This flag is set only by ConfirmSixthOption, after its dialog returns OK.
            if (this.OptionSevenEnabled)
            {
                this.ButtonEight.BackColor = this.ColorDialogThree.Color;
                Color color = this.ColorDialogThree.Color;
                byte[] data = new byte[] { color.R, color.G, color.B };
                this.Worker.WriteMemory((IntPtr)ConstantTables.KeyTable.Key02, 3u, data);
            }
        }
    }

    private void PushColorToProcessC(object sender, System.EventArgs e)
    {
        Process[] processesByName = Process.GetProcessesByName("LFS");
        if (processesByName.Length != 0)
        {
            this.Worker.TargetProcess = processesByName[0];
            this.Worker.OpenProcess();
            // This flag is set only by ConfirmSeventhOption, after its dialog returns OK.
            if (this.OptionEightEnabled)
            {
                this.ButtonSeven.BackColor = this.ColorDialogFour.Color;
                Color color = this.ColorDialogFour.Color;
                byte[] data = new byte[] { color.R, color.G, color.B };
                this.Worker.WriteMemory((IntPtr)ConstantTables.KeyTable.Key02, 3u, data);
            }
        }
    }

    private void PushColorToProcessD(object sender, System.EventArgs e)
    {
        Process[] processesByName = Process.GetProcessesByName("LFS");
        if (processesByName.Length != 0)
        {
            this.Worker.TargetProcess = processesByName[0];
            this.Worker.OpenProcess();
            // This flag is set only by ConfirmEighthOption, after its dialog returns OK.
            if (this.OptionNineEnabled)
            {
                this.ButtonSix.BackColor = this.ColorDialogFive.Color;
                Color color = this.ColorDialogFive.Color;
                byte[] data = new byte[] { color.R, color.G, color.B };
                this.Worker.WriteMemory((IntPtr)ConstantTables.KeyTable.Key02, 3u, data);
            }
        }
    }

    private void ConfirmFifthOption(object sender, System.EventArgs e)
    {
        if (this.ColorDialogEight.ShowDialog() == DialogResult.OK)
        {
            this.OptionSixEnabled = true;
        }
    }

    private void ConfirmSixthOption(object sender, System.EventArgs e)
    {
        if (this.ColorDialogThree.ShowDialog() == DialogResult.OK)
        {
            this.OptionSevenEnabled = true;
        }
    }

    private void ConfirmSeventhOption(object sender, System.EventArgs e)
    {
        if (this.ColorDialogFour.ShowDialog() == DialogResult.OK)
        {
            this.OptionEightEnabled = true;
        }
    }

    private void ConfirmEighthOption(object sender, System.EventArgs e)
    {
        if (this.ColorDialogFive.ShowDialog() == DialogResult.OK)
        {
            this.OptionNineEnabled = true;
        }
    }

    private void ConfirmNinthOption(object sender, System.EventArgs e)
    {
        if (this.ColorDialogNine.ShowDialog() == DialogResult.OK)
        {
            this.OptionFourEnabled = true;
        }
    }

    private void ConfirmTenthOption(object sender, System.EventArgs e)
    {
        if (this.ColorDialogTen.ShowDialog() == DialogResult.OK)
        {
            this.OptionTenEnabled = true;
        }
    }

    /// <summary>
    /// Called repeatedly with Width as a step counter. Each call starts the one timer whose band,
    /// scaled by TrackBarThree.Value, holds Width, stops the others, then advances Width by one.
    /// </summary>
    private void RunCalibrationSequence(object sender, System.EventArgs e)
    {
        BitMixer mixer = new BitMixer(907724802u);

        // With TrackBarThree.Value at 4, this first band is Width 0 through 20. At a value of 0
        // every bound is 0, so the wrap below fires on every call and Width always ends at 1.
        if (this.Width >= 0 && this.Width <= 5 * this.TrackBarThree.Value)
        {
            mixer.Transform(0, 3452116483u);
            this.TimerTwo.Start();
        }
        else
        {
            mixer.Transform(8, 3452116483u);
            this.TimerTwo.Stop();
        }

        // Keep the mixer calls on each branch where they are, because every later band bound is
        // computed from mixer after them.
        mixer.Transform(6, 1387733366u);
        if (this.Width >= 5 * this.TrackBarThree.Value
            && this.Width <= Module1.bd<int>(289750336u ^ mixer.Transform(8, 0u)) * this.TrackBarThree.Value)
        {
            mixer.Transform(8, 211809699u);
            this.TimerThree.Start();
        }
        else
        {
            mixer.Transform(0, 211809699u);
            this.TimerThree.Stop();
        }

        if (this.Width >= Module1.be<int>(1948904475u ^ mixer.Transform(1, 3667151166u)) * this.TrackBarThree.Value
            && this.Width <= Module1.bd<int>(3600611463u ^ mixer.Transform(4, 0u)) * this.TrackBarThree.Value)
        {
            mixer = new BitMixer(4098429027u);
            this.TimerFour.Start();
        }
        else
        {
            mixer.Transform(128, 1724622275u);
            mixer.Transform(137, 1366099747u);
            mixer.Transform(134, 3119166595u);
            mixer.Transform(139, 3325177315u);
            this.TimerFour.Stop();
        }

        mixer.Transform(7, 1623778410u);
        mixer.Transform(5, 72071702u);
        mixer.Transform(2, 241043418u);
        bool fifthStage = false;
        if (this.Width >= Module1.ba<int>(3002675140u ^ mixer.Transform(0, 3813627610u)) * this.TrackBarThree.Value)
        {
            mixer = new BitMixer(3401107705u);
            fifthStage = this.Width <= Module1.bc<int>(1676511853u ^ mixer.Transform(9, 0u)) * this.TrackBarThree.Value;
        }
        if (fifthStage)
        {
            mixer = new BitMixer(2333391566u);
            this.TimerFive.Start();
        }
        else
        {
            mixer.Transform(136, 3213115022u);
            mixer.Transform(133, 4104616526u);
            mixer.Transform(134, 2333961742u);
            mixer.Transform(139, 3026524622u);
            this.TimerFive.Stop();
        }

        // Wraps the counter. Once Width reaches the top bound it is set to 0, and the increment
        // below leaves it at 1.
        if (this.Width >= Module1.ba<int>(2100834659u ^ mixer.Transform(5, 3786386842u)) * this.TrackBarThree.Value)
        {
            this.Width = 0;
        }
        this.Width++;
    }

    private void IdleHandlerTwo(object sender, System.EventArgs e)
    {
    }

    private void IdleHandlerThree(object sender, System.EventArgs e)
    {
    }

    private void IdleHandlerFour(object sender, System.EventArgs e)
    {
    }

    private void IdleHandlerFive(object sender, System.EventArgs e)
    {
    }

    private void ExportSettingsFile(object sender, System.EventArgs e)
    {
        string fileName = string.Empty;
        this.SaveFileDialogOne.InitialDirectory = this.Title + "\\TireTools\\CWS";
        // The default name is built from the six size fields. For example, 205, 55, 16, 225, 50
        // and 17 give "F_205^55R16-R_225^50R17".
        this.SaveFileDialogOne.FileName = string.Concat(new string[] { "F_", this.TextBoxTwo.Text, "^", this.TextBoxThree.Text, "R", this.TextBoxFour.Text, "-R_", this.TextBoxFive.Text, "^", this.TextBoxSix.Text, "R", this.TextBoxSeven.Text });
        if (this.SaveFileDialogOne.ShowDialog() != DialogResult.OK) { return; }
        fileName = this.SaveFileDialogOne.FileName;
        try
        {
            FileStream output = new FileStream(fileName, FileMode.Create, FileAccess.Write);
            BinaryWriter writer = new BinaryWriter(output);
            // File layout is one Int32 followed by six Singles, little-endian, 28 bytes in all.
            // Any reader depends on this order.
            writer.Write(this.LeadTrackBar.Value);
            // A field that does not parse as a float throws here, after the file has been created.
            // Only IOException is caught below.
            writer.Write(float.Parse(this.TextBoxTwo.Text));
            writer.Write(float.Parse(this.TextBoxThree.Text));
            writer.Write(float.Parse(this.TextBoxFour.Text));
            writer.Write(float.Parse(this.TextBoxFive.Text));
            writer.Write(float.Parse(this.TextBoxSix.Text));
            writer.Write(float.Parse(this.TextBoxSeven.Text));
            writer.Close();
            output.Close();
        }
        catch (IOException)
        { }
    }
}
