/*
 * Stand-in for the Windows kernel32 calls that WeldaLio's ClientHelper makes, for Linux (x86 and
 * Arm): module loading through dlopen/dlsym/dlclose, the volume serial number of the file system
 * holding a given path, and the console code page (accepted and remembered; a Linux terminal has
 * no code pages). Built as libkernel32.so by WeldaLio.csproj; Mono finds it through the dllmap in
 * WeldaLio.dll.config.
 */
#include <dlfcn.h>
#include <stdint.h>
#include <string.h>
#include <sys/stat.h>
#include <sys/statvfs.h>

#define CP_UTF8 65001u

static uint32_t console_output_cp = CP_UTF8;

void *LoadLibraryA(const char *file_name)
{
	return file_name ? dlopen(file_name, RTLD_NOW | RTLD_LOCAL) : NULL;
}

void *GetProcAddress(void *module, const char *proc_name)
{
	return (module && proc_name) ? dlsym(module, proc_name) : NULL;
}

int32_t FreeLibrary(void *module)
{
	return module && dlclose(module) == 0;
}

static void put_text(char *buffer, uint32_t size, const char *text)
{
	if (buffer && size > 0) {
		strncpy(buffer, text, size - 1);
		buffer[size - 1] = '\0';
	}
}

/* The serial is the file system id of the volume holding root_path (its device number when the
 * file system gives no id); the volume has no label here. */
int32_t GetVolumeInformationA(const char *root_path, char *volume_name, uint32_t volume_name_size,
	uint32_t *serial_number, uint32_t *max_component_length, uint32_t *file_system_flags,
	char *file_system_name, uint32_t file_system_name_size)
{
	struct statvfs vfs;
	struct stat st;
	uint64_t serial;

	if (!root_path || statvfs(root_path, &vfs) != 0 || stat(root_path, &st) != 0)
		return 0;
	serial = (uint64_t)vfs.f_fsid;
	if (serial == 0)
		serial = (uint64_t)st.st_dev;
	if (serial_number)
		*serial_number = (uint32_t)(serial ^ (serial >> 32));
	if (max_component_length)
		*max_component_length = (uint32_t)vfs.f_namemax;
	if (file_system_flags)
		*file_system_flags = 0;
	put_text(volume_name, volume_name_size, "");
	put_text(file_system_name, file_system_name_size, "");
	return 1;
}

uint32_t GetOEMCP(void)
{
	return CP_UTF8;
}

int32_t SetConsoleOutputCP(uint32_t code_page)
{
	if (code_page == 0)
		return 0;
	console_output_cp = code_page;
	return 1;
}
