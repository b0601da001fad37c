using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using Xunit;

/// <summary>
/// The LFS stand-in (stubs/bin/LFS), running while the test runs. Its lines are replayed onto a
/// copy of the range it maps, so a test reads back what the window wrote at each slot.
/// </summary>
sealed class Game : IDisposable
{
	private const long Base = 0x20000000;
	private readonly Process process;
	private readonly byte[] memory = Enumerable.Repeat((byte)0xA5, 0x40000).ToArray();
	private readonly bool[] written = new bool[0x40000];
	private readonly ManualResetEvent ready = new ManualResetEvent(false);

	public Game()
	{
		string dir = AppDomain.CurrentDomain.BaseDirectory;
		while (!File.Exists(Path.Combine(dir, "stubs", "bin", "LFS"))) dir = Path.GetDirectoryName(dir);
		process = Process.Start(new ProcessStartInfo(Path.Combine(dir, "stubs", "bin", "LFS")) { UseShellExecute = false, RedirectStandardOutput = true });
		new Thread(Read) { IsBackground = true }.Start();
		Assert.True(ready.WaitOne(5000));
	}

	public static int Slot(string name)
	{
		return (int)typeof(MainForm).Assembly.GetType("GameMemory+Addresses").GetField(name, BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
	}

	private void Read()
	{
		string line;
		while ((line = process.StandardOutput.ReadLine()) != null)
		{
			ready.Set();
			if (!line.StartsWith("0x")) continue;
			string[] parts = line.Split(new[] { ':', ' ' }, StringSplitOptions.RemoveEmptyEntries);
			long at = long.Parse(parts[0].Substring(2), NumberStyles.HexNumber) - Base;
			lock (memory)
			{
				for (int i = 1; i < parts.Length; i++)
				{
					memory[at + i - 1] = byte.Parse(parts[i], NumberStyles.HexNumber);
					written[at + i - 1] = true;
				}
			}
		}
	}

	public byte[] Bytes(int slot, int count)
	{
		lock (memory) return memory.Skip((int)(slot - Base)).Take(count).ToArray();
	}

	public bool Written(int slot, int count)
	{
		lock (memory) return written.Skip((int)(slot - Base)).Take(count).Any(w => w);
	}

	/// <summary>Runs the window's message loop until the slot holds the bytes, at most three seconds.</summary>
	public void Expect(int slot, byte[] expected)
	{
		for (int i = 0; i < 150 && !Bytes(slot, expected.Length).SequenceEqual(expected); i++) Window.Pump(20);
		Assert.Equal(expected, Bytes(slot, expected.Length));
	}

	public void Dispose()
	{
		process.Kill();
		process.WaitForExit();
	}
}
