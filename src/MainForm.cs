using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
public partial class MainForm : System.Windows.Forms.Form
{
    private void ToggleCheck(System.Windows.Forms.CheckBox owner)
    {
        owner.Checked = !owner.Checked;
    }

    /// <summary>
    /// These flags are only ever set to true. Cancelling a dialog leaves the flag as it was.
    /// </summary>
    private void ConfirmFrontTopColor(object sender, System.EventArgs e)
    {
        if (this.frontTopColorDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
        {
            this.frontTopColorPicked = true;
        }
    }

    private void ConfirmSmokeColor(object sender, System.EventArgs e)
    {
        if (this.smokeColorDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
        {
            this.smokeColorPicked = true;
        }
    }

    private void ConfirmRearTopColor(object sender, System.EventArgs e)
    {
        if (this.rearTopColorDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
        {
            this.rearTopColorPicked = true;
        }
    }

    private void IdleHandlerOne(object sender, System.EventArgs e)
    {
    }

    private void ConfirmFrontSideColor(object sender, System.EventArgs e)
    {
        if (this.frontSideColorDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
        {
            this.frontSideColorPicked = true;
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
    private void PushAnimatedColorOne(object sender, System.EventArgs e)
    {
        Process[] processesByName = Process.GetProcessesByName("LFS");
        if (processesByName.Length != 0)
        {
            this.memoryHelper.TargetProcess = processesByName[0];
            this.memoryHelper.OpenProcess();
            // This flag is set once animatedColorDialogOne returns OK.
            if (this.animatedColorOnePicked)
            {
                this.buttonAnimatedColorOne.BackColor = this.animatedColorDialogOne.Color;
                Color color = this.animatedColorDialogOne.Color;
                // Three bytes in R, G, B order, with alpha not written. For example, (255, 128, 0)
                // goes out as FF 80 00.
                byte[] data = new byte[] { color.R, color.G, color.B };
                this.memoryHelper.WriteMemory((IntPtr)GameMemory.Addresses.SmokeColor, 3u, data);
            }
        }
    }

    private void PushAnimatedColorTwo(object sender, System.EventArgs e)
    {
        Process[] processesByName = Process.GetProcessesByName("LFS");
        if (processesByName.Length != 0)
        {
            this.memoryHelper.TargetProcess = processesByName[0];
            this.memoryHelper.OpenProcess();
            // This flag is set once animatedColorDialogTwo returns OK.
            if (this.animatedColorTwoPicked)
            {
                this.buttonAnimatedColorTwo.BackColor = this.animatedColorDialogTwo.Color;
                Color color = this.animatedColorDialogTwo.Color;
                byte[] data = new byte[] { color.R, color.G, color.B };
                this.memoryHelper.WriteMemory((IntPtr)GameMemory.Addresses.SmokeColor, 3u, data);
            }
        }
    }

    private void PushAnimatedColorThree(object sender, System.EventArgs e)
    {
        Process[] processesByName = Process.GetProcessesByName("LFS");
        if (processesByName.Length != 0)
        {
            this.memoryHelper.TargetProcess = processesByName[0];
            this.memoryHelper.OpenProcess();
            // This flag is set once animatedColorDialogThree returns OK.
            if (this.animatedColorThreePicked)
            {
                this.buttonAnimatedColorThree.BackColor = this.animatedColorDialogThree.Color;
                Color color = this.animatedColorDialogThree.Color;
                byte[] data = new byte[] { color.R, color.G, color.B };
                this.memoryHelper.WriteMemory((IntPtr)GameMemory.Addresses.SmokeColor, 3u, data);
            }
        }
    }

    private void PushAnimatedColorFour(object sender, System.EventArgs e)
    {
        Process[] processesByName = Process.GetProcessesByName("LFS");
        if (processesByName.Length != 0)
        {
            this.memoryHelper.TargetProcess = processesByName[0];
            this.memoryHelper.OpenProcess();
            // This flag is set once animatedColorDialogFour returns OK.
            if (this.animatedColorFourPicked)
            {
                this.buttonAnimatedColorFour.BackColor = this.animatedColorDialogFour.Color;
                Color color = this.animatedColorDialogFour.Color;
                byte[] data = new byte[] { color.R, color.G, color.B };
                this.memoryHelper.WriteMemory((IntPtr)GameMemory.Addresses.SmokeColor, 3u, data);
            }
        }
    }

    private void ConfirmAnimatedColorOne(object sender, System.EventArgs e)
    {
        if (this.animatedColorDialogOne.ShowDialog() == DialogResult.OK)
        {
            this.animatedColorOnePicked = true;
        }
    }

    private void ConfirmAnimatedColorTwo(object sender, System.EventArgs e)
    {
        if (this.animatedColorDialogTwo.ShowDialog() == DialogResult.OK)
        {
            this.animatedColorTwoPicked = true;
        }
    }

    private void ConfirmAnimatedColorThree(object sender, System.EventArgs e)
    {
        if (this.animatedColorDialogThree.ShowDialog() == DialogResult.OK)
        {
            this.animatedColorThreePicked = true;
        }
    }

    private void ConfirmAnimatedColorFour(object sender, System.EventArgs e)
    {
        if (this.animatedColorDialogFour.ShowDialog() == DialogResult.OK)
        {
            this.animatedColorFourPicked = true;
        }
    }

    private void ConfirmRearSideColor(object sender, System.EventArgs e)
    {
        if (this.rearSideColorDialog.ShowDialog() == DialogResult.OK)
        {
            this.rearSideColorPicked = true;
        }
    }

    private void ConfirmTiresDecalsColor(object sender, System.EventArgs e)
    {
        if (this.tiresDecalsColorDialog.ShowDialog() == DialogResult.OK)
        {
            this.tiresDecalsColorPicked = true;
        }
    }

    /// <summary>
    /// Called repeatedly with smokeAnimationStep as a step counter. Each call starts the one timer
    /// whose band, scaled by trackBarSmokeInterval.Value, holds smokeAnimationStep, stops the
    /// others, then advances smokeAnimationStep by one.
    /// </summary>
    private void StepSmokeAnimation(object sender, System.EventArgs e)
    {
        BitRotator mixer = new BitRotator(907724802u);

        // With trackBarSmokeInterval.Value at 4, this first band is steps 0 through 20. At a value
        // of 0 every bound is 0, so the wrap below fires on every call and the step always ends at 1.
        if (this.smokeAnimationStep >= 0 && this.smokeAnimationStep <= 5 * this.trackBarSmokeInterval.Value)
        {
            mixer.jc(0, 3452116483u);
            this.animatedColorTimerOne.Start();
        }
        else
        {
            mixer.jc(8, 3452116483u);
            this.animatedColorTimerOne.Stop();
        }

        // Keep the mixer calls on each branch where they are, because every later band bound is
        // computed from mixer after them.
        mixer.jc(6, 1387733366u);
        if (this.smokeAnimationStep >= 5 * this.trackBarSmokeInterval.Value
            && this.smokeAnimationStep <= Module1.bd<int>(289750336u ^ mixer.jc(8, 0u)) * this.trackBarSmokeInterval.Value)
        {
            mixer.jc(8, 211809699u);
            this.animatedColorTimerTwo.Start();
        }
        else
        {
            mixer.jc(0, 211809699u);
            this.animatedColorTimerTwo.Stop();
        }

        if (this.smokeAnimationStep >= Module1.be<int>(1948904475u ^ mixer.jc(1, 3667151166u)) * this.trackBarSmokeInterval.Value
            && this.smokeAnimationStep <= Module1.bd<int>(3600611463u ^ mixer.jc(4, 0u)) * this.trackBarSmokeInterval.Value)
        {
            mixer = new BitRotator(4098429027u);
            this.animatedColorTimerThree.Start();
        }
        else
        {
            mixer.jc(128, 1724622275u);
            mixer.jc(137, 1366099747u);
            mixer.jc(134, 3119166595u);
            mixer.jc(139, 3325177315u);
            this.animatedColorTimerThree.Stop();
        }

        mixer.jc(7, 1623778410u);
        mixer.jc(5, 72071702u);
        mixer.jc(2, 241043418u);
        bool fifthStage = false;
        if (this.smokeAnimationStep >= Module1.ba<int>(3002675140u ^ mixer.jc(0, 3813627610u)) * this.trackBarSmokeInterval.Value)
        {
            mixer = new BitRotator(3401107705u);
            fifthStage = this.smokeAnimationStep <= Module1.bc<int>(1676511853u ^ mixer.jc(9, 0u)) * this.trackBarSmokeInterval.Value;
        }
        if (fifthStage)
        {
            mixer = new BitRotator(2333391566u);
            this.animatedColorTimerFour.Start();
        }
        else
        {
            mixer.jc(136, 3213115022u);
            mixer.jc(133, 4104616526u);
            mixer.jc(134, 2333961742u);
            mixer.jc(139, 3026524622u);
            this.animatedColorTimerFour.Stop();
        }

        // Wraps the counter. Once the step reaches the top bound it is set to 0, and the increment
        // below leaves it at 1.
        if (this.smokeAnimationStep >= Module1.ba<int>(2100834659u ^ mixer.jc(5, 3786386842u)) * this.trackBarSmokeInterval.Value)
        {
            this.smokeAnimationStep = 0;
        }
        this.smokeAnimationStep++;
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
        this.cwsSaveDialog.InitialDirectory = this.appDataPath + "\\TireTools\\CWS";
        // The default name is built from the six size fields. For example, 205, 55, 16, 225, 50
        // and 17 give "F_205^55R16-R_225^50R17".
        this.cwsSaveDialog.FileName = string.Concat(new string[] { "F_", this.textBoxFrontWidth.Text, "^", this.textBoxFrontProfile.Text, "R", this.textBoxFrontRim.Text, "-R_", this.textBoxRearWidth.Text, "^", this.textBoxRearProfile.Text, "R", this.textBoxRearRim.Text });
        if (this.cwsSaveDialog.ShowDialog() != DialogResult.OK) { return; }
        string fileName = this.cwsSaveDialog.FileName;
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
                writer.Write(float.Parse(this.textBoxFrontWidth.Text));
                writer.Write(float.Parse(this.textBoxFrontProfile.Text));
                writer.Write(float.Parse(this.textBoxFrontRim.Text));
                writer.Write(float.Parse(this.textBoxRearWidth.Text));
                writer.Write(float.Parse(this.textBoxRearProfile.Text));
                writer.Write(float.Parse(this.textBoxRearRim.Text));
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
