using System;
using System.Diagnostics;
using System.Runtime.InteropServices;

/// <summary>
/// Writes bytes into the memory of TargetProcess through kernel32. OpenProcess keeps one handle
/// open, closing the one it opened before, and WriteMemory writes through it.
/// </summary>
public class MemoryHelper
{
	private const uint ProcessVmOperationAndWrite = 0x0008 | 0x0020;

	public Process TargetProcess;

	private IntPtr processHandle = IntPtr.Zero;

	public void OpenProcess()
	{
		if (processHandle != IntPtr.Zero)
		{
			CloseHandle(processHandle);
		}
		processHandle = OpenProcess(ProcessVmOperationAndWrite, false, TargetProcess.Id);
	}

	public void WriteMemory(IntPtr address, uint size, byte[] data)
	{
		IntPtr written;
		WriteProcessMemory(processHandle, address, data, (UIntPtr)size, out written);
	}

	[DllImport("kernel32")]
	private static extern IntPtr OpenProcess(uint desiredAccess, bool inheritHandle, int processId);

	[DllImport("kernel32")]
	private static extern bool WriteProcessMemory(IntPtr process, IntPtr baseAddress, byte[] buffer, UIntPtr size, out IntPtr written);

	[DllImport("kernel32")]
	private static extern bool CloseHandle(IntPtr handle);
}
