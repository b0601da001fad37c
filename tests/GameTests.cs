/*
 * Checks from end to end that the window's settings arrive in a running game process. Each test
 * starts a Game, which replays that process's memory writes into a local copy, and a Window
 * hosting MainForm. It then drives controls or answers dialogs, and Game.Expect pumps the message
 * loop until the named slot holds the expected bytes. Slots are found by name in
 * GameMemory.Addresses through reflection, and the negative tests use Game.Written to show that a
 * slot was never written.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

public class GameTests
{
	/// <summary>
	/// Calls the timer's protected OnTick through reflection, so its Tick handlers run once, at
	/// once, on the test thread, without waiting for the interval.
	/// </summary>
	private static void Tick(Window w, string timer)
	{
		typeof(System.Windows.Forms.Timer).GetMethod("OnTick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(w.Get<System.Windows.Forms.Timer>(timer), new object[] { EventArgs.Empty });
	}

	/// <summary>
	/// Presets the dialog's colour, then clicks the button and accepts the dialog. The seed keeps
	/// picks distinct: seed 2 gives (12, 102, 202).
	/// </summary>
	private static Color Pick(Window w, string button, string dialog, int seed)
	{
		Color color = Color.FromArgb(10 + seed, 100 + seed, 200 + seed);
		w.Get<ColorDialog>(dialog).Color = color;
		w.Click(button, true);
		return color;
	}

	private static byte[] Rgb(Color color)
	{
		// The alpha channel is dropped; colour slots hold three bytes in R, G, B order.
		return new[] { color.R, color.G, color.B };
	}

	[Fact]
	public void RimButtonsCopyTheChosenFileToTheirSlots()
	{
		using (var game = new Game())
		using (var w = new Window())
		{
			w.Get<CheckBox>("checkBoxRimsChanger").Checked = true;
			// PerformClick does nothing on a disabled button, so the loop is pumped until checking
			// the box has enabled the rim buttons.
			Window.Pump(60);
			var rims = new[] { Tuple.Create("buttonXfgRim", "xfgRimOpenDialog", "XfgRim"), Tuple.Create("buttonXrgRim", "xrgRimOpenDialog", "XrgRim"), Tuple.Create("buttonFbmRim", "fbmRimOpenDialog", "FbmRim") };
			for (int n = 0; n < rims.Length; n++)
			{
				// Each rim gets different 4096-byte content. For n = 0, byte i is i * 12 + 1, cut
				// to a byte, so a file copied to the wrong slot would not match.
				byte[] file = Enumerable.Range(0, 4096).Select(i => (byte)(i * (n + 12) + 1)).ToArray();
				w.Open(rims[n].Item1, rims[n].Item2, w.Write(rims[n].Item1 + ".cem", file));
				game.Expect(Game.Slot(rims[n].Item3), file);
			}
		}
	}

	[Fact]
	public void PickedColoursReachTheirSlots()
	{
		using (var game = new Game())
		using (var w = new Window())
		{
			var buttons = new[] { Tuple.Create("buttonFrontTop", "frontTopColorDialog", "FrontTopColor"), Tuple.Create("buttonFrontSide", "frontSideColorDialog", "FrontSideColor"), Tuple.Create("buttonRearTop", "rearTopColorDialog", "RearTopColor"), Tuple.Create("buttonRearSide", "rearSideColorDialog", "RearSideColor"), Tuple.Create("buttonTiresDecals", "tiresDecalsColorDialog", "TiresDecalsColor"), Tuple.Create("buttonSmoke", "smokeColorDialog", "SmokeColor") };
			for (int i = 0; i < buttons.Length; i++)
			{
				game.Expect(Game.Slot(buttons[i].Item3), Rgb(Pick(w, buttons[i].Item1, buttons[i].Item2, i)));
			}
		}
	}

	[Fact]
	public void AnimatedSmokeTimersPaintTheirButtonAndSendItsColourToTheSmokeSlot()
	{
		using (var game = new Game())
		using (var w = new Window())
		{
			var timers = new[] { Tuple.Create("animatedColorTimerOne", "buttonAnimatedColorOne", "animatedColorDialogOne"), Tuple.Create("animatedColorTimerTwo", "buttonAnimatedColorTwo", "animatedColorDialogTwo"), Tuple.Create("animatedColorTimerThree", "buttonAnimatedColorThree", "animatedColorDialogThree"), Tuple.Create("animatedColorTimerFour", "buttonAnimatedColorFour", "animatedColorDialogFour") };
			// All four colours are picked before any tick, with seeds 0 to 3, so each timer's
			// colour differs from the others.
			Color[] colors = timers.Select((t, i) => Pick(w, t.Item2, t.Item3, i)).ToArray();
			for (int i = 0; i < timers.Length; i++)
			{
				Tick(w, timers[i].Item1);
				// All four timers share the one SmokeColor slot, so each tick has to overwrite the
				// colour the previous timer wrote.
				game.Expect(Game.Slot("SmokeColor"), Rgb(colors[i]));
				Assert.Equal(colors[i].ToArgb(), w.Get<Button>(timers[i].Item2).BackColor.ToArgb());
			}
		}
	}

	[Fact]
	public void OptionsReachTheirSlots()
	{
		using (var game = new Game())
		using (var w = new Window())
		{
			w.Get<TextBox>("textBoxSmokeMod").Text = "1234";
			// The text is sent as a four-byte Int32. On a little-endian machine, 1234 gives the
			// bytes D2 04 00 00.
			game.Expect(Game.Slot("SmokeMod"), BitConverter.GetBytes(1234));
			string[] boxes = { "checkBoxSmokeOnColdTires", "checkBoxInstantTireMarks", "checkBoxSlickMod" };
			string[] slots = { "SmokeOnColdTires", "InstantTireMarks", "SlickMod" };
			// Game memory starts filled with 0xA5, so reading 0 here proves that the unchecked
			// boxes were written, not just left alone.
			foreach (string slot in slots) game.Expect(Game.Slot(slot), new byte[] { 0 });
			foreach (string box in boxes) w.Get<CheckBox>(box).Checked = true;
			foreach (string slot in slots) game.Expect(Game.Slot(slot), new byte[] { 1 });
		}
	}

	[Fact]
	public void CustomWheelShopAndWheelsPositionsReachTheirSlotsWhileSwitchedOn()
	{
		using (var game = new Game())
		using (var w = new Window())
		{
			Window.Pump(100);
			// Until the switches are on, neither the 28-byte shop record nor the 16-byte positions
			// record may be written.
			Assert.False(game.Written(Game.Slot("CustomWheelShop"), 28) || game.Written(Game.Slot("WheelsPositions"), 16));

			w.Get<CheckBox>("checkBoxCws").Checked = true;
			// With no user input, the record holds an Int32 1 followed by the floats 240, 40 and
			// 15 for the front and again for the rear.
			game.Expect(Game.Slot("CustomWheelShop"), Window.Record(1, 240f, 40f, 15f, 240f, 40f, 15f));

			string[] bars = { "trackBarFoxtrot", "trackBarEcho", "trackBarHotel", "trackBarGolf" };
			for (int i = 0; i < 4; i++)
			{
				// Maximum is raised first; setting a Value outside the bar's range throws, and 5
				// to 8 must fit.
				w.Get<TrackBar>(bars[i]).Maximum = 100;
				w.Get<TrackBar>(bars[i]).Value = 5 + i;
			}
			w.Get<CheckBox>("checkBoxEditWheelsPos").Checked = true;
			game.Expect(Game.Slot("WheelsPositions"), Window.Record(5, 6, 7, 8));
		}
	}

	[Fact]
	public void StatusTellsWhetherLfsRuns()
	{
		using (var w = new Window())
		{
			ToolStripStatusLabel status = w.Get<ToolStripStatusLabel>("statusLabelLfs");
			Window.Pump(60);
			// Without a game process, the status label says so once the loop has pumped.
			Assert.Equal("LFS is not running", status.Text);
			using (new Game())
			{
				Window.Pump(60);
				Assert.Equal("LFS is running", status.Text);
			}
		}
	}

	[Fact]
	public void WithoutLfsNoHandlerFails()
	{
		using (var w = new Window())
		{
			// Every memory-writing handler is driven with no game process running; the test fails
			// if any of them throws.
			foreach (string box in new[] { "checkBoxRimsChanger", "checkBoxCws", "checkBoxEditWheelsPos" }) w.Get<CheckBox>(box).Checked = true;
			Pick(w, "buttonSmoke", "smokeColorDialog", 1);
			Pick(w, "buttonAnimatedColorOne", "animatedColorDialogOne", 2);
			Window.Pump(60);
			w.Open("buttonXfgRim", "xfgRimOpenDialog", w.Write("rim.cem", new byte[16]));
			Tick(w, "animatedColorTimerOne");
			Window.Pump(60);
			// The animated button keeps its default Control colour when its timer ticks without a
			// game.
			Assert.Equal(SystemColors.Control.ToArgb(), w.Get<Button>("buttonAnimatedColorOne").BackColor.ToArgb());
		}
	}

	[Fact]
	public void WhatIsNotSetOrDoesNotParseIsNotSent()
	{
		using (var w = new Window())
		{
			w.Get<TextBox>("textBoxSmokeMod").Text = "abc";
			w.Get<TextBox>("textBoxFrontWidth").Text = "x";
			w.Get<CheckBox>("checkBoxCws").Checked = true;
			// The game starts only after the invalid inputs are in place, so anything written
			// later comes from the window's regular updates.
			var game = new Game();
			foreach (string timer in new[] { "animatedColorTimerOne", "animatedColorTimerTwo", "animatedColorTimerThree", "animatedColorTimerFour" }) Tick(w, timer);
			// Waiting for SmokeOnColdTires shows that the window has reached the game before the
			// absence of other writes is checked.
			game.Expect(Game.Slot("SmokeOnColdTires"), new byte[] { 0 });
			Window.Pump(100);
			// Neither the unparsable smoke text nor the bad front width in the shop record may
			// produce a write, and the colour slots stay unwritten because no colour was picked.
			Assert.False(game.Written(Game.Slot("SmokeMod"), 4));
			Assert.False(game.Written(Game.Slot("CustomWheelShop"), 28));
			Assert.False(new[] { "SmokeColor", "FrontTopColor", "FrontSideColor", "RearTopColor", "RearSideColor", "TiresDecalsColor" }.Any(slot => game.Written(Game.Slot(slot), 3)));
			game.Dispose();
		}
	}
}
