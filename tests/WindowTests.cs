/*
 * Checks what MainForm does by itself, with no game process running: starting through
 * Program.Main, the about box, saving and loading .cws and .wpos files, the ON/OFF switches, the
 * animated smoke timers, cancelled dialogs and short files. Except for the first test, each builds
 * a Window, which gives the form a fresh temporary folder as its current directory. The tests
 * drive the form by setting private fields through reflection, clicking buttons and pumping the
 * message loop. WaitFor polls for state that another thread produces.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

public class WindowTests
{
	private static T WaitFor<T>(Func<T> find) where T : class
	{
		// Polls up to 200 times, 50 ms apart, about ten seconds in all. It returns the first
		// non-null result and throws on timeout, so callers never get null.
		for (int i = 0; i < 200; i++)
		{
			T found = find();
			if (found != null) return found;
			Thread.Sleep(50);
		}
		throw new TimeoutException();
	}

	[Fact]
	public void StartShowsTheWindowWithItsTitle()
	{
		MethodInfo main = typeof(MainForm).Assembly.GetType("Program").GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic);
		// Application.Run blocks, so Main runs on a thread of its own, which Windows Forms needs
		// to be STA.
		var thread = new Thread(() => main.Invoke(null, null));
		thread.SetApartmentState(ApartmentState.STA);
		thread.Start();
		Form form = WaitFor(() => Application.OpenForms.OfType<MainForm>().FirstOrDefault());
		// The title is read on the form's own thread, and only once the form is visible; null
		// makes the assertion fail.
		Assert.Equal("TireTools+", (string)form.Invoke(new Func<string>(() => form.Visible ? form.Text : null)));
		// Closing the main form ends Application.Run, so Main returns and the thread must finish
		// within ten seconds.
		form.Invoke(new Action(form.Close));
		Assert.True(thread.Join(10000));
	}

	[Fact]
	public void InfoOpensTheAboutBoxOnItsOwnThreadAndOkClosesIt()
	{
		using (var w = new Window())
		{
			w.Click("buttonInfo");
			Form box = WaitFor(() => Application.OpenForms.OfType<AboutBox>().FirstOrDefault());
			// InvokeRequired proves the box was created on a different thread from the test's.
			Assert.True(box.InvokeRequired);
			box.Invoke(new Action(() => Window.FindButton(box, "OK").PerformClick()));
			// WaitFor needs a non-null value, so the box itself is returned once OK has disposed
			// it.
			WaitFor(() => box.IsDisposed ? box : null);
		}
	}

	[Fact]
	public void CustomWheelShopSaveWritesTheRecordUnderItsDefaultNameAndLoadReadsItBack()
	{
		using (var w = new Window())
		{
			TrackBar rim = w.Get<TrackBar>("rimSizeTrack");
			// Maximum is raised so that 42 lies in the bar's range.
			rim.Maximum = 100;
			rim.Value = 42;
			string[] boxes = { "textBoxFrontWidth", "textBoxFrontProfile", "textBoxFrontRim", "textBoxRearWidth", "textBoxRearProfile", "textBoxRearRim" };
			string[] sizes = { "205", "55", "16", "225", "50", "17" };
			for (int i = 0; i < 6; i++) w.Get<TextBox>(boxes[i]).Text = sizes[i];

			w.Click("buttonSaveCws", true);

			string saved = Directory.GetFiles(Path.Combine(w.Folder, "TireTools", "CWS")).Single();
			// The default name is built from the sizes: the front width^profile R rim, then the
			// rear the same way.
			Assert.StartsWith("F_205^55R16-R_225^50R17", Path.GetFileName(saved));
			// The file holds the rim bar as an Int32, then six floats in box order: 4 + 24 = 28
			// bytes.
			Assert.Equal(Window.Record(42, 205f, 55f, 16f, 225f, 50f, 17f), File.ReadAllBytes(saved));

			// A size that is no number is reported, and the file it was saved to is let go.
			w.Get<TextBox>("textBoxRearRim").Text = "17x";
			w.Click("buttonSaveCws", true);
			// Exactly one OK-only message must report the bad size. The files are then opened with
			// FileShare.None, which fails if the handler left any of them open.
			Assert.Equal(1, w.Messages);
			foreach (string file in Directory.GetFiles(Path.GetDirectoryName(saved)))
				File.Open(file, FileMode.Open, FileAccess.ReadWrite, FileShare.None).Close();

			rim.Value = 7;
			foreach (string box in boxes) w.Get<TextBox>(box).Text = "0";
			w.Open("buttonLoadCws", "cwsOpenDialog", saved);
			// Loading the saved file restores the bar and all six boxes from their changed values.
			Assert.Equal(42, rim.Value);
			Assert.Equal(sizes, boxes.Select(b => w.Get<TextBox>(b).Text).ToArray());
		}
	}

	[Fact]
	public void CustomWheelShopBoxReadsOnWhileChecked()
	{
		using (var w = new Window())
		{
			CheckBox box = w.Get<CheckBox>("checkBoxCws");
			box.Checked = true;
			Assert.Equal("ON", box.Text);
			box.Checked = false;
			Assert.Equal("OFF", box.Text);
		}
	}

	[Fact]
	public void WheelsPositionsEditEnablesTheBarsAndSaveAndLoadUseTheSixteenByteFile()
	{
		using (var w = new Window())
		{
			string[] names = { "trackBarFoxtrot", "trackBarEcho", "trackBarHotel", "trackBarGolf" };
			TrackBar[] bars = names.Select(w.Get<TrackBar>).ToArray();
			Assert.False(bars.Any(b => b.Enabled));
			w.Get<CheckBox>("checkBoxEditWheelsPos").Checked = true;
			Window.Pump(60);
			// The four bars and the load and save buttons are disabled until the edit switch is
			// on.
			Assert.True(bars.All(b => b.Enabled) && w.Get<Button>("buttonLoadWheelsPos").Enabled && w.Get<Button>("buttonSaveWheelsPos").Enabled);

			for (int i = 0; i < 4; i++)
			{
				bars[i].Maximum = 100;
				bars[i].Value = 10 * (i + 1);
			}
			w.Get<SaveFileDialog>("wheelsPosSaveDialog").FileName = Path.Combine(w.Folder, "TireTools", "WheelsPos", "track.wpos");
			w.Click("buttonSaveWheelsPos", true);
			string saved = Directory.GetFiles(Path.Combine(w.Folder, "TireTools", "WheelsPos")).Single();
			// Four Int32 values, 16 bytes, in bar order: Foxtrot, Echo, Hotel, Golf.
			Assert.Equal(Window.Record(10, 20, 30, 40), File.ReadAllBytes(saved));
			using (File.Open(saved, FileMode.Open, FileAccess.Read, FileShare.None))
			{
				// Saving while the file is held with FileShare.None must be reported by a single
				// message box rather than throw.
				w.Click("buttonSaveWheelsPos", true);
			}
			Assert.Equal(1, w.Messages);

			w.Open("buttonLoadWheelsPos", "wheelsPosOpenDialog", w.Write("other.wpos", Window.Record(4, 3, 2, 1)));
			Assert.Equal(new[] { 4, 3, 2, 1 }, bars.Select(b => b.Value).ToArray());
			Window.Pump(60);
			// After pumping, the four labels show the bar values that were just loaded.
			Assert.Equal("4 3 2 1", string.Join(" ", new[] { "labelJuliet", "labelKilo", "labelNovember", "labelOscar" }.Select(l => w.Get<Label>(l).Text)));
		}
	}

	[Fact]
	public void RimsChangerBoxReadsOnAndEnablesTheRimButtons()
	{
		using (var w = new Window())
		{
			CheckBox box = w.Get<CheckBox>("checkBoxRimsChanger");
			box.Checked = true;
			// The switch takes effect only after the message loop runs.
			Window.Pump(60);
			Assert.Equal("ON", box.Text);
			Assert.True(new[] { "buttonXfgRim", "buttonXrgRim", "buttonFbmRim" }.All(b => w.Get<Button>(b).Enabled));
		}
	}

	[Fact]
	public void AnimatedSmokeStepsItsCounterThroughTheColourTimers()
	{
		using (var w = new Window())
		{
			string[] timers = { "smokeAnimationTimer", "animatedColorTimerOne", "animatedColorTimerTwo", "animatedColorTimerThree", "animatedColorTimerFour" };
			w.Get<CheckBox>("checkBoxAnimatedSmoke").Checked = true;
			Window.Pump(200);
			// With the neutral constants every band bound is a multiple of the interval bar (1):
			// the counter wraps to 1, which lies in the first, third and fourth band but not in the
			// empty second one.
			Assert.Equal(1, w.Get<int>("smokeAnimationStep"));
			// In order, these are the animation timer and then the four colour timers, and only
			// the second colour timer is off.
			Assert.Equal(new[] { true, true, false, true, true }, timers.Select(t => w.Get<System.Windows.Forms.Timer>(t).Enabled).ToArray());

			w.Get<CheckBox>("checkBoxAnimatedSmoke").Checked = false;
			Window.Pump(60);
			// Unchecking the box stops all five timers.
			Assert.False(timers.Any(t => w.Get<System.Windows.Forms.Timer>(t).Enabled));
		}
	}

	[Fact]
	public void ACancelledDialogWritesAndChangesNothing()
	{
		using (var w = new Window())
		{
			// Turning on the edit switch enables the wheel-position save and load buttons, which
			// PerformClick needs.
			w.Get<CheckBox>("checkBoxEditWheelsPos").Checked = true;
			Window.Pump(60);
			w.Click("buttonSaveCws", false);
			w.Click("buttonSaveWheelsPos", false);
			// Cancelling both save dialogs leaves no file anywhere under the folder, subfolders
			// included.
			Assert.Empty(Directory.GetFiles(w.Folder, "*", SearchOption.AllDirectories));

			// The raised Maximum lets 50 fit, so an unchanged bar shows that the load was
			// cancelled, not refused.
			w.Get<TrackBar>("trackBarFoxtrot").Maximum = 100;
			string cws = w.Write("a.cws", Window.Record(1, 9f, 9f, 9f, 9f, 9f, 9f));
			string wpos = w.Write("a.wpos", Window.Record(50, 1, 1, 1));
			w.Get<FileDialog>("cwsOpenDialog").FileName = cws;
			w.Click("buttonLoadCws", false);
			w.Get<FileDialog>("wheelsPosOpenDialog").FileName = wpos;
			w.Click("buttonLoadWheelsPos", false);
			// The defaults 240 and 1 remain, so neither cancelled dialog loaded anything.
			Assert.Equal("240", w.Get<TextBox>("textBoxFrontWidth").Text);
			Assert.Equal(1, w.Get<TrackBar>("trackBarFoxtrot").Value);
		}
	}

	[Fact]
	public void AShortFileSetsWhatItHeldAndStops()
	{
		using (var w = new Window())
		{
			w.Get<CheckBox>("checkBoxEditWheelsPos").Checked = true;
			Window.Pump(60);
			// A 12-byte file holds an Int32 and two floats; the first two boxes take them, and the
			// front rim keeps its default of 15.
			w.Open("buttonLoadCws", "cwsOpenDialog", w.Write("short.cws", Window.Record(1, 205f, 55f)));
			Assert.Equal(new[] { "205", "55", "15" }, new[] { "textBoxFrontWidth", "textBoxFrontProfile", "textBoxFrontRim" }.Select(b => w.Get<TextBox>(b).Text).ToArray());

			TrackBar first = w.Get<TrackBar>("trackBarFoxtrot"), second = w.Get<TrackBar>("trackBarEcho");
			first.Maximum = second.Maximum = 100;
			// A four-byte file sets only the first bar, and the second keeps its value of 1.
			w.Open("buttonLoadWheelsPos", "wheelsPosOpenDialog", w.Write("short.wpos", Window.Record(30)));
			Assert.Equal(30, first.Value);
			Assert.Equal(1, second.Value);
		}
	}
}
