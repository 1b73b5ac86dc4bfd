/*
 * Stand-in for kernel32's INI functions (GetPrivateProfileString, GetPrivateProfileStringA,
 * GetPrivateProfileInt, WritePrivateProfileString), which Mono does not have. SyreVel.exe.config
 * maps KERNEL32.DLL to this library. Files hold "[section]" and "key=value" lines, as Windows
 * writes them; names match without regard to ASCII case; strings arrive as UTF-8, and a path's
 * backslashes are read as slashes.
 */
#include <ctype.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

#define MAX_LINES 4096
#define MAX_LINE 2048

typedef struct {
    char *lines[MAX_LINES];
    int count;
} Ini;

static void unix_path(const char *file, char *out, size_t size)
{
    snprintf(out, size, "%s", file);
    for (char *p = out; *p; p++)
        if (*p == '\\') *p = '/';
}

static char *trim(char *s)
{
    while (isspace((unsigned char)*s)) s++;
    char *end = s + strlen(s);
    while (end > s && isspace((unsigned char)end[-1])) *--end = '\0';
    return s;
}

static void load(Ini *ini, const char *file)
{
    char path[4096], line[MAX_LINE];
    ini->count = 0;
    unix_path(file, path, sizeof path);
    FILE *f = fopen(path, "r");
    if (!f) return;
    while (ini->count < MAX_LINES && fgets(line, sizeof line, f))
        ini->lines[ini->count++] = strdup(trim(line));
    fclose(f);
}

static int save(Ini *ini, const char *file)
{
    char path[4096];
    unix_path(file, path, sizeof path);
    FILE *f = fopen(path, "w");
    if (!f) return 0;
    for (int i = 0; i < ini->count; i++) fprintf(f, "%s\n", ini->lines[i]);
    fclose(f);
    return 1;
}

static void release(Ini *ini)
{
    for (int i = 0; i < ini->count; i++) free(ini->lines[i]);
    ini->count = 0;
}

/* "[name]" gives name; any other line gives NULL. */
static const char *section_of(const char *line, char *name, size_t size)
{
    size_t n = strlen(line);
    if (n < 2 || line[0] != '[' || line[n - 1] != ']') return NULL;
    snprintf(name, size, "%.*s", (int)(n - 2), line + 1);
    return trim(name);
}

/* "key=value" gives key and points *value after '='; any other line gives NULL. */
static const char *key_of(const char *line, char *key, size_t size, const char **value)
{
    const char *eq = strchr(line, '=');
    if (!eq || line[0] == ';' || line[0] == '[') return NULL;
    snprintf(key, size, "%.*s", (int)(eq - line), line);
    *value = eq + 1;
    while (isspace((unsigned char)**value)) (*value)++;
    return trim(key);
}

/* Index of the section's header line, or -1. */
static int find_section(Ini *ini, const char *app)
{
    char name[MAX_LINE];
    for (int i = 0; i < ini->count; i++) {
        const char *s = section_of(ini->lines[i], name, sizeof name);
        if (s && strcasecmp(s, app) == 0) return i;
    }
    return -1;
}

/* One past the section's last line. */
static int section_end(Ini *ini, int header)
{
    char name[MAX_LINE];
    int i = header + 1;
    while (i < ini->count && !section_of(ini->lines[i], name, sizeof name)) i++;
    return i;
}

static int find_key(Ini *ini, int header, const char *key, const char **value)
{
    char name[MAX_LINE];
    for (int i = header + 1; i < section_end(ini, header); i++) {
        const char *k = key_of(ini->lines[i], name, sizeof name, value);
        if (k && strcasecmp(k, key) == 0) return i;
    }
    return -1;
}

/* Appends a NUL-ended name to a list that ends with a second NUL; returns the new length. */
static unsigned add_name(char *buf, unsigned size, unsigned len, const char *name)
{
    size_t n = strlen(name);
    if (size < 2 || len + n + 2 > size) return len;
    memcpy(buf + len, name, n + 1);
    len += (unsigned)n + 1;
    buf[len] = '\0';
    return len;
}

unsigned GetPrivateProfileStringA(const char *app, const char *key, const char *def, char *buf, unsigned size, const char *file)
{
    Ini ini;
    char name[MAX_LINE];
    const char *value = NULL;
    unsigned len = 0;
    if (!buf || size == 0) return 0;
    buf[0] = '\0';
    if (size > 1) buf[1] = '\0';
    load(&ini, file);
    if (!app) {
        for (int i = 0; i < ini.count; i++) {
            const char *s = section_of(ini.lines[i], name, sizeof name);
            if (s) len = add_name(buf, size, len, s);
        }
    } else if (!key) {
        int header = find_section(&ini, app);
        for (int i = header + 1; header >= 0 && i < section_end(&ini, header); i++) {
            const char *k = key_of(ini.lines[i], name, sizeof name, &value);
            if (k) len = add_name(buf, size, len, k);
        }
    } else {
        int header = find_section(&ini, app);
        const char *found = (header >= 0 && find_key(&ini, header, key, &value) >= 0) ? value : (def ? def : "");
        snprintf(buf, size, "%s", found);
        len = (unsigned)strlen(buf);
    }
    release(&ini);
    return len;
}

unsigned GetPrivateProfileString(const char *app, const char *key, const char *def, char *buf, unsigned size, const char *file)
{
    return GetPrivateProfileStringA(app, key, def, buf, size, file);
}

unsigned GetPrivateProfileInt(const char *app, const char *key, int def, const char *file)
{
    char value[64];
    GetPrivateProfileStringA(app, key, "", value, sizeof value, file);
    char *start = trim(value);
    if (!isdigit((unsigned char)*start) && !((*start == '-' || *start == '+') && isdigit((unsigned char)start[1])))
        return (unsigned)def;
    return (unsigned)strtol(start, NULL, 10);
}

int WritePrivateProfileString(const char *app, const char *key, const char *string, const char *file)
{
    Ini ini;
    char line[MAX_LINE];
    const char *value;
    if (!app) return 0;
    load(&ini, file);
    int header = find_section(&ini, app);
    if (!key) {
        if (header >= 0) {
            int end = section_end(&ini, header);
            for (int i = header; i < end; i++) free(ini.lines[i]);
            memmove(&ini.lines[header], &ini.lines[end], (ini.count - end) * sizeof(char *));
            ini.count -= end - header;
        }
    } else {
        int at = header >= 0 ? find_key(&ini, header, key, &value) : -1;
        if (!string) {
            if (at >= 0) {
                free(ini.lines[at]);
                memmove(&ini.lines[at], &ini.lines[at + 1], (ini.count - at - 1) * sizeof(char *));
                ini.count--;
            }
        } else if (ini.count + 2 < MAX_LINES) {
            snprintf(line, sizeof line, "%s=%s", key, string);
            if (at >= 0) {
                free(ini.lines[at]);
                ini.lines[at] = strdup(line);
            } else {
                if (header < 0) {
                    snprintf(line, sizeof line, "[%s]", app);
                    ini.lines[ini.count++] = strdup(line);
                    header = ini.count - 1;
                    snprintf(line, sizeof line, "%s=%s", key, string);
                }
                int end = section_end(&ini, header);
                memmove(&ini.lines[end + 1], &ini.lines[end], (ini.count - end) * sizeof(char *));
                ini.lines[end] = strdup(line);
                ini.count++;
            }
        }
    }
    int ok = save(&ini, file);
    release(&ini);
    return ok;
}
