/* Stand-in for the game: an executable named LFS that maps the range holding the window's slot
   addresses (src/GameMemory.cs) and prints every change it sees there as one line
   "0xADDRESS: BYTES" (hex), until it is stopped. The range starts filled with 0xA5, so that a
   write of zeros shows too. Changes up to GAP bytes apart are printed on one line. */
#define _GNU_SOURCE
#include <stdio.h>
#include <string.h>
#include <sys/mman.h>
#include <sys/prctl.h>
#include <unistd.h>

#define BASE 0x20000000UL
#define SIZE 0x40000UL
#define FILL 0xA5
#define GAP 8

static unsigned char seen[SIZE];

int main(void)
{
	unsigned char *mem = mmap((void *)BASE, SIZE, PROT_READ | PROT_WRITE,
		MAP_PRIVATE | MAP_ANONYMOUS | MAP_FIXED_NOREPLACE, -1, 0);
	if (mem != (void *)BASE) {
		perror("LFS: mmap");
		return 1;
	}
	/* Where Yama allows only a parent to write, let the window started beside it write too. */
	prctl(PR_SET_PTRACER, PR_SET_PTRACER_ANY);
	memset(mem, FILL, SIZE);
	memset(seen, FILL, SIZE);
	printf("LFS stand-in: 0x%lX to 0x%lX\n", BASE, BASE + SIZE);
	fflush(stdout);
	for (;;) {
		size_t i = memcmp(mem, seen, SIZE) != 0 ? 0 : SIZE;
		while (i < SIZE) {
			if (mem[i] == seen[i]) {
				i++;
				continue;
			}
			size_t end = i + 1;
			for (size_t j = end; j < SIZE && j - end <= GAP; j++)
				if (mem[j] != seen[j])
					end = j + 1;
			printf("0x%lX:", BASE + i);
			for (; i < end; i++) {
				unsigned char b = mem[i];
				printf(" %02X", b);
				seen[i] = b;
			}
			putchar('\n');
		}
		fflush(stdout);
		usleep(1000);
	}
}
