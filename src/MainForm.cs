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
        if (this.colorDialogOne.ShowDialog() == System.Windows.Forms.DialogResult.OK)
        {
            this.isRunning = true;
        }
    }

    private void ConfirmSecondOption(object sender, System.EventArgs e)
    {
        if (this.colorDialogSeven.ShowDialog() == System.Windows.Forms.DialogResult.OK)
        {
            this.isReady = true;
        }
    }

    private void ConfirmThirdOption(object sender, System.EventArgs e)
    {
        if (this.colorDialogTwo.ShowDialog() == System.Windows.Forms.DialogResult.OK)
        {
            this.isEnabled = true;
        }
    }

    private void IdleHandlerOne(object sender, System.EventArgs e)
    {
    }

    private void ConfirmFourthOption(object sender, System.EventArgs e)
    {
        if (this.colorDialogSix.ShowDialog() == System.Windows.Forms.DialogResult.OK)
        {
            this.isHidden = true;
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
            this.memoryHelper.TargetProcess = processesByName[0];
            this.memoryHelper.OpenProcess();
            // This flag is set only by ConfirmFifthOption, after its dialog returns OK.
            if (this.isVisible)
            {
                this.buttonIndia.BackColor = this.ColorPicker.Color;
                Color color = this.ColorPicker.Color;
                // Three bytes in R, G, B order, with alpha not written. For example, (255, 128, 0)
                // goes out as FF 80 00.
                byte[] data = new byte[] { color.R, color.G, color.B };
                this.memoryHelper.WriteMemory((IntPtr)ConstantHolder.LookupValues.Slot02, 3u, data);
            }
        }
    }

    private void PushColorToProcessB(object sender, System.EventArgs e)
    {
        Process[] processesByName = Process.GetProcessesByName("LFS");
        if (processesByName.Length != 0)
        {
            this.memoryHelper.TargetProcess = processesByName[0];
            this.memoryHelper.OpenProcess();
            // This flag is set only by ConfirmSixthOption, after its dialog returns OK.
            if (this.isChanged)
            {
                this.buttonHotel.BackColor = this.colorDialogThree.Color;
                Color color = this.colorDialogThree.Color;
                byte[] data = new byte[] { color.R, color.G, color.B };
                this.memoryHelper.WriteMemory((IntPtr)ConstantHolder.LookupValues.Slot02, 3u, data);
            }
        }
    }

    private void PushColorToProcessC(object sender, System.EventArgs e)
    {
        Process[] processesByName = Process.GetProcessesByName("LFS");
        if (processesByName.Length != 0)
        {
            this.memoryHelper.TargetProcess = processesByName[0];
            this.memoryHelper.OpenProcess();
            // This flag is set only by ConfirmSeventhOption, after its dialog returns OK.
            if (this.isSet)
            {
                this.buttonGolf.BackColor = this.colorDialogFour.Color;
                Color color = this.colorDialogFour.Color;
                byte[] data = new byte[] { color.R, color.G, color.B };
                this.memoryHelper.WriteMemory((IntPtr)ConstantHolder.LookupValues.Slot02, 3u, data);
            }
        }
    }

    private void PushColorToProcessD(object sender, System.EventArgs e)
    {
        Process[] processesByName = Process.GetProcessesByName("LFS");
        if (processesByName.Length != 0)
        {
            this.memoryHelper.TargetProcess = processesByName[0];
            this.memoryHelper.OpenProcess();
            // This flag is set only by ConfirmEighthOption, after its dialog returns OK.
            if (this.isArmed)
            {
                this.buttonFoxtrot.BackColor = this.colorDialogFive.Color;
                Color color = this.colorDialogFive.Color;
                byte[] data = new byte[] { color.R, color.G, color.B };
                this.memoryHelper.WriteMemory((IntPtr)ConstantHolder.LookupValues.Slot02, 3u, data);
            }
        }
    }

    private void ConfirmFifthOption(object sender, System.EventArgs e)
    {
        if (this.ColorPicker.ShowDialog() == DialogResult.OK)
        {
            this.isVisible = true;
        }
    }

    private void ConfirmSixthOption(object sender, System.EventArgs e)
    {
        if (this.colorDialogThree.ShowDialog() == DialogResult.OK)
        {
            this.isChanged = true;
        }
    }

    private void ConfirmSeventhOption(object sender, System.EventArgs e)
    {
        if (this.colorDialogFour.ShowDialog() == DialogResult.OK)
        {
            this.isSet = true;
        }
    }

    private void ConfirmEighthOption(object sender, System.EventArgs e)
    {
        if (this.colorDialogFive.ShowDialog() == DialogResult.OK)
        {
            this.isArmed = true;
        }
    }

    private void ConfirmNinthOption(object sender, System.EventArgs e)
    {
        if (this.colorDialogEight.ShowDialog() == DialogResult.OK)
        {
            this.isLocked = true;
        }
    }

    private void ConfirmTenthOption(object sender, System.EventArgs e)
    {
        if (this.colorDialogNine.ShowDialog() == DialogResult.OK)
        {
            this.isActive = true;
        }
    }

    /// <summary>
    /// Called repeatedly with Width as a step counter. Each call starts the one timer whose band,
    /// scaled by trackBarCharlie.Value, holds Width, stops the others, then advances Width by one.
    /// </summary>
    private void RunCalibrationSequence(object sender, System.EventArgs e)
    {
        BitRotator mixer = new BitRotator(907724802u);

        // With trackBarCharlie.Value at 4, this first band is Width 0 through 20. At a value of 0
        // every bound is 0, so the wrap below fires on every call and Width always ends at 1.
        if (this.Width >= 0 && this.Width <= 5 * this.trackBarCharlie.Value)
        {
            mixer.jc(0, 3452116483u);
            this.timerTwo.Start();
        }
        else
        {
            mixer.jc(8, 3452116483u);
            this.timerTwo.Stop();
        }

        // Keep the mixer calls on each branch where they are, because every later band bound is
        // computed from mixer after them.
        mixer.jc(6, 1387733366u);
        if (this.Width >= 5 * this.trackBarCharlie.Value
            && this.Width <= Module1.bd<int>(289750336u ^ mixer.jc(8, 0u)) * this.trackBarCharlie.Value)
        {
            mixer.jc(8, 211809699u);
            this.timerThree.Start();
        }
        else
        {
            mixer.jc(0, 211809699u);
            this.timerThree.Stop();
        }

        if (this.Width >= Module1.be<int>(1948904475u ^ mixer.jc(1, 3667151166u)) * this.trackBarCharlie.Value
            && this.Width <= Module1.bd<int>(3600611463u ^ mixer.jc(4, 0u)) * this.trackBarCharlie.Value)
        {
            mixer = new BitRotator(4098429027u);
            this.timerFour.Start();
        }
        else
        {
            mixer.jc(128, 1724622275u);
            mixer.jc(137, 1366099747u);
            mixer.jc(134, 3119166595u);
            mixer.jc(139, 3325177315u);
            this.timerFour.Stop();
        }

        mixer.jc(7, 1623778410u);
        mixer.jc(5, 72071702u);
        mixer.jc(2, 241043418u);
        bool fifthStage = false;
        if (this.Width >= Module1.ba<int>(3002675140u ^ mixer.jc(0, 3813627610u)) * this.trackBarCharlie.Value)
        {
            mixer = new BitRotator(3401107705u);
            fifthStage = this.Width <= Module1.bc<int>(1676511853u ^ mixer.jc(9, 0u)) * this.trackBarCharlie.Value;
        }
        if (fifthStage)
        {
            mixer = new BitRotator(2333391566u);
            this.timerFive.Start();
        }
        else
        {
            mixer.jc(136, 3213115022u);
            mixer.jc(133, 4104616526u);
            mixer.jc(134, 2333961742u);
            mixer.jc(139, 3026524622u);
            this.timerFive.Stop();
        }

        // Wraps the counter. Once Width reaches the top bound it is set to 0, and the increment
        // below leaves it at 1.
        if (this.Width >= Module1.ba<int>(2100834659u ^ mixer.jc(5, 3786386842u)) * this.trackBarCharlie.Value)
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
        this.saveDialogAlpha.InitialDirectory = this.appDataPath + "\\TireTools\\CWS";
        // The default name is built from the six size fields. For example, 205, 55, 16, 225, 50
        // and 17 give "F_205^55R16-R_225^50R17".
        this.saveDialogAlpha.FileName = string.Concat(new string[] { "F_", this.textBoxBravo.Text, "^", this.textBoxCharlie.Text, "R", this.textBoxDelta.Text, "-R_", this.textBoxEcho.Text, "^", this.textBoxFoxtrot.Text, "R", this.textBoxGolf.Text });
        if (this.saveDialogAlpha.ShowDialog() != DialogResult.OK) { return; }
        fileName = this.saveDialogAlpha.FileName;
        try
        {
            using (FileStream output = new FileStream(fileName, FileMode.Create, FileAccess.Write))
            {
                BinaryWriter writer = new BinaryWriter(output);
                // File layout is one Int32 followed by six Singles, little-endian, 28 bytes in all.
                // Any reader depends on this order.
                writer.Write(this.rimSizeTrack.Value);
                // A field that does not parse as a float throws here, after the file has been
                // created. The error is shown below.
                writer.Write(float.Parse(this.textBoxBravo.Text));
                writer.Write(float.Parse(this.textBoxCharlie.Text));
                writer.Write(float.Parse(this.textBoxDelta.Text));
                writer.Write(float.Parse(this.textBoxEcho.Text));
                writer.Write(float.Parse(this.textBoxFoxtrot.Text));
                writer.Write(float.Parse(this.textBoxGolf.Text));
                writer.Close();
                output.Close();
            }
        }
        catch (Exception ex)
        {
            MessageBox.Show(ex.Message);
        }
    }
}
