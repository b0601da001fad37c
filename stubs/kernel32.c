/* Stand-in for Windows' kernel32 on Linux: the three calls that src/MemoryHelper.cs makes.
   A handle is the process id that OpenProcess was given; WriteProcessMemory writes into that
   process with process_vm_writev. */
#define _GNU_SOURCE
#include <errno.h>
#include <signal.h>
#include <stddef.h>
#include <stdint.h>
#include <sys/uio.h>

void *OpenProcess(uint32_t access, int inherit, uint32_t pid)
{
	(void)access;
	(void)inherit;
	if (pid == 0 || (kill((pid_t)pid, 0) != 0 && errno != EPERM))
		return NULL;
	return (void *)(uintptr_t)pid;
}

int WriteProcessMemory(void *process, void *address, const void *buffer, size_t size, size_t *written)
{
	struct iovec local = { (void *)buffer, size };
	struct iovec remote = { address, size };
	ssize_t n = process_vm_writev((pid_t)(uintptr_t)process, &local, 1, &remote, 1, 0);
	if (written)
		*written = n < 0 ? 0 : (size_t)n;
	return n == (ssize_t)size;
}

int CloseHandle(void *handle)
{
	(void)handle;
	return 1;
}
