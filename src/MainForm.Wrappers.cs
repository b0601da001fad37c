using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.IO;
using System.Windows;
using System.Collections.Generic;
using Timer = System.Windows.Forms.Timer;

public partial class MainForm : Form
  {
    internal static string GetCurrentDirectory()
    {
      // This is process-wide and can change while the program runs.
      return Environment.CurrentDirectory;
    }

    internal static void SetTimerEnabled(Timer timer, bool enabled)
    {
      // A Windows Forms timer raises Tick on the thread that runs its message loop.
      timer.Enabled = enabled;
    }

    internal static void SetTimerInterval(Timer timer, int interval)
    {
      // The interval must be positive, or the timer throws ArgumentOutOfRangeException.
      timer.Interval = interval;
    }

    internal static void AddTimerTick(Timer timer, EventHandler handler)
    {
      timer.Tick += handler;
    }

    internal static void SleepThread(int milliseconds)
    {
      Thread.Sleep(milliseconds);
    }

    internal static Process[] GetProcessesByName(string processName)
    {
      return Process.GetProcessesByName(processName);
    }

    internal static void SetToolStripItemText(ToolStripItem item, string text)
    {
      item.Text = text;
    }

    internal static int ToInt32FromBytes(byte[] value, int startIndex)
    {
      // Needs four bytes from startIndex, and throws when fewer remain. The byte order follows the
      // machine, as BitConverter.IsLittleEndian reports.
      return BitConverter.ToInt32(value, startIndex);
    }

    internal static Color GetColorDialogColor(ColorDialog dialog)
    {
      return dialog.Color;
    }

    internal static bool IsCheckBoxChecked(CheckBox checkBox)
    {
      return checkBox.Checked;
    }

    internal static void SetCheckBoxChecked(CheckBox checkBox, bool isChecked)
    {
      checkBox.Checked = isChecked;
    }

    internal static DialogResult ShowDialogResult(CommonDialog dialog)
    {
      // Blocks until the dialog closes.
      return dialog.ShowDialog();
    }

    internal static void RunForm(Form form)
    {
      // Starts a message loop on the calling thread and returns only when the form closes.
      Application.Run(form);
    }

    internal static Thread CreateThread(ThreadStart start)
    {
      return new Thread(start);
    }

    internal static void StartThread(Thread thread)
    {
      thread.Start();
    }

    internal static void SetControlBackColor(Control control, Color color)
    {
      control.BackColor = color;
    }

    internal static int GetTrackBarValue(TrackBar trackBar)
    {
      return trackBar.Value;
    }

    internal static void StartTimer(Timer timer)
    {
      timer.Start();
    }

    internal static void StopTimer(Timer timer)
    {
      timer.Stop();
    }

    internal static string ConcatStrings(string first, string second)
    {
      return first + second;
    }

    internal static void SetFileDialogInitialDirectory(FileDialog dialog, string directory)
    {
      dialog.InitialDirectory = directory;
    }

    internal static string GetControlText(Control control)
    {
      return control.Text;
    }

    internal static string ConcatStringArray(string[] values)
    {
      return string.Concat(values);
    }

    internal static void SetFileDialogFileName(FileDialog dialog, string fileName)
    {
      dialog.FileName = fileName;
    }

    internal static string GetFileDialogFileName(FileDialog dialog)
    {
      return dialog.FileName;
    }

    internal static FileStream CreateFileStream(string path, FileMode mode, FileAccess access)
    {
      // Without a FileShare argument, other handles may still read the file while it is open.
      return new FileStream(path, mode, access);
    }

    internal static BinaryWriter CreateBinaryWriter(Stream stream)
    {
      return new BinaryWriter(stream);
    }

    /// <summary>
    /// Converting an int to Int32 returns the same value.
    /// </summary>
    internal static int ConvertToInt32(int value)
    {
      return Convert.ToInt32(value);
    }

    internal static void WriteInt32(BinaryWriter writer, int value)
    {
      writer.Write(value);
    }

    internal static float ConvertToSingle(string value)
    {
      return Convert.ToSingle(value);
    }

    internal static void WriteSingle(BinaryWriter writer, float value)
    {
      writer.Write(value);
    }

    internal static bool IsRadioButtonChecked(RadioButton radioButton)
    {
      return radioButton.Checked;
    }

    /// <summary>
    /// Returns its argument unchanged.
    /// </summary>
    internal static bool ConvertToBoolean(bool value)
    {
      return Convert.ToBoolean(value);
    }

    internal static void WriteBoolean(BinaryWriter writer, bool value)
    {
      writer.Write(value);
    }

    internal static void CloseWriter(BinaryWriter writer)
    {
      // Closing the writer closes the stream beneath it too.
      writer.Close();
    }

    internal static void CloseStream(Stream stream)
    {
      stream.Close();
    }

    internal static BinaryReader CreateBinaryReader(Stream stream)
    {
      return new BinaryReader(stream);
    }

    internal static int ReadInt32Value(BinaryReader reader)
    {
      // Throws EndOfStreamException when fewer than four bytes remain.
      return reader.ReadInt32();
    }

    internal static void SetTrackBarValue(TrackBar trackBar, int value)
    {
      // A value outside Minimum..Maximum throws ArgumentOutOfRangeException, so set the range
      // first.
      trackBar.Value = value;
    }

    internal static void RefreshControl(Control control)
    {
      control.Refresh();
    }

    internal static float ReadSingleValue(BinaryReader reader)
    {
      return reader.ReadSingle();
    }

    internal static void CloseReader(BinaryReader reader)
    {
      // Also closes the reader's base stream.
      reader.Close();
    }

    internal static FileStream OpenFile(string path, FileMode mode)
    {
      // Opens for read and write with no sharing, so a second open of the same path fails until
      // this one closes.
      return File.Open(path, mode);
    }

    internal static Stream GetReaderBaseStream(BinaryReader reader)
    {
      return reader.BaseStream;
    }

    internal static long GetStreamLength(Stream stream)
    {
      // Throws NotSupportedException for a stream that cannot seek.
      return stream.Length;
    }

    internal static byte[] ReadBytesFromReader(BinaryReader reader, int count)
    {
      // At the end of the stream this returns fewer than count bytes rather than throwing.
      return reader.ReadBytes(count);
    }

    internal static void DisposeObject(IDisposable disposable)
    {
      disposable.Dispose();
    }

    internal static Container CreateContainer()
    {
      return new Container();
    }

    internal static Type GetTypeFromHandle(RuntimeTypeHandle handle)
    {
      return Type.GetTypeFromHandle(handle);
    }

    internal static ComponentResourceManager CreateResourceManager(Type type)
    {
      return new ComponentResourceManager(type);
    }

    internal static Timer CreateTimer(IContainer container)
    {
      // The container disposes this timer when it is itself disposed.
      return new Timer(container);
    }

    internal static StatusStrip CreateStatusStrip()
    {
      return new StatusStrip();
    }

    internal static ToolStripStatusLabel CreateStatusLabel()
    {
      return new ToolStripStatusLabel();
    }

    internal static ColorDialog CreateColorDialog()
    {
      return new ColorDialog();
    }

    internal static Button CreateButton()
    {
      return new Button();
    }

    internal static CheckBox CreateCheckBox()
    {
      return new CheckBox();
    }

    internal static TextBox CreateTextBox()
    {
      return new TextBox();
    }

    internal static Label CreateLabel()
    {
      return new Label();
    }

    internal static GroupBox CreateGroupBox()
    {
      return new GroupBox();
    }

    internal static TrackBar CreateTrackBar()
    {
      return new TrackBar();
    }

    internal static ToolTip CreateToolTip(IContainer container)
    {
      return new ToolTip(container);
    }

    internal static SaveFileDialog CreateSaveFileDialog()
    {
      return new SaveFileDialog();
    }

    internal static OpenFileDialog CreateOpenFileDialog()
    {
      return new OpenFileDialog();
    }

    internal static RadioButton CreateRadioButton()
    {
      return new RadioButton();
    }

    internal static void SuspendControlLayout(Control control)
    {
      control.SuspendLayout();
    }

    internal static void BeginInit(ISupportInitialize initializable)
    {
      initializable.BeginInit();
    }

    internal static void SuspendLayoutOfControl(Control control)
    {
      // Does the same as SuspendControlLayout.
      control.SuspendLayout();
    }

    internal static Color GetControlColor()
    {
      return SystemColors.Control;
    }

    internal static void SetToolStripBackColor(ToolStrip toolStrip, Color color)
    {
      toolStrip.BackColor = color;
    }

    internal static ToolStripItemCollection GetToolStripItems(ToolStrip toolStrip)
    {
      return toolStrip.Items;
    }

    internal static void AddToolStripItems(ToolStripItemCollection collection, ToolStripItem[] items)
    {
      collection.AddRange(items);
    }

    public class PayloadBlock
    {
      public byte[] data;
      public IntPtr handle;
      public IntPtr baseHandle;
      public uint length;
      public byte[] body;

      public PayloadBlock(byte[] source, IntPtr sourceHandle)
      {
        // data keeps the caller's array as given, while body receives the bytes read out of it.
        this.data = source;
        this.handle = sourceHandle;
        using (MemoryStream stream = new MemoryStream(source))
        {
          using (BinaryReader reader = new BinaryReader(stream))
          {
            this.length = (uint) reader.BaseStream.Length;
            // Reads the whole source, so body.Length equals length, for example 16 for a 16-byte
            // source.
            this.body = reader.ReadBytes((int) this.length);
          }
        }
      }
    }
  }
