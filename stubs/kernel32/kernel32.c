/*
 * Stand-in for the two Windows kernel32 functions that Ini.IniFile (SynoLor/src/Ini/AVB24.cs)
 * calls through DllImport("kernel32"): GetPrivateProfileString and WritePrivateProfileString.
 * Linux has no kernel32; Mono finds this library as libkernel32.so beside SynoLor.exe.
 * It reads and writes the same INI format: "[section]" lines and "key=value" lines, section and
 * key names compared without regard to case. Backslashes in the file path are made slashes.
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <ctype.h>

#define MAX_LINES 4096
#define MAX_LINE 1024

static void make_path(const char *in, char *out, size_t size)
{
    size_t i;
    for (i = 0; in[i] != '\0' && i + 1 < size; i++)
        out[i] = (in[i] == '\\') ? '/' : in[i];
    out[i] = '\0';
}

static char *trim(char *s)
{
    char *end;
    while (isspace((unsigned char)*s))
        s++;
    end = s + strlen(s);
    while (end > s && isspace((unsigned char)end[-1]))
        *--end = '\0';
    return s;
}

/* Reads the file into lines (newline removed); returns the line count, -1 if it cannot be read. */
static int read_lines(const char *path, char lines[][MAX_LINE])
{
    FILE *f = fopen(path, "r");
    int n = 0;
    if (f == NULL)
        return -1;
    while (n < MAX_LINES && fgets(lines[n], MAX_LINE, f) != NULL) {
        lines[n][strcspn(lines[n], "\r\n")] = '\0';
        n++;
    }
    fclose(f);
    return n;
}

/* Section name of a "[name]" line copied into name; returns 0 when the line is no section. */
static int section_of(const char *line, char *name)
{
    char buf[MAX_LINE];
    char *s, *close;
    strcpy(buf, line);
    s = trim(buf);
    if (*s != '[')
        return 0;
    close = strchr(s, ']');
    if (close == NULL)
        return 0;
    *close = '\0';
    strcpy(name, trim(s + 1));
    return 1;
}

/* Key of a "key=value" line copied into key, value pointer into value; 0 when the line has no '='. */
static int key_of(const char *line, char *key, char *value)
{
    char buf[MAX_LINE];
    char *eq;
    strcpy(buf, line);
    eq = strchr(buf, '=');
    if (eq == NULL)
        return 0;
    *eq = '\0';
    strcpy(key, trim(buf));
    strcpy(value, trim(eq + 1));
    return 1;
}

int GetPrivateProfileString(const char *section, const char *key, const char *def,
                            char *ret, int size, const char *file)
{
    static char lines[MAX_LINES][MAX_LINE];
    char path[4096], name[MAX_LINE], k[MAX_LINE], v[MAX_LINE];
    const char *found = def;
    int n, i, in_section = 0;

    make_path(file, path, sizeof(path));
    n = read_lines(path, lines);
    for (i = 0; i < n; i++) {
        if (section_of(lines[i], name)) {
            in_section = strcasecmp(name, section) == 0;
            continue;
        }
        if (in_section && key_of(lines[i], k, v) && strcasecmp(k, key) == 0) {
            found = v;
            break;
        }
    }
    strncpy(ret, found, size - 1);
    ret[size - 1] = '\0';
    return (int)strlen(ret);
}

long WritePrivateProfileString(const char *section, const char *key, const char *val, const char *file)
{
    static char lines[MAX_LINES][MAX_LINE];
    char path[4096], name[MAX_LINE], k[MAX_LINE], v[MAX_LINE];
    int n, i, in_section = 0, section_end, key_line = -1;
    FILE *f;

    make_path(file, path, sizeof(path));
    n = read_lines(path, lines);
    if (n < 0)
        n = 0;
    for (i = 0; i < n; i++) {
        if (section_of(lines[i], name)) {
            if (in_section)
                break;
            in_section = strcasecmp(name, section) == 0;
            continue;
        }
        if (in_section && key_of(lines[i], k, v) && strcasecmp(k, key) == 0)
            key_line = i;
    }
    section_end = in_section ? i : -1;

    f = fopen(path, "w");
    if (f == NULL)
        return 0;
    for (i = 0; i < n; i++) {
        if (i == key_line)
            fprintf(f, "%s=%s\r\n", key, val);
        else
            fprintf(f, "%s\r\n", lines[i]);
        if (key_line < 0 && i == section_end - 1)
            fprintf(f, "%s=%s\r\n", key, val);
    }
    if (section_end < 0)
        fprintf(f, "[%s]\r\n%s=%s\r\n", section, key, val);
    fclose(f);
    return 1;
}
