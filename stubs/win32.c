/*
 * Stand-in for Windows' mpr.dll and kernel32.dll, so that Drive Mapper runs on Linux under Mono.
 * It is not Windows networking: it does the same work on this machine.
 *
 * mpr.dll (loaded by Mono as libmpr.so through LD_LIBRARY_PATH):
 *   A share \\SERVER\SHARE is the folder $WIN32_STUB_SHARES/SERVER/SHARE. Mapped letters are
 *   kept in $WIN32_STUB_SHARES/.mapped, one "letter TAB UNC path TAB user" line each, so a
 *   mapping made by one process is seen by the next. Errors are Windows' codes.
 * kernel32.dll (found in this library when it is named in LD_PRELOAD):
 *   GetSystemInfo, GlobalMemoryStatusEx, GetDriveTypeA and GetDiskFreeSpaceExA, read from /proc,
 *   sysconf and statvfs. A letter is a network drive when the table above maps it, a local disk
 *   standing for / when WIN32_STUB_FIXED (default "C") lists it, and free otherwise.
 */
#include <ctype.h>
#include <errno.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <sys/stat.h>
#include <sys/statvfs.h>
#include <sys/utsname.h>
#include <unistd.h>

#define ERROR_PATH_NOT_FOUND 3
#define ERROR_BAD_NETPATH 53
#define ERROR_BAD_NET_NAME 67
#define ERROR_ALREADY_ASSIGNED 85
#define ERROR_MORE_DATA 234
#define ERROR_CANNOT_OPEN_PROFILE 1205
#define ERROR_NOT_CONNECTED 2250

#define DRIVE_NO_ROOT_DIR 1
#define DRIVE_FIXED 3
#define DRIVE_REMOTE 4

typedef struct {
	int dwScope, dwType, dwDisplayType, dwUsage;
	char *lpLocalName, *lpRemoteName, *lpComment, *lpProvider;
} NETRESOURCEA;

typedef struct {
	uint32_t dwOemId;
	uint32_t dwPageSize;
	void *lpMinimumApplicationAddress, *lpMaximumApplicationAddress;
	uintptr_t dwActiveProcessorMask;
	uint32_t dwNumberOfProcessors, dwProcessorType, dwAllocationGranularity;
	uint16_t wProcessorLevel, wProcessorRevision;
} SYSTEM_INFO;

typedef struct {
	uint32_t dwLength, dwMemoryLoad;
	uint64_t ullTotalPhys, ullAvailPhys, ullTotalPageFile, ullAvailPageFile;
	uint64_t ullTotalVirtual, ullAvailVirtual, ullAvailExtendedVirtual;
} MEMORYSTATUSEX;

struct drive { char letter; char remote[1024]; char user[256]; };
#define MAX_DRIVES 64

static const char *shares(void)
{
	const char *root = getenv("WIN32_STUB_SHARES");
	return root && *root ? root : "/tmp/win32-shares";
}

/* The drive letter of "E:" or "e:\", or 0 for anything else. */
static char letter_of(const char *name)
{
	if (name && isalpha((unsigned char)name[0]) && name[1] == ':' &&
	    (name[2] == 0 || ((name[2] == '\\' || name[2] == '/') && name[3] == 0)))
		return (char)toupper((unsigned char)name[0]);
	return 0;
}

static int load(struct drive *drives)
{
	char path[4096], line[1400];
	int n = 0;
	snprintf(path, sizeof path, "%s/.mapped", shares());
	FILE *f = fopen(path, "r");
	if (!f)
		return 0;
	while (n < MAX_DRIVES && fgets(line, sizeof line, f)) {
		char *remote = strchr(line, '\t'), *user;
		if (!remote)
			continue;
		*remote++ = 0;
		user = strchr(remote, '\t');
		if (user)
			*user++ = 0;
		else
			user = "";
		user[strcspn(user, "\n")] = 0;
		drives[n].letter = line[0];
		snprintf(drives[n].remote, sizeof drives[n].remote, "%s", remote);
		snprintf(drives[n].user, sizeof drives[n].user, "%s", user);
		n++;
	}
	fclose(f);
	return n;
}

/* Writes the table to a new file that then replaces the old one; 0 when that fails. */
static int save(const struct drive *drives, int n)
{
	char path[4096], temp[4100];
	snprintf(path, sizeof path, "%s/.mapped", shares());
	snprintf(temp, sizeof temp, "%s.tmp", path);
	FILE *f = fopen(temp, "w");
	if (!f)
		return 0;
	for (int i = 0; i < n; i++)
		fprintf(f, "%c\t%s\t%s\n", drives[i].letter ? drives[i].letter : '-', drives[i].remote, drives[i].user);
	return fclose(f) == 0 && rename(temp, path) == 0;
}

static struct drive *find_letter(struct drive *drives, int n, char letter)
{
	for (int i = 0; letter && i < n; i++)
		if (drives[i].letter == letter)
			return &drives[i];
	return NULL;
}

static int is_fixed(char letter)
{
	const char *fixed = getenv("WIN32_STUB_FIXED");
	return letter && strchr(fixed ? fixed : "C", letter) != NULL;
}

/* The folder that stands for a UNC path, or the Windows error that connecting to it gives. */
static int share_folder(const char *remote, char *folder, size_t size)
{
	struct stat st;
	if (!remote || strncmp(remote, "\\\\", 2) != 0)
		return ERROR_BAD_NET_NAME;
	snprintf(folder, size, "%s/%s", shares(), remote + 2);
	char *p = folder + strlen(shares()) + 1;
	for (char *q = p; *q; q++)
		if (*q == '\\')
			*q = '/';
	char *slash = strchr(p, '/');
	if (slash)
		*slash = 0;
	if (!*p || stat(folder, &st) != 0 || !S_ISDIR(st.st_mode))
		return ERROR_BAD_NETPATH;
	if (slash)
		*slash = '/';
	if (!slash || !slash[1] || stat(folder, &st) != 0 || !S_ISDIR(st.st_mode))
		return ERROR_BAD_NET_NAME;
	return 0;
}

int WNetAddConnection2A(NETRESOURCEA *resource, const char *password, const char *user, int flags)
{
	struct drive drives[MAX_DRIVES];
	char folder[4096], letter = letter_of(resource->lpLocalName);
	int n = load(drives), error = share_folder(resource->lpRemoteName, folder, sizeof folder);
	(void)password; (void)flags;
	if (error)
		return error;
	if (find_letter(drives, n, letter) || is_fixed(letter) || n == MAX_DRIVES)
		return ERROR_ALREADY_ASSIGNED;
	drives[n].letter = letter;
	snprintf(drives[n].remote, sizeof drives[n].remote, "%s", resource->lpRemoteName);
	snprintf(drives[n].user, sizeof drives[n].user, "%s", user ? user : "");
	return save(drives, n + 1) ? 0 : ERROR_CANNOT_OPEN_PROFILE;
}

/* name is a letter such as "Z:" or the UNC path of a connection. */
int WNetCancelConnection2A(const char *name, int flags, int force)
{
	struct drive drives[MAX_DRIVES];
	char letter = letter_of(name);
	int n = load(drives);
	(void)flags; (void)force;
	for (int i = 0; i < n; i++) {
		if (letter ? drives[i].letter == letter : strcasecmp(drives[i].remote, name) == 0) {
			memmove(&drives[i], &drives[i + 1], (n - i - 1) * sizeof drives[0]);
			return save(drives, n - 1) ? 0 : ERROR_CANNOT_OPEN_PROFILE;
		}
	}
	return ERROR_NOT_CONNECTED;
}

int WNetGetConnection(const char *local, char *remote, int *length)
{
	struct drive drives[MAX_DRIVES];
	struct drive *drive = find_letter(drives, load(drives), letter_of(local));
	if (!drive)
		return ERROR_NOT_CONNECTED;
	int needed = (int)strlen(drive->remote) + 1;
	if (*length < needed) {
		*length = needed;
		return ERROR_MORE_DATA;
	}
	memcpy(remote, drive->remote, needed);
	return 0;
}

/* The number after "name :" in /proc/cpuinfo or /proc/meminfo, or 0. */
static unsigned long long proc_value(const char *file, const char *name)
{
	char line[512];
	unsigned long long value = 0;
	size_t len = strlen(name);
	FILE *f = fopen(file, "r");
	if (!f)
		return 0;
	while (fgets(line, sizeof line, f)) {
		if (strncmp(line, name, len) == 0 && (line[len] == ':' || line[len] == ' ' || line[len] == '\t')) {
			char *colon = strchr(line, ':');
			if (colon)
				value = strtoull(colon + 1, NULL, 0);
			break;
		}
	}
	fclose(f);
	return value;
}

void GetSystemInfo(SYSTEM_INFO *info)
{
	struct utsname uts;
	memset(info, 0, sizeof *info);
	uname(&uts);
	/* PROCESSOR_ARCHITECTURE_: INTEL 0, ARM 5, AMD64 9, ARM64 12, UNKNOWN 0xffff */
	if (strcmp(uts.machine, "x86_64") == 0)
		info->dwOemId = 9;
	else if (strcmp(uts.machine, "aarch64") == 0)
		info->dwOemId = 12;
	else if (strncmp(uts.machine, "arm", 3) == 0)
		info->dwOemId = 5;
	else if (uts.machine[0] == 'i' && strcmp(uts.machine + 2, "86") == 0)
		info->dwOemId = 0;
	else
		info->dwOemId = 0xffff;
	info->dwPageSize = (uint32_t)sysconf(_SC_PAGESIZE);
	info->dwNumberOfProcessors = (uint32_t)sysconf(_SC_NPROCESSORS_ONLN);
	/* As Windows gives them for x86: the family, and model * 256 + stepping. */
	info->wProcessorLevel = (uint16_t)proc_value("/proc/cpuinfo", "cpu family");
	info->wProcessorRevision = (uint16_t)(proc_value("/proc/cpuinfo", "model") << 8 | proc_value("/proc/cpuinfo", "stepping"));
}

int GlobalMemoryStatusEx(MEMORYSTATUSEX *status)
{
	unsigned long long total = proc_value("/proc/meminfo", "MemTotal") * 1024;
	unsigned long long avail = proc_value("/proc/meminfo", "MemAvailable") * 1024;
	status->ullTotalPhys = total;
	status->ullAvailPhys = avail;
	status->ullTotalPageFile = total + proc_value("/proc/meminfo", "SwapTotal") * 1024;
	status->ullAvailPageFile = avail + proc_value("/proc/meminfo", "SwapFree") * 1024;
	status->dwMemoryLoad = total ? (uint32_t)(100 - avail * 100 / total) : 0;
	return 1;
}

/* The folder that a drive letter stands for, or 0 for a free letter. */
static int drive_folder(const char *root, char *folder, size_t size)
{
	struct drive drives[MAX_DRIVES];
	char letter = letter_of(root);
	struct drive *drive = find_letter(drives, load(drives), letter);
	if (drive)
		return share_folder(drive->remote, folder, size) == 0;
	snprintf(folder, size, "/");
	return is_fixed(letter);
}

unsigned int GetDriveTypeA(const char *root)
{
	struct drive drives[MAX_DRIVES];
	char letter = letter_of(root);
	if (find_letter(drives, load(drives), letter))
		return DRIVE_REMOTE;
	return is_fixed(letter) ? DRIVE_FIXED : DRIVE_NO_ROOT_DIR;
}

int GetDiskFreeSpaceExA(const char *directory, uint64_t *available, uint64_t *total, uint64_t *free)
{
	char folder[4096];
	struct statvfs st;
	if (!drive_folder(directory, folder, sizeof folder) || statvfs(folder, &st) != 0) {
		errno = ERROR_PATH_NOT_FOUND;
		return 0;
	}
	if (available)
		*available = (uint64_t)st.f_bavail * st.f_frsize;
	if (total)
		*total = (uint64_t)st.f_blocks * st.f_frsize;
	if (free)
		*free = (uint64_t)st.f_bfree * st.f_frsize;
	return 1;
}
