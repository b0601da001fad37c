using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// The program's MainForm, shown on the test's thread with a folder of its own as the current
/// directory (its appDataPath). Dialogs are answered the way a user does: a timer started before
/// the click presses the open modal form's OK or Cancel.
/// </summary>
sealed class Window : IDisposable
{
	public readonly MainForm Form;
	public readonly string Folder;
	private readonly string oldDirectory = Environment.CurrentDirectory;

	public Window()
	{
		Folder = Path.Combine(Path.GetTempPath(), "tiretools-" + Guid.NewGuid().ToString("N"));
		foreach (string sub in new[] { "CWS", "WheelsPos", "Rims" })
			Directory.CreateDirectory(Path.Combine(Folder, "TireTools", sub));
		Environment.CurrentDirectory = Folder;
		Form = new MainForm();
		Form.Show();
		Pump(50);
	}

	public T Get<T>(string field)
	{
		return (T)typeof(MainForm).GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(Form);
	}

	public void Click(string button)
	{
		Get<Button>(button).PerformClick();
	}

	/// <summary>Message boxes with only an OK button that the last Click(button, accept) answered.</summary>
	public int Messages;

	/// <summary>
	/// Clicks the button and answers the modal dialog it opens with OK or Cancel, and any box that
	/// follows (an overwrite prompt, a message) with OK. The answer is posted, so that a box opened
	/// by it is answered too.
	/// </summary>
	public void Click(string button, bool accept)
	{
		var answered = new List<Form>();
		var answer = new System.Windows.Forms.Timer { Interval = 20 };
		answer.Tick += (s, e) =>
		{
			Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.Visible && !answered.Contains(f));
			if (dialog == null) return;
			answered.Add(dialog);
			IButtonControl press = accept || answered.Count > 1 ? dialog.AcceptButton ?? FindButton(dialog, "OK") : dialog.CancelButton ?? FindButton(dialog, "Cancel");
			dialog.BeginInvoke(new Action(press.PerformClick));
		};
		answer.Start();
		Click(button);
		answer.Dispose();
		Messages = answered.Skip(1).Count(f => FindButton(f, "Cancel") == null);
	}

	/// <summary>Clicks the button and opens the given file in the dialog it shows.</summary>
	public void Open(string button, string dialog, string path)
	{
		Get<FileDialog>(dialog).FileName = path;
		Click(button, true);
	}

	public static Button FindButton(Control parent, string text)
	{
		foreach (Control c in parent.Controls)
		{
			if (c is Button && c.Text == text) return (Button)c;
			Button inner = FindButton(c, text);
			if (inner != null) return inner;
		}
		return null;
	}

	/// <summary>Runs the message loop, so that MainTimer and the other timers tick.</summary>
	public static void Pump(int milliseconds)
	{
		Stopwatch clock = Stopwatch.StartNew();
		while (clock.ElapsedMilliseconds < milliseconds)
		{
			Application.DoEvents();
			Thread.Sleep(1);
		}
	}

	/// <summary>The bytes of a .cws or .wpos file (or its memory record) holding the values.</summary>
	public static byte[] Record(params object[] values)
	{
		var stream = new MemoryStream();
		var writer = new BinaryWriter(stream);
		foreach (object v in values)
		{
			if (v is int) writer.Write((int)v); else writer.Write((float)v);
		}
		return stream.ToArray();
	}

	public string Write(string name, byte[] bytes)
	{
		string path = Path.Combine(Folder, name);
		File.WriteAllBytes(path, bytes);
		return path;
	}

	public void Dispose()
	{
		Form.Close();
		Form.Dispose();
		Environment.CurrentDirectory = oldDirectory;
		Directory.Delete(Folder, true);
	}
}
